/*
 * Binds one mail entry to a reusable list row. _AddItemPfb caches the row's child UI parts,
 * rewires the click handler and fills title, time, read marker and gift icon from the mailInfo.
 * Clicking a type 1 mail opens the system tip dialog and records the mail as read in UI_MailModel.
 * Toggle changes are written back to the entry's selectStage.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections.Generic;
using SyvaTro;
using BRIRINIA;

public class MailItem : MonoBehaviour {

	/// <summary>
	/// mailInfo must be a reference type, because toggleHandler assigns selectStage through Value;
	/// that write reaches the object the caller passed in.
	/// </summary>
	private KeyValuePair<string, mailInfo> mailData;
	private Toggle toggle;
	private GameObject read;
	private GameObject info;
	private TextMeshProUGUI title;
	private Text time;
	private Image icon;

	private int index;

	private string id;
	
	void Start () {
	}

	void Update () {
		
	}
    
    void OnDestroy() {
        if (info != null)
        {
            info.RemoveClickEvent(_EvtClick);
        }
    }

	public void _AddItemPfb(int idx , KeyValuePair<string, mailInfo> data , int type) {
		// The lookups run only on the first bind, while toggle is still null; later rebinds of a
		// recycled row reuse the cached components.
		if (toggle == null)
        {
            toggle = InterfaceHelper.GetComponent<Toggle>(transform, "Select");
            title = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "info/title");
            time = InterfaceHelper.GetComponent<Text>(transform, "info/time");
            read = InterfaceHelper.FindChid(transform, "info/read");
            info = InterfaceHelper.FindChid(transform, "info");
            icon = InterfaceHelper.GetComponent<Image>(transform, "info/icon");
        }

        // Removing before adding keeps a reused row from stacking duplicate click handlers.
        info.RemoveClickEvent(_EvtClick);
        info.AddClickEvent(_EvtClick);
        // The row stays hidden while it is filled and is shown again at the end.
        gameObject.SetActive(false);
        index = idx;
        mailData = data;
        toggle.isOn = XSingleton<UI_MailModel>.Singleton.get(type, mailData.Value.mailid).selectStage;
        toggle.onValueChanged.AddListener(toggleHandler);
        DataMail mailData01 = DataMail.getData(data.Value.template);
        title.text = mailData01.getTitle();
		time.text = data.Value.timeTxt;
        // A read value of 0 hides the read marker; any other value shows it.
        if (data.Value.read == 0)
        {
            read.SetActive(false);
        }else
        {
            read.SetActive(true);
        }
        // The gift icon shows only for type 1 or 3 mails that have gifts and a read value of 0.
        // Other types leave the icon as an earlier bind set it.
        if (data.Value.type == 1)
        {
            if (data.Value.gifts.Count > 0)
            {
                if (data.Value.read == 0)
                {
                    icon.gameObject.SetActive(true);
                }
                else
                {
                    icon.gameObject.SetActive(false);
                }
            }else
            {
                icon.gameObject.SetActive(false);
            }
        }
        else if(data.Value.type == 3)
        {
            if (data.Value.gifts.Count > 0)
            {
                dataInfo giftInfo = null;
                if (data.Value.read == 0)
                {
                    giftInfo = XSingleton<DataHelper>.Singleton.GetData(data.Value.gifts[0].type, data.Value.gifts[0].id);
                    icon.gameObject.SetActive(true);
                }
                else
                {
                    icon.gameObject.SetActive(false);
                }
            }
            else
            {
                icon.gameObject.SetActive(false);
            }
        }

        // The key is kept as a string so the click handler can pass it to the dialog.
        id = data.Key.ToString();
        gameObject.SetActive(true);
	}
	

    void _EvtClick() {
        // Only type 1 mails react to a click. The read mark is added right after the open request
        // and does not wait for the dialog callback.
        if (mailData.Value.type == 1)
        {
            
           XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailSystemTip", (varObj) => {
                UI_MailSystemTip tip = (UI_MailSystemTip)varObj;
                tip.dataHandler(id , mailData.Value);
            }, false);

            XSingleton<UI_MailModel>.Singleton.AddReadMail(mailData.Key);
        }
    }


    private void toggleHandler(bool check)
    {
        // When a row is unchecked, UI_Mail refreshes before selectStage changes, so the refresh
        // still sees the old value.
        if (!check)
        {
            if (UI_Mail.Instance())
            {
                UI_Mail.Instance().RefreshMailSelect();
            }
        }
        mailData.Value.selectStage = check;
    }

    public void SetSelect(bool check)
    {
        // Setting isOn fires onValueChanged when the value changes, so toggleHandler runs. The
        // null check skips rows that were never bound.
        if(toggle)
        {
            toggle.isOn = check;
        }
    }
}
