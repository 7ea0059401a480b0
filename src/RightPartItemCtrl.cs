using UnityEngine;
using UnityEngine.UI;
using XLua;

/// <summary>
/// Empty right-side part slot component.
/// </summary>
[Hotfix]
public class RightPartItemCtrl : MonoBehaviour
{
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
