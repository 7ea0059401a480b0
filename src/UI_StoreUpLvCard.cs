/*
 * Fills one upgrade comparison card with resource slot i's storage capacity from two DataStore
 * rows. The first row's value is shown plainly as the old value; the second's is shown as the new
 * value, prefixed with a looked-up word.
 */
using Gameplay;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class UI_StoreUpLvCard : MonoBehaviour
{
    Image icon;
    Text oldNum;
    Text newNum;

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
    public void Init(int i, DataStore dataStore, DataStore dataStore2)
    {
        // An index outside 0–5 leaves these defaults of 0 and 1, and no row is read.
        int num = 0;
        int num2 = 1;
        // A null oldNum marks that the child lookups have not been done yet.
        if(oldNum == null)
        {
            icon = InterfaceHelper.GetComponent<Image>(transform, "icon");
            oldNum = InterfaceHelper.GetComponent<Text>(transform, "oldNum");
            newNum = InterfaceHelper.GetComponent<Text>(transform, "newNum");
        }
        switch (i)
        {
            case 0:
                num = dataStore.getStore1();
                num2 = dataStore2.getStore1();
                break;
            case 1:
                num = dataStore.getStore2();
                num2 = dataStore2.getStore2();
                break;
            case 2:
                num = dataStore.getStore3();
                num2 = dataStore2.getStore3();
                break;
            case 3:
                num = dataStore.getStore4();
                num2 = dataStore2.getStore4();
                break;
            case 4:
                num = dataStore.getStore5();
                num2 = dataStore2.getStore5();
                break;
            case 5:
                num = dataStore.getStore6();
                num2 = dataStore2.getStore6();
                break;
        }
        // The resource icon id is 101 + i, the same slot numbering the store cards use.
        AtlasHelper.SetTexture(icon, DropType.RESOURCE, 101 + i);
        oldNum.text = string.Empty+num;
        newNum.text = CodeHelper.GetWord(100307) + num2;
    }
}
