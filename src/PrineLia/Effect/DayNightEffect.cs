/*
 * Drives a global day and night tint for shaders. A minute of the day (0 to 1439) maps to a color
 * blended between four key colors, which is pushed to the _EnvirColor and _Fall globals and, if
 * set, to a camera background. SetDayState fades the minute toward 720 or 0 over two real-time
 * seconds, advanced each Update, while the static methods act on the most recently awakened
 * instance.
 */
using UnityEngine;

namespace PrineLia.Effect
{
    public class DayNightEffect : MonoBehaviour
    {
        private const float FADE_DURATION = 2.0f;
        private const float FADE_RADIAL_TIME = .5f;

        private int mtime = 12 * 60;

        private int sTime;
        private int totime;

        /// <summary>
        /// Static, so it is shared by all instances and read by BackTempDayState.
        /// </summary>
        private static bool IsDay = true;
        private static DayNightEffect _instance = null;

        private float fadeStartTime;
        private float fadeEndtime;
        private bool isChange;
        private Camera effCamera;

        /// <summary>
        /// Key colors for minutes 0, 360, 720 and 1080; the alpha becomes _Fall and sets the camera
        /// background blend.
        /// </summary>
        private static Color[] colors =
        {
            new Color(0.231f,0.274f,0.552f, 1),
            new Color(0.54f,0.96f,1,0),
            new Color(1,1, 1,0),
            new Color(1,1, 0,1),
        }; 

        private static Color[] cameraBG =
        {
            new Color(0.53333336f,0.63529414f,0.3019608f,1),
            new Color(0.20392157f,0.29803923f,0.30588236f,1)
        };


        void Awake()
        {
            _instance = this;
            Shader.SetGlobalVector("_EnvirColor", colors[0]);
        }

        public static void SetTempDayState()
        {
            if (_instance != null)
            {
                _instance.SetColor(colors[2]);
            }
        }

        public static void BackTempDayState()
        {
            if (_instance != null)
            {
                _instance.SetColor(IsDay ? colors[2] : colors[0]);
            }
        }

        public static void BackMaterialDayState(Material mat)
        {
            if (mat != null)
            {
                mat.SetFloat("_Fall", 0);
            }
        }
        /// <summary>
        /// 设置时间 0~1440
        /// </summary>
        public void SetTime(int mtime)
        {
            // Values of 1440 and above wrap, so 1500 becomes 60.
            this.mtime = mtime % 1440;
            SetDayStatus();   
        }

        public void SetDayState(bool isDay, Camera camera = null)
        {
            effCamera = camera;

            IsDay = isDay;
            SetDay(isDay);
        }

        public void SetDayStateNoTranslation(bool isDay, Camera camera = null)
        {
            effCamera = camera;
            IsDay = isDay;
            SetColor(IsDay ? colors[2] : colors[0]);
        }

        void SetDay(bool isDay)
        {
            fadeStartTime = Time.realtimeSinceStartup;
            fadeEndtime = fadeStartTime + FADE_DURATION;
            // The fade starts from the current minute, so a day fade from 360 runs from 360 to
            // 720.
            sTime = mtime;

            if (isDay)
            {
                totime = 720;
                CalculateTime();
            }
            else
            {
                totime = 0;
                CalculateTime();
            }

            // Set after the first CalculateTime call so the fade keeps running on later Updates.
            isChange = true;
        }

        private void CalculateTime()
        {
            if (fadeEndtime - Time.realtimeSinceStartup > 0)
            {
                // Fraction of the fade elapsed; after 1 of 2 seconds, a fade from 720 to 0 gives
                // minute 360.
                var lle = (Time.realtimeSinceStartup - fadeStartTime) / FADE_DURATION;
                SetTime((int)Mathf.Lerp(sTime, totime, lle));
            }
            else
            {
                isChange = false;
            }
        }

        void Update()
        {
            if (isChange)
            {
                CalculateTime();
            }
        }

        private void SetDayStatus()
        {
            SetColor(GetDayStatus(mtime));
        }

        private Color GetDayStatus(int mtime)
        {
            // Reads the field, not the parameter; the two match because SetDayStatus passes the
            // field.
            var mtimeR = this.mtime % 360;
            var m = Mathf.FloorToInt(this.mtime / 360f);
            var m1 = Mathf.CeilToInt(this.mtime / 360f);

            // At an exact key minute the floor equals the ceiling, so m1 is bumped to the next
            // key; at 720, m is 2, m1 is 3 and f is 0, giving colors[2].
            m1 = mtimeR == 0 ? m1 + 1 : m1;

            // Past the last key the blend wraps to colors[0]; minute 1260 blends colors[3] toward
            // colors[0] by 0.5.
            if (m1 >= colors.Length)
            {
                m1 = 0;
            }

            var f = ((this.mtime % 360) / 360f);

            return Color.Lerp(colors[m], colors[m1], f);
        }

        public void SetColor(Color color)
        {
            Shader.SetGlobalVector("_EnvirColor", color);
            Shader.SetGlobalFloat("_Fall", color.a);

            if (effCamera != null)
            {
                // Alpha 1 gives cameraBG[1] and alpha 0 gives cameraBG[0].
                effCamera.backgroundColor = Color.Lerp(cameraBG[0], cameraBG[1], color.a);
            }
        }

        void OnDestroy()
        {
            isChange = false;
            _instance = null;
            effCamera = null;
        }
    }
}
