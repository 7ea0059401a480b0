/*
 * Builds one clickable settings entry whose GameObject name, parsed as an int, chooses its label
 * and click action. The label is word 100540 plus the id, except for ids 6 and 7, which use fixed
 * words. A click on 1 opens the account tip dialog, and 6 and 7 call the platform manager's share
 * and request methods.
 */
using SyvaTro;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class UI_SettingSettingUp : MonoBehaviour {
	private int id;
	private TextMeshProUGUI text;
	void Start () {
		id = int.Parse (name);
		text = transform.Find ("Text").GetComponent<TextMeshProUGUI>();
		text.text = CodeHelper.GetWord (100540 + id);
        if (id == 6) {
            text.text = CodeHelper.GetWord(106041);
        } else if (id == 7) {
            text.text = CodeHelper.GetWord(106024);
        }
		ExtensionUtil.AddClickEvent (transform.gameObject, new UnityAction (SettingHandler));
	}
	
	void SettingHandler () {
		// Id 0 and any unlisted id do nothing on click.
		if (id == 0) {
		}
		else if(id == 1) {
			XSingleton<WindowManager>.Singleton.OpenDialog ("login/UI_AccountTip", null, false);
		}
        else if (id == 6){
            XSingleton<PlantformManager>.Singleton.FBShareLink();
        }
        else if (id == 7){
            XSingleton<PlantformManager>.Singleton.FBRequest();
        }
	}
}
