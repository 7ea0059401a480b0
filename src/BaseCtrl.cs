using UnityEngine;

/// <summary>
/// Empty MonoBehaviour base; its Start and Update add no behaviour.
/// </summary>
public class BaseCtrl : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
