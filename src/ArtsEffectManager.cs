/*
 * Spawns effect prefabs for battle and UI. Most methods ask Util.LoadOneResource for a path ending
 * in ".prefab" and do their work in its callback: they instantiate the prefab, place the clone and
 * arrange its removal. The GameObject overload of PlayAttack1Fire moves an existing object
 * instead. Every variant except the first Play and PlayUI checks
 * BattleManager.Singleton.isBattlePauseUpdateEffect, and when it is set it spawns nothing and
 * skips the callback. Lifetimes differ: an ArtsEffect component, a timed Destroy, destruction or
 * hiding when a DOTween move completes, or no removal at all.
 */
using System;
using BattleSystem;
using DG.Tweening;
using UnityEngine;

public class ArtsEffectManager : XSingleton<ArtsEffectManager>
{
    /// <summary>
    /// Callback type used by every method here; it takes no arguments, and each method chooses when
    /// it fires, either right after spawning or when a tween completes.
    /// </summary>
    public delegate void PlayCallBack();

    /// 播放特效
    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="path">路径</param>
    /// <param name="parent">父位置</param>
    /// <param name="pos">本地位置</param>
    /// <param name="rot">本地方向</param>
    /// <param name="isPlayedDel">是否播放完毕就删除</param>
    /// <param name="callback">回调</param>
    public void Play(string path, Transform parent, Vector3 pos, Vector3 rot, bool isPlayedDel, PlayCallBack callback = null)
    {
        // The prefab is handled inside the load callback, so the clone and the callback appear
        // only once loading finishes, not by the time Play returns.
        Util.LoadOneResource(path + ".prefab", (LoadFile file) =>
        {
            var clone = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            // With a null parent the clone stays at the scene root, so pos acts as a world
            // position instead of a local one.
            if (parent != null)
            {
                // Assigning transform.parent keeps the clone's world pose, which is why local
                // position and scale are set after it.
                clone.transform.parent = parent;
            }
           
            clone.transform.localPosition = pos;
            clone.transform.localScale = Vector3.one;
            // When isPlayedDel is false nothing here removes the clone, so the caller owns its
            // lifetime.
            if (isPlayedDel) clone.AddComponent<ArtsEffect>();
            if (callback != null) callback();
        },null);
      
    }
    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="path">路径</param>
    /// <param name="parent">父位置</param>
    /// <param name="pos">本地位置</param>
    /// <param name="rot">本地方向</param>
    /// <param name="isPlayedDel">是否播放完毕就删除</param>
    /// <param name="callback">回调</param>
    public void PlayUI(string path, Transform parent, Vector3 pos, Vector3 rot, bool isPlayedDel, BaseWindow window, int mScale = 1, int OrderAddNum = 0, string layer = "UI", PlayCallBack callback = null)
    {
        Util.LoadOneResource(path + ".prefab", (LoadFile file) =>
        {
            var clone = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            if (parent != null)
            {
                clone.transform.parent = parent;
            }

            clone.transform.localPosition = pos;
            // Local rotation is reset to zero, and the integer mScale is used on all three axes,
            // e.g. mScale 2 gives (2,2,2).
            clone.transform.localEulerAngles = new Vector3(0, 0, 0);
            clone.transform.localScale = new Vector3(mScale, mScale, mScale);
            CodeHelper.ChangeLayer(clone.transform, layer);
            if (isPlayedDel) clone.AddComponent<ArtsEffect>();
            // EffectOrder receives the window and, only when OrderAddNum is nonzero, the offset; a
            // zero leaves EffectOrder's own value. SetOrder is called after both are set.
            var order = clone.AddComponent<EffectOrder>();
            order.window = window;
            if (OrderAddNum != 0)
            {
                order.OrderAddNum = OrderAddNum;
            }

            order.SetOrder();
            if (callback != null) callback();
        },null);
      
    }
    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="path">路径</param>
    /// <param name="parent">父位置</param>
    /// <param name="pos">本地位置</param>
    /// <param name="rot">本地方向</param>
    /// <param name="deltime">延迟删除时间</param>
    /// <param name="callback">回调</param>
    public void Play(string path, Transform parent, Vector3 pos, Vector3 rot, float deltime, PlayCallBack callback = null)
    {
        Util.LoadOneResource(path + ".prefab", (LoadFile file) =>
        {
            // If effects are paused when loading finishes, nothing is spawned and callback is not
            // called.
            if (BattleManager.Singleton.isBattlePauseUpdateEffect)
            {
                return;
            }
            var clone = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            if (parent != null)
            {
                clone.transform.parent = parent;
            }

            clone.transform.localPosition = pos;
            clone.transform.localScale = Vector3.one;
            // Unity destroys the clone deltime seconds later, whether or not its particles have
            // finished.
            GameObject.Destroy(clone, deltime
            );
            if (callback != null) callback();
        },null);
      
    }
    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effname">特效名</param>
    /// <param name="parent">父位置</param>
    /// <param name="pos">本地位置</param>
    /// <param name="rot">本地方向</param>
    /// <param name="deltime">延迟删除时间</param>
    /// <param name="dir">拷贝朝向</param>
    /// <param name="callback">回调</param>
    public void Play(string effname, Transform parent, Vector3 pos, Vector3 rot, float deltime,int dir, PlayCallBack callback = null)
    {
        // Only a name is passed here; the full path is CodeHelper.pSkillEffectPath + effname +
        // ".prefab".
        Util.LoadOneResource(CodeHelper.pSkillEffectPath + effname + ".prefab", (LoadFile file) =>
        {
            if (BattleManager.Singleton.isBattlePauseUpdateEffect)
            {
                return;
            }
            var clone = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            if (parent != null)
            {
                clone.transform.parent = parent;
            }
            
            clone.transform.localPosition = pos;
            // rot is applied only when dir is 1; any other value keeps the rotation the clone has
            // after reparenting.
            if (dir == 1)
            {
                clone.transform.localEulerAngles = rot;
            }

            clone.transform.localScale = Vector3.one;
            // Renaming to effname drops the "(Clone)" suffix Unity adds to instantiated objects.
            clone.name = effname;
            GameObject.Destroy(clone, deltime
            );
            if (callback != null) callback();
        },null);
       
    }
    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effname">特效名</param>
    /// <param name="startPos">起始位置</param>
    /// <param name="endPos">目标位置</param>
    /// <param name="rot">方向</param>
    /// <param name="durtime">延迟删除时间</param>
    /// <param name="callback">回调</param>
    public void PlayFire(string effname, Vector3 startPos, Vector3 endPos, Vector3 rot, float durtime, bool isPenetrate, float speed, PlayCallBack callback = null)
    {
        Util.LoadOneResource(CodeHelper.pSkillEffectPath + effname + ".prefab", (LoadFile file) =>
        {
            if (BattleManager.Singleton.isBattlePauseUpdateEffect)
            {
                return;
            }

            // The clone has no parent, so startPos and rot are world values; rot becomes the
            // starting rotation through Quaternion.Euler.
            GameObject tmpClone = GameObject.Instantiate(file._Data as GameObject, startPos, Quaternion.Euler(rot));
            tmpClone.transform.localScale = Vector3.one;
            tmpClone.name = effname;
            // callback runs right after spawning, before the clone turns or moves.
            if (callback != null) callback();
            // Both branches first turn toward endPos over 0.1 s and start moving only when that
            // turn completes, so speed sets the move time, not the total time.
            if (isPenetrate)
            {
                tmpClone.transform.DOLookAt(endPos, 0.1f).OnComplete(() =>
                {
                    Vector3 targetPos;
                    // This is a point 1000 units from the clone along forward. Example: a clone at
                    // the origin facing +Z puts the target at (0,0,1000).
                    targetPos = tmpClone.transform.position + tmpClone.transform.forward * 1000;
                    float distance = Vector3.Distance(tmpClone.transform.position, targetPos);
                    // distance is always 1000 here, so time is 1000 / speed; e.g. speed 50 gives a
                    // 20 s flight.
                    float time = distance / speed;
                    tmpClone.transform.DOMove(targetPos, time);
                });
            }
            else
            {
                tmpClone.transform.DOLookAt(endPos, 0.1f).OnComplete(() =>
                {
                    // The distance is measured after the turn, e.g. 20 units at speed 10 gives a 2
                    // s move ending exactly at endPos.
                    float curdistance = Vector3.Distance(tmpClone.transform.position, endPos);
                    float curtime = curdistance / speed;
                    tmpClone.transform.DOMove(endPos, curtime);
                });
            }

            // durtime counts from spawn and does not depend on the move, so a short durtime
            // removes the clone mid-flight and a long one keeps it alive after the move ends.
            GameObject.Destroy(tmpClone, durtime);
        },null);
       
    }

    public void PlayShake(string effname, GameObject owenr, PlayCallBack callback = null)
    {
        Util.LoadOneResource(CodeHelper.pSkillEffectPath + effname + ".prefab", (LoadFile file) =>
        {
                    if (BattleManager.Singleton.isBattlePauseUpdateEffect)
                    {
                        return;
                    }

                    // The spawned prefab acts as a template: its DOTweenAnimation settings are
                    // copied onto the DOTweenAnimation on owenr, so both objects must carry one.
                    GameObject shake = GameObject.Instantiate(file._Data as GameObject);
                    DOTweenAnimation clone = shake.GetComponent<DOTweenAnimation>();
                    DOTweenAnimation self = owenr.GetComponent<DOTweenAnimation>();
                    self.animationType = clone.animationType;
                    self.duration = clone.duration;
                    self.delay = clone.delay;
                    self.easeType = clone.easeType;
                    self.endValueV3 = clone.endValueV3;
                    self.optionalInt0 = clone.optionalInt0;
                    self.optionalFloat0 = clone.optionalFloat0;
                    // With autoPlay and autoKill off, the rebuilt tween waits for the explicit
                    // Play below and stays alive after finishing.
                    self.autoPlay = false;
                    self.autoKill = false;
                    // OnComplete is attached to the old tween just before it is killed; the tween
                    // from CreateTween gets the same handler below.
                    self.tween.OnComplete(() =>
                    {
                        if (callback != null) callback();
                    });
                    // Rewind(true) returns the owner to the old tween's start state before Kill,
                    // so the new tween starts from that pose.
                    self.tween.Rewind(true);
                    self.tween.Kill();
                    // CreateTween and Play run only when isValid is true; otherwise no tween is
                    // replayed and callback does not fire.
                    if (self.isValid)
                    {
                        self.CreateTween();
                        self.tween.OnComplete(() =>
                        {
                            if (callback != null) callback();
                        });
                        self.tween.Play();
                    }
                    // Both the template instance and owenr are added to
                    // SkillManager.Singleton.showClones, and nothing here destroys the template.
                    BattleSystem.SkillManager.Singleton.showClones.Add(shake);
                    BattleSystem.SkillManager.Singleton.showClones.Add(owenr);
                   
        },null);
    }
    public void PlayAttack1Fire(string effname, Vector3 startPos, Vector3 endPos, Vector3 rot, float speed, PlayCallBack callback = null)
    {
        Util.LoadOneResource(CodeHelper.pSkillEffectPath + effname + ".prefab", (LoadFile file) =>
        {
            if (BattleManager.Singleton.isBattlePauseUpdateEffect)
            {
                return;
            }

            GameObject data = file._Data as GameObject;
            GameObject tmpClone = GameObject.Instantiate(data, startPos, Quaternion.Euler(rot));
            tmpClone.name = effname;
            float distance = Vector3.Distance(tmpClone.transform.position, endPos);
            // Travel time is distance / speed; e.g. 30 units at speed 15 takes 2 s, after which
            // the clone is destroyed and callback runs.
            float time = distance / speed;
            tmpClone.transform.DOMove(endPos, time).OnComplete(() =>
            {
                GameObject.Destroy(tmpClone);
                if (callback != null) callback();
            });
        },null);
    }
    /// <summary>
    /// Moves a caller-owned object instead of loading a prefab, and hides it at the end instead of
    /// destroying it, so the same object can be fired again.
    /// </summary>
    public void PlayAttack1Fire(GameObject eff, Vector3 startPos, Vector3 endPos, Vector3 rot, float speed, float type,
            PlayCallBack callback = null)
    {
        // When effects are paused the method returns before activating eff, and callback is not
        // called.
        if (BattleManager.Singleton.isBattlePauseUpdateEffect)
        {
            return;
        }
        eff.gameObject.SetActive(true);
        float distance = Vector3.Distance(startPos, endPos);
        float time = distance / speed;
        // type 1 flies straight at constant speed and type 2 flies an arc; any other value
        // activates eff without moving it and never calls callback.
        if (type == 1)
        {
            eff.transform.position = startPos;
            eff.transform.eulerAngles = rot;
            // A 0.01 s DOLookAt points eff at the target while the move runs alongside it.
            eff.transform.DOLookAt(endPos, 0.01f);
            eff.transform.DOMove(endPos, time).SetEase(Ease.Linear).OnComplete(() =>
            {
                eff.gameObject.SetActive(false);
                if (callback != null) callback();
            });
        }
        else if (type == 2)
        {
            eff.transform.position = startPos;
            Vector3[] paths = new Vector3[3];

            var toX = (endPos.x + startPos.x) * 0.5f;
            // The control point's height is absolute rather than added to the start's y. It is
            // half the distance, capped at 6 once the distance exceeds 12: distance 8 gives height
            // 4, and distance 20 gives 6.
            float height = 0;
            if (distance > 12)
            {
                height = 6;
            }
            else
            {
                height = distance * 0.5f;
            }
            var toZ = (endPos.z + startPos.z) * 0.5f;

            paths[0] = startPos;
            paths[1] = new Vector3(toX, height, toZ);
            paths[2] = endPos;
            
            // The CatmullRom path passes through the raised midpoint and takes time * 2, e.g. 10
            // units at speed 5 takes 4 s; SetLookAt keeps eff facing along the path.
            eff.transform.DOPath(paths, time * 2, PathType.CatmullRom)
                .SetEase(Ease.Linear).SetLookAt(0.01f).OnComplete(() =>
            {
                eff.gameObject.SetActive(false);
                if (callback != null) callback();
            });
        }
    }
    public void PlayContinued(string effname, Transform parent, Vector3 pos, PlayCallBack callback = null)
    {
        Util.LoadOneResource(CodeHelper.pSkillEffectPath + effname + ".prefab", (LoadFile file) =>
        {
            if (BattleManager.Singleton.isBattlePauseUpdateEffect)
            {
                return;
            }

            GameObject data = file._Data as GameObject;
            // The clone is placed under parent with its local position, rotation and scale reset.
            // Nothing arranges its removal, so it stays until other code deletes it.
            GameObject tmpClone = GameObject.Instantiate(data, parent);
            tmpClone.transform.localPosition = pos;
            tmpClone.transform.localEulerAngles = Vector3.zero;
            tmpClone.transform.localScale = Vector3.one;
            tmpClone.name = effname;
            if (callback != null) callback();
        },null);
       
    }
}
