/*
 * Collects static helpers that the game's UI and scenes share: asset path prefixes, thin
 * forwarders to TextHelper, FormatHelper and DataHelper, resource and bag counts read from the
 * LoginManager, BagManager and HeroManager singletons, and shortcuts that open dialogs, queue tips
 * and show or hide map and city content. Resource totals add the resource and resourceProtect maps
 * through CacheMapHelper. Bag counts come from a map that is rebuilt on every call, and its keys
 * pack an item type above a 24-bit id. Tips go through a BubbleWindowManager that
 * InitBubbleWindowManager loads asynchronously, and until its callback has run every tip call is
 * dropped.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using BRIRINIA;
using TMPro;
using Gameplay;
using WorldMap;

public static class CodeHelper
{
    /// <summary>
    /// Kind of an item given as a reward: the codes of DropType.
    /// </summary>
    public enum EItemType
    {
        /// <summary>
        /// Values skip 4. The raw values 3, 8 and 9 (PROP, EQUIP, MACHINE_EQUIP) are the type bits
        /// GetBagNumMap writes into its keys, so renumbering them would break bag lookups.
        /// </summary>
        RESOURCE = 1,
        ATTR = 2,
        PROP = 3,
        MACHINE = 5,
        SOLDIER = 6,
        HERO = 7,
        EQUIP = 8,
        MACHINE_EQUIP = 9,
    }

    /// <summary>
    /// Prefix strings for asset paths, kept as public static fields rather than constants, so any
    /// code can reassign them at run time. Most end in a slash and are joined to a relative name by
    /// plain concatenation, as InitBubbleWindowManager does with pUIWindowPath. pProducePath and
    /// the three Arts prefab entries below have no trailing slash, so the same concatenation would
    /// not insert a separator.
    /// </summary>
    public static string pCameraPath = "Assets/ori_make/prefabs/camera/";

    public static string pCitybuildPath = "Assets/ori_make/prefabs/citybuild/";
    public static string pCityGroundPath = "Assets/ori_make/prefabs/city/";
    public static string pProducePath = "Assets/ori_make/prefabs/produce";
    public static string pHeroPath = "Assets/ori_make/prefabs/hero/";
    public static string pMachinePath = "Assets/ori_make/prefabs/machine/";
    public static string pSoldierPath = "Assets/ori_make/prefabs/soldier/";
    public static string pTeamPath = "Assets/ori_make/prefabs/team/";
    public static string pMapPath = "Assets/ori_make/prefabs/map/";
    public static string pBattlePath = "Assets/ori_make/prefabs/battle/";
    //特效
    public static string pMapEffectPath = "Assets/ori_make/prefabs/effects/map/";
    public static string pCityEffectPath = "Assets/ori_make/prefabs/effects/city/";
    public static string pSkillEffectPath = "Assets/ori_make/prefabs/effects/skill/";
    public static string pUIEffectPath = "Assets/ori_make/prefabs/effects/ui/";

    //ui
    public static string pUIWindowPath = "Assets/ori_make/panels/";
    public static string pUIAtlasPath = "Assets/ori_make/atlas/";

    public static string pPrefabsPath = "Assets/ori_make/prefabs/";

    public static string pTmpScenePath = "Assets/Arts/prefab/";
    public static string pEditRoadCreatePath = "Assets/Arts/prefab/PlacementRoadCreate";
    public static string pEditRoadDeletePath = "Assets/Arts/prefab/PlacementRoadDelete";
    public static string pGuideEffectPath = "Assets/Arts/prefab/GuideEffect";

    /// <summary>
    /// 设置按钮是否可用
    /// </summary>
    /// <param name="btn">按钮</param>
    /// <param name="enable">是否可用</param>
    public static void EnableBtn(Button btn, bool enable)
    {
        // Only toggles the Button component's enabled flag; its interactable property and the
        // GameObject's active state are left unchanged.
        btn.enabled = enable;
    }

    /// <summary>
    /// 从表里获取文字
    /// </summary>
    /// <param name="LanguageID">文字ID</param>
    public static string GetWord(int LanguageID)
    {
        // IDs 0 and -1 mean no text and return an empty string without a table lookup. An ID with
        // no DataWord entry also yields an empty string, so callers never get null from here.
        if (LanguageID == 0 || LanguageID == -1) return string.Empty;
        var tmpData = DataWord.getData(LanguageID);
        if (tmpData == null) return string.Empty;
        return tmpData.getWord();
    }

    /// <summary>
    /// 设置文本内容和颜色
    /// </summary>
    public static void SetLabelTextType(Text text, Enum_LabelType enumLabel)
    {
        // Pure forwarder; this and the three text helpers after it add no logic of their own over
        // TextHelper.
        TextHelper.SetLabelTextType(text, enumLabel);
    }

    /// <summary>
    /// 设置文本内容和颜色
    /// </summary>
    public static void SetTextColor(TextMeshProUGUI txt, string content, Enum_LabelType enumLabel)
    {
        TextHelper.SetTextColor(txt, content, enumLabel);
    }

    /// <summary>
    /// 设置文本内容和颜色
    /// </summary>
    public static void SetTextColor(TextMeshProUGUI _text, Enum_LabelType _enum)
    {
        TextHelper.SetTextColor(_text, _enum);
    }
    public static void SetTextByColor(TextMeshProUGUI _text, int color)
    {
        TextHelper.SetTextByColor(_text, color);
    }

    /// <summary>
    /// 获取指定时间当天零点的时间戳
    /// </summary>
    public static int zero(int t){
        // Integer division cuts the shifted time down to a whole day, so when t is seconds since
        // the Unix epoch the day boundary is midnight at UTC+8. Example: t = 86400 gives (86400 +
        // 28800) / 86400 = 1, times 86400 = 86400, minus 28800 = 57600. C# division truncates
        // toward zero, so a time earlier than -28800 rounds to the later boundary, not the earlier
        // one.
        return (t + 8 * 3600)/(24 * 3600) * (24 * 3600) - 8 * 3600;
    }

    /// <summary>
    /// 获取指定时间下一天零点的时间戳
    /// </summary>
    public static int Nextzero(int t){
        // Same as zero but adds one day before dividing, so it returns the UTC+8 midnight strictly
        // after t, and a t lying exactly on a boundary moves a full day ahead. Example: t = 57600
        // gives (57600 + 28800 + 86400) / 86400 = 2, times 86400 minus 28800 = 144000.
        return (t + 8 * 3600 + 24 * 3600)/(24 * 3600) * (24 * 3600) - 8 * 3600;
    }

    /// <summary>
    /// 将时间戳转换为 **时**分*秒
    /// </summary>
    public static string TimeToHours(int timeStamp)
    {
        // The time helpers from here through SetTextNumberPub only forward to FormatHelper.
        // getTime1 to getTime4 differ solely in the format selector, 1 to 4, that they pass on.
        return FormatHelper.TimeToHours(timeStamp);
    }

    /// <summary>
    /// 将时间戳转换为 **时**分*秒
    /// </summary>
    public static string TimeToHours2(int timeStamp)
    {
        return FormatHelper.TimeToHours2(timeStamp);
    }

    public static DateTime getTimeForDateTime(int timeStamp)
    {
        return FormatHelper.getTimeForDateTime(timeStamp);
    }

    /// <summary>
    /// 格式:时-分-秒
    /// </summary>
    public static string getTime1(int timeStamp)
    {
        return FormatHelper.getTime(1, timeStamp);
    }

    /// <summary>
    /// 格式:年-月-日
    /// </summary>
    public static string getTime2(int timeStamp)
    {
        return FormatHelper.getTime(2, timeStamp);
    }

    /// <summary>
    /// 格式:年-月-日
    /// </summary>
    public static string getTime3(int timeStamp)
    {
        return FormatHelper.getTime(3, timeStamp);
    }

    /// <summary>
    /// 格式:月-日  时-分-秒
    /// </summary>
    public static string getTime4(int timeStamp)
    {
        return FormatHelper.getTime(4, timeStamp);
    }

    /// <summary>
    /// 将 秒转换为 {0:D2}时{1:D2}分{2:D2}秒
    /// </summary>
    /// <param name="secondTime"></param>
    /// <returns></returns>
    public static string ConvertTimeToHours(int secondTime)
    {
        return FormatHelper.ConvertTimeToHours(secondTime);
    }

    /// <summary>
    /// 转换为 离线时间
    /// </summary>
    public static string ConvertTimeToOffline(int secondTime)
    {
        return FormatHelper.ConvertTimeToOffline(secondTime);
    }

    /// <summary>
    /// 将 秒转换为 天，大于1天显示天，小于1天显示{0:D2}:{1:D2}:{2:2D}
    /// </summary>
    /// <param name="secondTime"></param>
    /// <returns></returns>
    public static string ConvertTimeToDays(int secondTime){
        return FormatHelper.ConvertTimeToDays(secondTime);
    }

    public static int ConvertToDay(int secondTime)
    {
        // Whole days, truncated. The four Convert helpers split one duration. For 90061 seconds
        // this gives 1, ConvertToHours gives (90061 / 3600 = 25) % 24 = 1, ConvertToMinute gives
        // 1501 % 60 = 1 and ConvertToSecond gives 1. Negative input gives negative or zero parts,
        // because the C# remainder takes the sign of the dividend.
        return secondTime / 86400;
    }

    /// <summary>
    /// 秒转小时
    /// </summary>
    public static int ConvertToHours(int secondTime)
    {
        // Hours left over after whole days, 0 to 23 for non-negative input; the day count itself
        // is dropped.
        return (secondTime / 3600) % 24;
    }

    /// <summary>
    /// 秒转分钟
    /// </summary>
    public static int ConvertToMinute(int secondTime)
    {
        // Minutes within the current hour, 0 to 59 for non-negative input.
        return (secondTime / 60) % 60;
    }

    /// <summary>
    /// 秒转秒
    /// </summary>
    public static int ConvertToSecond(int secondTime)
    {
        return (secondTime) % 60;
    }

    /// <summary>
    /// 得到秒为单位的Unix时间戳
    /// </summary>
    public static int formatTime()
    {
        long temp = FormatHelper.formatTime();
        // The long is narrowed by formatting it and parsing it back. A value outside the int range
        // makes int.Parse throw OverflowException rather than wrap.
        return int.Parse(temp.ToString());
    }

    public static string SetTextNumberPub(int v)
    {
        return FormatHelper.SetTextNumberPub(v);
    }


    /// <summary>
    /// 获取粮草
    /// </summary>
    /// <returns></returns>
    public static int GetFood()
    {
        // Each resource getter adds the amount in LoginManager.resource to the amount in
        // resourceProtect for the same type, reading both through CacheMapHelper.get.
        // GetResNumByID does the same for an arbitrary ID.
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResourceType.FOOD) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.FOOD);
    }

    /// <summary>
    /// 获取木头
    /// </summary>
    /// <returns></returns>
    public static int GetWood()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResourceType.WOOD) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.WOOD);
    }

    /// <summary>
    /// 获取石块
    /// </summary>
    /// <returns></returns>
    public static int GetStone()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResourceType.STONE) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.STONE);
    }

    /// <summary>
    /// 获取铁块
    /// </summary>
    /// <returns></returns>
    public static int GetIron()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResourceType.IRON) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.IRON);
    }

    /// <summary>
    /// 获取圣水
    /// </summary>
    /// <returns></returns>
    public static int GetHolyWater()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResourceType.HOLY_WATER) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.HOLY_WATER);
    }

    /// <summary>
    /// 获取金币
    /// </summary>
    /// <returns></returns>
    public static int GetGlod()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResourceType.GLOD) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.GLOD);
    }

    /// <summary>
    /// 获取钻石
    /// </summary>
    /// <returns></returns>
    public static int GetDiamond()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResourceType.DIAMOND) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.DIAMOND);
    }

    public static int GetResNumByID(int ResID)
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResID) + XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResID);
    }

    public static int GetResourceNumByID(int ResID)
    {
        // Unlike GetResNumByID, this reads only the resource map and leaves out resourceProtect.
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resource, ResID);
    }

    public static int GetAttrsNumByType(int type)
    {
        // Types absent from attrsMap count as 0 instead of throwing KeyNotFoundException.
        if (XSingleton<LoginManager>.Singleton.attrsMap.ContainsKey(type))
        {
            return XSingleton<LoginManager>.Singleton.attrsMap[type];
        }
        return 0;
    }

    public static int GetEXFood()
    {
        // The GetEX getters read only the resourceProtect share. So GetFood() equals the
        // resource-map amount for FOOD plus GetEXFood(), and the other getters pair up the same
        // way.
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.FOOD);
    }

    public static int GetEXWood()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.WOOD);
    }

    public static int GetEXStone()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.STONE);
    }

    public static int GetEXIron()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.IRON);
    }

    public static int GetEXHolyWater()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.HOLY_WATER);
    }

    public static int GetEXGlod()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.GLOD);
    }

    public static int GetEXDiamond()
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResourceType.DIAMOND);
    }

    public static int GetEXResNumByID(int ResID)
    {
        return XSingleton<CacheMapHelper>.Singleton.get(XSingleton<LoginManager>.Singleton.resourceProtect, ResID);
    }

    /// <summary>获取指定类型的道具</summary>
    public static List<itemInfo> GetPropListByType(int _type)
    {
        // Both prop queries forward to DataHelper. GetPropNumByID passes its _type parameter on as
        // the prop ID, as UseProp does with id.
        return DataHelper.GetPropListByType(_type);
    }


    /// <summary>获取道具数量</summary>
    public static int GetPropNumByID(int _type)
    {
        return DataHelper.GetPropNumByID(_type);
    }

    public static int GetBagNumByIdAndType(int id, int type)
    {
        // The whole map is rebuilt on each call, so every lookup walks all props, parts and
        // equipment again.
        Dictionary<int, int> dict = GetBagNumMap();
        // The key packs the type into bits 24 and up and the id into the low 24 bits. Example:
        // type 3 and id 1001 give 3 << 24 = 50331648, OR 1001 = 50332649. An id of 2^24 or more
        // spills into the type bits.
        int key = (type = (type << 24)) | id;
        if (dict.ContainsKey(key))
        {
            return dict[key];
        }
        else
        {
            // An item that isn't held returns 0 rather than throwing.
            return 0;
        }
    }

    private static Dictionary<int, int> GetBagNumMap()
    {
        // A fresh dictionary on every call, so changing the result does not touch the managers'
        // own collections.
        Dictionary<int, int> nDict = new Dictionary<int, int>();
        Dictionary<int, int>.Enumerator nEnumerator = XSingleton<BagManager>.Singleton.prop.GetEnumerator();
        while (nEnumerator.MoveNext())
        {
            // Prop counts are keyed under type 3 (PROP) and copied as stored.
            int nKey = (3 << 24) | nEnumerator.Current.Key;
            nDict.Add(nKey, nEnumerator.Current.Value);

        }

        Dictionary<int, int>.Enumerator partEnum = XSingleton<BagManager>.Singleton.part.GetEnumerator();
        while (partEnum.MoveNext())
        {
            // Part counts are keyed under type 9 (MACHINE_EQUIP). Add throws on a duplicate key;
            // prop and part keys differ in their type bits as long as ids stay below 2^24.
            int nKey = (9 << 24) | partEnum.Current.Key;
            nDict.Add(nKey, partEnum.Current.Value);
        }
        Dictionary<int, EquipData>.Enumerator equipEnum = XSingleton<HeroManager>.Singleton.equip_data.GetEnumerator();

        while (equipEnum.MoveNext())
        {
            // Equipment is keyed by each entry's equip_id, not by the dictionary key, and every
            // entry adds 1. So two entries sharing an equip_id give a count of 2.
            int nKey = (8 << 24) | equipEnum.Current.Value.equip_id;
            if (nDict.ContainsKey(nKey))
            {
                nDict[nKey] = nDict[nKey] + 1;
            }
            else
            {
                nDict.Add(nKey, 1);
            }
        }
        return nDict;
    }

    /// <summary>SimpleTip说明框</summary>
    public static void SimpleTips(int wordID)
    {
        // The text comes from GetWord, so ID 0, ID -1 or a missing entry enqueues an empty string.
        Enqueue(GetWord(wordID));
    }

    /// <summary>SimpleTip说明框</summary>
    public static void SimpleTips(string txt)
    {
        // Like the other tip overloads, this does nothing until InitBubbleWindowManager's load
        // callback has set the manager.
        Enqueue(txt);
    }

    /// <summary>SimpleTip说明框</summary>
    public static void SimpleListTips(List<string> txt)
    {
        Enqueue(txt);
    }

    /// <summary>是否含有屏蔽词</summary>
    public static bool IsShieldError(string str)
    {
        // Always reports no blocked words; the input is never examined.
        return false;
    }

    /// <summary>判断字符串大小</summary>
    public static int Utf8Length(string s)
    {
        int num = 0;
        // Counts UTF-16 code units, not characters: units 0 to 255 weigh 1 and all others weigh 2.
        // Example: "a" followed by a CJK character gives 1 + 2 = 3. A character outside the Basic
        // Multilingual Plane is stored as two surrogate units, so it gives 4. A null string throws
        // NullReferenceException.
        foreach (int charNum in s.ToCharArray())
        {
            if (charNum >= 0 && charNum <= 255)
            {
                num++;
            }
            else
            {
                num += 2;
            }

        }
        return num;
    }



    /// <summary>
    /// 改变层级
    /// </summary>
    public static void ChangeLayer(this Transform trans, string targetLayer)
    {
        // For an unknown layer name NameToLayer returns -1, and the method returns before changing
        // anything, so no object in the hierarchy is left half-updated.
        if (LayerMask.NameToLayer(targetLayer) == -1)
            return;

        trans.gameObject.layer = LayerMask.NameToLayer(targetLayer);
        // Recursion visits every descendant depth-first, so the whole subtree ends up on the
        // target layer; NameToLayer is evaluated again at each level.
        foreach (Transform child in trans)
        {
            ChangeLayer(child, targetLayer);
        }
    }

    /// <summary>
    /// 货币不足
    /// </summary>   
    public static void InsufficientDiamond(string name)
    {
    }



    /// <summary>显示出通用对话框</summary>
    public static void CommonTip(string title, string info, Action Complete = null, bool nobtn = false)
    {
        // The dialog is opened through WindowManager and configured only inside the callback, so
        // InitData and the depth of 100 are applied once the window instance exists. Common2Tip
        // and WindowHelpDialog follow the same pattern.
        XSingleton<WindowManager>.Singleton.OpenDialog("common/UI_CommonTip",
            (BaseWindow varObj) =>
            {
                UI_CommonTip dialog = varObj as UI_CommonTip;
                dialog.InitData(title, info, nobtn, Complete);
                XSingleton<WindowManager>.Singleton.SetDialogDepth(dialog, 100);

            }, false);
    }
    /// <summary>显示出通用对话框</summary>
    public static void Common2Tip(string title, string info, string btnTxt = null, Action Complete = null)
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("common/UI_Common2Tip",
            (BaseWindow varObj) =>
            {
                UI_Common2Tip dialog = varObj as UI_Common2Tip;
                dialog.InitData(title, info, btnTxt, Complete, null);
                XSingleton<WindowManager>.Singleton.SetDialogDepth(dialog, 100);

            }, false);
    }

    /// <summary>显示黑色框tip</summary>
    public static void WindowHelpDialog(string title, string info)
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("common/UI_WindowHelpDialog",
            (BaseWindow varObj) =>
            {
                UI_WindowHelpDialog dialog = varObj as UI_WindowHelpDialog;
                dialog.OpenEventHandler(title, info);
                XSingleton<WindowManager>.Singleton.SetDialogDepth(dialog, 100);

            }, false);
    }

    /// <summary>
    /// 编成罗马文字符
    /// </summary>
    public static string GetRomanNumerals(int number)
    {
        // Only 1 to 9 map to numerals; zero, negatives and anything from 10 up return an empty
        // string.
        string normalStr = string.Empty;

        switch (number)
        {
            case 1:
                normalStr = "I";
                break;
            case 2:
                normalStr = "II";
                break;
            case 3:
                normalStr = "III";
                break;
            case 4:
                normalStr = "IV";
                break;
            case 5:
                normalStr = "V";
                break;
            case 6:
                normalStr = "VI";
                break;
            case 7:
                normalStr = "VII";
                break;
            case 8:
                normalStr = "VIII";
                break;
            case 9:
                normalStr = "IX";
                break;
        }
        return normalStr;
    }


    /// <summary>
    /// 获取部队的名字
    /// </summary>
    public static string GetSoldierName(int id)
    {
        // IDs 1 to 5 map to fixed word IDs, and any other ID keeps -1. This calls DataWord.getData
        // directly instead of GetWord, so GetWord's guards for 0, -1 and missing entries do not
        // apply here.
        int wordID = -1;
        switch (id)
        {
            case 1:
                wordID = 21;
                break;
            case 2:
                wordID = 22;
                break;
            case 3:
                wordID = 23;
                break;
            case 4:
                wordID = 20;
                break;
            case 5:
                wordID = 24;
                break;
        }
        DataWord word = DataWord.getData(wordID);
        return word.getWord();
    }

    /// <summary>
    /// 获取攻击类型字符串
    /// </summary>  
    public static string GetAtkTypeStr(int _type)
    {
        // Types 1 to 5 map in order to word IDs 36 to 40, and any other value, including 0, falls
        // through to 41. GetDefTypeStr follows the same pattern with 42 to 47.
        if (_type == 1)
        {
            return GetWord(36);
        }
        else if (_type == 2)
        {
            return GetWord(37);
        }
        else if (_type == 3)
        {
            return GetWord(38);
        }
        else if (_type == 4)
        {
            return GetWord(39);
        }
        else if (_type == 5)
        {
            return GetWord(40);
        }
        else
        {
            return GetWord(41);
        }
    }

    /// <summary>获取防御的类型字符串</summary>
    public static string GetDefTypeStr(int _type)
    {
        if (_type == 1)
        {
            return GetWord(42);
        }
        else if (_type == 2)
        {
            return GetWord(43);
        }
        else if (_type == 3)
        {
            return GetWord(44);
        }
        else if (_type == 4)
        {
            return GetWord(45);
        }
        else if (_type == 5)
        {
            return GetWord(46);
        }
        else
        {
            return GetWord(47);
        }
    }

    /// <summary>获取距离类型字符串</summary>
    public static string GetDistancekTypeStr(int _type)
    {
        // Only types 1 and 2 get their own words (48 and 49); every other value shares 50.
        if (_type == 1)
        {
            return GetWord(48);
        }
        else if (_type == 2)
        {
            return GetWord(49);
        }
        else
        {
            return GetWord(50);
        }
    }

    //设置图片置灰
    public static void SetShader(this Image m_image, eBtnEffectTpye type)
    {
        // An image with no material is left untouched, whatever type is asked for.
        if (m_image.material == null)
        {
            return;
        }
        if (type == eBtnEffectTpye.Normal)
        {
            // Normal clears the material and restores a white tint. Gray loads GreyColor from
            // Resources on every call and tints black. Other enum values change nothing.
            m_image.material = null;
            m_image.color = Color.white;

        }
        else if (type == eBtnEffectTpye.Gray)
        {
            Material greymat = Resources.Load("shaders/GreyColor") as Material;
            m_image.material = greymat;
            m_image.color = Color.black;

        }
    }

    //展示或隐藏地图UIMap
    public static void OpenOrCloseMap(bool isopen)
    {
        MapScene mapScene;

        // Nothing happens until MapManager has a map camera. After that, both branches toggle the
        // ground, the menu, the camera object and the scene's UI map together, so all four stay in
        // step.
        if (XSingleton<MapManager>.Singleton.GetMapCamera())
        {
            mapScene = XSingleton<SceneManager>.Singleton.GetSceneByIndex(SceneType.Map) as MapScene;
            if (isopen)
            {
                XSingleton<MapManager>.Singleton.m_groundPre.gameObject.SetActive(true);
                XSingleton<MapManager>.Singleton.m_menuPre.gameObject.SetActive(true);
                XSingleton<MapManager>.Singleton.GetMapCamera().gameObject.SetActive(true);
                mapScene.ShowUIMap(isopen);
            }
            else
            {
                XSingleton<MapManager>.Singleton.m_groundPre.gameObject.SetActive(false);
                XSingleton<MapManager>.Singleton.m_menuPre.gameObject.SetActive(false);
                XSingleton<MapManager>.Singleton.GetMapCamera().gameObject.SetActive(false);
                mapScene.ShowUIMap(isopen);
            }
        }
    }

    //展示或隐藏地图Uicity
    public static void OpenOrCloseCity(bool isopen)
    {
        CityScene mapScene;

        // Runs only when the city camera exists. Opening shows the building parent and the city UI
        // and calls CityMenuPool.TakeBacks; closing hides them and calls PutBacks, so each pool
        // call stays paired with its visibility change.
        if (XSingleton<BuildManager>.Singleton.cityCamera)
        {
            mapScene = XSingleton<SceneManager>.Singleton.GetSceneByIndex(SceneType.City) as CityScene;
            if (isopen)
            {
                XSingleton<BuildManager>.Singleton.cityBuildResParent.SetActive(true);
                mapScene.ShowUICity(isopen);
                XSingleton<CityMenuPool>.Singleton.TakeBacks();
            }
            else
            {
                XSingleton<BuildManager>.Singleton.cityBuildResParent.SetActive(false);
                mapScene.ShowUICity(isopen);
                XSingleton<CityMenuPool>.Singleton.PutBacks();
            }
        }
    }

    //展示或隐藏主城建筑
    public static void OpenOrCloseCityCamera(bool isopen)
    {
        // Same toggling as OpenOrCloseCity, minus the CityScene UI call.
        if (XSingleton<BuildManager>.Singleton.cityCamera)
        {
            if (isopen)
            {
                XSingleton<BuildManager>.Singleton.cityBuildResParent.SetActive(true);
                XSingleton<CityMenuPool>.Singleton.TakeBacks();
            }
            else
            {
                XSingleton<BuildManager>.Singleton.cityBuildResParent.SetActive(false);
                XSingleton<CityMenuPool>.Singleton.PutBacks();
            }
        }
    }

    //初始化提示窗口管理者
    static BubbleWindowManager bubbleWindowManager;
    public static void InitBubbleWindowManager()
    {
        // Loading is skipped when Stage2D already has a child with this name.
        Transform bubbleWindow = Engine.Stage2D.transform.Find("BubbleWindowManager");
        if (bubbleWindow == null)
        {
            // Loading is asynchronous: bubbleWindowManager stays null until this callback runs,
            // and Enqueue drops every tip sent before then.
            Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/BubbleWindowManager.prefab",
            (LoadFile file) =>
            {
                GameObject gb = GameObject.Instantiate((GameObject)file._Data);
                // Inside the callback the instance is stored, parented under Stage2D and given
                // Init before any tip can reach it.
                bubbleWindowManager = gb.GetComponent<BubbleWindowManager>();
                bubbleWindowManager.transform.SetParent(Engine.Stage2D.transform);
                bubbleWindowManager.Init();
            }, null);
        }
    }
    public static void ClearBubbleWindowManager()
    {
        // Does nothing if the manager was never created.
        if (bubbleWindowManager != null)
        {
            bubbleWindowManager.Clear();
        }
    }
    private static void Enqueue(List<string> contents)
    {
        // Both Enqueue overloads drop the content silently while the manager is null; nothing is
        // buffered here.
        if (bubbleWindowManager != null)
        {
            bubbleWindowManager.Enqueue(contents);
        }
    }
    private static void Enqueue(string contents)
    {
        if (bubbleWindowManager != null)
        {
            bubbleWindowManager.Enqueue(contents);
        }
    }
    /// <summary>
    /// 改变TextMeshProUGUI里的显示
    /// </summary>
    public static void ChangeNumber(this TextMeshProUGUI coinText, int svalue, int evalue, Action Complete = null, float spaceTime = 0.7f)
    {
        // Extension method. ToShow takes spaceTime before Complete, so the two arguments are
        // passed in a different order from this signature; spaceTime defaults to 0.7.
        NumberChange.ToShow(coinText, svalue, evalue, spaceTime, Complete);
    }

    private static LoadFile.LoadComplete loadCompleteHandler;

    public static void UseProp(int id)
    {
        // The count is read now and captured by the closure, so UI_Use shows the amount held at
        // call time, even if the queued action runs later.
        int tmpnum = GetPropNumByID(id);
        DataProp data = DataProp.getData(id);
        // Nothing is queued when the prop has no DataProp entry or none is held.
        if (data != null && tmpnum > 0)
        {
            // The queue key is 130000 plus the prop ID, so each prop gets a distinct key.
            XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(130000 + id, () =>
            {
                XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_Use",
                    (BaseWindow varObj) =>
                    {
                        UI_Use dialog = varObj as UI_Use;
                        dialog.Init(data, tmpnum);

                    }, false);
            }, true);
        }
    }
}
