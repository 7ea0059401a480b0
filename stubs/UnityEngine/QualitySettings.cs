// Stand-in for UnityEngine.QualitySettings (Unity engine): the rendering quality. Nothing is drawn;
// the level and the settings the game makes are kept as set. The levels are those of the engine's
// default project settings, 0 (Very Low) to 5 (Ultra); the game's own settings file does not
// exist. The host starts at level 0.
using System;

namespace UnityEngine
{
    public static class QualitySettings
    {
        const int LevelCount = 6;

        static int s_Level;
        static int s_PixelLightCount = 4;
        static int s_MasterTextureLimit;
        static AnisotropicFiltering s_AnisotropicFiltering = AnisotropicFiltering.Enable;
        static int s_AntiAliasing;
        static float s_ResolutionScalingFixedDPIFactor = 1f;
        static ShadowQuality s_Shadows = ShadowQuality.All;
        static BlendWeights s_BlendWeights = BlendWeights.FourBones;

        static QualitySettings()
        {
            PlayerLoop.Resetting += () =>
            {
                s_Level = 0;
                s_PixelLightCount = 4;
                s_MasterTextureLimit = 0;
                s_AnisotropicFiltering = AnisotropicFiltering.Enable;
                s_AntiAliasing = 0;
                s_ResolutionScalingFixedDPIFactor = 1f;
                s_Shadows = ShadowQuality.All;
                s_BlendWeights = BlendWeights.FourBones;
            };
        }

        public static int GetQualityLevel() => s_Level;

        // A level outside 0..5 is taken as the nearest one.
        public static void SetQualityLevel(int index) => s_Level = Math.Clamp(index, 0, LevelCount - 1);

        public static int pixelLightCount { get => s_PixelLightCount; set => s_PixelLightCount = Math.Max(0, value); }

        // 0: full size textures; 1: half size; and so on.
        public static int masterTextureLimit { get => s_MasterTextureLimit; set => s_MasterTextureLimit = Math.Max(0, value); }

        public static AnisotropicFiltering anisotropicFiltering { get => s_AnisotropicFiltering; set => s_AnisotropicFiltering = value; }

        // Samples per pixel: 0 (off), 2, 4 or 8.
        public static int antiAliasing { get => s_AntiAliasing; set => s_AntiAliasing = value; }

        public static float resolutionScalingFixedDPIFactor { get => s_ResolutionScalingFixedDPIFactor; set => s_ResolutionScalingFixedDPIFactor = value; }

        public static ShadowQuality shadows { get => s_Shadows; set => s_Shadows = value; }

        public static BlendWeights blendWeights { get => s_BlendWeights; set => s_BlendWeights = value; }
    }
}
