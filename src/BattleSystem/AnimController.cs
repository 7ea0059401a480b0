/*
 * Plays clips on the attached Animation component by name, built as the prefix from Init, an
 * underscore and the clip's ToString(), and can run a callback partway through a clip. Init must
 * run before the other methods, since it stores the prefix and fetches the component. Play
 * cross-fades to the clip and, when given an action, attaches an AnimationEvent at time delay that
 * calls PlayCallBack. GetCurAnimState reads the state of the last played clip, and
 * GetAnimTimeByClip reads the length of any prefixed clip.
 */
using System;
using BRIRINIA;
using UnityEngine;

namespace BattleSystem
{
    [RequireComponent(typeof(Animation))]
    public class AnimController : MonoBehaviour
    {
        private Animation anim;


        private string animPrefix;
        private string curClipName;
        private AnimationEvent animEvent;
        private Action callback;

        public void Init(string prefix)
        {
            animPrefix = prefix;
            anim = GetComponent<Animation>();
        }

        /// <summary>
        /// 播放通用动画
        /// </summary>
        public void Play(AnimClip clip, float delay = 0f, System.Action action = null)
        {
            curClipName = animPrefix + "_" + clip.ToString();

            anim.clip = anim.GetClip(curClipName);
            anim.CrossFade(curClipName);

            if (action != null)
            {
                // Removes every event already on the clip, including ones added by earlier Play
                // calls, so only this callback's event is left.
                anim.clip.events = null;
                callback = action;
                animEvent = new AnimationEvent();
                animEvent.time = delay;
                animEvent.functionName = "PlayCallBack";
                anim.clip.AddEvent(animEvent);
            }
        }

        private void PlayCallBack()
        {
            var current = callback;

            // Clears the callback before it runs so a looping clip does not fire it again. The
            // event itself stays on the clip.
            callback = null;
            animEvent = null;

            if (current != null)
            {
                current();
            }
        }

        public AnimationState GetCurAnimState()
        {
            if (anim == null || anim[curClipName] == null)
            {
                return null;
            }

            return anim[curClipName];
        }

        public float GetAnimTimeByClip(AnimClip clip)
        {
            var clipName = animPrefix + "_" + clip.ToString();
            var curClip = anim.GetClip(clipName);
            return curClip.length;
        }
    }
}
