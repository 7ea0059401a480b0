/*
 * Base for animated characters. It plays clips whose names are modelName, an underscore and the
 * PlayerAnimClip name. Play starts a clip only when nothing is playing, while PlayCrossFade always
 * blends. Pause freezes the current clip unless it is attack2, attack3 or attack4, and Resume
 * restores it. Speed and GetAnimTimeByClip share attackSpeedOff, which scales attack1 only.
 */
using UnityEngine;
using System;

/// <summary>
/// 玩家角色基本抽象
/// </summary>
public class Player : MonoBehaviour
{
    #region Member

    /// <summary>
    /// 玩家模型名字
    /// </summary>
    protected string modelName;

    /// <summary>
    /// 动画播放组件
    /// </summary>
    protected Animation anim;

    /// <summary>
    /// 动画片段
    /// </summary>
    protected AnimationClip animClip;

    /// <summary>
    /// 动画片段名字
    /// </summary>
    protected string animClipName;

    /// <summary>
    /// 攻击速度系数
    /// </summary>
    protected float attackSpeedOff = 1;

    /// <summary>
    /// 移动速度系数
    /// </summary>
    protected float moveSppedOff = 1;

    /// <summary>
    /// 攻击距离系数
    /// </summary>
    protected float attackDisOff = 1;

    /// <summary>
    /// 是否死亡
    /// </summary>
    protected bool isDie;

    /// <summary>
    /// 是否暂停
    /// </summary>
    protected bool isPause;
    #endregion

    #region Property
    public string ModelName
    {
        get { return modelName; }
        set { modelName = value; }
    }

    public bool IsDie
    {
        get { return isDie; }
        set { isDie = value; }
    }

    CapsuleCollider rangeCollider;
    /// <summary>
    /// Read-only here; the CapsuleCollider is fetched on first read and cached.
    /// </summary>
    public float Range
    {
        get
        {
            if (rangeCollider == null)
            {
                rangeCollider = GetComponent<CapsuleCollider>();
            }

            return rangeCollider.radius;
        }
    }
    #endregion

    #region Cycle
    private void Awake()
    {
        // Keeps an Animation assigned before Awake, otherwise takes the one on this object. With
        // none, Play, PlayCrossFade, Pause, Resume and Speed do nothing.
        if(anim==null)anim = this.GetComponent<Animation>();
    }
    #endregion

    #region Functional Function

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="clip"></param>
    public void Play(PlayerAnimClip clip)
    {
        if (anim != null)
        {
            if (!anim.isPlaying)
            {
                // For example, modelName knight with attack1 gives the clip name knight_attack1.
                animClipName = modelName + "_" + clip.ToString();
                animClip = anim.GetClip(animClipName);
                anim.clip = animClip;
                anim.Play(animClipName);
            }
        }
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="clip"></param>
    public void PlayCrossFade(PlayerAnimClip clip, float time = 0.0f, Action action = null)
    {
        if (anim != null)
        {
            animClipName = modelName + "_" + clip.ToString();
            animClip = anim.GetClip(animClipName);
            anim.clip = animClip;
            // action runs right after the cross-fade starts, not when it ends.
            anim.CrossFade(animClipName, time);
            if (action != null)
            {
                action();
            }
        }
    }

    /// <summary>
    /// 暂停
    /// </summary>
    public virtual void Pause()
    {
        isPause = true;
        if (anim == null)
        {
            return;
        }

        string attack2 = modelName + "_" + PlayerAnimClip.attack2;
        string attack3 = modelName + "_" + PlayerAnimClip.attack3;
        string attack4 = modelName + "_" + PlayerAnimClip.attack4;
        // Pause, Resume and Speed read anim.clip, which Play and PlayCrossFade set.
        if (anim.clip.name != attack2 && anim.clip.name != attack3 && anim.clip.name != attack4)
        {
            anim[anim.clip.name].speed = 0;
        }
    }

    /// <summary>
    /// 暂停后恢复
    /// </summary>
    public virtual void Resume()
    {
        isPause = false;
        if (anim == null)
        {
            return;
        }
        // Sets the speed back to 1, or to the multiplier Speed applied when the clip is attack1.
        string attack1 = modelName + "_" + PlayerAnimClip.attack1;
        anim[anim.clip.name].speed = anim.clip.name == attack1 ? attackSpeedOff : 1;
    }

    public virtual void Speed(float power)
    {
        if (anim == null)
        {
            return;
        }
        string attack1 = modelName + "_" + PlayerAnimClip.attack1;
        // Changes anything only when attack1 is the current clip. The stored multiplier is reused
        // later by Resume and GetAnimTimeByClip.
        if (anim.clip.name == attack1)
        {
            anim[anim.clip.name].speed = power;
            attackSpeedOff = power;
        }
    }

    /// <summary>
    /// 获取动画时间长度
    /// </summary>
    /// <param name="clip"></param>
    /// <returns></returns>
    public float GetAnimTimeByClip(PlayerAnimClip clip)
    {
        string animName = modelName + "_" + clip.ToString();

        AnimationClip animationClip = anim.GetClip(animName);

        if (clip == PlayerAnimClip.attack1)
        {
            // Scaled by the current attack multiplier; a 1.2-second attack1 after Speed(2) reports
            // 0.6 seconds.
            return animationClip.length / attackSpeedOff;
        }

        return animationClip.length;
    }
    #endregion

}
