/*
 * Shows the upgrade comparison for a store: six rows of storage capacity at the current level and
 * the next, each with its resource icon. Init looks up the row controls once, then fills them from
 * the DataStore rows for b.level and b.level + 1. When no next-level row exists, the whole panel
 * is hidden.
 */
using Gameplay;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class UI_StoreUpLvInfo : MonoBehaviour
{
    //本节点控件列表 
    List<Image> icon = new List<Image>();
    List<Text> newNum = new List<Text>();
    List<Text> oldNum = new List<Text>();
    Text text;

    void Start()
    {

    }
    void Update()
    {

    }
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="b"></param>
    /// <param name="buildbasic"></param>
    /// <param name="buildlevel"></param>
    public void Init(Build b,DataBuildbasic buildbasic,DataBuildlevel buildlevel)
    {
        // Controls are looked up once; a non-empty newNum list means the rows under el/0 to el/5
        // are already cached.
        if(this.newNum.Count == 0)
        {
            for (int i = 0; i < 6; i++)
            {
                icon.Add(InterfaceHelper.GetComponent<Image>(transform, "el/"+i+"/icon"));
                newNum.Add(InterfaceHelper.GetComponent<Text>(transform, "el/" + i + "/newNum"));
                oldNum.Add(InterfaceHelper.GetComponent<Text>(transform, "el/" + i + "/oldNum"));
                text = InterfaceHelper.GetComponent<Text>(transform,"Text");
            }
        }
        // Current-level capacities go into oldNum for rows 0 to 5, formatted by FormatHelper.
        DataStore dataStore1 = DataStore.getData(b.level);
        oldNum[0].text = FormatHelper.SetTextNumberPub(dataStore1.getStore1());
        oldNum[1].text = FormatHelper.SetTextNumberPub(dataStore1.getStore2());
        oldNum[2].text = FormatHelper.SetTextNumberPub(dataStore1.getStore3());
        oldNum[3].text = FormatHelper.SetTextNumberPub(dataStore1.getStore4());
        oldNum[4].text = FormatHelper.SetTextNumberPub(dataStore1.getStore5());
        oldNum[5].text = FormatHelper.SetTextNumberPub(dataStore1.getStore6());

        DataStore dataStore2 = DataStore.getData(b.level+1);
        
        // With no row for b.level + 1 the panel is hidden and the newNum texts keep their previous
        // contents. Otherwise the panel is shown again, so a reused panel reappears after a level
        // change.
        if (dataStore2 == null)
        {
            transform.gameObject.SetActive(false);
        }
        else
        {
            transform.gameObject.SetActive(true);
            newNum[0].text = FormatHelper.SetTextNumberPub(dataStore2.getStore1());
            newNum[1].text = FormatHelper.SetTextNumberPub(dataStore2.getStore2());
            newNum[2].text = FormatHelper.SetTextNumberPub(dataStore2.getStore3());
            newNum[3].text = FormatHelper.SetTextNumberPub(dataStore2.getStore4());
            newNum[4].text = FormatHelper.SetTextNumberPub(dataStore2.getStore5());
            newNum[5].text = FormatHelper.SetTextNumberPub(dataStore2.getStore6());
        }
        
        text.text = CodeHelper.GetWord(100304);

        for (int i = 0; i < 6; i++)
        {
            // Icons use resource ids 101 to 106 in row order, matching the getStore1 to getStore6
            // columns.
            AtlasHelper.SetTexture(icon[i], DropType.RESOURCE, 101 + i);
        }
    }
}
