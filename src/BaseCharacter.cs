using DG.Tweening;
using UnityEngine;

/// <summary>
/// The model of a role (GRole, WorldMap.GHero), put on the model once it is loaded: plays the
/// role's actions by name on the model's Animation, moves and turns the model, and plays effects
/// on it.
/// </summary>
public class BaseCharacter : BaseRole
{
    public GameObject m_FBX;
    private Animation m_Anim;
    private string m_CurClip;
    private bool m_IsLoop;
    private StateFunc.OldUpdataFunc m_AniUpdate;
    private StateFunc.OldOverFunc m_AniOver;
    private TweenCallback m_MoveUpdate;

    /// <summary>
    /// m_FBX must be set first: the clips are those of its Animation.
    /// </summary>
    public override void Init(int uid)
    {
        base.Init(uid);
        m_Anim = m_FBX.GetComponent<Animation>();
    }

    /// <summary>
    /// Plays the clip named after the action, fading the one before out over fadeLength seconds.
    /// </summary>
    public void PlayCrossFade(RoleDefine.AniType at, float fadeLength)
    {
        m_CurClip = at.ToString();
        m_Anim.CrossFade(m_CurClip, fadeLength);
    }

    /// <summary>
    /// ouf runs every frame while the current clip plays and oof once when it ends; both are kept
    /// until then, across later plays. A looping clip does not end.
    /// </summary>
    public void AnimatedCallbackFunction(StateFunc.OldUpdataFunc ouf, StateFunc.OldOverFunc oof)
    {
        m_AniUpdate = ouf;
        m_AniOver = oof;
    }

    /// <summary>
    /// With isLoop a clip starts again each time it ends, until looping is switched off; restart
    /// plays the current clip again from its start.
    /// </summary>
    public void AniIsLoop(bool isLoop, bool restart)
    {
        m_IsLoop = isLoop;
        if (restart && m_CurClip != null)
        {
            m_Anim[m_CurClip].time = 0f;
            m_Anim.Play(m_CurClip);
        }
    }

    /// <summary>
    /// Turns the model to the angles given over time seconds.
    /// </summary>
    public void Turn(Vector3 angles, float time)
    {
        m_FBX.transform.DOLocalRotate(angles, time);
    }

    /// <summary>
    /// Faces the model toward a point.
    /// </summary>
    public void Look(Vector3 pos)
    {
        m_FBX.transform.LookAt(pos);
    }

    /// <summary>
    /// Moves the model to pos over time seconds: start runs as the move starts, update every
    /// frame of it and complete on arrival.
    /// </summary>
    public void MoveTargetPos(Vector3 pos, float time, Ease ease, TweenCallback start, TweenCallback update, TweenCallback complete)
    {
        m_MoveUpdate = update;
        if (start != null)
        {
            start();
        }
        m_FBX.transform.DOMove(pos, time).SetEase(ease).OnComplete(delegate ()
        {
            m_MoveUpdate = null;
            if (complete != null)
            {
                complete();
            }
        });
    }

    /// <summary>
    /// Plays effect effId where the model stands for time seconds; eof runs when the time is over.
    /// </summary>
    public void PlayAttackedEff(int effId, float time, RoleDefine.EffT efft, EffectDefine.EffOverFun eof)
    {
        GEffect geff = null;
        geff = XSingleton<EffectManager>.Singleton.InitEff(effId.ToString(), m_FBX.transform.position, efft, delegate ()
        {
            geff.SetPlayTime(time, null, eof);
        });
    }

    public override void OnObjectDestroy()
    {
        base.OnObjectDestroy();
        m_AniUpdate = null;
        m_AniOver = null;
        m_MoveUpdate = null;
        GameObject.Destroy(m_FBX);
    }

    protected override void UpdateObj(float delta)
    {
        base.UpdateObj(delta);
        if (m_MoveUpdate != null)
        {
            m_MoveUpdate();
        }
        if (m_Anim == null || m_CurClip == null)
        {
            return;
        }
        if (m_Anim.IsPlaying(m_CurClip))
        {
            if (m_AniUpdate != null)
            {
                m_AniUpdate();
            }
        }
        else if (m_IsLoop)
        {
            m_Anim.Play(m_CurClip);
        }
        else if (m_AniOver != null)
        {
            // Cleared before the call, so a callback that plays the next action can set its own.
            StateFunc.OldOverFunc over = m_AniOver;
            m_AniUpdate = null;
            m_AniOver = null;
            over();
        }
    }
}
