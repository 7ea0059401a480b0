/*
 * A dialog where the player picks one god card and confirms the choice to log in with it. Init
 * caches the child widgets and sets the static instance. Enter wires up the buttons and loads a
 * highlight effect asynchronously, and the cards are only set up and made clickable once that load
 * finishes. Clicking a card stores its id in godId, enlarges the card and moves the effect onto
 * it; okHandler then sends that id with the login request. OnDestroy clears the instance so that a
 * late load callback does nothing.
 */
using UnityEngine;
using Org.Star.Io.Protobuf;
using network.socket;
using System.Collections.Generic;
using BRIRINIA;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using SyvaTro;

public class UI_SelectTemple : BaseDialog
{
    /// <summary>
    /// Instance() returns this field, which is null before Init and again after OnDestroy.
    /// </summary>
    private static UI_SelectTemple _instance = null;
    private GameObject okBtn;
    private GameObject changeBtn;
    private TMPro.TextMeshProUGUI title;
    private TMPro.TextMeshProUGUI btnTxt;
    /// <summary>
    /// The highlight effect is created in Enter. godHandler reparents it under the chosen card,
    /// which is why cards only become clickable after it exists.
    /// </summary>
    private GameObject eff;
    private UIPaticleMask uiMask;

    /// <summary>
    /// Cards are kept in the order DataGod.getAllData returns them, and godHandler indexes this
    /// list by god id minus one.
    /// </summary>
    private List<GameObject> cards = new List<GameObject>();

    /// <summary>
    /// Holds the chosen god id; -1 means nothing has been chosen, and okHandler answers that with a
    /// tip.
    /// </summary>
    private int godId = -1;

    public static UI_SelectTemple Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        base.Init();
        _instance = this;
        okBtn = InterfaceHelper.FindChid(root, "content/okBtn");
        changeBtn = InterfaceHelper.FindChid(root, "content/change");
        title = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/title");
        btnTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "content/okBtn/Text");
        uiMask = ExtensionUtil.FindComponent<UIPaticleMask>(root, "content");

        title.text = CodeHelper.GetWord(111201);
        btnTxt.text = CodeHelper.GetWord(2);
    }

    public override void Enter()
    {
        base.Enter();
        ExtensionUtil.AddClickEvent(okBtn, okHandler);
        ExtensionUtil.AddClickEvent(changeBtn, changeHandler);
        Util.LoadOneResource(CodeHelper.pUIEffectPath + "ui_inte37.prefab", file =>
        {
            // The load finishes later; if the dialog was destroyed in the meantime, _instance is
            // null and nothing is created.
            if (_instance)
            {
                eff = Instantiate(file._Data as GameObject) as GameObject;
                EffectOrder ef = eff.AddComponent<EffectOrder>();
                ef.window = this;
                ef.SetOrder();
                cloneCard();

            }
        });
    }

    /// <summary>
    /// Nothing is instantiated here. Each DataGod row is bound to an existing child of content/info
    /// named by its god id, gets its texts and icon, and is set to the 0.9 scale that godHandler
    /// treats as the unselected size. The name written back is the id string, which godHandler
    /// later parses to recover the id.
    /// </summary>
    private void cloneCard()
    {
        GameObject obj;
        List<DataGod> alls = DataGod.getAllData();
        foreach (DataGod item in alls)
        {
            obj = root.Find("content/info/" + item.getGod()).gameObject;
            obj.name = item.getGod().ToString();
            InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(obj.transform, "godName").text = CodeHelper.GetWord(item.getName());
            InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(obj.transform, "des").text = CodeHelper.GetWord(item.getDes());
            InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(obj.transform, "des2").text = CodeHelper.GetWord(item.getDes2());
            obj.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            AtlasHelper.SetTextureByPath(InterfaceHelper.GetComponent<Image>(obj.transform, "icon"), "UITempleSelectAtlas", item.getPic());
            obj.AddClickEvent(godHandler);
            obj.SetActive(true);
            cards.Add(obj);
        }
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
        ExtensionUtil.RemoveClickEvent(okBtn, okHandler);
        ExtensionUtil.RemoveClickEvent(changeBtn, changeHandler);
        // Destroying the effect and nulling _instance here keeps the pending load callback in
        // Enter from touching a destroyed dialog.
        Destroy(eff);
        eff = null;
        _instance = null;
    }

    private void changeHandler()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("login/UI_BindAccountTip", varObj =>
            {
                UI_BindAccountTip ui_BindAccountTip = varObj as UI_BindAccountTip;
                ui_BindAccountTip.InitData(2, false);
            });
    }

    private void okHandler()
    {
        // The check is > 0, so the initial -1 always goes to the tip branch.
        if (godId > 0)
        {
            // When the start page is open, it builds and sends the login itself. Otherwise a
            // CLogin carrying the stored user id and the chosen god is sent directly, tagged with
            // CType.SLogin.
            if (UI_StartPage.Instance())
            {
                UI_StartPage.Instance().SendLogin(godId);
            }
            else
            {
                CLogin _msg = new CLogin();
                _msg.Userid = XSingleton<LoginManager>.Singleton.userId;
                _msg.Language = 3;
                _msg.God = godId;
                NetWorkEventMgr.GetInstance().SendMessage(_msg, true, false, CType.SLogin);
            }
        }
        else
        {
            CodeHelper.SimpleTips(111201);
        }
    }

    private void godHandler(BaseEventData evt)
    {
        // Every card is reset to the 0.9 scale before the pressed one is enlarged, so only one
        // card looks selected.
        for (int i = 0; i < cards.Count; i++)
        {
            cards[i].transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
        }
        PointerEventData _evt = (PointerEventData)evt;
        // The pressed card's name is its god id. The lookup below assumes ids start at 1 in the
        // same order as cards, e.g. id 3 selects cards[2].
        godId = int.Parse(_evt.pointerPress.name);
        // The card grows from 0.9 to full size over 0.2 seconds with an OutBack ease and an
        // overshoot of 2.
        DG.Tweening.Tweener t1 = cards[godId - 1].transform.DOScale(Vector3.one, 0.2f).SetEase(Ease.OutBack, 2f);
        // The effect moves under the selected card, is put on the UI layer and resized for its new
        // parent, and then the particle mask bounds are refreshed if the mask exists.
        Util.AddParent(cards[godId - 1].transform, eff.transform);
        eff.transform.localPosition = new Vector3(-8f, -56f, -1f);
        CodeHelper.ChangeLayer(eff.transform, "UI");
        Util.CalculateParticleSize(eff.transform);
        if (uiMask)
        {
            uiMask.UpdateBound();
        }
    }

    private void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
}
