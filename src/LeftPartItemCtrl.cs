/*
 * Shows one part slot of a machine: Awake locates the child widgets, and SetInfo, given a slot
 * index and a machine id, first hides every marker and then shows either the mounted part's icon
 * and durability or, for an empty slot, a luck or add marker. Clicks on SelectBtn report the slot
 * index through clickAction, which is read only when the click happens, so the owner can assign it
 * before or after SetInfo. The "ResetPart" event is subscribed in Start and released with the same
 * handler in OnDestroy.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using TMPro;

[Hotfix]
public class LeftPartItemCtrl : MonoBehaviour
{
    //----------------------------------------------------------------
   
    public Image ItemImg;

    public Image ColorImg;

    public Image UI_Luck;

    public Image UI_Add;

    public GameObject DurabilityBar;

    public GameObject UI_NotDutabilityLight;

    public Image DurabilityBarValue;

    public TextMeshProUGUI DurabilityValueStr;

   
    public Button SelectBtn;

    //----------------------------------------------------------------
    private GameObject obj;

   
    public Action<int> clickAction;
    /// <summary>
    /// Set in Awake only when DurabilityBar/DurabilityBarValue exists. In that case
    /// DurabilityValueStr is looked up in the same place, and SetInfo writes to both.
    /// </summary>
    public bool isShowDurability;
    private BaseWindow Window;

    void Awake()
    {
        obj = gameObject;

        // UI_Luck and UI_Add are required children: if either is missing, GetComponent runs on
        // null and Awake fails.
        UI_Luck = transform.Find("UI_Luck").GetComponent<Image>();

        UI_Add = transform.Find("UI_Add").GetComponent<Image>();

        if (transform.Find("DurabilityBar") != null)
        {
            DurabilityBar = transform.Find("DurabilityBar").gameObject;

            if (transform.Find("DurabilityBar/DurabilityBarValue") != null)
            {
                isShowDurability = true;
                DurabilityBarValue = transform.Find("DurabilityBar/DurabilityBarValue").GetComponent<Image>();

                DurabilityValueStr = transform.Find("DurabilityBar/DurabilityValueStr").GetComponent<TextMeshProUGUI>();

            }
        }

        if (transform.Find("UI_NotDutabilityLight") != null)
        {
            UI_NotDutabilityLight = transform.Find("UI_NotDutabilityLight").gameObject;
        }
    }

    // Use this for initialization
    void Start()
    {

        XSingleton<EventManager>.Singleton.Subscrib("ResetPart", ResetPart);
    }

    void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResetPart", ResetPart);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void ResetPart(EventData ev)
    {
    }
    public void PlayChangeEff()
    {
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte27", transform, Vector3.zero, Vector3.zero, true, Window);
    }
    public void SetInfo(int index, int machineID, BaseWindow _Window)
    {
        // Window is stored even when the machine lookup fails, so PlayChangeEff always passes the
        // most recent window to PlayUI.
        Window = _Window;
        MachineData machine = XSingleton<HeroManager>.Singleton.GetMachineData(machineID);
        if (machine == null)
        {
            return;
        }
        // Every marker is hidden first so a reused item does not keep indicators from an earlier
        // slot; each branch below turns on only what applies.
        UI_Luck.gameObject.SetActive(false);
        UI_Add.gameObject.SetActive(false);
        if (DurabilityBar != null)
        {
            DurabilityBar.SetActive(false);
        }
        if (UI_NotDutabilityLight != null)
        {
            UI_NotDutabilityLight.SetActive(false);
        }
        if (machine.groove.ContainsKey(index))
        {
            int partId = machine.groove[index];
            BRIRINIA.DataParts dataParts = BRIRINIA.DataParts.getData(partId);
            ItemImg.gameObject.SetActive(true);
            AtlasHelper.SetTexture(ItemImg, dataParts.getIcon());
            if (isShowDurability)
            {
                if (DurabilityBar != null)
                {
                    DurabilityBar.SetActive(true);
                }
                // durable must hold an entry for every index found in groove, or this indexer
                // throws.
                int dur = machine.durable[index];
                // The bar width is 132 scaled by current over table durability: dur 30 with
                // endurance 120 gives 0.25 and a width of 33. Above the table maximum an error is
                // logged and the bar is drawn full.
                if (dur * 1f / dataParts.getEndurance() > 1)
                {
                    Debug.LogError("当前耐久比表格耐久多请查找表格，耐久读取表格最大是" + dataParts.getEndurance());
                    DurabilityBarValue.rectTransform.sizeDelta = new Vector2(132, 20);
                }
                else
                {
                    DurabilityBarValue.rectTransform.sizeDelta = new Vector2(132 * (dur * 1f / dataParts.getEndurance()), 20);
                }
                DurabilityValueStr.text = dur.ToString();
                // A part at zero durability also lights the warning marker, if the prefab has one.
                if (dur == 0)
                {
                    if (UI_NotDutabilityLight != null)
                    {
                        UI_NotDutabilityLight.SetActive(true);
                    }

                }
            }
        }
        else//empty  //UI_Luck    UI_Add
        {

            BRIRINIA.DataMachinechange dataMachinechange = BRIRINIA.DataMachinechange.getData(machine.machineLv);
            // Empty slots past the hole count for the machine's level get the luck marker and the
            // rest get the add marker: with getHole 5, index 6 shows UI_Luck and index 3 shows
            // UI_Add.
            if (index > dataMachinechange.getHole())//UI_Luck//幸运孔
            {
                UI_Luck.gameObject.SetActive(true);
            }
            else//第六个孔以后，要解锁器械等级到相应的矩阵开启器械等级
            {
                UI_Add.gameObject.SetActive(true);

            }

            ItemImg.gameObject.SetActive(false);

        }
        // Assigning onClick replaces the earlier handler, so repeated SetInfo calls do not stack
        // callbacks; the lambda captures this call's index.
        EventTriggerListener.Get(SelectBtn.gameObject).onClick = (a) =>
        {
            if (clickAction != null)
            {
                clickAction(index);
            }
        };
    }
}
