/*
 * Shows one row in a mail record list. Init caches the row's child widgets on the first call only.
 * On every call it sets the time and a title built from mail template 11, with the mail's team
 * filled in. Clicking the row opens the expedition tip dialog with the stored mail and records the
 * mail as read in UI_MailModel. OnDestroy removes the click handler.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using SyvaTro;

public class UI_MailRecordCard : MonoBehaviour
{
    #region Define
    private TextMeshProUGUI title;
    private Text time;

    private GameObject info;
    #endregion

    #region private



    private mailInfo MailData;
    #endregion

    #region UnityEvent
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnDestroy()
    {
        if (info != null)
        {
            info.RemoveClickEvent(click);
        }
    }
    #endregion
    #region public
    public void Init(KeyValuePair<string,mailInfo> data)
    {
        // A null title marks the first call. Later calls reuse the cached references and only
        // refresh the texts and MailData.
        if (this.title == null)
        {

            info = InterfaceHelper.FindChid(this.transform, "info");
            this.title = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "info/title");
            this.time = InterfaceHelper.GetComponent<Text>(this.transform, "info/time");
            // The handler is removed before it is added, so the click can never be registered
            // twice on info.
            info.RemoveClickEvent(click);
            info.AddClickEvent(click);
        }
        MailData = data.Value;
        time.text = data.Value.timeTxt;
        title.text = string.Format(BRIRINIA.DataMail.getData(11).getTitle(), data.Value.team);
    }
    #endregion

    #region Event Handler
    void click()
    {

        XSingleton<WindowManager>.Singleton.OpenDialog("mail/UI_MailExpeditionTip", (varObj) =>
        {
            UI_MailExpeditionTip uI_MailExpeditionTip = varObj as UI_MailExpeditionTip;
            uI_MailExpeditionTip.dataHandler(MailData);
        }, false);

        // The mail is recorded as read as soon as the dialog is requested. This does not wait for
        // the open callback.
        XSingleton<UI_MailModel>.Singleton.AddReadMail(MailData.mailid);
    }
    #endregion
}
