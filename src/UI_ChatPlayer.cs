/*
 * A chat list row that shows an avatar, a name and a role id with a mode number, toggles its
 * red-dot, check and cancel markers, and reacts to clicks. Init must run before any other call,
 * because it finds the child objects the other methods use. Cancel opens a two-button prompt, and
 * confirming it runs OnOK, which acts according to the mode. Red-dot changes are also recorded in
 * ChatManager under the row's role id.
 */
using System;
using UnityEngine;
using Org.Star.Io.Protobuf;
using Google.Protobuf;
using Google.Protobuf.Collections;
using network.socket;
using UnityEngine.UI;
using DG.Tweening;


public class UI_ChatPlayer : MonoBehaviour {

    /// <summary>
    /// type starts at -1, so Click and OnOK do nothing until UpdateInfo sets a mode.
    /// </summary>
    public UI_ChatPlayer() {
        this.type = -1;
    }

    public void Init() {
        this.icon = InterfaceHelper.GetComponent<Image>(base.transform, "icon");
        this.name = InterfaceHelper.GetComponent<Text>(base.transform, "Text");
        this.red = InterfaceHelper.FindChid(base.transform, "red");
        this.check = InterfaceHelper.FindChid(base.transform, "check");
        this.cancel = InterfaceHelper.FindChid(base.transform, "cancel");
        this.button = InterfaceHelper.FindChid(base.transform, "Button");
    }

    /// <summary>
    /// t picks what OnOK does: 0 removes a private chat, 1 sends CBlack and 2 sends CExitGroup.
    /// </summary>
    public void UpdateInfo(long id, string i, string n, int t) {
        AtlasHelper.SetTexture(this.icon, i);
        this.name.text = n;
        this.roleid = id;
        this.type = t;
    }

    public void UpdateRedPoint(bool show) {
        this.red.SetActive(show);
        if (show) {
            XSingleton<ChatManager>.Singleton.AddRedPoint(this.roleid);
        }
        else {
            XSingleton<ChatManager>.Singleton.RemoveRedPoint(this.roleid);
        }
    }

    public void UpdateCheck(bool show) {
        this.check.SetActive(show);
    }

    public void UpdateCancel(bool show) {
        this.cancel.SetActive(show);
    }

    public void Cancel() {
        // Modes other than 2 share one message; in mode 2 the text differs when this row is the
        // logged-in player's own role.
        if (this.type != 2) {
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(106006), null, new Action(this.OnOK));
        }
        else if (this.roleid == XSingleton<LoginManager>.Singleton.roleId) {
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(106053), null, new Action(this.OnOK));
        }
        else {
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(106046), null, new Action(this.OnOK));
        }
    }

    public void Click() {
        if (this.type == 0) {
            // Clearing the red dot also removes it from ChatManager before the event is published.
            this.UpdateRedPoint(false);
            XSingleton<EventManager>.Singleton.Publish(new EventData("ChatPrivatePlayer", this.roleid, null));
        }
    }

    private void OnOK() {
        if (this.type == 0) {
            XSingleton<ChatManager>.Singleton.RemoveChatPrivate(this.roleid);
            XSingleton<EventManager>.Singleton.Publish(new EventData("RemoveChatPrivatePlayer", this.roleid, null));
        }
        else if (this.type == 1) {
            CBlack cblack = new CBlack();
            cblack.Roleid = this.roleid;
            NetWorkEventMgr.GetInstance().SendMessage(cblack);
        }
        else if (this.type == 2 && XSingleton<ChatManager>.Singleton.curChatGroupID >= 0) {
            CExitGroup cexitGroup = new CExitGroup();
            cexitGroup.Group = XSingleton<ChatManager>.Singleton.curChatGroupID;
            cexitGroup.Roleid = this.roleid;
            NetWorkEventMgr.GetInstance().SendMessage(cexitGroup);
        }
    }

    private Image icon;
    /// <summary>
    /// This field hides the inherited name property, so this.name in this class is the Text label.
    /// </summary>
    private Text name;
    private GameObject red;
    private GameObject button;
    private GameObject cancel;
    private GameObject check;
    private int type;
    private long roleid;
}
