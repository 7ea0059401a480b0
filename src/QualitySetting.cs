/*
 * Applies the battery and render quality choices stored in the settings manager. Battery mode
 * picks one frame rate for both the engine and the network connection. Render level sets Unity
 * quality fields directly on top of quality level 0. Each setter returns early when the requested
 * level matches the cached one.
 */
using UnityEngine;

public class QualitySetting
{
	private static int _batteryQ = 0;

	private static int _renderQ = 0;

	/// <summary>
	/// The index is the battery mode: 0 gives the full rate and 1 the battery-saving rate.
	/// </summary>
	private static int[] H_FRAME_RATE = new int[2]
	{
		60,
		40
	};

	private static float RENDER_SCREEN_SIZE_RATE = 1f;

	public static void Init()
	{
		// Base level 0 is set first so that the per-field overrides below start from it.
		QualitySettings.SetQualityLevel(0);
		SetBattery(XSingleton<SettingManager>.Singleton.GetBattery());
		SetRenderLevel(XSingleton<SettingManager>.Singleton.GetRenderQuality());
	}

	public static void SetBattery(bool perfect)
	{
		if (perfect)
		{
			SetBattery(0);
		}
		else
		{
			SetBattery(1);
		}
	}

	private static void SetBattery(int perfect)
	{
		// Repeated calls with the same mode do nothing, so the engine and network rates change
		// only when the mode changes.
		if (_batteryQ != perfect)
		{
			_batteryQ = perfect;
			AppConfig.frameRate = H_FRAME_RATE[perfect];
			AppConfig.netFrameRate = H_FRAME_RATE[perfect];
			Engine.SetFrameRate(AppConfig.frameRate);
			network.socket.NetWorkConnect.GetInstance().SetFrameRate(AppConfig.netFrameRate);
		}
	}

	public static void SetRenderLevel(bool perfect)
	{
		if (perfect)
		{
			SetRenderLevel(QualityRenderLevel.High);
		}
		else
		{
			SetRenderLevel(QualityRenderLevel.Low);
		}
	}

	private static void SetRenderLevel(QualityRenderLevel lv)
	{
		int num = (int)lv;
		if (_renderQ != num)
		{
			_renderQ = num;
			if (lv.Equals(QualityRenderLevel.High))
			{
				QualitySettings.pixelLightCount = 4;
				QualitySettings.masterTextureLimit = 0;
				QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
				QualitySettings.antiAliasing = 2;
				QualitySettings.resolutionScalingFixedDPIFactor = 1f;
				QualitySettings.shadows = ShadowQuality.HardOnly;
				QualitySettings.blendWeights = BlendWeights.FourBones;
			}
			else
			{
				QualitySettings.pixelLightCount = 2;
				QualitySettings.masterTextureLimit = 1;
				QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
				QualitySettings.resolutionScalingFixedDPIFactor = 0.5f;
				QualitySettings.shadows = ShadowQuality.Disable;
			}
			Util.Log("QualityLv:" + QualitySettings.GetQualityLevel());
		}
	}

	public static void SetRenderScreenSizeRate(float s)
	{
		RENDER_SCREEN_SIZE_RATE = s;
	}

	public static float GetRenderScreenSizeRate()
	{
		return RENDER_SCREEN_SIZE_RATE;
	}
}
