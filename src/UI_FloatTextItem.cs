/*
 * Animates one floating notice. Start runs the callback that fills in the text, then the item
 * rises by a quarter of Camera2D's pixel height and fades its text and icon, and it removes itself
 * when the rise finishes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UI_FloatTextItem:MonoBehaviour
{
	
	public Text UI_ItemText;
	public Image UI_Icon;
	public Image UI_BG;
	public Action StartFunc = null;
	public Tweener tewwnpos; 
	public Tweener tewwnTex;
	public Tweener tewwnImg;
	// Use this for initialization
	void Start () 
	{
		
		
		if (StartFunc != null)
		{
			StartFunc();
			
			// A temporary object turns the local upward offset into the world y that DOMoveY
			// needs, and it is destroyed once read.
			var TempPos = new GameObject();
			TempPos.transform.parent = this.transform.parent;
			TempPos.transform.position = this.transform.position;
			TempPos.transform.localPosition += new Vector3(0, GameObject.Find("Camera2D").GetComponent<Camera>().pixelHeight/4, 0);
			tewwnpos = this.transform.DOMoveY(TempPos.transform.position.y, 1.3f, false);
			tewwnTex = UI_ItemText.DOFade(0, 2);
			tewwnImg = UI_Icon.DOFade(0, 2);
			tewwnTex.SetDelay(1);
			tewwnImg.SetDelay(1);
			tewwnpos.OnComplete(DestroyItem);
			// The width is read after StartFunc has set the text. For example, a width of 200
			// gives a 700-wide background with the icon at x -150.
			var TextWidth = UI_ItemText.preferredWidth;
			
			UI_BG.rectTransform.sizeDelta = new Vector2(TextWidth + 500, UI_BG.rectTransform.sizeDelta.y);
			UI_Icon.transform.localPosition = new Vector3(-TextWidth/2 - 50, 0, 0);
			UnityEngine.Object.DestroyImmediate(TempPos);
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		
		
	}

	private void DestroyItem()
	{
			UI_FloatTextModel.DestroyItem(this.transform);
	}
}
