/*
 * Destroys its own game object once the longest emitting, non-looping particle system in its
 * hierarchy has run its course. Start measures that time once and hands it to Invoke, which then
 * calls DestroySelf.
 */
using UnityEngine;
using UnityEngine.UI;

// 艺术字特效播放类
public class ArtsEffect : MonoBehaviour
{
	private float time;

	void Start()
	{
		time = ParticleSystemLength();

		Invoke("DestroySelf", time);
	}

	void DestroySelf()
	{
		Destroy(this.gameObject);
	}

	float ParticleSystemLength()
	{
		float length = 0f;
		var particleSystems = this.transform.GetComponentsInChildren<ParticleSystem>();

		foreach (ParticleSystem particleSys in particleSystems)
		{
			if (particleSys.enableEmission)
			{
				if (particleSys.loop)
				{
					// A looping system never ends, so it is left out; if every system loops or
					// none emits, the delay is 0.
					continue;
				}
				float particleLength = 0;
				if (particleSys.emissionRate <= 0)
				{
					particleLength = particleSys.startDelay + particleSys.startLifetime;
				}
				else
				{
					// For example delay 0.5, duration 2 and lifetime 1 give 0.5 + max(2, 1) = 2.5
					// seconds.
					particleLength =  particleSys.startDelay + Mathf.Max(particleSys.duration,particleSys.startLifetime);
				}
				if (particleLength > length)
				{
					length = particleLength;
				}
			}
		}
		return length;
	}
}
