using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pulses an image's alpha every frame, stepping by 2 between 119 and 255 on a 0–255 scale, so the
/// speed depends on the frame rate.
/// </summary>
public class FlashingAni : MonoBehaviour
{
	public Image m_aniImg;

	private float m_a = 255f;

	private int m_b = 20;

	private void Start()
	{
	}

	private void Update()
	{
		if (this.m_a >= 255f)
		{
			this.m_b = -2;
		}
		else if (this.m_a <= 120f)
		{
			this.m_b = 2;
		}
		this.m_a += (float)this.m_b;
		this.m_aniImg.color = new Color(1f, 1f, 1f, this.m_a / 255f);
	}
}
