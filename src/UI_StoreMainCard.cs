/*
 * Fills one storage card. It takes the capacity for resource slot i from a DataStore row and
 * raises it by the STORE_ADD bonus, then compares it with the amount held to show protected and
 * unprotected amounts and two slider fills.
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
public class UI_StoreMainCard : MonoBehaviour
{
    Image icon;
    new TextMeshProUGUI name;
    TextMeshProUGUI text1;
    TextMeshProUGUI text2;
    TextMeshProUGUI text3;
    Slider protectS;
    Slider notProtectS;
    List<GameObject> cards = new List<GameObject>();

    void Start()
    {

    }
    void Update()
    {

    }
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="i"></param>
    /// <param name="dataStore"></param>
    public void Init(int i, DataStore dataStore)
    {
        int num = 0;
        // A null name marks that the child lookups have not been done yet.
        if (name == null)
        {
            icon = InterfaceHelper.GetComponent<Image>(transform, "icon");
            name = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "name");
            text1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "protect");
            text2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "limit");
            text3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "notProtect");
            protectS = InterfaceHelper.GetComponent<Slider>(transform, "protectS");
            notProtectS = InterfaceHelper.GetComponent<Slider>(transform, "notProtectS");
        }
        // Index 0–5 selects the matching getStore column; the same index gives word id 30046 + i
        // and resource id 101 + i. For example, i = 2 reads getStore3 and resource 103.
        switch (i)
        {
            case 0:
                num = dataStore.getStore1();
                break;
            case 1:
                num = dataStore.getStore2();
                break;
            case 2:
                num = dataStore.getStore3();
                break;
            case 3:
                num = dataStore.getStore4();
                break;
            case 4:
                num = dataStore.getStore5();
                break;
            case 5:
                num = dataStore.getStore6();
                break;
        }
        int add = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.STORE_ADD);
        // The bonus is in ten-thousandths: capacity 10000 with add 2000 gives 10000 × 1.2 = 12000,
        // and the cast truncates any fraction.
        int spaceNum = (int)(num * (1 + add / 10000f));
        name.text = CodeHelper.GetWord(i + 30046);

        int number = CodeHelper.GetResourceNumByID(101 + i);
        AtlasHelper.SetTexture(icon, DropType.RESOURCE, 101 + i);
        // Protected shows the smaller of capacity and held amount; unprotected is the excess over
        // capacity, floored at 0. With 15000 held and capacity 12000, protected is 12000 and
        // unprotected 3000.
        text1.text = CodeHelper.GetWord(100305) + (spaceNum < number ? spaceNum : number);
        text2.text = CodeHelper.GetWord(100307) + spaceNum;

        int tmpNum = number < spaceNum ? 0 : number - spaceNum;

        text3.text = CodeHelper.GetWord(100306) + tmpNum;
        // In that example protectS gets 15000 / 12000 = 1.25 and notProtectS gets 3000 / 12000 =
        // 0.25; notProtectS is capped at 1 once the excess exceeds capacity.
        protectS.value = 1f * number / spaceNum;
        notProtectS.value = (tmpNum > spaceNum ? 1f : (1f * tmpNum / spaceNum));
    }
}
