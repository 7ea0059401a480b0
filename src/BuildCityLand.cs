/*
 * Spawns a copy of the map model manager's city model as a child of this object, offset by one
 * unit on x and z and turned 90 degrees about y, and destroys that copy when this component is
 * disabled.
 */
using System;
using UnityEngine;

public class BuildCityLand : MonoBehaviour
{
	private GameObject go;

	public void InitData()
	{
		if (MapModelManager.Instance() && MapModelManager.Instance().m_myCityModel != null)
		{
			this.go = UnityEngine.Object.Instantiate<GameObject>(MapModelManager.Instance().m_myCityModel);
			this.go.transform.parent = base.gameObject.transform;
			this.go.transform.localPosition = new Vector3(1f, 0f, 1f);
			this.go.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
			this.go.transform.localScale = Vector3.one;
			this.go.SetActive(true);
		}
	}

	private void OnDisable()
	{
		if (this.go != null)
		{
			UnityEngine.Object.Destroy(this.go);
			this.go = null;
		}
	}
}
