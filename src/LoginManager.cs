#region Header
/**
 * 名称：LoginManager
 * 日期：2016.6.18
 * 描述：用于保存与服务器通信的数据
 **/
#endregion

using UnityEngine;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using Org.Star.Io.Protobuf;

/// <summary>
/// Singleton that keeps the logged-in player's session state; UI_Login writes userId when SGetUid
/// arrives and serverName once the login flow goes on.
/// </summary>
public class LoginManager : XSingleton<LoginManager>
{
    /// <summary>
    /// Filled from the login window's server-name label, either just before CLogin is sent or when
    /// a new player opens the temple dialog.
    /// </summary>
    public string serverName = string.Empty; //使用服务器名称

    public int reqId;
    public string userId = string.Empty;
    public int serverTime;
    public int startServerTime;
    public int vipGiftTime;
    public long roleId;
    public string nick;
    public long regtime;
    public long lasttime;
    /// <summary>
    /// Starts at -1 rather than 0, as do vip, icon and product.
    /// </summary>
    public int level = -1;
    public int vip = -1;
    public int fighting;
    public int strength;
    public int citylevel;
    public int godtype;
    public int powercount;
    public int language;
    public int icon = -1;
    public int powerTime;
    public int waitTime;
    public int nbMachine;
    public int nbMachineFighting;
    public int monthCard;
    public int monthCardReward;
    //增加游戏每日奖励
    public int dailyReward;
    //增加产品号
    public int product = -1;
    /// <summary>
    /// Collections are created here, so they are never null before anything fills them.
    /// </summary>
    public List<int> fundReward = new List<int>();
    public List<int> firstPay = new List<int>();
    public Dictionary<int, int> attrsMap = new Dictionary<int, int>();
    public Dictionary<int, int> techMap = new Dictionary<int, int>();
    public DiffTaxation CtiyCollection = new DiffTaxation();
    public List<ApplyUnionInfo> UnionBeanList = new List<ApplyUnionInfo>();
    public Dictionary<int, int> resource = new Dictionary<int, int>();
    public Dictionary<int, int> resourceProtect = new Dictionary<int, int>();
}
