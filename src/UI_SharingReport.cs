/*
 * Dialog for choosing a world, union or group-slot channel, then either inviting a role into a
 * group (type 1) or posting the given text to the channel. Init finds and labels the nodes, always
 * shows world and union, and wires OK, cancel and the facebook button. Sharing must be called
 * after Init to set type and text and reveal the slots present in chatGroupIds. ChooseChannel
 * stores the pick, and OkBtn sends a CJoinGroup or CChat and then closes.
 */
using SyvaTro;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


public class UI_SharingReport : BaseDialog
{
    GameObject okbtn;
    GameObject closebtn;
    /// <summary>
    /// Its click is registered in Init and removed in OnDestroy, like the other two buttons.
    /// </summary>
    GameObject facebook;

    TextMeshProUGUI title;
    TextMeshProUGUI okbtnTex;

    GameObject preCheck;
    GameObject world;
    GameObject worldCheck;
    GameObject union;
    GameObject unionCheck;
    /// <summary>
    /// group and groupCheck share indexes: entry i comes from the child named i under bg/channel.
    /// </summary>
    List<GameObject> group = new List<GameObject>();
    List<GameObject> groupCheck = new List<GameObject>();

    int type = -1; //审批类型
    /// <summary>
    /// -3 nothing chosen, -2 world, -1 union, 0 to 5 group slot.
    /// </summary>
    int channel = -3;//频道类型

    string sharingTxt = string.Empty;

    public override void Init()
    {
        base.Init();
        okbtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        closebtn = InterfaceHelper.FindChid(root, "bg/cancelBtn");
        facebook = InterfaceHelper.FindChid(root, "bg/facebookBtn");

        world = InterfaceHelper.FindChid(root, "bg/channel/w");
        Text wtext = InterfaceHelper.GetComponent<Text>(world.transform, "Text");
        wtext.text = CodeHelper.GetWord(106002);
        worldCheck = InterfaceHelper.FindChid(world.transform, "Image");

        union = InterfaceHelper.FindChid(root, "bg/channel/u");
        Text utext = InterfaceHelper.GetComponent<Text>(union.transform, "Text");
        utext.text = CodeHelper.GetWord(106001);
        unionCheck = InterfaceHelper.FindChid(union.transform, "Image");

        // Six slots, labelled with word 106020 plus i + 1, so slot 5 reads as 6.
        for (int i = 0; i < 6; i++)
        {
            var group0 = InterfaceHelper.FindChid(root, "bg/channel/" + i);
            Text text = InterfaceHelper.GetComponent<Text>(group0.transform, "Text");
            text.text = CodeHelper.GetWord(106020) + (i + 1);
            var gp0Check = InterfaceHelper.FindChid(group0.transform, "Image");
            group.Add(group0);
            groupCheck.Add(gp0Check);
        }

        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/titleTxt");
        okbtnTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/okTxt");

        title.text = CodeHelper.GetWord(106040);
        okbtnTex.text = CodeHelper.GetWord(106041);

        world.SetActive(true);
        // Unlike the channel dialog, union is shown without checking union membership.
        union.SetActive(true);

        okbtn.AddClickEvent(OkBtn);
        closebtn.AddClickEvent(CancelBtn);
        facebook.AddClickEvent(Facebook);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        okbtn.RemoveClickEvent(OkBtn);
        closebtn.RemoveClickEvent(CancelBtn);
        facebook.RemoveClickEvent(Facebook);
    }

    public void Sharing(int t, string txt)
    {
        sharingTxt = txt;
        type = t;
        // Type 1 hides world and union and retitles the dialog; every other type keeps Init's
        // texts.
        if (t == 1)
        {
            world.SetActive(false);
            union.SetActive(false);
            title.text = CodeHelper.GetWord(106024);
            okbtnTex.text = CodeHelper.GetWord(106024);
        }
        foreach (var item in XSingleton<ChatManager>.Singleton.chatGroupIds)
        {
            // Each key in chatGroupIds must be 0 to 5, because it indexes group directly.
            group[item.Key].SetActive(true);
        }
    }

    public void ChooseChannel(GameObject c)
    {
        if (preCheck != null)
        {
            preCheck.SetActive(false);
        }
        // "w" and "u" are matched first; any other child name must be a slot number.
        if (c.name == "w")
        {
            channel = -2;
            worldCheck.SetActive(true);
            preCheck = worldCheck;
        }
        else if (c.name == "u")
        {
            channel = -1;
            unionCheck.SetActive(true);
            preCheck = unionCheck;
        }
        else
        {
            // A child named "0" selects slot 0; a non-numeric name throws a FormatException.
            channel = int.Parse(c.name);
            groupCheck[channel].SetActive(true);
            preCheck = groupCheck[channel];
        }
    }

    private void OkBtn()
    {
        // Clicking OK before any choice does nothing and leaves the dialog open.
        if (channel == -3)
            return;
        if (type == 1)//邀请
        {
            var num = XSingleton<ChatManager>.Singleton.GetGroupCurMaxNum(channel);
            // 30 or more members refuses the invite with tip 106029.
            if (num >= 30)
            {
                CodeHelper.SimpleTips(106029); //广播人数上限
                return;
            }
            // sharingTxt carries the role id in invite mode and must parse as a long.
            var roleid = long.Parse(sharingTxt);
            // Channels without a group entry, such as world or union, skip the send, yet the
            // dialog still closes.
            if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(channel))
            {
                // Slots 0 to 5 each check their own member dictionary; a duplicate member shows
                // tip 106049 and keeps the dialog open.
                if (channel == 0 && XSingleton<ChatManager>.Singleton.chatGroupRoleInfos0.ContainsKey(roleid))
                {
                    CodeHelper.SimpleTips(106049);
                    return;
                }
                else if (channel == 1 && XSingleton<ChatManager>.Singleton.chatGroupRoleInfos1.ContainsKey(roleid))
                {
                    CodeHelper.SimpleTips(106049);
                    return;
                }
                else if (channel == 2 && XSingleton<ChatManager>.Singleton.chatGroupRoleInfos2.ContainsKey(roleid))
                {
                    CodeHelper.SimpleTips(106049);
                    return;
                }
                else if (channel == 3 && XSingleton<ChatManager>.Singleton.chatGroupRoleInfos3.ContainsKey(roleid))
                {
                    CodeHelper.SimpleTips(106049);
                    return;
                }
                else if (channel == 4 && XSingleton<ChatManager>.Singleton.chatGroupRoleInfos4.ContainsKey(roleid))
                {
                    CodeHelper.SimpleTips(106049);
                    return;
                }
                else if (channel == 5 && XSingleton<ChatManager>.Singleton.chatGroupRoleInfos5.ContainsKey(roleid))
                {
                    CodeHelper.SimpleTips(106049);
                    return;
                }

                var joinGroup = new CJoinGroup();
                joinGroup.Group = XSingleton<ChatManager>.Singleton.chatGroupIds[channel];
                joinGroup.Roleid = roleid;

                network.socket.NetWorkEventMgr.GetInstance().SendMessage(joinGroup);
            }
        }
        else
        {
            //分享
            var cchat = new CChat();

            // World sends Ctype 1, union Ctype 2, a slot Ctype 4 with the group id looked up by
            // slot number.
            if (channel == -2)
            {
                //世界频道
                cchat.Ctype = 1;
            }
            else if(channel == -1)
            {
                //公会频道
                cchat.Ctype = 2;
            }
            else
            {
                cchat.Ctype = 4; //分组类型
                cchat.Group = XSingleton<ChatManager>.Singleton.chatGroupIds[channel]; //分组
            }
            cchat.Chat = sharingTxt;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(cchat);
        }
        // Runs after either send, and after an invite to a channel with no group.
        CancelBtn();
    }

    private void CancelBtn()
    {
        // Destroys the dialog registered under this object's name.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
    private void Facebook()
    {

    }
}
