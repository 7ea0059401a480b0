using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 道具信息
/// </summary>

public class itemInfo
{
    /// <summary>
    /// Plain data record with public, unchecked fields, filled in by whoever builds it; obj holds
    /// the selected scene object.
    /// </summary>
    public int id; ///道具ID
    public string name;///道具名称
    public int droptype;///掉落类型
    public int type; ///道具类型 
    public string des; ///道具描述
    public int num;///道具数量
    public string icon; ///道具图标
    public int color; ///道具颜色
    public GameObject obj;//选中的道具对象
    public int sortID;
    public int tabID;
    public int num1, num2, num3;
    public int itemid, Lv;
    public int Price;//换钱 用

}
