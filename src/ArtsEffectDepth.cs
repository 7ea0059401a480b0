/*
 * Sets up the particle effect under a child named "bofang" to draw above a given canvas, and
 * reports how long it plays. Init has to run before Play, because Play does nothing until Init has
 * cached the child's particle system.
 */
using UnityEngine;
using UnityEngine.UI;


// 艺术字特效播放类
public class ArtsEffectDepth : MonoBehaviour
{

	private float time;			// 总的特效播放时间
	private float maxDuration;  // 多个特效最长播放时间
	private float duration;		// 单个特效 duration + startLifeTime

	private Transform bofang;
	private ParticleSystem bofangSystem;

	private ParticleSystem[] particleSystems;

	private Canvas owner;

	/// <summary>
	/// 特效初始化
	/// </summary>
	/// <param name="c">渲染的canvas</param>
	/// <returns>持续时间</returns>
	public float Init(Canvas c)
	{
		// Only the first call does the set-up and returns the length; later calls return -1 and
		// keep the first canvas.
		if(bofang == null)
		{
			owner = c;
			time = 0.0f;
			maxDuration = 0.0f;
			duration = 0.0f;
			bofang = transform.Find("bofang");
			bofangSystem = bofang.GetComponent<ParticleSystem>(); 
			particleSystems = bofang.GetComponentsInChildren<ParticleSystem>();
			foreach(var particleSys in particleSystems)
			{
				var emission = particleSys.emission;
				if(emission.enabled)
				{
					// Adding the canvas order lifts every renderer by the same amount, so their
					// order among themselves stays the same: renderer 2 on canvas 10 becomes 12.
					particleSys.GetComponent<Renderer>().sortingOrder += owner.sortingOrder;
					duration = particleSys.main.startDelayMultiplier + Mathf.Max(particleSys.main.duration, particleSys.main.startLifetimeMultiplier);
					if(duration > maxDuration)
					{
						maxDuration = duration;
					}
				}
			}
			time = maxDuration;

			return time;
		}
		return -1;
	}

	public void Play()
	{
		if(bofangSystem != null)
		{
			this.gameObject.SetActive(true);
			bofangSystem.Play();
		}
	}

	float ParticleSystemLength()
	{
		foreach(var particleSys in particleSystems)
		{
		}
		return maxDuration;
	}
}
