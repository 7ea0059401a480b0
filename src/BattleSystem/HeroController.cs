/*
 * Drives one battle participant on the field: a hero, machine or boss with a squad of soldiers, or
 * a wall of type Hall. InitAnimPrefix, InitSModel and Init set up the animation, soldier and
 * stats, and ReadyBattle then places the unit, picks its target and clones the soldiers.
 * BattleManager feeds round events through UpdateState, while Update, once per
 * battleRoundTimeInterval, asks UpdateStateToMove to reserve a slot around the target, walk to it
 * or attack. The flags isUpdate, isPause and isDie gate that loop; a skill clears isUpdate until
 * ShowSkillEnd, which Pause and Resume carry across a pause. Death runs ReadyDie, then Die after
 * the dead1 clip, then the Opacity fade, and finally deactivates the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BattleSystem
{
    [RequireComponent(typeof(SlotController))]
    [RequireComponent(typeof(MovingController))]
    [RequireComponent(typeof(AnimController))]
    public class HeroController : PlayerBasic
    {
        #region 属性

        /// <summary>
        /// Set in InitAnimPrefix rather than Init, so InitAnimPrefix has to run before anything
        /// here plays an animation.
        /// </summary>
        private AnimController animControl;

        private MovingController moveControl;

        private SlotController slotControl;

        /// <summary>
        /// Projectile of the basic attack. Attack1Effect creates it from a prefab on first use and
        /// reuses it afterwards, and OnDestroy destroys it.
        /// </summary>
        public UnityEngine.GameObject fire;

        /// <summary>
        /// End point of the current projectile: the target's spine point, or the wall point shifted
        /// by 5 on x.
        /// </summary>
        private Vector3 fireTargetPos;

        /// <summary>
        /// Move goal kept for Resume. UpdateTarget sets it to a unit target's position and the wall
        /// branch sets it to wallPos. UpdateStateToAttack1 zeroes it for unit targets, and Resume
        /// reads zero as "hold position".
        /// </summary>
        private Vector3 targetPos;

        /// <summary>
        /// Current opponent, resolved by number through BattleManager. While it is null, Update
        /// does nothing.
        /// </summary>
        public BattleHero target;

        private Renderer mRenderer;

        /// <summary>
        /// Fade counter for Opacity. Starting at 15 and dropping by 1 per 0.1 s tick, it writes 14
        /// down to 0 over 15 ticks and hides the object on the 16th tick, about 1.6 s after Die.
        /// </summary>
        private float mRendererOpacity = 15;

        /// <summary>
        /// Seconds accumulated since the last call to UpdateStateToMove.
        /// </summary>
        private float roundIntervalSum = 0;

        private float roundIntervalMpSum = 0;

        public HeroPoint point;

        /// <summary>
        /// Distance last measured by UpdateStateToMove, to the target unit or to the wall point.
        /// </summary>
        public float distance;

        /// <summary>
        /// Index of the slot reserved around the target's SlotController; -1 means no slot is held.
        /// UpdateTarget, ResetSolt and the Reserve result keep it current.
        /// </summary>
        public int soltIndex = -1;

        /// <summary>
        /// Reused by each ShowSkill call and cleared first, so it holds only the living targets of
        /// the latest skill.
        /// </summary>
        private List<BattleHero> skillTargets = new List<BattleHero>();

        /// <summary>
        /// Battle number. Its sign picks the side (negative is left) and its absolute value indexes
        /// BattleManager's position arrays.
        /// </summary>
        public int no;

        public bool isBattleState;

        /// <summary>
        /// False while a skill animation plays and after death; Update skips the movement loop
        /// while it is false.
        /// </summary>
        public bool isUpdate = true;

        //异常攻击1
        private bool isAttack1CD;

        private BattleHero owner;

        /// <summary>
        /// Soldier data from InitSModel. It supplies the move speed of type 7 and CopyBoss units
        /// and the special skill id.
        /// </summary>
        private BRIRINIA.DataSoldier soldierInfo;

        /// <summary>
        /// Container for the soldier objects. ReadyBattle creates it under the hero's parent at the
        /// hero's local position, and OnDestroy destroys it.
        /// </summary>
        private GameObject soldierParnet;

        /// <summary>
        /// First soldier index that ReadySoldierDie has not yet removed. It is -1 until ReadyBattle
        /// sets it to 0, and ReadyDie sets it back to -1 when a slot was held.
        /// </summary>
        private int soldierIndex = -1;

        /// <summary>
        /// Killed soldiers are set to null rather than removed, so every soldier keeps its index;
        /// loops over this list skip the null entries.
        /// </summary>
        public List<SoldierController> soldiers = new List<SoldierController>();//小兵

        /// <summary>
        /// Effect data for the basic attack. When it is null, attack1 plays with no projectile.
        /// </summary>
        private BRIRINIA.DataGeneraleffects attackInfo;

        private HeroWall wallAnim;

        /// <summary>
        /// Set once the wall attack point has been picked, so GetAttackPos is asked only once per
        /// controller.
        /// </summary>
        private bool isRandom;

        private Vector3 wallPos;

        /// <summary>
        /// Number of times the special move effect has started; it stops starting once this reaches
        /// specialSkillMaxNum.
        /// </summary>
        private int specialSkillCurNum;

        private int specialSkillMaxNum;

        private BRIRINIA.DataHeroskill specialSkill;

        private BRIRINIA.DataSkillshow specialSkillShow;

        /// <summary>
        /// Target as of the end of the last UpdateStateToMove call. StartSpecialEffect runs only
        /// when the current target differs from it, which includes the first round, when it is
        /// still null.
        /// </summary>
        private BattleHero oldTarget;

        /// <summary>
        /// Shortest travel time, in seconds, that allows the special effect. For example, a round
        /// interval of 0.5 and a skill param of 4 give 2 s.
        /// </summary>
        private float specialSkillParam;

        private GameObject specialEff;

        private AnimationState animationState;

        /// <summary>
        /// Set in OnDestroy so that a prefab load finishing late does not attach an effect to a
        /// destroyed hero.
        /// </summary>
        private bool isDestroy = false;

        /// <summary>
        /// Records that a scheduled ShowSkillEnd was cancelled by Pause, so that Resume can run it.
        /// </summary>
        private bool isSkillEndPending = false;
        #endregion

        #region Mono初始化
        /// <summary>
        /// Returns the HeroWall component that Init stored for Hall owners; for any other owner it
        /// returns null.
        /// </summary>
        public HeroWall GetHeroWall()
        {
            if (wallAnim != null)
            {
                return wallAnim;
            }
            return null;
        }

        /// <summary>
        /// 初始化Smodel
        /// </summary>
        /// <param name="smodel"></param>
        /// <param name="sPro"></param>
        public void InitSModel(GameObject smodel, BRIRINIA.DataSoldier sPro)
        {
            // The given model becomes soldier 0, and ReadyBattle clones it for the rest of the
            // squad. For type 7 and CopyBoss owners this must run before Init, which reads
            // soldierInfo, and before ReadyBattle, which reads soldiers[0].
            var soldier = smodel.AddComponent<SoldierController>();
            soldierInfo = sPro;
            soldiers.Add(soldier);
            XSingleton<BattleManager>.Singleton.battleSoldierClone.Add(soldier);
            // The special skill comes from the soldier's skill id. Without one, specialSkillShow
            // stays null and StartSpecialEffect returns early.
            specialSkill = BRIRINIA.DataHeroskill.getData(soldierInfo.getSkill());
            if (specialSkill != null)
            {
                specialSkillMaxNum = specialSkill.getNum();
                specialSkillCurNum = 0;
                specialSkillShow = BRIRINIA.DataSkillshow.getData(specialSkill.getShow1());
                // Converts the skill param, counted in rounds, into seconds. For example, an
                // interval of 0.5 s and a param of 3 give 1.5 s.
                specialSkillParam = XSingleton<BattleManager>.Singleton.battleRoundTimeInterval * specialSkill.getParam();
            }
        }

        /// <summary>
        /// 初始化动作特效前缀
        /// </summary>
        /// <param name="prefix"></param>
        public void InitAnimPrefix(string prefix, string modelname)
        {
            animControl = GetComponent<AnimController>();
            animControl.Init(prefix);
            // modelname is looked up as a child path. The renderer found there is the one whose
            // material SetShaderCampColor and Opacity change.
            mRenderer = transform.Find(modelname).GetComponent<Renderer>();
        }


        /// <summary>
        /// 初始化武将
        /// </summary>
        public void Init(BattleHero bh)
        {
            // Cleared on every Init so that async effect loads are accepted again.
            isDestroy = false;
            owner = bh;
            no = bh.no;
            point = gameObject.GetComponent<HeroPoint>();
            // Hall owners only fetch their HeroWall, and their slot and move controllers stay
            // null. This is why the other methods check the owner type before using those
            // controllers.
            if (owner.type != BattleHero.Type.Hall)
            {
                slotControl = GetComponent<SlotController>();
                moveControl = GetComponent<MovingController>();
                attackInfo = BRIRINIA.DataGeneraleffects.getData(owner.id);

                // Each owner type reads reach, radius and speed from its own data table, and every
                // speed is scaled by 0.05 (a vel of 100 gives a moveSpeed of 5). Other types keep
                // the values inherited from PlayerBasic.
                if (owner.type == 7)
                {
                    var basic = BRIRINIA.DataHerobasic.getData(owner.id);
                    attackDistance = basic.getReach();
                    // Uses soldierInfo, so InitSModel must already have run.
                    moveSpeed = soldierInfo.getVel() * 0.05f;
                    Range = basic.getRadius();
                    transform.localScale = Vector3.one;
                }
                else if (owner.type == 5)
                {
                    var machine = BRIRINIA.DataMachine.getData(owner.id);
                    moveSpeed = machine.getVel() * 0.05f;
                    attackDistance = machine.getReach();
                    Range = machine.getRadius();
                    transform.localScale = Vector3.one;
                }
                else if (owner.type == BattleHero.Type.CopyBoss)
                {
                    var monster = BRIRINIA.DataMonsterhero.getData(owner.id);
                    attackDistance = monster.getReach();
                    moveSpeed = soldierInfo.getVel() * 0.05f;
                    Range = monster.getRadius();
                    // Monster heroes are scaled by their data scale; every other unit gets unit
                    // scale.
                    transform.localScale = Vector3.one * monster.getScale();

                }
                else if (owner.type == BattleHero.Type.Boss)
                {
                    var boss = BRIRINIA.DataMonsterhero.getData(owner.id);
                    moveSpeed = boss.getVel() * 0.05f;
                    attackDistance = boss.getReach();
                    Range = boss.getRadius();
                    transform.localScale = Vector3.one * boss.getScale();
                }
                slotControl.Init();
                // The mover is initialised with the moveSpeed just derived, so stats must be set
                // before this call.
                moveControl.Init(moveSpeed, 40, 1);

            }
            else
            {
                wallAnim = gameObject.GetComponent<HeroWall>();
            }
        }

        /// <summary>
        /// 开始战斗
        /// </summary>
        public void ReadyBattle(BattleHeroActionTree tree)
        {
            // Negative numbers face +90° yaw and take leftHeroNoPos[|no|]; all other numbers face
            // -90° yaw and take rightHeroNoPos[|no|]. For example, no = -3 uses leftHeroNoPos[3].
            if (no < 0)
            {
                transform.eulerAngles = Vector3.zero + Vector3.up * 90;
                transform.position = XSingleton<BattleManager>.Singleton.leftHeroNoPos[Mathf.Abs(no)];
            }
            else
            {
                transform.eulerAngles = Vector3.zero - Vector3.up * 90;
                transform.position = XSingleton<BattleManager>.Singleton.rightHeroNoPos[Mathf.Abs(no)];
            }

            if (owner.type == BattleHero.Type.Hall)
            {
                // The wall takes tree.soilder as its maximum hp and is anchored at the right-side
                // position for its number.
                wallAnim.InitMaxHp(tree.soilder, XSingleton<BattleManager>.Singleton.rightHeroNoPos[Mathf.Abs(no)]);
            }

            UpdateTarget(tree);

            // Only type 7 and CopyBoss owners lead a squad, so only they create the container and
            // clone soldiers.
            if (owner.type == 7 || owner.type == BattleHero.Type.CopyBoss)
            {
                soldierParnet = new GameObject("Soldiers");
                soldierParnet.transform.parent = transform.parent;
                soldierParnet.transform.localPosition = transform.localPosition;
                soldierParnet.transform.localScale = Vector3.one;
                soldierParnet.transform.localEulerAngles = Vector3.zero;

                //初始化小兵
                if (soldiers[0] != null)
                {
                    soldiers[0].Init(this, soldierParnet.transform, 0, soldierInfo);
                    // Clones soldier 0 until the squad reaches tree.soilder. For example, 5 keeps
                    // soldier 0 and adds clones 1 to 4, making a list of 5, and every clone is
                    // also registered with BattleManager.
                    for (int i = 1; i < tree.soilder; i++)
                    {
                        var clone = Instantiate(soldiers[0]);
                        clone.Init(this, soldierParnet.transform, i, soldierInfo);
                        soldiers.Add(clone);
                        XSingleton<BattleManager>.Singleton.battleSoldierClone.Add(clone);
                    }
                }
                soldierIndex = 0;
                // A state of -1 hides the unit right after its squad is built, and idle is not
                // played.
                if (tree.state == -1)
                {
                    gameObject.SetActive(false);
                    return;
                }
                animControl.Play(AnimClip.idle);
            }
        }

        private void Update()
        {
            // Every guard must pass before time accumulates, so a paused, dazed, dead or
            // targetless unit makes no progress toward its next round.
            if (!XSingleton<BattleManager>.Singleton.isBattleStart)
            {
                return;
            }
            if (!isUpdate)
            {
                return;
            }
            if (isDie)
            {
                return;
            }
            if (isPause)
            {
                return;
            }
            if (target == null)
            {
                return;
            }

            if (isDizziness)
            {
                return;
            }
            //自动战斗
            roundIntervalSum += Time.deltaTime;
            // The strict comparison and the reset to 0 mean leftover time is dropped. With an
            // interval of 1 s, a frame that reaches 1.02 s triggers a round and the next round
            // starts counting from zero.
            if (roundIntervalSum > XSingleton<BattleManager>.Singleton.battleRoundTimeInterval)
            {
                roundIntervalSum = 0;
                UpdateStateToMove();
            }
        }

        /// <summary>
        /// 更新武将状态树（回合刷新一次）
        /// </summary>
        /// <param name="tree"></param>
        public void UpdateState(BattleHeroActionTree tree)
        {
            // Dead units ignore every event. Each tree carries one state, which picks a single
            // handler below.
            if (isDie)
            {
                return;
            }
            switch (tree.state)
            {
                //更换目标
                case (int)HState.ChangeTarget:
                    UpdateTarget(tree);
                    break;
                // 1 暴击 2 闪避
                case (int)HState.Lossblood:
                    UpdateStateToFloatingWord(tree);
                    break;
                //掉兵
                case (int)HState.KillSolider:
                    UpdateStateToSoldierDie(tree);
                    break;
                //释放怒气
                case (int)HState.Skill:
                    UpdateStateToSkill(tree);
                    break;
                // 杀死
                case (int)HState.Kill:
                    UpdateStateToDie();
                    break;
                //状态效果的同步
                case (int)HState.Buff:
                    UpdateBuf(tree);
                    break;
                case (int)HState.MP:
                    UpdateMp(tree);
                    break;
            }
        }

        private void UpdateMp(BattleHeroActionTree tree)
        {
            if (owner == null)
            {
                return;
            }
            // Walls have no head display, so MP updates reach only other units that have a
            // headInstance.
            if (owner.type != BattleHero.Type.Hall && owner.headInstance != null)
            {
                owner.headInstance.UpdateMp(tree.mp);
            }
        }

        private void UpdateBuf(BattleHeroActionTree tree)
        {
            if (tree != null && owner.type != BattleHero.Type.Hall)
            {
                if (tree.buffs.Count > 0)
                {
                    for (int i = 0; i < tree.buffs.Count; i++)
                    {
                        // SkillManager applies each buff in the tree to the owner, in list order.
                        XSingleton<SkillManager>.Singleton.InitBuff(tree.buffs[i], owner);
                    }
                }
            }
        }


        private void UpdateTarget(BattleHeroActionTree tree)
        {
            // tree.target is a battle number, and GetBattleHeroByNo resolves it to a unit.
            BattleHero newTarget = XSingleton<BattleManager>.Singleton.GetBattleHeroByNo(tree.target);
            // A new target frees the slot held on the old one; a slot is reserved on the new one.
            if (newTarget != target && soltIndex != -1)
            {
                if (target != null && target.instance != null)
                {
                    target.instance.Release(soltIndex);
                }
                soltIndex = -1;
            }
            target = newTarget;
            // The position is stored only for unit targets with a nonzero number. Wall targets get
            // their point from wallPos in UpdateStateToMove instead.
            if (target != null && tree.target != 0 && target.type != BattleHero.Type.Hall)//护盾
            {
                targetPos = target.instance.transform.position;
            }
        }

        /// <summary>
        /// 马上移动到目标然后待机
        /// </summary>
        private void UpdateStateToMove()
        {
            // Walls never move or attack on their own.
            if (owner.type == BattleHero.Type.Hall)
            {
                return;
            }
            if (target.type != BattleHero.Type.Hall)//目标不是护盾
            {
                // Distance is measured centre to centre, so the target's Range is added to
                // attackDistance in the checks below.
                distance = Vector3.Distance(transform.position, target.instance.transform.position);
                if (soltIndex == -1)
                {
                    // A slot is reserved around each target only once. Reserve may return -1 when
                    // every slot is taken, and the reservation is tried again next round.
                    soltIndex = target.instance.Reserve(this);
                }
                // When slotControl reports it contains target.instance and the target is in reach,
                // the unit attacks whether or not it holds a slot.
                if (slotControl.isContainSlot(target.instance) && distance <= attackDistance + target.instance.Range)
                {
                    UpdateStateToAttack1();
                    moveControl.SetDestination(transform.position);
                    return;
                }
                // Without a slot the unit neither walks nor attacks this round, and waits for a
                // slot to free up.
                if (soltIndex == -1)//战士预留完不执行下面代码
                {
                    return;
                }
                // Reach is attackDistance plus the target's Range. For example, 2 + 1.5 means a
                // distance of 3.5 or less attacks.
                if (distance <= attackDistance + target.instance.Range)
                {
                    UpdateStateToAttack1();
                    moveControl.SetDestination(transform.position);
                }
                else
                {
                    // Walks to the reserved slot position, not to the target's centre, so
                    // attackers spread around the target.
                    moveControl.SetDestination(target.instance.GetSlotPosition(soltIndex));
                    animControl.Play(AnimClip.run1);
                    StartSpecialEffect();
                }
            }
            else//击打城墙
            {
                // The wall point is picked once and reused for every later round.
                if (!isRandom)
                {
                    isRandom = true;
                    wallPos = target.instance.GetHeroWall().GetAttackPos();
                }
                targetPos = wallPos;
                distance = Vector3.Distance(transform.position, targetPos);
                if (distance <= attackDistance + target.instance.Range)
                {
                    UpdateStateToAttack1();
                    moveControl.SetDestination(transform.position);
                }
                else
                {
                    moveControl.SetDestination(targetPos);
                    animControl.Play(AnimClip.run1);
                    StartSpecialEffect();
                }
            }
            // Stored after StartSpecialEffect has already compared against it, so the special
            // effect starts only in the first walking round after a target change.
            oldTarget = target;
        }

        /// <summary>
        /// 攻击1
        /// </summary>
        private void UpdateStateToAttack1()
        {
            // Attacking ends any running special move effect on the hero and its soldiers.
            EndSpecialEffect();
            isBattleState = true;
            if (target.type != BattleHero.Type.Hall)
            {
                transform.LookAt(target.instance.transform);
                // Zeroing targetPos makes Resume hold position instead of walking.
                targetPos = Vector3.zero;
            }
            else
            {
                // The same 5-unit x offset is used as the projectile end point in Attack1Effect.
                transform.LookAt(targetPos + new Vector3(5, 0, 0));
            }
            if (attackInfo == null)
            {
                animControl.Play(AnimClip.attack1);
            }
            else
            {
                if (isAttack1CD)
                {
                    animControl.Play(AnimClip.idle);
                }
                else
                {
                    // The second argument is the attack1 clip length minus the data delay (1.2 −
                    // 0.4 = 0.8 for example), and the callback launches the projectile.
                    animControl.Play(AnimClip.attack1, animControl.GetAnimTimeByClip(AnimClip.attack1) - attackInfo.getDelay(), () =>
                    {
                        Attack1Effect();
                    });
                }
            }
        }

        /// <summary>
        /// 状态机放技能
        /// </summary>
        /// <param name="tree"></param>
        private void UpdateStateToSkill(BattleHeroActionTree tree)
        {
            // Skill ids of zero or less mean no skill, and the tree is ignored.
            if (tree.skill.id <= 0)
            {
                return;
            }
            // Stops the movement loop. For non-wall units ShowSkillEnd restores it after the skill
            // clip; the dead1 branch returns before any restore is scheduled.
            isUpdate = false;
            if (owner.type != BattleHero.Type.Hall)
            {
                animControl.Play(AnimClip.idle);
                moveControl.SetDestination(transform.position);
                var data = BRIRINIA.DataHeroskill.getData(tree.skill.id);
                AnimClip animClip = AnimClip.none;

                // The skill's act string picks the clip, and any act not listed falls back to
                // attack1.
                if (data.getAct() == "attack3")
                {
                    animClip = AnimClip.attack3;
                }
                else if (data.getAct() == "attack4")
                {
                    animClip = AnimClip.attack4;
                }
                else if (data.getAct() == "attack2")
                {
                    animClip = AnimClip.attack2;
                }
                else if (data.getAct() == "dead1")
                {
                    // A dead1 act kills the unit first and then casts the skill, returning before
                    // ShowSkillEnd is scheduled.
                    animClip = AnimClip.dead1;
                    UpdateStateToDie();
                    ShowSkill(tree.skill, data);
                    return;
                }
                else
                {
                    animClip = AnimClip.attack1;
                }
                animControl.Play(animClip);
                // ShowSkillEnd is scheduled by name, so Pause and ReadyDie can cancel it by the
                // same name.
                Invoke("ShowSkillEnd", animControl.GetAnimTimeByClip(animClip));
                ShowSkill(tree.skill, data);
            }
            else
            {
                var data = BRIRINIA.DataHeroskill.getData(tree.skill.id);
                ShowSkill(tree.skill, data);
            }
        }

        /// <summary>
        /// 释放怒气结束
        /// </summary>
        private void ShowSkillEnd()
        {
            // Restores the movement loop and faces the current target again.
            isUpdate = true;
            transform.LookAt(target.instance.transform);
            // Clears any call still scheduled, so running this directly from Resume cannot make it
            // fire a second time.
            CancelInvoke("ShowSkillEnd");
        }

        /// <summary>
        /// 武将死亡
        /// </summary>
        private void UpdateStateToDie()
        {
            ReadyDie();
        }

        /// <summary>
        /// 显示暴击 闪避
        /// </summary>
        /// <param name="tree"></param>
        private void UpdateStateToFloatingWord(BattleHeroActionTree tree)
        {
            // A special of 1 shows crit text over this unit; a special of 2 shows dodge text over
            // the target. Other values show nothing.
            if (tree.special == 1)
            {
                XSingleton<BattleManager>.Singleton.Show(FioatingWordType.crit, gameObject, 0, 1);

            }
            else if (tree.special == 2)
            {
                XSingleton<BattleManager>.Singleton.Show(FioatingWordType.dodge, target.instance.gameObject, 0, 1);

            }
        }


        /// <summary>
        /// 兵死亡
        /// </summary>
        private void UpdateStateToSoldierDie(BattleHeroActionTree tree)
        {
            // For squads, tree.soilder is the number of surviving soldiers; for walls it is passed
            // to UpdateHp.
            if (owner.type == 7 || owner.type == BattleHero.Type.CopyBoss)
            {
                ReadySoldierDie(tree.soilder);
            }
            else if (owner.type == BattleHero.Type.Hall)
            {
                wallAnim.UpdateHp(tree.soilder);
            }
        }

        /// <summary>
        /// 播放攻击1特效
        /// </summary>
        private void Attack1Effect()
        {
            // The target can be lost between the animation's start and this callback, so a null
            // target sends nothing.
            if(target == null)
            {
                return;
            }
            // Blocks further projectiles until the flight callback clears this flag.
            isAttack1CD = true;
            if (target.type != BattleHero.Type.Hall)
            {
                fireTargetPos = target.instance.point.null_Spine.position;
            }
            else
            {
                fireTargetPos = targetPos + new Vector3(5, 0, 0);
            }
            Vector3 attackpos = Vector3.zero;
            Vector3 attackangle = Vector3.zero;
            // The data point code picks the attachment bone: 1 right hand, 2 foot, 3 head, 4
            // spine, 5 weapon. Any other code launches from the world origin plus the offset.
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
            // Adds the data x, y and z offset in world space.
            attackpos += new Vector3(attackInfo.getX(), attackInfo.getY(), attackInfo.getZ());

            // The first launch loads the prefab asynchronously. isAttack1CD stays true until the
            // flight ends, so no second launch starts in the meantime.
            if (fire == null)
            {
                Util.LoadOneResource(CodeHelper.pSkillEffectPath + attackInfo.getEffect() + ".prefab",
                            (LoadFile file) =>
                            {
                                GameObject _item = (GameObject)file._Data;
                                fire = Instantiate<GameObject>(_item, attackpos, Quaternion.Euler(attackangle));
                                fire.name = attackInfo.getEffect();
                                fire.SetActive(false);
                                XSingleton<ArtsEffectManager>.Singleton.PlayAttack1Fire(fire, attackpos, 
                                fireTargetPos, attackangle, attackInfo.getSpeed(), attackInfo.getType(), () =>
                                {
                                    // When the flight ends the cooldown clears and the projectile
                                    // goes back to the launch point for reuse.
                                    isAttack1CD = false;
                                    fire.transform.position = attackpos;
                                });
                            });
            }
            else
            {
                XSingleton<ArtsEffectManager>.Singleton.PlayAttack1Fire(fire, attackpos,
              fireTargetPos, attackangle, attackInfo.getSpeed(), attackInfo.getType(), () =>
              {
                  isAttack1CD = false;
                  fire.transform.position = attackpos;
              });
            }
        }

        /// <summary>
        /// 显示技能
        /// </summary>
        /// <param name="skill"></param>
        /// <param name="dataHeroskill"></param>
        private void ShowSkill(BattleSkill skill, BRIRINIA.DataHeroskill dataHeroskill)
        {
            if (skillTargets.Count > 0)
            {
                skillTargets.Clear();
            }
            // Sets BattleManager's pause flag while the skill is cast; nothing in this method
            // clears it.
            XSingleton<BattleManager>.Singleton.isBattlePauseUpdate = true;
            for (int i = 0; i < skill.targets.Count; i++)
            {
                var hero = XSingleton<BattleManager>.Singleton.GetBattleHeroByNo(skill.targets[i]);
                // Targets already dead are left out of the skill.
                if (!hero.instance.isDie)
                {
                    skillTargets.Add(hero);
                }
            }
            //不是驱赶不转向对手
            if (skillTargets.Count <= 1 && skillTargets.Count > 0 &&
            skillTargets[0].instance.no != no &&
            target.instance.no != skillTargets[0].instance.no)
            {
                // Reached only with exactly one living target that is neither this unit nor the
                // current target; only then does the caster turn toward it.
                transform.LookAt(skillTargets[0].instance.transform);
            }
            // SkillManager receives the filtered target list together with the damage list from
            // the skill as received.
            XSingleton<SkillManager>.Singleton.InitSkill(skill, owner, skillTargets, skill.hurts);
           
        }
        /// <summary>
        /// 延时调用委托
        /// </summary>
        /// <param name="action"></param>
        /// <param name="delaySeconds"></param>
        /// <returns></returns>
        IEnumerator DelayToInvokeDo(System.Action action, float delaySeconds)
        {
            // Used by ReadyDie to run Die after the death clip; as a coroutine it stops if the
            // object is deactivated or destroyed.
            yield return new WaitForSeconds(delaySeconds);
            action();
        }

        private void SetShaderCampColor()
        {
            // Using renderer.material gives this renderer its own material instance, so the change
            // applies only to this unit.
            mRenderer.material.SetFloat("_Saturation", 0.3f);
        }
        #endregion

        #region 控制
        /// <summary>
        /// 暂停移动
        /// </summary>
        public void Pause()
        {
            // The |= keeps an earlier pending flag, so pausing twice does not lose a cancelled
            // ShowSkillEnd.
            isSkillEndPending |= IsInvoking("ShowSkillEnd");
            CancelInvoke("ShowSkillEnd");
            isPause = true;
            if (owner.type != BattleHero.Type.Hall)
            {
                // Walls have no mover; other units stop where they stand.
                moveControl.SetDestination(transform.position);
            }
        }

        /// <summary>
        /// 恢复移动
        /// </summary>
        public void Resume()
        {
            // Runs ShowSkillEnd only if Pause cancelled it and the unit is still alive.
            isPause = false;
            if (isSkillEndPending)
            {
                isSkillEndPending = false;
                if (!isDie)
                {
                    ShowSkillEnd();
                }
            }
            if (owner.type != BattleHero.Type.Hall)
            {
                // A non-zero targetPos (a wall point or the last target position) makes the unit
                // walk on; zero holds position.
                if (targetPos != Vector3.zero)
                {
                    moveControl.SetDestination(targetPos);
                }
                else
                {
                    moveControl.SetDestination(transform.position);
                }
            }
        }

        /// <summary>
        /// 战斗结束
        /// </summary>
        public void BattleEnd()
        {
            // isPause is set before the Pause call, and Pause sets it again while also stopping
            // movement and cancelling skill end.
            isPause = true;
            if (owner.type != BattleHero.Type.Hall)
            {
                animControl.Play(AnimClip.idle);
                Pause();
                if (specialEff)
                {
                    specialEff.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 获取槽点坐标
        /// </summary>
        /// <returns></returns>
        public Vector3 GetSlotPosition(int index)
        {
            // Walls have no slots, so every slot position on them is the wall's own position.
            if (slotControl != null)
            {
                return slotControl.GetSlotPosition(index);
            }

            return transform.position;
        }

        /// <summary>
        /// 预留槽点
        /// </summary>
        /// <param name="attacker"></param>
        /// <returns></returns>
        public int Reserve(PlayerBasic attacker)
        {
            // Returns the reserved slot index, or -1 when no slot is free.
            return slotControl.Reserve(attacker);
        }

        /// <summary>
        /// 释放槽点
        /// </summary>
        /// <param name="slot"></param>
        public void Release(int slot)
        {
            // Walls have no SlotController, so releasing a slot on them does nothing.
            if (slotControl != null)
            {
                slotControl.Release(slot);
            }
        }
        public override void ResetSolt()
        {
            base.ResetSolt();
            // Forgets this unit's own slot on its target, in addition to the base reset.
            soltIndex = -1;
        }
        /// <summary>
        /// 武将死亡
        /// </summary>
        public void ReadyDie()
        {
            // Cancels the skill end first so that it cannot set isUpdate back to true after death.
            CancelInvoke("ShowSkillEnd");
            isDie = true;
            isUpdate = false;
            if (owner.type != BattleHero.Type.Hall)
            {
                // Frees the slot held on the target and every slot this unit's own controller
                // holds for others.
                if (soltIndex != -1)
                {
                    target.instance.Release(soltIndex);
                    slotControl.ReleaseAll();
                    soldierIndex = -1;
                }
                moveControl.SetDestination(transform.position);
                moveControl.Disable();
                animControl.Play(AnimClip.dead1);
                // Die runs after the dead1 clip length, so the squad and head are removed only
                // once the death animation is over.
                StartCoroutine(DelayToInvokeDo(() => { Die(); }, animControl.GetAnimTimeByClip(AnimClip.dead1)));
            }
        }

        private void Die()
        {
            // Marks the head display dead, kills every remaining soldier, then starts the fade,
            // ticking every 0.1 s.
            if (owner.headInstance != null)
            {
                owner.headInstance.Die();
            }
            for (int i = 0; i < soldiers.Count; i++)
            {
                if (soldiers[i] == null)
                {
                    continue;
                }
                soldiers[i].ReadyDie();
                soldiers[i] = null;
            }
            InvokeRepeating("Opacity", 0.1f, 0.1f);
        }

        /// <summary>
        /// 渐变死亡
        /// </summary>
        private void Opacity()
        {
            // Each tick lowers the shader's _Opacity by one step. Once the counter drops below
            // zero, the repeat stops and the object is deactivated.
            mRendererOpacity--;
            if (mRendererOpacity >= 0)
            {
                mRenderer.material.SetFloat("_Opacity", mRendererOpacity);
            }
            else
            {
                CancelInvoke("Opacity");
                gameObject.SetActive(false);
            }
        }

        private void OnDestroy()
        {
            // Flags destruction for pending async loads, stops the skill end and destroys the
            // soldier container and the projectile this hero created.
            isDestroy = true;
            CancelInvoke("ShowSkillEnd");
            Destroy(soldierParnet);
            if (fire != null)
            {
                Destroy(fire.gameObject);
            }
        }

        /// <summary>
        /// 小兵死亡
        /// </summary>
        /// <param name="overNum"></param>
        public void ReadySoldierDie(int overNum)
        {
            // overNum is the number of survivors, so total is the index just past the soldiers
            // that should be dead, capped at 9. With 10 soldiers, overNum 4 removes indices
            // soldierIndex to 5, and a later overNum of 2 removes 6 and 7.
            int total = soldiers.Count - overNum;
            if (total > 9)
            {
                total = 9;
            }
            if (total > 0)
            {
                // Soldiers are removed from the front, starting at soldierIndex; soldierIndex
                // advances only for entries that were not already null.
                for (int i = soldierIndex; i < total; i++)
                {
                    if (soldiers[i] == null)
                    {
                        continue;
                    }
                    soldiers[i].ReadyDie();
                    soldierIndex++;
                    soldiers[i] = null;
                }
            }
        }

        /// <summary>
        /// 动画调速
        /// </summary>
        /// <param name="multiple"></param>
        public void SpeedUp(float multiple)
        {
            // Changes the speed of the current animation state only; clips played later start at
            // their normal speed.
            animationState = animControl.GetCurAnimState();
            if (animationState == null)
            {
                return;
            }
            animationState.speed = multiple;
        }
        public void DizzinessState(bool state)
        {
            if (owner == null)
            {
                return;
            }
            if (owner.type != BattleHero.Type.Hall)
            {
                // Walls cannot be dazed. Dazing stops the unit in idle, and Update skips rounds
                // until the daze is cleared.
                isDizziness = state;
                if (isDizziness)
                {
                    animControl.Play(AnimClip.idle);
                    moveControl.SetDestination(transform.position);
                }
            }
        }

        private void StartSpecialEffect()
        {
            // Bosses, copy bosses and walls never show the special move effect.
            if (owner == null || owner.type == BattleHero.Type.Hall||owner.type==BattleHero.Type.Boss || owner.type == BattleHero.Type.CopyBoss)
            {
                return;
            }
            if (oldTarget == target)
            {
                return;
            }

            if (specialSkillShow == null)
            {
                return;
            }
            // The effect starts at most specialSkillMaxNum times per controller.
            if (specialSkillCurNum >= specialSkillMaxNum)
            {
                return;
            }
            // Uses targetPos, the stored move goal, not the slot the unit is walking to.
            var distance = Vector3.Distance(targetPos, transform.position);
            // Skips trips shorter than specialSkillParam seconds. For example, a distance of 20 at
            // speed 5 takes 4 s, so a param of 2 lets the effect start.
            if (distance / moveSpeed < specialSkillParam)//结束之前完成
            {
                return;
            }
            for (int i = 0; i < soldiers.Count; i++)
            {
                if (soldiers[i] == null)
                {
                    continue;
                }

                if (!soldiers[i].gameObject.activeSelf)
                {
                    continue;
                }

                if (soldiers[i].isDie)
                {
                    continue;
                }
                // Only live, active soldiers show the effect along with the hero.
                soldiers[i].StartSpecialEffect(specialSkillShow);
            }
            StartSpecialEffect(specialSkillShow);
            // Counted once per start, however many soldiers took part.
            specialSkillCurNum++;

        }

        private void StartSpecialEffect(BRIRINIA.DataSkillshow show)
        {
            // The data offset is applied in the hero's local space, since the effect is parented
            // to the hero.
            var showpos = new Vector3(show.getX(), show.getY(), show.getZ());
            if (specialEff == null)
            {
                // The first start loads the prefab asynchronously and parents it to the hero. A
                // late load is dropped when the hero has been destroyed.
                Util.LoadOneResource(CodeHelper.pSkillEffectPath + show.getEffect() + ".prefab",
                  (LoadFile file) =>
                  {
                      if (isDestroy)
                      {
                          return;
                      }
                      GameObject _item = (GameObject)file._Data;
                      specialEff = Instantiate<GameObject>(_item, showpos, Quaternion.identity);
                      specialEff.gameObject.SetActive(true);
                      specialEff.transform.parent = transform;
                      specialEff.transform.localPosition = showpos;
                      specialEff.transform.localEulerAngles = Vector3.zero;
                      specialEff.transform.localScale = Vector3.one;
                  });
                // When loading, the effect appears in the callback, so the setup below is only for
                // an effect that already exists.
                return;
            }
            specialEff.gameObject.SetActive(true);
            specialEff.transform.parent = transform;
            specialEff.transform.localPosition = showpos;
            specialEff.transform.localScale = Vector3.one;

        }

        private void EndSpecialEffect()
        {
            // Ends the effect on every live, active soldier and hides the hero's own effect when
            // one exists.
            for (int i = 0; i < soldiers.Count; i++)
            {
                if (soldiers[i] == null)
                {
                    continue;
                }

                if (!soldiers[i].gameObject.activeSelf)
                {
                    continue;
                }

                if (soldiers[i].isDie)
                {
                    continue;
                }
                soldiers[i].EndSpecialEffect();
            }
            if (specialEff)
            {
                specialEff.gameObject.SetActive(false);
            }
        }
        public void ShapeshiftBuf(string eff, int soldierid)
        {
            var tmpSoldier = BRIRINIA.DataSoldier.getData(soldierid);
            string path = string.Empty;
            // The avatar type picks the prefab folder: 1 hero, 2 machine, 3 soldier. Other values
            // leave the path empty.
            if (tmpSoldier.getAvatype() == 1)
            {
                path = CodeHelper.pHeroPath + tmpSoldier.getAvatar();
            }
            else if (tmpSoldier.getAvatype() == 2)
            {
                path = CodeHelper.pMachinePath + tmpSoldier.getAvatar();
            }
            else if (tmpSoldier.getAvatype() == 3)
            {
                path = CodeHelper.pSoldierPath + tmpSoldier.getAvatar();
            }
            Util.LoadOneResource(path + ".prefab",
                (LoadFile file1) =>
                {
                    // Each live, active soldier is hidden and replaced by a new SoldierController
                    // at the same index and local pose, so later index-based removal hits the new
                    // model.
                    for (int i = 0; i < soldiers.Count; i++)
                    {
                        if (soldiers[i] == null)
                        {
                            continue;
                        }

                        if (!soldiers[i].gameObject.activeSelf)
                        {
                            continue;
                        }

                        if (soldiers[i].isDie)
                        {
                            continue;
                        }
                        soldiers[i].gameObject.SetActive(false);
                        //播放变换特效
                        XSingleton<ArtsEffectManager>.Singleton.Play(CodeHelper.pSkillEffectPath + eff, null, soldiers[i].transform.position, Vector3.zero, true);
                        // A separate instance is made per soldier from the one loaded prefab and
                        // registered with BattleManager.
                        GameObject obj = (GameObject)GameObject.Instantiate((GameObject)file1._Data);
                        var solder = obj.AddComponent<SoldierController>();
                        solder.Init(this, soldierParnet.transform, i, tmpSoldier);
                        obj.transform.parent = soldierParnet.transform;
                        obj.transform.localPosition = soldiers[i].transform.localPosition;
                        obj.transform.localEulerAngles = soldiers[i].transform.localEulerAngles;
                        soldiers[i] = solder;
                        XSingleton<BattleManager>.Singleton.battleSoldierClone.Add(solder);
                    }
                });
        }

        #endregion

        
    }
}
