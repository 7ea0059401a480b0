/*
 * Dialog that shows the rewards and the event log of one expedition mail. Init caches seven
 * resource slots and ten item slots from the prefab, and it must run before dataHandler, which
 * indexes those lists. dataHandler puts resource drops into the resource slots and every other
 * drop into the item slots, in the order the gifts are enumerated. Each filled slot gets a click
 * that opens an info bubble for that drop. It then clones the text template once per record line.
 * Enter wires the close button, which asks the window manager to destroy the dialog by its object
 * name.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using BRIRINIA;
using SyvaTro;
using TMPro;

public class UI_MailExpeditionTip : BaseDialog
{

    mailInfo mailData;

    GameObject res;

    GameObject gift;

    GameObject closeBtn;

    TextMeshProUGUI noGift;

    [SerializeField]
    Text txt;

    private List<GameObject> resList = new List<GameObject>();
    private List<Image> resIconList = new List<Image>();
    private List<TextMeshProUGUI> resTxtList = new List<TextMeshProUGUI>();

    private List<Image> colorList = new List<Image>();
    private List<Image> giftList = new List<Image>();
    private List<TextMeshProUGUI> numList = new List<TextMeshProUGUI>();


    public override void Init()
    {
        base.Init();
        closeBtn = InterfaceHelper.FindChid(root, "bg/close");
        res = InterfaceHelper.FindChid(root, "bg/gift/res");
        gift = InterfaceHelper.FindChid(root, "bg/gift/gift");
        noGift = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/gift/noText");

        // Slot names count from 1 while the lists count from 0, so res3 is stored at index 2.
        for (int i = 1; i < 8; i++)
        {
            var resGo = InterfaceHelper.FindChid(res.transform, "res" + i);
            var resTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(res.transform, "res" + i + "/Text");
            var resIcon = InterfaceHelper.GetComponent<Image>(res.transform, "res" + i + "/icon");
            resTxtList.Add(resTxt);
            resIconList.Add(resIcon);
            resList.Add(resGo);
        }
        // Each item slot colorN keeps its background image, icon and count text at the same index
        // across the three lists.
        for (int i = 1; i < 11; i++)
        {
            var color = InterfaceHelper.GetComponent<Image>(gift.transform, "color" + i);
            var giftImg = InterfaceHelper.GetComponent<Image>(gift.transform, "color" + i + "/icon");
            var num = InterfaceHelper.GetComponent<TextMeshProUGUI>(gift.transform, "color" + i + "/num");
            colorList.Add(color);
            giftList.Add(giftImg);
            numList.Add(num);
        }


    }

    public void dataHandler(mailInfo maildata)
    {
        mailData = maildata;

        // These two colours are the RGB values of the hex codes 6a97b3 and ff814a, which are
        // matched against each record's discoloration further down.
        Color color = new Color(0x6a / 255.0f, 0x97 / 255.0f, 0xb3 / 255.0f);

        Color color2 = new Color(0xff / 255.0f, 0x81 / 255.0f, 0x4a / 255.0f);


        // With no gifts, both slot containers are hidden and the empty-state text is shown
        // instead.
        if (mailData.gifts.Count > 0)
        {
            noGift.gameObject.SetActive(false);
        }
        else
        {
            noGift.gameObject.SetActive(true);
            gift.SetActive(false);
            res.SetActive(false);
        }

        int resIndex = 0;
        int giftIndex = 0;
        // Two separate counters pack resources and other drops from index 0 each; more than seven
        // resource drops or ten other drops would index past the cached lists.
        foreach (var item in mailData.gifts)
        {
            if (item.Value.type == DropType.RESOURCE)
            {
                resList[resIndex].SetActive(true);
                resTxtList[resIndex].text = CodeHelper.SetTextNumberPub(item.Value.value);
                AtlasHelper.SetTexture(resIconList[resIndex], item.Value.type, item.Value.id);

                var button = resList[resIndex].transform.GetComponent<Button>();
                // The lambda captures this iteration's item and button, so each slot opens the
                // bubble for its own drop type and id.
                button.onClick.AddListener(() =>
                {
                    int type = item.Value.type;
                    int id = item.Value.id;

                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(type, id, button.transform);
                });

                resIndex++;
            }
            else
            {
                colorList[giftIndex].gameObject.SetActive(true);
                // Non-resource drops are looked up by type and id to get their colour and icon,
                // while resource icons are set straight from type and id.
                var itemData = XSingleton<DataHelper>.Singleton.GetData(item.Value.type, item.Value.id);
                AtlasHelper.SetColorTexture(colorList[giftIndex], itemData.color);
                AtlasHelper.SetTexture(giftList[giftIndex], itemData.icon);
                numList[giftIndex].text = CodeHelper.SetTextNumberPub(item.Value.value);


                var button = colorList[giftIndex].transform.GetComponent<Button>();
                button.onClick.AddListener(() =>
                {
                    int type = item.Value.type;
                    int id = item.Value.id;

                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(type, id, button.transform);
                });
                giftIndex++;
            }

        }





        for (int i = 0; i < mailData.record.Count; i++)
        {
            var go = GameObject.Instantiate(txt.gameObject);
            go.transform.parent = txt.transform.parent;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            var dataBroadCast = DataBroadcast.getData(mailData.record[i].id);
            var msg = dataBroadCast.getContent();
            // Only one to three parameters are substituted; a record with none or more than three
            // keeps its content string unformatted.
            if (mailData.record[i].ps.Count == 1)
            {
                msg = string.Format(msg, mailData.record[i].ps[0]);
            }
            else if (mailData.record[i].ps.Count == 2)
            {
                msg = string.Format(msg, mailData.record[i].ps[0], mailData.record[i].ps[1]);
            }
            else if (mailData.record[i].ps.Count == 3)
            {
                msg = string.Format(msg, mailData.record[i].ps[0], mailData.record[i].ps[1], mailData.record[i].ps[2]);
            }

            // Each line reads as the formatted record time in full-width parentheses followed by
            // the message.
            go.transform.GetComponent<Text>().text = "（" + CodeHelper.getTime2(mailData.record[i].time) + "）" + msg;

            // A discoloration other than the two known codes leaves the template's text colour
            // unchanged.
            if (dataBroadCast.getDiscoloration() == "6a97b3")
            {
                go.transform.GetComponent<Text>().color = color;
            }
            else if (dataBroadCast.getDiscoloration() == "ff814a")
            {
                go.transform.GetComponent<Text>().color = color2;
            }


            // Clones are named by record index and placed last under the template's parent, so the
            // lines appear in record order.
            go.name = i.ToString();
            go.SetActive(true);
        }


    }

    public override void Enter()
    {
        base.Enter();

        // The close handler is attached each time Enter runs.
        closeBtn.AddClickEvent(closeHandler);


    }

    public override void Tick(float deltaTime)
    {

    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }



    private void closeHandler(BaseEventData evt)
    {
        // The dialog is closed through the window manager, using this object's name as the key.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

}
