/*
 * Attaches one battle buff to a hero for a fixed time. It applies the buff's side effects and
 * spawns its visual effect, then undoes both when it ends. Init stores the owner and buff data,
 * sets the lifetime from the buff's round count and calls ReadyShowEffect. ReadyShowEffect adds
 * the head icon, applies speed, dizziness or mana changes by buff type, and picks how to show the
 * effect. Update counts time while the battle is not paused and destroys the object when time runs
 * out or the owner dies. OnDestroy then reverts what ReadyShowEffect changed, using the stored
 * buffType. Every method first checks its static XLua DelegateBridge, and when one is set the
 * whole call goes to it and the local body is skipped.
 */
namespace BattleSystem
{
    using BRIRINIA;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;

    /// <summary>
    /// Each instance serves one buff on one owner, so its fields are set once in Init and read by
    /// Update and OnDestroy.
    /// </summary>
    public class Buff : MonoBehaviour
    {
        private BattleHero owner;
        private BattleBuff buff;
        /// <summary>
        /// Stays -1 unless ReadyShowEffect finds a data row, and OnDestroy reads it to decide which
        /// changes to undo.
        /// </summary>
        private int buffType;
        /// <summary>
        /// Seconds elapsed while the battle was not paused, compared against durtime.
        /// </summary>
        private float timer;
        private float durtime;
        /// <summary>
        /// Set by the asynchronous load callback in Play, so it can still be null for a while after
        /// Init.
        /// </summary>
        private GameObject effect;
        /// <summary>
        /// One hotfix bridge per method or constructor; a non-null bridge takes the call instead of
        /// the C# body.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_Init;
        private static DelegateBridge __Hotfix0_Update;
        private static DelegateBridge __Hotfix0_ReadyShowEffect;
        private static DelegateBridge __Hotfix0_OnDestroy;
        private static DelegateBridge __Hotfix0_Play;

        public Buff()
        {
            // With -1, a buff whose data row is missing makes OnDestroy skip the speed and
            // dizziness reverts.
            this.buffType = -1;
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp26(this);
            }
        }

        public void Init(BattleBuff b, BattleHero s)
        {
            DelegateBridge bridge = __Hotfix0_Init;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp30(this, b, s);
            }
            else
            {
                this.owner = s;
                this.buff = b;
                // The lifetime is the buff's rounds times the battle round interval; for example 3
                // rounds with an interval of 2 seconds gives 6 seconds, and 0 rounds gives 0, so
                // the first unpaused Update destroys it.
                this.durtime = ((float) this.buff.round) * BattleManager.Singleton.battleRoundTimeInterval;
                // Must run after owner and buff are assigned, since ReadyShowEffect reads both.
                this.ReadyShowEffect();
                // For owners of type 5 or Boss, buffs whose data type is 5 get no floating label,
                // and neither do buffs with no data row.
                if ((s.type == 5) || (s.type == BattleHero.Type.Boss))
                {
                    DataSkillebuff data = DataSkillebuff.getData(this.buff.id);
                    if (data == null)
                    {
                        return;
                    }
                    if (data.getType() == 5)
                    {
                        return;
                    }
                }
                // The floating label is requested for the buff after the effect has been prepared.
                BattleManager.Singleton.Show(this.buff, this.owner.instance.gameObject);
            }
        }

        private void Update()
        {
            DelegateBridge bridge = __Hotfix0_Update;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp26(this);
            }
            else if (!BattleManager.Singleton.isBattlePauseUpdate)
            {
                // Nothing advances while the battle is paused, so paused time does not count
                // toward the duration, and a Buff whose Init never ran stays idle because owner is
                // null.
                if ((this.owner != null) && (this.owner.instance != null))
                {
                    if (this.owner.instance.isDie)
                    {
                        // Dying ends the buff at once, and OnDestroy then removes its icon and
                        // effect.
                        UnityEngine.Object.Destroy(base.gameObject);
                    }
                    else
                    {
                        this.timer += Time.deltaTime;
                        if (this.timer >= this.durtime)
                        {
                            // Destroy takes effect at the end of the frame, so resetting the timer
                            // here keeps a later Update in this frame from firing again.
                            UnityEngine.Object.Destroy(base.gameObject);
                            this.timer = 0f;
                        }
                    }
                }
            }
        }

        private void ReadyShowEffect()
        {
            DelegateBridge bridge = __Hotfix0_ReadyShowEffect;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp26(this);
            }
            else
            {
                // With no data row the buff gets no icon, no type and no effect, and only its
                // timer runs.
                DataSkillebuff data = DataSkillebuff.getData(this.buff.id);
                if (data != null)
                {
                    // OnDestroy removes this icon again by buff id.
                    this.owner.headInstance.AddBufIcon(data);
                    this.buffType = data.getType();
                    if (this.buffType == 30)
                    {
                        // The value is read in thousandths on top of 1; for example a value of 200
                        // gives a speed factor of 1.2, applied to the hero and each non-null
                        // soldier alike.
                        this.owner.instance.SpeedUp(1f + (data.getValue() * 0.001f));
                        for (int i = 0; i < this.owner.instance.soldiers.Count; i++)
                        {
                            if (this.owner.instance.soldiers[i] != null)
                            {
                                this.owner.instance.soldiers[i].SpeedUp(1f + (data.getValue() * 0.001f));
                            }
                        }
                    }
                    else if (this.buffType == 101)
                    {
                        // OnDestroy turns this state off again.
                        this.owner.instance.DizzinessState(true);
                    }
                    else if (this.buffType == 5)
                    {
                        // Type 5 adds mana, scaled by the level of the hero's first skill whose
                        // effect is 1252. Without that skill nothing is added.
                        int manaSkillLevel;
                        HeroData heroData = HeroManager.Singleton.GetHeroData(this.owner.id);
                        if (heroData == null)
                        {
                            // Returning here also skips the show effect below, so a type 5 buff on
                            // a hero without hero data plays no effect.
                            return;
                        }
                        // -1 marks that no skill in the hero's list has effect 1252; skills
                        // without a data row are skipped.
                        int manaSkillId = -1;
                        using (List<int>.Enumerator enumerator = heroData.skill_id.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                int current = enumerator.Current;
                                DataHeroskill skill = DataHeroskill.getData(current);
                                if (skill == null)
                                {
                                    continue;
                                }
                                if (skill.getEffect() == 1252)
                                {
                                    manaSkillId = current;
                                    break;
                                }
                            }
                        }
                        if (manaSkillId != -1)
                        {
                            // If no skill_data entry has the matching id, the level stays -1 in
                            // the formula below.
                            manaSkillLevel = -1;
                            using (Dictionary<int, HeroSkillData>.ValueCollection.Enumerator enumerator2 = heroData.skill_data.Values.GetEnumerator())
                            {
                                while (enumerator2.MoveNext())
                                {
                                    HeroSkillData current = enumerator2.Current;
                                    if (current.skill_id == manaSkillId)
                                    {
                                        manaSkillLevel = current.skill_curLev;
                                        break;
                                    }
                                }
                            }
                            // The gain grows by grow per level above 1; for example value 10, grow
                            // 5 and level 3 give 10 + 2 × 5 = 20, while a level left at -1 gives
                            // 10 − 2 × 5 = 0.
                            int manaGain = data.getValue() + ((manaSkillLevel - 1) * data.getGrow());
                            this.owner.headInstance.UpdateAddMp(manaGain);
                        }
                    }
                    // The effect is chosen by the buff's show id and not by its type, so speed,
                    // dizziness and mana buffs can all also carry an effect.
                    DataSkillshow data2 = DataSkillshow.getData(data.getShow());
                    if (data2 != null)
                    {
                        // Types 2 and 3 attach the effect to a bone, so it moves with the hero and
                        // x, y and z act as an offset from that bone.
                        if ((data2.getType() == 2) || (data2.getType() == 3))
                        {
                            Transform parent = null;
                            // Point 0, and any point above 4, leaves the parent null, so the
                            // offset is used as a world position.
                            if (data2.getPoint() == 0)
                            {
                                parent = null;
                            }
                            else if (data2.getPoint() == 1)
                            {
                                parent = this.owner.instance.point.null_Hand_R;
                            }
                            else if (data2.getPoint() == 2)
                            {
                                parent = this.owner.instance.point.null_Foot;
                            }
                            else if (data2.getPoint() == 3)
                            {
                                parent = this.owner.instance.point.null_Head;
                            }
                            else if (data2.getPoint() == 4)
                            {
                                parent = this.owner.instance.point.null_Spine;
                            }
                            Vector3 pos = new Vector3(data2.getX(), data2.getY(), data2.getZ());
                            this.Play(data2.getEffect(), parent, pos, Vector3.zero, data2.getDirection());
                        }
                        else if (data2.getType() == 9)
                        {
                            // Type 9 spawns no effect object here, so effect stays null and
                            // OnDestroy has nothing to destroy.
                            this.owner.instance.ShapeshiftBuf(data2.getEffect(), data2.getTurned());
                        }
                        else
                        {
                            // All other types place the effect unparented at the bone's current
                            // world position plus the offset, so it stays where it spawned even if
                            // the hero moves.
                            Vector3 position = Vector3.zero;
                            if (data2.getPoint() == 1)
                            {
                                position = this.owner.instance.point.null_Hand_R.transform.position;
                            }
                            else if (data2.getPoint() == 2)
                            {
                                position = this.owner.instance.point.null_Foot.transform.position;
                            }
                            else if (data2.getPoint() == 3)
                            {
                                position = this.owner.instance.point.null_Head.transform.position;
                            }
                            else if (data2.getPoint() == 4)
                            {
                                position = this.owner.instance.point.null_Spine.transform.position;
                            }
                            position += new Vector3(data2.getX(), data2.getY(), data2.getZ());
                            this.Play(data2.getEffect(), null, position, Vector3.zero, data2.getDirection());
                        }
                    }
                }
            }
        }

        private void OnDestroy()
        {
            DelegateBridge bridge = __Hotfix0_OnDestroy;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp26(this);
            }
            else
            {
                // Undoes ReadyShowEffect in the same order: icon first, then the type-specific
                // change, then the effect object.
                this.owner.headInstance.RemoveBufIcon(this.buff.id);
                if (this.buffType == 30)
                {
                    // Resets speed to 1 rather than dividing out the factor, so the hero and
                    // soldiers return to base speed.
                    this.owner.instance.SpeedUp(1f);
                    for (int i = 0; i < this.owner.instance.soldiers.Count; i++)
                    {
                        if (this.owner.instance.soldiers[i] != null)
                        {
                            this.owner.instance.soldiers[i].SpeedUp(1f);
                        }
                    }
                }
                else if (this.buffType == 101)
                {
                    this.owner.instance.DizzinessState(false);
                }
                // If the load callback has not run yet, no effect is stored here and nothing is
                // destroyed.
                if (this.effect != null)
                {
                    UnityEngine.Object.Destroy(this.effect);
                }
            }
        }

        private void Play(string effname, Transform parent, Vector3 pos, Vector3 rot, int dir)
        {
            DelegateBridge bridge = __Hotfix0_Play;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp2793(this, effname, parent, pos, rot, dir);
            }
            else
            {
                // The prefab is loaded by name from the skill effect folder, and the object is
                // only built inside the callback once loading finishes.
                Util.LoadOneResource(CodeHelper.pSkillEffectPath + effname + ".prefab", file => {
                    // While effects are paused at load time, the effect is skipped entirely and
                    // not retried.
                    if (!BattleManager.Singleton.isBattlePauseUpdateEffect)
                    {
                        GameObject obj = UnityEngine.Object.Instantiate((GameObject) file._Data) as GameObject;
                        if (parent != null)
                        {
                            obj.transform.parent = parent;
                        }
                        // Without a parent the object sits at the scene root, so this local
                        // position is also its world position.
                        obj.transform.localPosition = pos;
                        // Rotation is applied only when dir is 1; otherwise the prefab keeps its
                        // own local rotation.
                        if (dir == 1)
                        {
                            obj.transform.localEulerAngles = rot;
                        }
                        obj.transform.localScale = Vector3.one;
                        obj.name = effname;
                        // Only the latest spawned object is kept, and OnDestroy destroys that one.
                        this.effect = obj;
                    }
                }, null);
            }
        }
    }
}
