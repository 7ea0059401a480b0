/*
 * Dialog for picking one chat channel (world, union, or one of six group slots) and then either
 * inviting a role into the chosen group (type 1) or posting text to that channel (any other type).
 * Init finds and labels the UI nodes and shows the union entry only when the player's union info
 * has a Unionid above 0. Sharing must follow Init: it stores the type and text and reveals the
 * group slots present in chatGroupIds. ChooseChannel records the pick in channel, OkBtn acts on
 * it, and every successful path ends by closing the dialog.
 */
using SyvaTro;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_SharingChannel : BaseDialog
{
    GameObject okbtn;
    GameObject closebtn;

    TextMeshProUGUI title;
    TextMeshProUGUI okbtnTex;

    GameObject preCheck;
    GameObject world;
    GameObject worldCheck;
    GameObject union;
    GameObject unionCheck;
    /// <summary>
    /// Parallel lists: index i in both belongs to the child named i under bg/channel, and Sharing
    /// and ChooseChannel index them by slot number.
    /// </summary>
    List<GameObject> group = new List<GameObject>();
    List<GameObject> groupCheck = new List<GameObject>();

    int type = -1; //审批类型
    /// <summary>
    /// -3 means nothing chosen yet, -2 world, -1 union, 0 to 5 a group slot.
    /// </summary>
    int channel = -3;//频道类型

    string sharingTxt = string.Empty;

    public override void Init()
    {
        base.Init();
        okbtn = InterfaceHelper.FindChid(root, "bg/okBtn");
        closebtn = InterfaceHelper.FindChid(root, "bg/cancelBtn");


        world = InterfaceHelper.FindChid(root, "bg/channel/w");
        Text wtext = InterfaceHelper.GetComponent<Text>(world.transform, "Text");
        wtext.text = CodeHelper.GetWord(106002);
        worldCheck = InterfaceHelper.FindChid(world.transform, "Image");

        union = InterfaceHelper.FindChid(root, "bg/channel/u");
        Text utext = InterfaceHelper.GetComponent<Text>(union.transform, "Text");
        utext.text = CodeHelper.GetWord(106001);
        unionCheck = InterfaceHelper.FindChid(union.transform, "Image");

        // Slot labels are word 106020 followed by i + 1, so slot 0 is labelled with 1.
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
        // The union entry stays hidden when addunionInfo is null or its Unionid is 0 or less.
        if(XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid>0)
             union.SetActive(true);
        else
            union.SetActive(false);
        okbtn.AddClickEvent(OkBtn);
        closebtn.AddClickEvent(CancelBtn);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        okbtn.RemoveClickEvent(OkBtn);
        closebtn.RemoveClickEvent(CancelBtn);
    }

    /// <summary>
    /// Type 1 hides world and union, even if Init showed union, leaving only group slots, and
    /// retitles both texts. Type 2 changes only the title.
    /// </summary>
    public void Sharing(int t, string txt)
    {
        sharingTxt = txt;
        type = t;
        if (t == 1)
        {
            world.SetActive(false);
            union.SetActive(false);
            title.text = CodeHelper.GetWord(106024);
            okbtnTex.text = CodeHelper.GetWord(106024);
        }
        else if(t==2)
        {
            title.text = CodeHelper.GetWord(106056);
        }
        foreach (var item in XSingleton<ChatManager>.Singleton.chatGroupIds)
        {
            // Keys of chatGroupIds are used directly as indexes into group, so each key must be 0
            // to 5.
            group[item.Key].SetActive(true);
        }
    }

    public void ChooseChannel(GameObject c)
    {
        // Hiding the previous check mark first keeps exactly one mark visible.
        if(preCheck != null)
        {
            preCheck.SetActive(false);
        }           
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
            // Any name other than "w" or "u" is parsed as the slot number: a child named "3" gives
            // channel 3 and shows groupCheck[3]. A non-numeric name throws a FormatException.
            channel = int.Parse(c.name);
            groupCheck[channel].SetActive(true);
            preCheck = groupCheck[channel];
        }
    }

    private void OkBtn()
    {
        // With nothing chosen the click is ignored and the dialog stays open.
        if (channel == -3)
            return;
        if (type == 1)//邀请
        {
            var num = XSingleton<ChatManager>.Singleton.GetGroupCurMaxNum(channel);
            // A count of 30 or more refuses the invite with tip 106029 and keeps the dialog open.
            if (num >= 30)
            {
                CodeHelper.SimpleTips(106029); //广播人数上限
                return;
            }
            // In invite mode sharingTxt holds the role id as text; long.Parse throws if it is not
            // numeric.
            var roleid = long.Parse(sharingTxt);
            // If the channel is not a group key, for example world at -2, nothing is sent but the
            // dialog still closes below.
            if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(channel))
            {
                // Each slot 0 to 5 has its own member dictionary; a role already in the chosen
                // slot gets tip 106049 and the dialog stays open.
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
            Org.Star.Io.Protobuf.CChat cchat = new Org.Star.Io.Protobuf.CChat();

            // Ctype maps world to 1 and union to 2; a slot gives 4 plus the group id, so channel 2
            // sends Ctype 4 with Group chatGroupIds[2].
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
        // Reached after either send, and also after an invite to a channel with no group.
        CancelBtn();
    }

    private void CancelBtn()
    {
        // Closes this dialog by its own name.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
}
