/*
 * Drives one two-state toggle row whose GameObject name, parsed as an int, selects the setting: 0
 * background sound, 1 effect sound, 2 power save, 3 picture quality. Start finds the label and the
 * red and green buttons, wires both buttons to ChangeSation, shows the stored state through
 * SetBtnState and fills the texts. ChangeSation swaps which button is visible and then applies the
 * new state. A visible green button means the setting is on.
 */
using SyvaTro;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UI_SettingSettingDown : MonoBehaviour {
	private int id;
	private TextMeshProUGUI text;
	private GameObject red;
	private GameObject green;
	private Text leftText;
	private Text rightText;

	// Use this for initialization
	private void Start () {
		// int.Parse throws on a non-numeric name, so each row object must be named with its id.
		id = int.Parse (name);
		text = transform.Find ("name").GetComponent<TextMeshProUGUI> ();
		red = transform.Find ("settingRedBtn").gameObject;
		green = transform.Find ("settingGreenBtn").gameObject;

		red.GetComponent<Button>().onClick.AddListener (ChangeSation);
		green.GetComponent<Button>().onClick.AddListener (ChangeSation);
		SetBtnState ();
		// The label word is offset by the row id, e.g. row 2 reads word 100549.
		text.text = CodeHelper.GetWord (100547 + id);
		leftText = green.transform.Find ("Text").GetComponent<Text>();
		rightText = red.transform.Find ("Text").GetComponent<Text> ();
		// Row 2 shows the two button captions the other way round from the other rows.
		if (id == 2) {
			leftText.text = CodeHelper.GetWord (100508);
			rightText.text = CodeHelper.GetWord (100507);
		} else {
			leftText.text = CodeHelper.GetWord (100507);
			rightText.text = CodeHelper.GetWord (100508);
		}
        if (id == 3)
        {
            // Row 3 overwrites the captions set just above with its own pair.
            ImageQuality();
        }
	}

    void ImageQuality() {
        leftText = green.transform.Find("Text").GetComponent<Text>();
        rightText = red.transform.Find("Text").GetComponent<Text>();
        leftText.text = CodeHelper.GetWord(100564);
        rightText.text = CodeHelper.GetWord(100563);
    }

    void ChangeSation () {
        // Only one button is visible at a time, so after this swap red.activeSelf holds the new
        // state.
        if (!red.activeSelf)
        {
            green.SetActive(false);
            red.SetActive(true);
        }
        else {
            green.SetActive(true);
            red.SetActive(false);
        }
        if (id == 0)
        {
            // The sound rows pass "red visible", meaning off, while rows 2 and 3 save and apply
            // "green visible", meaning on.
            SoundManager.closeBackGround(red.activeSelf);
        }
        else if (id == 1)
        {
            SoundManager.closeEffect(red.activeSelf);
        }
        else if (id == 2 )
        {
            XSingleton<SettingManager>.Singleton.SaveSettingOpen(Enum_SettingType.PowerSave, !red.activeSelf);
            QualitySetting.SetBattery(!red.activeSelf);
        }
        else if (id == 3)
        {
            XSingleton<SettingManager>.Singleton.SaveSettingOpen(Enum_SettingType.PicQuality, !red.activeSelf);
            QualitySetting.SetRenderLevel(!red.activeSelf);
        }
    }

    /// <summary>
    /// For ids outside 0 to 3, both buttons keep their prefab state.
    /// </summary>
    void SetBtnState() {
        if (id == 0)
        {
            bool isBgOpen = XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.SoundBG);
            green.SetActive(isBgOpen);
            red.SetActive(!isBgOpen);
        }
        else if (id == 1)
        {
            bool isEfectOpen = XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.Effect);
            green.SetActive(isEfectOpen);
            red.SetActive(!isEfectOpen);
        }
        else if (id == 2) {
            bool isBatteryOpen = XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.PowerSave);
            green.SetActive(isBatteryOpen);
            red.SetActive(!isBatteryOpen);
        }
        else if (id == 3) {
            bool isPicOpen = XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.PicQuality);
            green.SetActive(isPicOpen);
            red.SetActive(!isPicOpen);
        }
    }

	private void OnDestroy() {
		red.GetComponent<Button> ().onClick.RemoveAllListeners ();
		green.GetComponent<Button> ().onClick.RemoveAllListeners ();
	}
}
