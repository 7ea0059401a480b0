/*
 * Plays the sound, visual effects and camera motion of one hero skill in battle. Init looks up the
 * skill record and goes through its ten show slots. For each slot whose id is not -1 it starts a
 * coroutine that waits the show's hold time and then calls Show. Show picks a branch by the show's
 * type and point. Depending on type, it plays a sound, places an effect on the sender or on each
 * target, fires a projectile from the sender to each target, plays a continued effect, or replays
 * the main camera's DOTween animation. Every delayed Show reads the send and target fields set in
 * Init, and the GameObject is destroyed after the skill's rounds have elapsed.
 */
using DG.Tweening;
using BRIRINIA;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BattleSystem
{
    public class C_Skill : MonoBehaviour
    {
        /// <summary>
        /// The GameObject passed as s to Init. Types 2, 4, 7, 8 and 12 read its transform or its
        /// HeroPoint anchors, so for those types it needs a HeroPoint component.
        /// </summary>
        private GameObject send;
        /// <summary>
        /// Init replaces this with the caller's list by reference, without copying it, so a delayed
        /// Show sees any change the caller makes before it runs. With an empty list, every
        /// per-target branch plays nothing.
        /// </summary>
        private List<GameObject> target = new List<GameObject>();

        /// <summary>
        /// Must be called before anything plays, because it sets the fields that Show reads and
        /// schedules every show.
        /// </summary>
        public void Init(int skillid, GameObject s, List<GameObject> t)
        {
            this.target = t;
            this.send = s;
            DataHeroskill dataHeroskill = DataHeroskill.getData(skillid);
            // The slots are visited in order, but each one gets its own coroutine, so the order on
            // screen follows the hold values, not the slot numbers.
            for (int index = 1; index <= 10; ++index)
                this.ShowEffect(dataHeroskill, index);
            // For example, a skill lasting 3 rounds with an interval of 0.5 is destroyed after 1.5
            // seconds. Destroying the GameObject stops its coroutines, so a show whose hold is
            // longer than this never plays.
            float time = (float)dataHeroskill.getRound() * XSingleton<BattleManager>.Singleton.battleRoundTimeInterval;
            UnityEngine.Object.Destroy((UnityEngine.Object)this.gameObject, time);
        }

        private void ShowEffect(DataHeroskill effect, int index)
        {
            // -1 means an empty slot. An index outside 1 to 10 would also leave -1 and return.
            int id = -1;
            switch (index)
            {
                case 1:
                    id = effect.getShow1();
                    break;
                case 2:
                    id = effect.getShow2();
                    break;
                case 3:
                    id = effect.getShow3();
                    break;
                case 4:
                    id = effect.getShow4();
                    break;
                case 5:
                    id = effect.getShow5();
                    break;
                case 6:
                    id = effect.getShow6();
                    break;
                case 7:
                    id = effect.getShow7();
                    break;
                case 8:
                    id = effect.getShow8();
                    break;
                case 9:
                    id = effect.getShow9();
                    break;
                case 10:
                    id = effect.getShow10();
                    break;
            }
            if (id == -1)
                return;
            DataSkillshow show = DataSkillshow.getData(id);
            // The lambda captures show, and getHold gives the wait in seconds before Show runs.
            this.StartCoroutine(this.DelayToInvokeDo((Action)(() => this.Show(show)), show.getHold()));
        }

        private void Show(DataSkillshow show)
        {
            // Type 1 plays a sound through AudioManager.
            if (show.getType() == 1)
            {
                // Point 0 plays the sound once at the origin, however many targets there are.
                if (show.getPoint() == 0)
                {
                    XSingleton<AudioManager>.Singleton.Play(show.getEffect(), Vector3.zero);
                }
                else
                {
                    for (int index = 0; index < this.target.Count; ++index)
                    {
                        // Starts from the target's root position. Points 1 to 5 replace it with a
                        // HeroPoint anchor, and any other value keeps the root. Points 1 to 5 need
                        // a HeroPoint on every target.
                        Vector3 position = this.target[index].transform.position;
                        if (show.getPoint() == 1)
                            position = this.target[index].GetComponent<HeroPoint>().null_Hand_R.position;
                        if (show.getPoint() == 2)
                            position = this.target[index].GetComponent<HeroPoint>().null_Foot.position;
                        if (show.getPoint() == 3)
                            position = this.target[index].GetComponent<HeroPoint>().null_Head.position;
                        if (show.getPoint() == 4)
                            position = this.target[index].GetComponent<HeroPoint>().null_Spine.position;
                        if (show.getPoint() == 5)
                            position = this.target[index].GetComponent<HeroPoint>().null_Weapon.position;
                        XSingleton<AudioManager>.Singleton.Play(show.getEffect(), position);
                    }
                }
            }
            else if (show.getType() == 2 || show.getType() == 3)
            {
                // Type 2 plays once on the sender and type 3 plays once per target. Both pass the
                // chosen anchor Transform, or null for point 0 or any value outside 1 to 5, along
                // with the show's X, Y and Z as a separate vector.
                if (show.getType() == 2)
                {
                    Transform point = (Transform)null;
                    if (show.getPoint() == 0)
                        point = (Transform)null;
                    if (show.getPoint() == 1)
                        point = this.send.GetComponent<HeroPoint>().null_Hand_R;
                    if (show.getPoint() == 2)
                        point = this.send.GetComponent<HeroPoint>().null_Foot;
                    if (show.getPoint() == 3)
                        point = this.send.GetComponent<HeroPoint>().null_Head;
                    if (show.getPoint() == 4)
                        point = this.send.GetComponent<HeroPoint>().null_Spine;
                    if (show.getPoint() == 5)
                        point = this.send.GetComponent<HeroPoint>().null_Weapon;
                    Vector3 position = new Vector3(show.getX(), show.getY(), show.getZ());
                    XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), point, position, Vector3.zero, show.getLast(), show.getDirection(), (ArtsEffectManager.PlayCallBack)null);
                }
                else
                {
                    for (int index = 0; index < this.target.Count; ++index)
                    {
                        Transform point = (Transform)null;
                        if (show.getPoint() == 0)
                            point = (Transform)null;
                        if (show.getPoint() == 1)
                            point = this.target[index].GetComponent<HeroPoint>().null_Hand_R;
                        if (show.getPoint() == 2)
                            point = this.target[index].GetComponent<HeroPoint>().null_Foot;
                        if (show.getPoint() == 3)
                            point = this.target[index].GetComponent<HeroPoint>().null_Head;
                        if (show.getPoint() == 4)
                            point = this.target[index].GetComponent<HeroPoint>().null_Spine;
                        if (show.getPoint() == 5)
                            point = this.target[index].GetComponent<HeroPoint>().null_Weapon;
                        Vector3 position = new Vector3(show.getX(), show.getY(), show.getZ());
                        XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), point, position, Vector3.zero, show.getLast(), show.getDirection(), (ArtsEffectManager.PlayCallBack)null);
                    }
                }
            }
            else if (show.getType() == 4)
            {
                // Type 4 computes one world position: the anchor's position plus the X, Y, Z
                // offset. It passes no Transform and uses the sender's rotation. For example, a
                // spine at (0,1,0) with offset (0,0.5,1) gives (0,1.5,1).
                Vector3 position = Vector3.zero;
                // Point 0 uses the sender's root. A value above 5 leaves Vector3.zero, so the
                // offset alone becomes the absolute position.
                if (show.getPoint() == 0)
                    position = this.send.transform.position;
                if (show.getPoint() == 1)
                    position = this.send.GetComponent<HeroPoint>().null_Hand_R.position;
                if (show.getPoint() == 2)
                    position = this.send.GetComponent<HeroPoint>().null_Foot.position;
                if (show.getPoint() == 3)
                    position = this.send.GetComponent<HeroPoint>().null_Head.position;
                if (show.getPoint() == 4)
                    position = this.send.GetComponent<HeroPoint>().null_Spine.position;
                if (show.getPoint() == 5)
                    position = this.send.GetComponent<HeroPoint>().null_Weapon.position;
                Vector3 effectPosition = position + new Vector3(show.getX(), show.getY(), show.getZ());
                XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), (Transform)null, effectPosition, this.send.transform.eulerAngles, show.getLast(), show.getDirection(), (ArtsEffectManager.PlayCallBack)null);
            }
            else if (show.getType() == 7)
            {
                // Types 7 and 8 fire from the sender's spine plus the shot offset toward each
                // target's anchor plus the X, Y, Z offset. They differ only in the true or false
                // passed to PlayFire.
                Vector3 position = this.send.GetComponent<HeroPoint>().null_Spine.position;
                Vector3 start = position + new Vector3(show.getShotx(), show.getShoty(), show.getShotz());
                for (int index = 0; index < this.target.Count; ++index)
                {
                    // Point 0 or any value outside 1 to 5 keeps this zero, so the end point is
                    // just the offset.
                    Vector3 targetPosition = Vector3.zero;
                    if (show.getPoint() == 1)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Hand_R.position;
                    if (show.getPoint() == 2)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Foot.position;
                    if (show.getPoint() == 3)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Head.position;
                    if (show.getPoint() == 4)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Spine.position;
                    if (show.getPoint() == 5)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Weapon.position;
                    Vector3 end = targetPosition + new Vector3(show.getX(), show.getY(), show.getZ());
                    XSingleton<ArtsEffectManager>.Singleton.PlayFire(show.getEffect(), start, end, this.send.transform.eulerAngles, show.getLast(), true, show.getSpeed(), null);
                }
            }
            else if (show.getType() == 8)
            {
                Vector3 position = this.send.GetComponent<HeroPoint>().null_Spine.position;
                Vector3 start = position + new Vector3(show.getShotx(), show.getShoty(), show.getShotz());
                for (int index = 0; index < this.target.Count; ++index)
                {
                    Vector3 targetPosition = Vector3.zero;
                    if (show.getPoint() == 1)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Hand_R.position;
                    if (show.getPoint() == 2)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Foot.position;
                    if (show.getPoint() == 3)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Head.position;
                    if (show.getPoint() == 4)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Spine.position;
                    if (show.getPoint() == 5)
                        targetPosition = this.target[index].GetComponent<HeroPoint>().null_Weapon.position;
                    Vector3 end = targetPosition + new Vector3(show.getX(), show.getY(), show.getZ());
                    XSingleton<ArtsEffectManager>.Singleton.PlayFire(show.getEffect(), start, end, this.send.transform.eulerAngles, show.getLast(), false, show.getSpeed(), null);
                }
            }
            else
            {
                // Type 10 replays the camera animation and type 12 plays a continued effect. Every
                // other type, including 5, 6, 9, 11 and unknown values, falls to the per-target
                // branch below.
                if (show.getType() != 10)
                {
                    if (show.getType() == 12)
                    {
                        Transform point = (Transform)null;
                        // An else-if chain, unlike the other branches, but with point values 0 to
                        // 5 it picks the same anchor.
                        if (show.getPoint() == 0)
                            point = (Transform)null;
                        else if (show.getPoint() == 1)
                            point = this.send.GetComponent<HeroPoint>().null_Hand_R;
                        else if (show.getPoint() == 2)
                            point = this.send.GetComponent<HeroPoint>().null_Foot;
                        else if (show.getPoint() == 3)
                            point = this.send.GetComponent<HeroPoint>().null_Head;
                        else if (show.getPoint() == 4)
                            point = this.send.GetComponent<HeroPoint>().null_Spine;
                        else if (show.getPoint() == 5)
                            point = this.send.GetComponent<HeroPoint>().null_Weapon;
                        Vector3 position = new Vector3(show.getX(), show.getY(), show.getZ());
                        // PlayContinued gets no getLast duration and no getDirection, unlike the
                        // Play calls.
                        XSingleton<ArtsEffectManager>.Singleton.PlayContinued(show.getEffect(), point, position, (ArtsEffectManager.PlayCallBack)null);
                    }
                    else
                    {
                        for (int index = 0; index < this.target.Count; ++index)
                        {
                            // Ignores getPoint and always uses the target's root position plus the
                            // offset.
                            Vector3 targetPosition = this.target[index].transform.position;
                            Vector3 effectPosition = targetPosition + new Vector3(show.getX(), show.getY(), show.getZ());
                            XSingleton<ArtsEffectManager>.Singleton.Play(show.getEffect(), (Transform)null, effectPosition, Vector3.zero, show.getLast(), show.getDirection(), (ArtsEffectManager.PlayCallBack)null);
                        }
                    }
                }
                else
                {
                    // The camera's tween is rewound and killed before it is rebuilt, so a second
                    // cast restarts the motion from the beginning instead of running on from
                    // wherever it was.
                    DOTweenAnimation cameraAnimation = InterfaceHelper.GetComponent<DOTweenAnimation>(Camera.main.gameObject);
                    // Rewind(true) puts the camera back at the tween's start, including its delay.
                    // Kill(false) then discards the tween without completing it.
                    cameraAnimation.tween.Rewind(true);
                    cameraAnimation.tween.Kill(false);
                    // The tween is only recreated and played when the DOTweenAnimation reports
                    // valid settings.
                    if (cameraAnimation.isValid)
                    {
                        cameraAnimation.CreateTween();
                        cameraAnimation.tween.Play();
                    }
                }
            }
             
        }

        /// <summary>
        /// Runs on this component, so it stops if the GameObject is destroyed before the delay
        /// ends.
        /// </summary>
        private IEnumerator DelayToInvokeDo(Action action, float delaySeconds)
        {
            yield return new WaitForSeconds(delaySeconds);
            action();
        }

        /// <summary>
        /// Returns the largest getLast plus getHold over the non-empty slots, or -1 if every slot
        /// is -1. For example, one show with hold 0.2 and last 1.0 and another with hold 0.5 and
        /// last 0.4 give 1.2.
        /// </summary>
        private float GetEffectMaxTime(DataHeroskill heroSkill)
        {
            float maxTime = -1f;
            for (int index = 1; index <= 10; ++index)
            {
                int showId = -1;
                switch (index)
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
                    DataSkillshow dataSkillshow = DataSkillshow.getData(showId);
                    if ((double)dataSkillshow.getLast() + (double)dataSkillshow.getHold() > (double)maxTime)
                        maxTime = dataSkillshow.getLast() + dataSkillshow.getHold();
                }
            }
            return maxTime;
        }

        private void OnDestroy()
        {
        }
    }
}
