/*
 * Restarts and plays forward every DOTweenAnimation found under this object whenever it is
 * enabled, using the list cached once in Awake.
 */
using DG.Tweening;
using UnityEngine;
public class PlacementObjectConfirm : MonoBehaviour
{

	private DOTweenAnimation[] anims;
	
	// Use this for initialization
	void Awake () {
		anims = GetComponentsInChildren<DOTweenAnimation>();
	}

	private void OnEnable()
	{
		if (anims.Length > 0)
		{
			int i = 0;
			for (i = 0; i < anims.Length; i++)
			{
				anims[i].DORestart(false);
				anims[i].DOPlayForward();
			}
		}
	}
	
	private void OnDisable () {
		
	}
}
