using UnityEngine.UI;
using UnityEngine;

//装备拖拽对象逻辑
public class PartDragItemCtrl : MonoBehaviour {
    /// <summary>
    /// Background image of the dragged equipment; the icon is separate.
    /// </summary>
    public Image UI_ItemBG;
    public Image UI_ItemIcon;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
