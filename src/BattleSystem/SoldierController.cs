/*
 * Drives one soldier that fights beside its owning hero. Init places it in the owner's formation
 * and wires its controllers, then Update runs UpdateStateToMove once per battle round interval.
 * Each decision picks a target: the enemy soldier with the same number, else the enemy hero, else
 * a point on the enemy hall's wall. It claims an attack slot through that unit's SlotController,
 * then moves toward the slot or stops and attacks. Attacks launch a projectile, and death plays
 * dead1, fades the renderer and deactivates the object.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BattleSystem
{
    [RequireComponent(typeof(AnimController))]
    [RequireComponent(typeof(SlotController))]
    [RequireComponent(typeof(MovingController))]
   
    public class SoldierController : PlayerBasic
    {
        #region 站位坐标
        /// <summary>
        /// Left-side formation offsets: columns at x = -2, -3.5 and -5, each with rows at z = 1.3,
        /// 0 and -1.3, indexed by soldier number 0 to 8. rightPos mirrors them on +x.
        /// </summary>
        private List<Vector3> leftPos = new List<Vector3>() {
        new Vector3(-2.0f,0,1.3f),
        new Vector3(-2.0f,0,0),
        new Vector3(-2.0f,0,-1.3f),
        new Vector3(-3.5f,0,1.3f),
        new Vector3(-3.5f,0,0),
        new Vector3(-3.5f,0,-1.3f),
        new Vector3(-5f,0,1.3f),
        new Vector3(-5f,0,0),
        new Vector3(-5f,0,-1.3f)
        };

        private List<Vector3> rightPos = new List<Vector3>(){
        new Vector3(2.0f,0,1.3f),
        new Vector3(2.0f,0,0),
        new Vector3(2.0f,0,-1.3f),
        new Vector3(3.5f,0,1.3f),
        new Vector3(3.5f,0,0),
        new Vector3(3.5f,0,-1.3f),
        new Vector3(5f,0,1.3f),
        new Vector3(5f,0,0),
        new Vector3(5f,0,-1.3f)
        };
        #endregion

        AnimController animControl;
        MovingController moveControl;
        SlotController slotControl;
        HeroController owner;
        BattleHero heroTarget;
        BRIRINIA.DataSoldier soldierInfo;
        Renderer mRenderer;
        /// <summary>
        /// Fade counter. Opacity lowers it by one each tick from 15 and writes 14 down to 0 to the
        /// shader. On the 16th tick it reaches -1, stops and deactivates, about 1.6 s in all.
        /// </summary>
        float mRendererOpacity = 15;
        BRIRINIA.DataGeneraleffects attackInfo;

        GameObject fire;
        Vector3 fireTargetPos;
        int no = -1;

        /// <summary>
        /// roundInterval is the battle round length; roundIntervalSum collects frame time toward
        /// it.
        /// </summary>
        float roundInterval, roundIntervalSum;

        PlayerBasic target;
        Vector3 targetPos = Vector3.zero;
        HeroPoint point;
        float distance;

        /// <summary>
        /// Index of the slot this soldier holds on slotTarget, or -1 when it holds none.
        /// </summary>
        int soltIndex = -1;
        PlayerBasic slotTarget;
        /// <summary>
        /// True from projectile launch until the projectile's flight callback runs; while set, no
        /// new shot starts.
        /// </summary>
        bool isAttack1CD;

        /// <summary>
        /// isRandom marks that wallPos has been picked. Nothing here resets it, so the first wall
        /// point is kept for the soldier's life.
        /// </summary>
        bool isRandom;
        Vector3 wallPos;
        GameObject specialEff;
        bool isLoadSpecialEff;

        AnimationState animationState;
        /// <summary>
        /// Set in OnDestroy so a resource load that finishes later drops its result.
        /// </summary>
        bool isDestroy;
        public void Init(HeroController h, Transform parent, int n, BRIRINIA.DataSoldier info)
        {
            isDestroy = false;
            owner = h;
            soldierInfo = info;
            no = n;
            roundInterval = XSingleton<BattleManager>.Singleton.battleRoundTimeInterval;
            animControl = GetComponent<AnimController>();
            slotControl = GetComponent<SlotController>();
            moveControl = GetComponent<MovingController>();
            point = gameObject.GetComponent<HeroPoint>();
            // The renderer is found on a child named by the avatar data, so the prefab must
            // contain that child.
            mRenderer = transform.Find(soldierInfo.getAvatar()).GetComponent<Renderer>();
            attackInfo = BRIRINIA.DataGeneraleffects.getData(soldierInfo.getId());
            // Example: a velocity value of 40 gives a move speed of 2.
            moveSpeed = soldierInfo.getVel() * 0.05f;
            //攻击范围
            attackDistance = soldierInfo.getReach();
            Range = soldierInfo.getRadius();
            animControl.Init(soldierInfo.getMovement());
            slotControl.Init();
            moveControl.Init(moveSpeed, priority: 50, radius: 0.5f);
            transform.parent = parent;
            transform.localScale = Vector3.one;

            //决定出生位置
            if (owner.no < 0)
            {
                // A negative owner number puts the soldier on the left side, at +90 degrees yaw
                // with camp channel 1. Otherwise it goes on the right, at -90 degrees with channel
                // 0.
                transform.localEulerAngles = Vector3.zero + Vector3.up * 90;
                // Soldiers numbered 9 or higher keep their spawned position. UpdateStateToMove
                // also leaves them where they are when returning to formation.
                if (no < 9)
                {
                    transform.localPosition = leftPos[no];
                }
                SetShaderCampColor(1);
            }
            else
            {
                transform.localEulerAngles = Vector3.zero - Vector3.up * 90;
                if (no < 9)
                {
                    transform.localPosition = rightPos[no];
                }
                SetShaderCampColor(0);
            }
            gameObject.name = no.ToString();

            // Update does nothing while heroTarget is null, so the owner's target at this point
            // gates the first decision.
            heroTarget = owner.target;
        }

        void Update()
        {
            // Decisions run only while the object is active, the battle has started, the soldier
            // is neither paused nor dead, and it has a hero target.
            if (!gameObject.activeSelf)
            {
                return;
            }
            if (!XSingleton<BattleManager>.Singleton.isBattleStart)
            {
                return;
            }
            if (isPause)
            {
                return;
            }
            if (isDie)
            {
                return;
            }
            if (heroTarget == null)
            {
                return;
            }
            roundIntervalSum += Time.deltaTime;
            // Fires once the sum passes the interval, then restarts from zero and drops the
            // overshoot. With a 0.5 s interval and 0.3 s frames, a decision runs on the second
            // frame (0.6 s).
            if (roundIntervalSum > roundInterval)
            {
                roundIntervalSum = 0;
                UpdateStateToMove();
            }
        }
        /// <summary>
        /// In battle state this refreshes heroTarget from the owner and takes the soldier, hero or
        /// hall path. Outside battle it walks the soldier back to its formation spot beside the
        /// owner.
        /// </summary>
        void UpdateStateToMove()
        {
            //战斗状态
            if (owner.isBattleState)
            {
                heroTarget = owner.target;
                if (heroTarget == null)
                {
                    return;
                }
                //目标是小兵，且对手还有小兵存在
                if (heroTarget.type != BattleHero.Type.Boss && heroTarget.type != BattleHero.Type.CopyBoss && heroTarget.instance.soldiers.Count > 0 && heroTarget.instance.soldiers.Count > no && (heroTarget.instance.soldiers[no] != null && !heroTarget.instance.soldiers[no].isDie))
                {
                    // Soldier number n fights the enemy soldier with number n. If that one is
                    // missing or dead, the hero path runs instead; for example, soldier 4 facing a
                    // side with only three soldiers.
                    target = heroTarget.instance.soldiers[no];
                    //占有目标点位
                    CheckSlotTarget(target);
                    if (soltIndex == -1)
                    {
                        // A slot is reserved once per target and kept in soltIndex. Switching
                        // targets drops the old index and releases the slot held on the old target.
                        soltIndex = heroTarget.instance.soldiers[no].Reserve(this);
                    }
                    //目标位置
                    targetPos = target.transform.position;
                    // In range means within this soldier's reach plus the target's radius; a reach
                    // of 1.5 and a radius of 0.5 allow attacks from 2.0 units.
                    distance = Vector3.Distance(transform.position, targetPos);
                    //在目标的攻击点处， 并且距离小于攻击范围
                    if (slotControl.isContainSlot(target) && distance <= attackDistance + target.Range)
                    {
                        // isContainSlot checks this soldier's own slots. A target that already
                        // holds a slot here and is in range is attacked at once, even without a
                        // slot on it.
                        UpdateStateToAttack1();
                        moveControl.SetDestination(transform.position);
                        return;
                    }
                    //找点
                    if (soltIndex == -1)
                    {
                        // All 24 slots on the target are taken, so the soldier does nothing until
                        // a later round.
                        return;
                    }
                    if (distance <= attackDistance + target.Range)
                    {
                        UpdateStateToAttack1();
                        moveControl.SetDestination(transform.position);
                    }
                    else
                    {
                        //追逐
                        moveControl.SetDestination(heroTarget.instance.soldiers[no].GetSlotPosition(soltIndex));
                        // Heads for the reserved slot position around the target rather than the
                        // target itself.
                        animControl.Play(AnimClip.run1);
                    }
                }//目标是英雄，或者是主堡
                else
                {
                    // Bosses, copy bosses and sides without a usable paired soldier lead here. The
                    // enemy hero instance becomes the target, and the hall is handled separately
                    // below.
                    target = heroTarget.instance;
                    if (heroTarget.type != BattleHero.Type.Hall)
                    {
                         targetPos = target.transform.position;
                        distance = Vector3.Distance(transform.position, targetPos);
                        CheckSlotTarget(target);
                        if (soltIndex == -1)
                        {
                            soltIndex = heroTarget.instance.Reserve(this);
                        }

                        if (slotControl.isContainSlot(target) && distance <= attackDistance + target.Range)
                        {
                            UpdateStateToAttack1();
                            moveControl.SetDestination(transform.position);
                            return;
                        }
                        if (distance <= attackDistance + target.Range)
                        {
                            UpdateStateToAttack1();
                            moveControl.SetDestination(transform.position);
                        }
                        else
                        {
                            if (soltIndex == -1)
                            {
                                // Without a slot, the soldier walks straight at the hero instead
                                // of waiting as in the soldier path.
                                moveControl.SetDestination(targetPos);
                            }
                            else
                            {
                                moveControl.SetDestination(heroTarget.instance.GetSlotPosition(soltIndex));
                            }
                            animControl.Play(AnimClip.run1);
                        }
                    }else
                    {
                        if (!isRandom)
                        {
                            isRandom = true;
                            // The attack point on the hall's wall is fetched once and cached in
                            // wallPos.
                            wallPos = heroTarget.instance.GetHeroWall().GetAttackPos();
                        }
                        targetPos = wallPos;
                        distance = Vector3.Distance(transform.position, targetPos);
                        // The range test uses the hero instance's Range as the hall's radius.
                        if (distance <= attackDistance + target.Range)
                        {
                            UpdateStateToAttack1();
                            moveControl.SetDestination(transform.position);
                        }
                        else
                        {
                            moveControl.SetDestination(targetPos);
                            animControl.Play(AnimClip.run1);
                        }
                    }
                }
            }//非战斗状态--回巢
            else
            {
                if (no >= leftPos.Count)
                {
                    return;
                }
                targetPos = Vector3.zero;
                if (owner.no < 0)
                {
                    targetPos = leftPos[no];
                }
                else
                {
                    targetPos = rightPos[no];
                }
                // The formation offset is added to the owner's world position, so the destination
                // is in world space.
                targetPos = owner.transform.position + targetPos;
                moveControl.SetDestination(targetPos);
                animControl.Play(AnimClip.run1);
            }
        }

        /// <summary>
        /// Must run before Reserve each round. Targets are compared by reference, and an old target
        /// that is neither a SoldierController nor a HeroController is replaced without a release
        /// call.
        /// </summary>
        private void CheckSlotTarget(PlayerBasic newTarget)
        {
            if (slotTarget == newTarget)
            {
                return;
            }
            SoldierController oldSoldier = slotTarget as SoldierController;
            HeroController oldHero = slotTarget as HeroController;
            if (oldSoldier != null && soltIndex != -1)
            {
                oldSoldier.Release(soltIndex);
            }
            else if (oldHero != null && soltIndex != -1)
            {
                oldHero.Release(soltIndex);
            }
            soltIndex = -1;
            slotTarget = newTarget;
        }

        /// <summary>
        /// 播放特效
        /// </summary>
        /// <param name="show"></param>
        public void StartSpecialEffect(BRIRINIA.DataSkillshow show)
        {
            if (show == null)
            {
                return;
            }
            Vector3 showpos = new Vector3(show.getX(), show.getY(), show.getZ());
            // The effect is loaded once and then reused. While the first load is pending, further
            // calls return without effect, and the loaded copy uses the position from the call
            // that started the load.
            if (specialEff == null)
            {
                 if (isLoadSpecialEff)
                {
                    return;
                }
                isLoadSpecialEff = true;
                Util.LoadOneResource(CodeHelper.pSkillEffectPath + show.getEffect() + ".prefab", delegate (LoadFile file)
                {
                    // The soldier may be destroyed before the load finishes; the result is then
                    // discarded.
                    if (isDestroy)
                    {
                        return;
                    }

                    GameObject go = (GameObject)file._Data;
                    if (go == null)
                    {
                        Util.LogError("StartSpecialEffect  load  null");
                        return;
                    }
                    // Instantiated at showpos in world space, then parented and moved so showpos
                    // applies as a local offset from the soldier.
                    GameObject clone = (GameObject)Instantiate(go, showpos, Quaternion.identity);
                    clone.gameObject.SetActive(true);

                    clone.transform.parent = transform;
                    clone.transform.localPosition = showpos;
                    clone.transform.localEulerAngles = Vector3.zero;
                    clone.transform.localScale = Vector3.one;

                    specialEff = clone;
                }, null);
            }
            else
            {
                // Reuse path: reactivates the existing effect and places it at the new offset.
                specialEff.gameObject.SetActive(true);
                specialEff.transform.parent = transform;
                specialEff.transform.localPosition = showpos;
                specialEff.transform.localScale = Vector3.one;
            }
        }

        public void EndSpecialEffect()
        {
            // Hides the effect rather than destroying it, so StartSpecialEffect can reuse it.
            if (specialEff)
            {
                specialEff.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// 攻击子弹
        /// </summary>
        void Attack1Effect()
        {
            // Marks a shot in flight; only the completion callback passed to PlayAttack1Fire below
            // clears it.
            isAttack1CD = true;
            if (heroTarget.type != BattleHero.Type.Hall)
            {
                // Aims one unit above the target's pivot; against the hall it aims at the cached
                // wall point.
                fireTargetPos = target.transform.position + new Vector3(0, 1.0f, 0);
            }
            else
            {
                fireTargetPos = targetPos;
            }
            Vector3 attackpos = Vector3.zero;
            Vector3 attackangle = Vector3.zero;
            // Point codes 1 to 5 pick the right hand, foot, head, spine or weapon node of
            // HeroPoint. Any other code leaves the launch position at the world origin before the
            // offset is added.
            if (attackInfo.getPoint() == 1)
            {
                attackpos = point.null_Hand_R.position;
                attackangle = point.null_Hand_R.eulerAngles;
            }
            else if (attackInfo.getPoint() == 2)
            {
                attackpos = point.null_Foot.position;
                attackangle = point.null_Foot.eulerAngles;
            }
            else if (attackInfo.getPoint() == 3)
            {
                attackpos = point.null_Head.position;
                attackangle = point.null_Head.eulerAngles;
            }
            else if (attackInfo.getPoint() == 4)
            {
                attackpos = point.null_Spine.position;
                attackangle = point.null_Spine.eulerAngles;
            }
            else if (attackInfo.getPoint() == 5)
            {
                attackpos = point.null_Weapon.position;
                attackangle = point.null_Weapon.eulerAngles;
            }
            // The configured offset is added in world space, not relative to the node's rotation.
            attackpos = attackpos + new Vector3(attackInfo.getX(), attackInfo.getY(), attackInfo.getZ());
            // The projectile prefab is loaded on the first shot, and the instance in fire is
            // reused after that. It starts inactive, and PlayAttack1Fire carries it from the
            // launch point to the target.
            if (fire == null)
            {
                Util.LoadOneResource(CodeHelper.pSkillEffectPath + attackInfo.getEffect() + ".prefab",
                    delegate (LoadFile file)
                    {
                        GameObject go = (GameObject)file._Data;
                        fire = (GameObject)GameObject.Instantiate(go, attackpos, Quaternion.Euler(attackangle));
                        fire.name = attackInfo.getEffect();
                        fire.SetActive(false);
                        XSingleton<ArtsEffectManager>.Singleton.PlayAttack1Fire(fire, attackpos, fireTargetPos, attackangle, attackInfo.getSpeed(), attackInfo.getType(), delegate ()
                        {
                            // On arrival the soldier may shoot again, and the projectile returns
                            // to this shot's launch point.
                            isAttack1CD = false;
                            fire.transform.position = attackpos;
                        });
                        return;
                    }, null);
            }
            else
            {
                XSingleton<ArtsEffectManager>.Singleton.PlayAttack1Fire(fire, attackpos, fireTargetPos, attackangle, attackInfo.getSpeed(), attackInfo.getType(), delegate ()
                {
                    isAttack1CD = false;
                    fire.transform.position = attackpos;
                });
            }
        }
        void UpdateStateToAttack1()
        {
            // Faces the target; for the hall it looks at the wall point shifted 5 units along +x.
            // Clearing targetPos to zero makes Resume hold position instead of walking.
            if (heroTarget.type != BattleHero.Type.Hall)
            {
                transform.LookAt(target.transform);
                targetPos = Vector3.zero;
            }
            else
            {
                transform.LookAt(targetPos + new Vector3(5, 0, 0));
            }
            // attack1 is requested first in every case; the branches below may then replace it
            // with idle or a timed attack1.
            animControl.Play(AnimClip.attack1);
            if (attackInfo == null)
            {
                animControl.Play(AnimClip.attack1);
            }
            else
            {
                // While a shot is in flight the soldier idles instead of starting another attack.
                if (isAttack1CD)
                {
                    animControl.Play(AnimClip.idle);
                }else
                {
                    // Passes the clip length minus the configured delay, with a callback that
                    // launches the projectile; a 1.2 s clip and a 0.4 delay give 0.8.
                    animControl.Play(AnimClip.attack1, animControl.GetAnimTimeByClip(AnimClip.attack1) - attackInfo.getDelay(), () =>
                    {
                        Attack1Effect();
                    });
                }
            }
        }
        /// <summary>
        /// 位置信息，相对英雄
        /// </summary>
        /// <returns></returns>
        public Vector3 GetSlotPosition(int index)
        {
            // These slot helpers hand off to this soldier's SlotController, so enemy soldiers can
            // claim and free spots around it.
            return slotControl.GetSlotPosition(index);
        }

        public int Reserve(PlayerBasic attacker)
        {
           return slotControl.Reserve(attacker);
        }

        public void Release(int slot)
        {
            slotControl.Release(slot);
        }

        /// <summary>
        /// Runs action after delaySeconds. It must be started with StartCoroutine, and it stops if
        /// the object is deactivated first.
        /// </summary>
        IEnumerator DelayToInvokeDo(Action action, float delaySeconds)
        {
            yield return new WaitForSeconds(delaySeconds);
            action();
        }
        /// <summary>
        /// npc控制器 -- 暂停
        /// </summary>
        public void Pause()
        {
            // While paused, Update skips decisions; the destination is pinned to the current spot
            // to halt the mover.
            isPause = true;
            moveControl.SetDestination(transform.position);
        }
        /// <summary>
        /// npc控制器 -- 继续
        /// </summary>
        public void Resume()
        {
            isPause = false;
            // A zero targetPos means the soldier was attacking, since UpdateStateToAttack1 clears
            // it, so it stays put. Otherwise it heads to targetPos from the last decision: the
            // target's or wall's position, or the formation spot.
            if (targetPos != Vector3.zero)
            {
                moveControl.SetDestination(targetPos);
            }
            else
            {
                moveControl.SetDestination(transform.position);
            }
        }

        public void BattleEnd()
        {
            // Stops like Pause, and also switches to idle and hides the special effect.
            isPause = true;
            animControl.Play(AnimClip.idle);
            moveControl.SetDestination(transform.position);
            EndSpecialEffect();
        }
        public void ReadyDie()
        {
            // isDie stops Update at once. Die runs one second after the dead1 clip's length has
            // passed, and then Opacity fades the body.
            isDie = true;
            EndSpecialEffect();
            moveControl.SetDestination(transform.position);
            moveControl.Disable();
            animControl.Play(AnimClip.dead1);
            StartCoroutine(DelayToInvokeDo(() => {
                Die();
            },
            animControl.GetAnimTimeByClip(AnimClip.dead1) + 1.0f));
        }
        void Die()
        {
            // Opacity first runs after 0.1 s and then every 0.1 s until it cancels itself.
            InvokeRepeating("Opacity", 0.1f, 0.1f);
        }

        void Opacity()
        {
            mRendererOpacity--;
            if (mRendererOpacity >= 0)
            {
                mRenderer.material.SetFloat("_Opacity", mRendererOpacity);
            }else
            {
                CancelInvoke("Opacity");
                gameObject.SetActive(false);
            }
        }

        void OnDestroy()
        {
            isDestroy = true;
            // The projectile is created without a parent, so it would outlive the soldier unless
            // destroyed here.
            if (fire != null)
            {
                Destroy(fire.gameObject);//删除掉子弹节省内存
            }
        }

        void SetShaderCampColor(float value)
        {
            // Camp colour channel: 1 for the left side, 0 for the right, as chosen in Init.
            mRenderer.material.SetFloat("_AffordChannel", value);
        }
        
        public void SpeedUp(float multiple)
        {
            // Sets the current clip's speed to multiple itself, not scaled from its present speed.
            // Only the clip playing now changes, and nothing happens when no state is returned.
            animationState = animControl.GetCurAnimState();
            if (animationState == null)
            {
                return;
            }
            animationState.speed = multiple;
        }
    }
}
