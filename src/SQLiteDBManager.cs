/*
 * Holds the table names of the local SQLite database as string constants, including events,
 * settings, mail, chats, chat players and PVP logs.
 */
using System.Data.Common;
using Mono.Data.Sqlite;
using UnityEngine;
using XLua;

public class SQLiteDBManager
{
	[Hotfix]
	public SQLiteDBManager()
	{
	}

	public const string EVENTS_TABLE = "events_tb";
	public const string USERNAME = "username_tb";
	public const string SETTING_TABLE = "setting_tb";
	public const string REPORT_MAIL = "ReportMail";
	public const string CHATS_TABLE = "chats_tb";
	public const string CHATSPLAYER_TABLE = "chatplayer_tb";
	public const string READ_MAIL = "readMail_tb";
	public const string LASKPVPLOG = "laskPVPLog_tb";
	public const string WORLDCHATS_TABLE = "worldchats_tb";
	public const string UNIONCHATS_TABLE = "unionchats_tb";
}
