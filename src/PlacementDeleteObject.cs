using UnityEngine;

/// <summary>
/// Attached to the clearing marker; the controller only finds it with GetComponent to tell a
/// grabbed marker from a road.
/// </summary>
public class PlacementDeleteObject : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
