/*
 * Plain data holders for private chat: ChatPrivate groups one partner's identity, a UI element and
 * that partner's messages as DiffChatInfo entries, while the two flat classes repeat these fields
 * with int rather than long ids.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using UnityEngine;
public class ChatPrivate
{
	public long roleid;
	public string name;
	public int icon;
	public UI_ChatPlayer headClone;
	public List<DiffChatInfo> chats;

	public ChatPrivate()
	{
		// Starts empty rather than null, so messages can be added straight away.
		chats=new List<DiffChatInfo>();
	}
}

public class DiffChatInfo
{
	public long roleid;
	public string nick;
	public int icon;
	public string chat;
	public int time;
	public int ctype;
	public string unionnick;
	public int groupid;

}
public class LoaclChatPrivate
{
	public int ID;
	public string Name;
	public int ICON;
	public int MYID;
}

public class LoaclChatPrivateChats
{
	public int OWENRID;
	public int ID;
	public string Name;
	public int ICON;
	public string CHAT;
	public int TIME;
	public int CTYPE;
	public string UNIONNICK;
	public int MYID;
}
