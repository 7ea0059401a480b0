/*
 * Plays one hero skill's visuals and sounds for a fixed time, then removes itself. Init looks up
 * the skill's config row by id and schedules up to ten show entries, each through a coroutine
 * delayed by that entry's hold time. It then destroys the object after the skill's round count
 * times the battle round interval. Show decides how and where each entry plays from its type and
 * attach point, using the sender and target heroes that Init stored. Shortly before destruction,
 * damage numbers appear over the targets and the battle UI health values update; OnDestroy then
 * clears the battle pause flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BattleSystem
{
    /// <summary>
    /// 挂到ui执行技能,与主要的实现逻辑分开
    /// </summary>
    public class Skill : MonoBehaviour
    {
        /// <summary>
        /// Hero casting the skill; its instance supplies the attach points and rotation for effects
        /// placed on or launched from the sender.
        /// </summary>
        private BattleHero send;
        /// <summary>
        /// Replaced by the caller's list in Init. Its order must match hurt entry for entry,
        /// because FioatingWordEffect pairs the two lists by index.
        /// </summary>
        private List<BattleHero> target = new List<BattleHero>();
        /// <summary>
        /// Damage values to show over the targets, one per target at the same index.
        /// </summary>
        private List<int> hurt = new List<int>();
        //是否是暂停特效（影响技能延迟）如果锁血的话就是继续）不停止就是break
        private int isStop;


        /// <summary>
        /// Call once, right after the object is created. A skill id with no config row destroys the
        /// object without showing or updating anything.
        /// </summary>
        public void Init(BattleSkill skill, BattleHero s, List<BattleHero> t, List<int> h)
        {
            // The lists are stored by reference, so changes the caller makes to them later are
            // seen when Show and FioatingWordEffect run.
            this.send = s;
            this.target = t;
            this.hurt = h;

            BRIRINIA.DataHeroskill heroSkill = BRIRINIA.DataHeroskill.getData(skill.id);
            if (heroSkill == null)
            {
                GameObject.Destroy(gameObject);
                return;
            }

            isStop = heroSkill.getStop();

            // Config slots are numbered 1 through 10; ShowEffect skips slots whose id is -1, so a
            // skill may use fewer than ten.
            for (int i = 1; i <= 10; i++)
            {
                ShowEffect(heroSkill, i);
            }

            Util.Log("当前释放的技能id是 " + skill.id);
            //销毁
            float destoryTime = heroSkill.getRound() * XSingleton<BattleManager>.Singleton.battleRoundTimeInterval;

            // Lifetime is the round count times the round interval; for example, 2 rounds at 1.5
            // seconds gives 3 seconds. Unity stops this object's coroutines when it is destroyed,
            // so a show entry delayed past this lifetime never plays.
            GameObject.Destroy(gameObject, destoryTime);

            // Damage numbers and the health update come 1.5 seconds before destruction, which is
            // at 1.5 seconds in the 3-second example. With a lifetime of 1.5 seconds or less, they
            // are not shown at all.
            if (destoryTime - 1.5f > 0)
            {
                StartCoroutine(DelayToInvokeDo(() =>
                {
                    FioatingWordEffect(target, hurt);
                    XSingleton<BattleManager>.Singleton.ui_Battle.UpdateHp(skill.lefthp, skill.righthp);
                }, destoryTime - 1.5f));
            }
        }

        /// <summary>
        /// 展示特效效果
        /// </summary>
        /// <param name="effect"></param>
        /// <param name="index">序号</param>
        void ShowEffect(BRIRINIA.DataHeroskill effect, int index)
        {
            // Maps the slot number to the config's show id. An index outside 1 to 10 leaves -1, so
            // nothing plays.
            int showId = -1;
            switch (index)
            {
                case 1:
                    showId = effect.getShow1();
                    break;
                case 2:
                    showId = effect.getShow2();
                    break;
                case 3:
                    showId = effect.getShow3();
                    break;
                case 4:
                    showId = effect.getShow4();
                    break;
                case 5:
                    showId = effect.getShow5();
                    break;
                case 6:
                    showId = effect.getShow6();
                    break;
                case 7:
                    showId = effect.getShow7();
                    break;
                case 8:
                    showId = effect.getShow8();
                    break;
                case 9:
                    showId = effect.getShow9();
                    break;
                case 10:
                    showId = effect.getShow10();
                    break;
            }
            // Each entry gets its own coroutine, so entries play independently at their own delay;
            // holds of 0 and 0.8 fire at once and 0.8 seconds later.
            if (showId != -1)
            {
                // The show row is fetched now, and the closure plays it when the delay ends.
                BRIRINIA.DataSkillshow tmpShow = BRIRINIA.DataSkillshow.getData(showId);
                //使用协程
                StartCoroutine(DelayToInvokeDo(() =>
                {
                    Show(tmpShow);
                }, tmpShow.getHold()));
            }
        }
        /// <summary>
        /// Dispatches on the show entry's type. The point code selects 1 null_Hand_R, 2 null_Foot,
        /// 3 null_Head, 4 null_Spine or 5 null_Weapon on a HeroPoint; 0 or any other code keeps the
        /// branch's default. Types with no branch of their own, such as 5, 6, 9 or 11, fall through
        /// to the final else.
        /// </summary>
        void Show(BRIRINIA.DataSkillshow show)
        {
            if (show.getType() == 1)//播放音乐
            {
                // Point 0 plays the sound once at the world origin. Any other point plays it once
                // per target, at the target's root position when the code matches no attach point.
                if (show.getPoint() == 0)
                {
                    XSingleton<AudioManager>.Singleton.Play(show.getEffect(), Vector3.zero);
                }
                else
                {
                    for (int i = 0; i < target.Count; i++)
                    {
                        Vector3 pos = target[i].instance.transform.position;

                        if (show.getPoint() == 1)
                            pos = target[i].instance.point.null_Hand_R.position;
                        else if (show.getPoint() == 2)
                            pos = target[i].instance.point.null_Foot.position;
                        else if (show.getPoint() == 3)
                            pos = target[i].instance.point.null_Head.position;
                        else if (show.getPoint() == 4)
                            pos = target[i].instance.point.null_Spine.position;
                        else if(show.getPoint() == 5)
                            pos = target[i].instance.point.null_Weapon.position;

                        XSingleton<AudioManager>.Singleton.Play(show.getEffect(), pos);
                    }
                }
            }
            else if (show.getType() == 2)//自己身上
            {
                // Point 0, or an unmatched code, passes a null parent to ArtsEffectManager;
                // otherwise the sender's attach point is passed along with the offset.
                Transform effectPoint = null;
                if (show.getPoint() == 0)
                    effectPoint = null;
                else if (show.getPoint() == 1)
                    effectPoint = send.instance.point.null_Hand_R;
                else if (show.getPoint() == 2)
                    effectPoint = send.instance.point.null_Foot;
                else if (show.getPoint() == 3)
                    effectPoint = send.instance.point.null_Head;
                else if (show.getPoint() == 4)
                    effectPoint = send.instance.point.null_Spine;
                else if (show.getPoint() == 5)
                    effectPoint = send.instance.point.null_Weapon;
                Vector3 posOff = new Vector3(show.getX(), show.getY(), show.getZ());
                XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), effectPoint, posOff, Vector3.zero, show.getLast(), show.getDirection());
            }
            else if (show.getType() == 3)//实体到实体
            {
                // Plays one effect per target, skipping targets that have no instance or are
                // already dead.
                for (int i = 0; i < target.Count; i++)
                {
                    if (target[i].instance == null || target[i].instance.isDie == true)
                    {
                        continue;
                    }
                    Transform effectPoint = null;
                    if (show.getPoint() == 0)
                        effectPoint = null;
                    else if (show.getPoint() == 1)
                        effectPoint = target[i].instance.point.null_Hand_R;
                    else if (show.getPoint() == 2)
                        effectPoint = target[i].instance.point.null_Foot;
                    else if (show.getPoint() == 3)
                        effectPoint = target[i].instance.point.null_Head;
                    else if (show.getPoint() == 4)
                        effectPoint = target[i].instance.point.null_Spine;
                    else if (show.getPoint() == 5)
                        effectPoint = target[i].instance.point.null_Weapon;

                    Vector3 posOff = new Vector3(show.getX(), show.getY(), show.getZ());

                    XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), effectPoint, posOff, Vector3.zero, show.getLast(), show.getDirection());

                }
            }
            else if (show.getType() == 4)//自己的位置
            {
                // Unlike type 2, this passes no parent but a world position: the sender's root or
                // attach point plus the offset. The sender's Euler angles go where type 2 passes
                // zero.
                Vector3 pos = Vector3.zero;

                if (show.getPoint() == 0)
                    pos = send.instance.transform.position;
                else if (show.getPoint() == 1)
                    pos = send.instance.point.null_Hand_R.position;
                else if (show.getPoint() == 2)
                    pos = send.instance.point.null_Foot.position;
                else if (show.getPoint() == 3)
                    pos = send.instance.point.null_Head.position;
                else if (show.getPoint() == 4)
                    pos = send.instance.point.null_Spine.position;
                else if (show.getPoint() == 5)
                    pos = send.instance.point.null_Weapon.position;

                pos += new Vector3(show.getX(), show.getY(), show.getZ());
                Vector3 dir = send.instance.transform.eulerAngles;
                XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), null, pos, dir, show.getLast(), show.getDirection());
            }
            // 自动辅助点--》目标点
            else if (show.getType() == 7)
            {
                // Types 7 and 8 launch one projectile per living target. Each starts at the
                // sender's null_Spine plus the shot offset and aims at the target's attach point
                // plus the x, y, z offset. The two types differ only in the true or false passed
                // to PlayFire.
                Vector3 pos = send.instance.point.null_Spine.position;

                pos += new Vector3(show.getShotx(), show.getShoty(), show.getShotz());
                for (int i = 0; i < target.Count; i++)
                {
                    if (target[i].instance == null || target[i].instance.isDie == true)
                    {
                        continue;
                    }
                    // Point 0, or an unmatched code, leaves the hit point at the world origin, so
                    // only the offset counts; an offset of (0, 1, 0) aims at (0, 1, 0).
                    Vector3 hitP = Vector3.zero;
                    if (show.getPoint() == 1)
                        hitP = target[i].instance.point.null_Hand_R.position;
                    else if (show.getPoint() == 2)
                        hitP = target[i].instance.point.null_Foot.position;
                    else if (show.getPoint() == 3)
                        hitP = target[i].instance.point.null_Head.position;
                    else if (show.getPoint() == 4)
                        hitP = target[i].instance.point.null_Spine.position;
                    else if (show.getPoint() == 5)
                        hitP = target[i].instance.point.null_Weapon.position;

                    hitP += new Vector3(show.getX(), show.getY(), show.getZ());

                    Vector3 sendDir = send.instance.transform.eulerAngles;
                    XSingleton<ArtsEffectManager>.Singleton.PlayFire(show.getEffect(), pos, hitP, sendDir, show.getLast(), true, show.getSpeed());
                }
            }
            //自己位置》目标
            else if (show.getType() == 8)
            {
                // Same path as type 7, except false is passed to PlayFire in place of true.
                Vector3 pos = send.instance.point.null_Spine.position;

                pos += new Vector3(show.getShotx(), show.getShoty(), show.getShotz());
                for (int i = 0; i < target.Count; i++)
                {
                    if (target[i].instance == null || target[i].instance.isDie == true)
                    {
                        continue;
                    }
                    Vector3 hitP = Vector3.zero;
                    if (show.getPoint() == 1)
                        hitP = target[i].instance.point.null_Hand_R.position;
                    else if (show.getPoint() == 2)
                        hitP = target[i].instance.point.null_Foot.position;
                    else if (show.getPoint() == 3)
                        hitP = target[i].instance.point.null_Head.position;
                    else if (show.getPoint() == 4)
                        hitP = target[i].instance.point.null_Spine.position;
                    else if (show.getPoint() == 5)
                        hitP = target[i].instance.point.null_Weapon.position;

                    hitP += new Vector3(show.getX(), show.getY(), show.getZ());

                    Vector3 sendDir = send.instance.transform.eulerAngles;
                    XSingleton<ArtsEffectManager>.Singleton.PlayFire(show.getEffect(), pos, hitP, sendDir, show.getLast(), false, show.getSpeed());
                }
            }
            else if (show.getType() == 10)
            {
                // Shakes the battle camera held by BuildManager, ignoring the sender, the targets
                // and the point code.
                XSingleton<ArtsEffectManager>.Singleton.PlayShake(show.getEffect(), XSingleton<Gameplay.BuildManager>.Singleton.battleCamera, null);
            }
            //自己身上--持续
            else if (show.getType() == 12)
            {
                // Continued effect on the sender. Unlike type 2, it passes no duration, rotation
                // or direction.
                Transform effectPoint = null;
                if (show.getPoint() == 0)
                    effectPoint = null;
                else if (show.getPoint() == 1)
                    effectPoint = send.instance.point.null_Hand_R;
                else if (show.getPoint() == 2)
                    effectPoint = send.instance.point.null_Foot;
                else if (show.getPoint() == 3)
                    effectPoint = send.instance.point.null_Head;
                else if (show.getPoint() == 4)
                    effectPoint = send.instance.point.null_Spine;
                else if (show.getPoint() == 5)
                    effectPoint = send.instance.point.null_Weapon;
                Vector3 posOff = new Vector3(show.getX(), show.getY(), show.getZ());
                XSingleton<ArtsEffectManager>.Singleton.PlayContinued(show.getEffect(), effectPoint, posOff);
            }
            else if (show.getType() == 13)//玩家自己身上的位置，特效跟随播放
            {
                // Always follows the sender's fire transform; the point code is ignored.
                Transform effectPoint = send.instance.fire.transform;

                Vector3 posOff = new Vector3(show.getX(), show.getY(), show.getZ());
                XSingleton<ArtsEffectManager>.Singleton.PlayContinued(show.getEffect(), effectPoint, posOff);
            }
            //实体--持续
            else
            {
                // Fallback for every remaining type: a one-off effect at each living target's root
                // position plus the offset, with no parent.
                for (int i = 0; i < target.Count; i++)
                {
                    if (target[i].instance == null || target[i].instance.isDie == true)
                    {
                        continue;
                    }
                    Vector3 pos = target[i].instance.transform.position;

                    pos += new Vector3(show.getX(), show.getY(), show.getZ());
                    XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), null, pos, Vector3.zero, show.getLast(), show.getDirection());
                }
            }
        }


        /// <summary>
        /// 延迟执行
        /// </summary>
        /// <returns></returns>
        IEnumerator DelayToInvokeDo(Action action, float delaySeconds)
        {
            // If the object is destroyed during the wait, Unity stops the coroutine and action
            // never runs.
            yield return new WaitForSeconds(delaySeconds);
            action();
        }

        /// <summary>
        /// 计算一技能所用时间
        /// </summary>
        /// <returns></returns>
        float GetEffectMaxTime(BRIRINIA.DataHeroskill heroSkill)
        {
            // Returns the largest hold plus last among configured slots, or -1 when every slot is
            // -1. For example, entries with hold 0.5 and last 2, and hold 2 and last 1, give 3.
            float longTime = -1;
            for (int i = 1; i <= 10; i++)
            {
                int showId = -1;
                switch (i)
                {
                    case 1:
                        showId = heroSkill.getShow1();
                        break;
                    case 2:
                        showId = heroSkill.getShow2();
                        break;
                    case 3:
                        showId = heroSkill.getShow3();
                        break;
                    case 4:
                        showId = heroSkill.getShow4();
                        break;
                    case 5:
                        showId = heroSkill.getShow5();
                        break;
                    case 6:
                        showId = heroSkill.getShow6();
                        break;
                    case 7:
                        showId = heroSkill.getShow7();
                        break;
                    case 8:
                        showId = heroSkill.getShow8();
                        break;
                    case 9:
                        showId = heroSkill.getShow9();
                        break;
                    case 10:
                        showId = heroSkill.getShow10();
                        break;
                }
                if (showId != -1)
                {
                    BRIRINIA.DataSkillshow look = BRIRINIA.DataSkillshow.getData(showId);
                    if ((look.getLast() + look.getHold()) > longTime)
                    {
                        longTime = (look.getLast() + look.getHold());
                    }
                }
            }
            return longTime;
        }

        //当最后一个技能播放完之后暂停的技能就会继续执行
        void OnDestroy()
        {
            // Runs on the timed destroy and also on the early destroy in Init, so the flag is
            // cleared even for a skill with no config row.
            XSingleton<BattleManager>.Singleton.isBattlePauseUpdate = false;
        }


        void FioatingWordEffect(List<BattleHero> targets, List<int> hurts)
        {
            // If the list lengths differ, no numbers are shown at all, since values are paired
            // with targets by index.
            if (targets.Count != hurts.Count)
            {
                return;
            }
            for (int i = 0; i < targets.Count; i++)
            {
                // Missing target instances are skipped; dead targets are not skipped here.
                if (targets[i].instance == null)
                {
                    continue;
                }
                // The damage value at index i appears over target i.
                XSingleton<BattleManager>.Singleton.Show(FioatingWordType.word, targets[i].instance.gameObject, hurts[i], 1);
            }
        }
    }
}
