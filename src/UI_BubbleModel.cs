using System;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tip bubbles: a tap on an icon or a button shows one bubble beside it, inside the shared
/// "bubble/UI_Bubble" dialog; the next tap anywhere (UI_BubbleCtrl.Update) closes it again.
/// </summary>
public class UI_BubbleModel : XSingleton<UI_BubbleModel>
{
    private const string ITEM_PATH = "Assets/ori_make/panels/bubble/";
    // Width of every bubble, as UI_BubbleItem sizes the part and equip bubbles.
    private const float BUBBLE_W = 460f;
    // Height above the text for the title and the icon, as in UI_BubbleItem.SetFightItemInfo.
    private const float TITLE_H = 170f;
    // Margin around a bubble that shows only text.
    private const float TEXT_MARGIN_H = 60f;

    public UI_BubbleCtrl Ctrl = null;
    private UI_BubbleItem curItem;

    /// <summary>
    /// A tap while a bubble is shown closes it, with its dialog; a tap before the bubble has
    /// loaded leaves it.
    /// </summary>
    public void Update()
    {
        if (curItem == null)
        {
            return;
        }
        curItem = null;
        if (Ctrl != null)
        {
            Ctrl.DestroyItemParent();
        }
        Ctrl = null;
    }

    /// <summary>
    /// Text alone. With isTime the text is a format whose {0} shows the time left until the
    /// server time endTime, counted down once a second.
    /// </summary>
    public void CreateOneOnlyTextBox(string text, Transform target, bool isTime = false, int endTime = 0)
    {
        CreateItem("UI_BubbleText", target, item =>
        {
            item.UI_Title.gameObject.SetActive(false);
            if (isTime)
            {
                item.UpDateFunc = () =>
                {
                    SetText(item, string.Format(text, CodeHelper.ConvertTimeToHours(Math.Max(0, endTime - XSingleton<LoginManager>.Singleton.serverTime))), TEXT_MARGIN_H);
                };
                item.UpDateFunc();
            }
            else
            {
                SetText(item, text, TEXT_MARGIN_H);
            }
        });
    }

    /// <summary>
    /// Name and description of an item of a drop type, without its picture.
    /// </summary>
    public void CreateOneTitleAndTextBox(int type, int id, Transform target)
    {
        dataInfo data = XSingleton<DataHelper>.Singleton.GetData(type, id);
        if (data == null)
        {
            return;
        }
        CreateItem("UI_BubbleText", target, item =>
        {
            item.UI_Title.gameObject.SetActive(true);
            item.UI_Title.text = data.name;
            SetText(item, data.des, TITLE_H);
        });
    }

    /// <summary>
    /// Title, picture and description of an item of a drop type.
    /// </summary>
    public void CreateOneT_P_I_Box(int type, int id, Transform target)
    {
        dataInfo data = XSingleton<DataHelper>.Singleton.GetData(type, id);
        if (data == null)
        {
            return;
        }
        CreateItem("UI_BubbleItem", target, item =>
        {
            item.UI_Title.text = data.name;
            AtlasHelper.SetTexture(item.UI_Icon, type, id);
            AtlasHelper.SetColorTexture(item.UI_Color, data.color);
            SetText(item, data.des, TITLE_H);
        });
    }

    public void CreateOneT_P_I_Box(CodeHelper.EItemType type, int id, Transform target)
    {
        CreateOneT_P_I_Box((int)type, id, target);
    }

    /// <summary>
    /// Title, picture and description given as they are, the picture by atlas and sprite name.
    /// </summary>
    public void CreateOneT_P_I_Box(string title, string text, string atlasName, string iconName, Transform target)
    {
        CreateItem("UI_BubbleItem", target, item =>
        {
            item.UI_Title.text = title;
            AtlasHelper.SetTextureByPath(item.UI_Icon, atlasName, iconName);
            SetText(item, text, TITLE_H);
        });
    }

    /// <summary>
    /// Tip of an attribute: its icon, and the name and text of its tip row for the given type
    /// (the attrtips table, keyed by attribute id and type).
    /// </summary>
    public void CreateAttrBox(int attrID, int type, Transform target)
    {
        DataAttrtips tips = DataAttrtips.getData(attrID, type);
        if (tips == null)
        {
            return;
        }
        DataAttribute attribute = DataAttribute.getData(attrID);
        CreateItem("UI_BubbleItem", target, item =>
        {
            item.UI_Title.text = tips.getName();
            if (attribute != null)
            {
                AtlasHelper.SetAttributesTexture(item.UI_Icon, attribute.getIcon());
            }
            SetText(item, tips.getTips(), TITLE_H);
        });
    }

    /// <summary>
    /// Name, icon and description of a skill (DataHelper.GetSkillData, or one whose description
    /// the caller has worked out).
    /// </summary>
    public void CreateSkill_Box(dataInfo skill, Transform target)
    {
        CreateItem("UI_BubbleItem", target, item =>
        {
            item.UI_Title.text = skill.name;
            AtlasHelper.SetSkillTexture(item.UI_Icon, skill.icon);
            SetText(item, skill.des, TITLE_H);
        });
    }

    /// <summary>
    /// Name, icon and description of a soldier talent (DataHelper.GetSoldierTalentData).
    /// </summary>
    public void CreateTalent_Box(dataInfo talent, Transform target)
    {
        CreateItem("UI_BubbleItem", target, item =>
        {
            item.UI_Title.text = talent.name;
            AtlasHelper.SetTexture(item.UI_Icon, talent.icon);
            SetText(item, talent.des, TITLE_H);
        });
    }

    public void CreateOnePartBox(int partID, int endurance, Transform target)
    {
        CreateItem("UI_BubblePart", target, item =>
        {
            Vector2 size;
            item.SetPartItemInfo(partID, endurance, out size);
            return size;
        });
    }

    public void CreateOneEquipBox(int equipID, int equipLv, Transform target)
    {
        CreateItem("UI_BubbleEquip", target, item =>
        {
            Vector2 size;
            item.SetEquipItemInfo(equipID, equipLv, out size);
            return size;
        });
    }

    public void CreateOneFightBox(Transform target)
    {
        CreateItem("UI_BubbleItem", target, item =>
        {
            Vector2 size;
            item.SetFightItemInfo(out size);
            return size;
        });
    }

    public void CreateOneSpeedBox(Transform target)
    {
        CreateItem("UI_BubbleItem", target, item =>
        {
            Vector2 size;
            item.SetSpeedItemInfo(out size);
            return size;
        });
    }

    /// <summary>
    /// Sets the bubble's text and sizes its background to it: the fixed width, the text's height
    /// plus the room above it.
    /// </summary>
    private static Vector2 SetText(UI_BubbleItem item, string text, float top)
    {
        string str = text ?? string.Empty;
        item.UI_ItemText.text = DataUtil.ConvertBreakLine(ref str);
        RectTransform bg = item.UI_ItemBG.GetComponent<RectTransform>();
        bg.sizeDelta = new Vector2(BUBBLE_W, top + item.UI_ItemText.preferredHeight);
        return bg.sizeDelta;
    }

    private void CreateItem(string prefab, Transform target, Action<UI_BubbleItem> fill)
    {
        CreateItem(prefab, target, item =>
        {
            fill(item);
            return item.UI_ItemBG.GetComponent<RectTransform>().sizeDelta;
        });
    }

    /// <summary>
    /// Opens the dialog on first use; the bubble is made once the dialog has started. A new
    /// bubble replaces the one shown.
    /// </summary>
    private void CreateItem(string prefab, Transform target, Func<UI_BubbleItem, Vector2> fill)
    {
        if (Ctrl == null || Ctrl.gameObject == null)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("bubble/UI_Bubble", varObj =>
            {
                Ctrl = (UI_BubbleCtrl)varObj;
                Ctrl.StartFunc = () =>
                {
                    LoadItem(prefab, target, fill);
                };
            });
        }
        else
        {
            LoadItem(prefab, target, fill);
        }
    }

    private void LoadItem(string prefab, Transform target, Func<UI_BubbleItem, Vector2> fill)
    {
        Util.LoadOneResource(ITEM_PATH + prefab + ".prefab", file =>
        {
            // The dialog may have been closed by a tap while the bubble loaded.
            if (Ctrl == null || file._Data == null || target == null)
            {
                return;
            }
            if (curItem != null)
            {
                UnityEngine.Object.Destroy(curItem.gameObject);
            }
            GameObject go = UnityEngine.Object.Instantiate((GameObject)file._Data);
            UI_BubbleItem item = go.GetComponent<UI_BubbleItem>();
            go.transform.SetParent(Ctrl.transform);
            go.transform.localScale = Vector3.one;
            Vector2 size = fill(item);
            Place(go.transform, target, size);
            curItem = item;
        });
    }

    /// <summary>
    /// Puts the bubble above the target, or below it where the top would leave the dialog, and
    /// keeps it inside the dialog sideways.
    /// </summary>
    private void Place(Transform bubble, Transform target, Vector2 size)
    {
        bubble.position = target.position;
        Rect area = ((RectTransform)Ctrl.transform).rect;
        Vector3 pos = bubble.localPosition;
        pos.y = pos.y + size.y > area.y + area.height ? pos.y - size.y * 0.5f : pos.y + size.y * 0.5f;
        pos.x = Mathf.Min(Mathf.Max(pos.x, area.x + size.x * 0.5f), area.x + area.width - size.x * 0.5f);
        pos.z = 0f;
        bubble.localPosition = pos;
    }
}
