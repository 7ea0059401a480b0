using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using SuperScrollView;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// What the social tests need of the server: a login whose SLogin carries what the real server
/// sends with it (the mails), and pushed messages the real server sends on its own.
/// </summary>
public static class Social
{
    /// <summary>
    /// Logged in again and in the city, the SLogin changed as the test wants: the usual login
    /// replies, read back and changed, then the messages the server sends after them.
    /// </summary>
    public static void EnterCityWith(Action<SLogin> change, params IMessage[] more)
    {
        EnterCityWith(change, role => { }, more);
    }

    /// <summary>
    /// Logged in again and in the city, the SLogin and the role's snapshot (the SDiff after it)
    /// changed as the test wants.
    /// </summary>
    public static void EnterCityWith(Action<SLogin> change, Action<DiffRole> snapshot, params IMessage[] more)
    {
        Play.EnterCity();
        QuitModel.LogOut();
        Play.Server.Script("CLogin", (id, body) =>
        {
            List<IMessage> replies = new List<IMessage>();
            foreach (Reply reply in Play.Server.Protocol.Answer("CLogin", id, body))
            {
                IMessage message = Protocol.Read(reply.Name, reply.Body);
                if (message is SLogin login)
                {
                    change(login);
                }
                if (message is SDiff diff)
                {
                    snapshot(diff.Role);
                }
                replies.Add(message);
            }
            replies.AddRange(more);
            return replies;
        });
        try
        {
            Play.EnterCity();
        }
        finally
        {
            Play.Server.Script("CLogin", null);
        }
    }

    /// <summary>
    /// The request answered with its usual reply, then these messages the server sends with it.
    /// </summary>
    public static void ReplyWith(string request, Func<byte[], IMessage[]> more)
    {
        Play.Server.Script(request, (id, body) =>
        {
            List<IMessage> replies = new List<IMessage>();
            foreach (Reply reply in Play.Server.Protocol.Answer(request, id, body))
            {
                replies.Add(Protocol.Read(reply.Name, reply.Body));
            }
            replies.AddRange(more(body));
            return replies;
        });
    }

    /// <summary>
    /// The child of this name that the game made, or null (Transform.Find would make a missing
    /// child of a placeholder prefab).
    /// </summary>
    public static Transform Made(Transform parent, string name)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            if (parent.GetChild(i).name == name)
            {
                return parent.GetChild(i);
            }
        }
        return null;
    }

    /// <summary>
    /// The world channel's last line once it shows this text (the channel shows the lines kept
    /// from earlier logins first, and scrolls to the newest).
    /// </summary>
    public static LoopListViewItem2 LastWorldLine(UI_Chat chat, string text)
    {
        LoopListView2 list = chat.transform.Find("root/WorldChat/loopListView").GetComponent<LoopListView2>();
        Func<LoopListViewItem2> last = () => list.GetShownItemByIndex(XSingleton<ChatManager>.Singleton.TotalWorldChatCount - 1);
        Play.Until(() => last() != null && last().transform.Find("chatContent").GetComponent<UnityEngine.UI.Text>().text == text);
        return last();
    }

    /// <summary>
    /// The link of this text on the world channel's last line, in the chat window opened from the
    /// city.
    /// </summary>
    public static UI_ChatSharingPos LastWorldLink(string text)
    {
        Play.CityButton(UI_CityBtn.CityBtn.Chat);
        Play.Until(() => Play.Shown<UI_Chat>() != null);
        LoopListView2 list = Play.Shown<UI_Chat>().transform.Find("root/WorldChat/loopListView").GetComponent<LoopListView2>();
        UI_ChatSharingPos link = null;
        Play.Until(() =>
        {
            LoopListViewItem2 last = list.GetShownItemByIndex(XSingleton<ChatManager>.Singleton.TotalWorldChatCount - 1);
            link = last == null ? null : last.GetComponentsInChildren<UI_ChatSharingPos>().FirstOrDefault(l => l.sharingText.text == text);
            return link != null;
        });
        return link;
    }

    /// <summary>
    /// The chat window's prefab with the group tab as the prefab has it: the group menu closed, and
    /// the member list a list content holding the row template alone, where UI_ChatGroup looks for
    /// the rows it made by their index (the placeholder would make any row asked for). The prefab
    /// is loaded the first time the window opens.
    /// </summary>
    public static void GroupListAsInPrefab()
    {
        string path = (CodeHelper.pUIWindowPath + "chat/UI_Chat.prefab").ToLower();
        if (LoadManager.GetResource(path) == null)
        {
            Play.CityButton(UI_CityBtn.CityBtn.Chat);
            Play.Until(() => Play.Shown<UI_Chat>() != null);
            Play.Click(Play.Shown<UI_Chat>(), "root/close");
        }
        Transform groupChat = ((GameObject)LoadManager.GetResource(path)).transform.Find("root/GroupChat");
        groupChat.Find("MultiplePanel").gameObject.SetActive(false);
        Transform viewport = groupChat.Find("Players/Scroll View/Viewport");
        if (Made(viewport, "Content") == null)
        {
            new GameObject("Content", typeof(RectTransform)).transform.SetParent(viewport, false);
        }
    }

    /// <summary>
    /// Union 301 as the server holds it: [IRW]Iron Wolves, level 1, its default flag, the leader
    /// and members by role id.
    /// </summary>
    public static DiffUnionBean Union(long leader, params long[] members)
    {
        DiffUnionBean union = new DiffUnionBean { Unionid = 301, Name = "Iron Wolves", Nick = "IRW", Notice = "Welcome!", Language = 4, Lv = 1, Exp = 120, Maxperson = 20 };
        union.Flag = new DiffFlag { Left = 2, Middle = 9, Right = 16, Color = 39 };
        union.Duty.Add(1, leader);
        foreach (long member in members)
        {
            union.Member.Add(member, 1);
        }
        return union;
    }

    /// <summary>
    /// The server's answers about union 301: the union itself, its leader's role info and its
    /// members' list (the first one its leader).
    /// </summary>
    public static void ServeUnion(DiffUnionBean union, params MemberInfo[] members)
    {
        Play.Server.Script("CGetUnion", (id, body) => new IMessage[] { new SGetUnion { Diff = union } });
        Play.Server.Script("CRoleInfo", (id, body) => new IMessage[] { new SRoleInfo { Name = members[0].Name, Icon = 1, God = 1 } });
        Play.Server.Script("CUnionMember", (id, body) => new IMessage[] { new SUnionMember { MemberList = { members } } });
    }

    /// <summary>
    /// The union flag dialog's prefab as the prefab has it: the colour slider's range is the four
    /// colours, and each carousel's flag template belongs to that carousel. The prefab is loaded
    /// the first time the dialog opens (from the union's main window, shown).
    /// </summary>
    public static void FlagDialogAsInPrefab(UI_UnionMain main)
    {
        string path = (CodeHelper.pUIWindowPath + "union/UI_UnionFlag.prefab").ToLower();
        if (LoadManager.GetResource(path) == null)
        {
            Play.Click(main, "root/content/leftPart/topPart/Icon/changeFlagImage");
            Play.Until(() => Play.Shown<UI_UnionFlag>() != null);
            Play.Shown<UI_UnionFlag>().backBtn.onClick.Invoke();
            Play.Frames(1);
        }
        UI_UnionFlag prefab = ((GameObject)LoadManager.GetResource(path)).GetComponent<UI_UnionFlag>();
        Slider colours = prefab.transform.Find("root/Slider").GetComponent<Slider>();
        colours.minValue = 1;
        colours.maxValue = 4;
        BelongsTo(prefab.flag1, prefab.mCenterOnChild1);
        BelongsTo(prefab.flag2, prefab.mCenterOnChild2);
        BelongsTo(prefab.flag3, prefab.mCenterOnChild3);
    }

    static void BelongsTo(GameObject flag, CenterOnChildZoom carousel)
    {
        ChildZoomByPosition zoom = flag.GetComponent<ChildZoomByPosition>();
        if (zoom.parent != carousel)
        {
            UnityEngine.Object.DestroyImmediate(zoom.parent.gameObject, true);
            zoom.parent = carousel;
        }
    }

    /// <summary>
    /// The union's apply list dialog's prefab as the prefab has it: each slot of its tab, content,
    /// title and setting arrays (which its class makes with their length) holds a child named by
    /// its index, which the clicks parse. The prefab is loaded before the dialog first opens.
    /// </summary>
    public static void ApplyListAsInPrefab()
    {
        UI_UnionApplyList prefab = Prefab("union/UI_UnionApplyList").GetComponent<UI_UnionApplyList>();
        foreach (System.Reflection.FieldInfo field in typeof(UI_UnionApplyList).GetFields())
        {
            if (field.GetValue(prefab) is Array slots)
            {
                Type kind = slots.GetType().GetElementType();
                for (int i = 0; i < slots.Length; i++)
                {
                    if (slots.GetValue(i) == null)
                    {
                        GameObject slot = prefab.transform.Find(field.Name + "/" + i).gameObject;
                        slots.SetValue(kind == typeof(GameObject) ? slot : (object)slot.GetComponent(kind), i);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The window's prefab (its path under the windows' folder, less the extension), loaded as the
    /// game loads it.
    /// </summary>
    public static GameObject Prefab(string window)
    {
        string path = CodeHelper.pUIWindowPath + window + ".prefab";
        bool loaded = false;
        Util.LoadOneResource(path, file => loaded = true);
        Play.Until(() => loaded);
        return (GameObject)LoadManager.GetResource(path.ToLower());
    }

    /// <summary>
    /// The union members' window's prefab as the prefab has it: its row template in a list that
    /// holds it alone, where the window looks for the rows it made by their index (the
    /// placeholder would make any row asked for). The prefab is loaded before the window opens.
    /// </summary>
    public static void MemberListAsInPrefab()
    {
        UI_UnionMember prefab = Prefab("union/UI_UnionMember").GetComponent<UI_UnionMember>();
        GameObject row = (GameObject)typeof(UI_UnionMember).GetField("itemPrefab", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(prefab);
        if (row.transform.parent.name != "members")
        {
            Transform list = new GameObject("members", typeof(RectTransform)).transform;
            list.SetParent(prefab.transform, false);
            row.transform.SetParent(list, false);
        }
    }

    /// <summary>
    /// The row of the union members' window at this index, or null.
    /// </summary>
    public static Transform MemberRow(UI_UnionMember window, int index)
    {
        return Made(window.transform.Find("members"), index.ToString());
    }
}
