/*
 * Camera post-process that, while isDirty is set, renders into a temporary texture and copies it
 * to the screen through _Material. OnPreRender allocates the texture and redirects the camera.
 * OnPostRender restores the target, blits with or without the material, and releases the texture,
 * so both callbacks must run in the same frame. SetColor acts on its own, pushing the tint to the
 * global shader vector _EnvirColor.
 */
using System;
using UnityEngine;

namespace PrineLia.Effect
{
    // 调色的
    [RequireComponent(typeof(Camera))]
    public class ColorAdjustEffect : PostEffect
    {
        /// <summary>
        /// These bounds drive the Range attribute on radialDensity, so the inspector slider runs
        /// from 1 to 10.
        /// </summary>
        public const int RAD_MIN = 1;       // 放射波密度最小值
        public const int RAD_MAX = 10;      // 放射波密度最大值

        protected bool isDirty = false;
        Camera camera;                      // camera组件
        RenderTexture renderTexture;        // 内部缓存RenderTexture

        [Range(0f, 3f)]
        public float brightness = 1;        // 亮度
        [Range(0f, 3f)]
        public float contrast = 1;          // 对比度
        [Range(0f, 3f)]
        public float saturation = 1;        // 饱和度
        public Color color = Color.white;   // 色调
        [Range(RAD_MIN, RAD_MAX)]
        public int radialDensity = 1;       // 放射波密度 大小

        void Awake()
        {
            camera = GetComponent<Camera>();
        }

        public void SetColor(Color color)
        {
            this.color = color;
            Shader.SetGlobalVector("_EnvirColor", new Vector4(color.r, color.g, color.b, color.a));
        }

        void OnPreRender()
        {
            if (isDirty)
            {
                // 渲染到临时缓存RenderTexture上，为PostRender标准输入
                renderTexture = RenderTexture.GetTemporary((int)(Screen.width * QualitySetting.GetRenderScreenSizeRate()), (int)(Screen.height * QualitySetting.GetRenderScreenSizeRate()), 24);
                // Size is the screen size times GetRenderScreenSizeRate, truncated by the int
                // cast; 1920x1080 at a rate of 0.5 gives 960x540, with a 24-bit depth buffer.
                camera.targetTexture = renderTexture;
            }
        }

        void OnPostRender()
        {
            if (isDirty)
            {
                // Clearing the target before the blit sends the next frame to the screen again
                // rather than into the texture released below.
                camera.targetTexture = null;
                if (_Material)
                {
                    // 注意: 设置float值
                    _Material.SetFloat("_RadialDensity", radialDensity);
                    // 拿到buffer之后进行后期处理
                    Graphics.Blit(renderTexture, null, _Material);
                }
                else
                {
                    // 不做后期处理
                    Graphics.Blit(renderTexture, null);
                }
                // 释放临时缓存RenderTexture
                RenderTexture.ReleaseTemporary(renderTexture);
            }
        }

        void OnDestroy()
        {
            isDirty = false;
            camera = null;
        }
    }
}
