/*
 * Shows every portrait record as a clickable card and lets the player choose one as the role icon,
 * sending a CEditIcon message on close when the choice differs from the current icon. PostEnter
 * clones the hidden itemPrefab once per record, greys out portraits tied to heroes the player does
 * not own, and marks the current icon. click moves the marker and updates the field id. close
 * compares id with the LoginManager icon before destroying the dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using Org.Star.Io.Protobuf;
using network.socket;

public class UI_ChangePortrait : BaseDialog
{
    private Button closeBtn;
    [SerializeField]
    GameObject itemPrefab;
    int id;
    private List<GameObject> cards = new List<GameObject>();
    public override void Init()
    {
        base.Init();
        closeBtn = InterfaceHelper.GetComponent<Button>(root, "changePortraitPanel/closeBtn1");
    }

    public override void Enter()
    {
        base.Enter();
        // Clearing the listeners first keeps repeated Enter calls from attaching close more than
        // once.
        closeBtn.onClick.RemoveAllListeners();
        closeBtn.onClick.AddListener(close);
    }

    protected override void PostEnter()
    {
        base.PostEnter();
        itemInit();
    }

    void itemInit()
    {
        List<BRIRINIA.DataPortrait> all = BRIRINIA.DataPortrait.getAllData();
        int siblingIndex = 5;
        for (int i = 0 ; i < all.Count ; i++)
        {
            GameObject duplicate = GameObject.Instantiate(itemPrefab);
            // Each clone shares the prefab's parent, so it appears in the same layout, and its
            // name is the portrait id, which click later parses back.
            duplicate.transform.parent = itemPrefab.transform.parent;
            duplicate.transform.localScale = Vector3.one;
            duplicate.transform.localPosition = Vector3.zero;
            duplicate.name = all[i].getId().ToString();
            duplicate.SetActive(true);

            //获得图标
            AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(duplicate.transform, "icon"), all[i].getIcon());
            // Only portraits whose hero is not -1 are checked for ownership.
            if (all[i].getHero() != -1)
            {
                var heroData = XSingleton<HeroManager>.Singleton.GetHeroData(all[i].getHero());
                if(heroData.haveHero == 0){
                    CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(duplicate.transform, "icon"),eBtnEffectTpye.Gray);
                }else{
                    // Portraits of owned heroes are moved to sibling indexes 6, 7, 8 and on, in
                    // record order, so the first two owned ones get 6 and 7.
                    duplicate.transform.SetSiblingIndex(siblingIndex + 1);
                    siblingIndex++;
                }
            }

            // The card matching the player's current icon gets the hint and seeds id, so close
            // sends nothing if the player picks nothing else.
            if(XSingleton<LoginManager>.Singleton.icon == all[i].getId())
            {
                InterfaceHelper.FindChid(duplicate.transform,"hint").SetActive(true);
                id = all[i].getId();
            }else
            {
                InterfaceHelper.FindChid(duplicate.transform, "hint").SetActive(false);
            }

            EventTriggerListener.Get(duplicate.transform.gameObject).onClick = click;

            cards.Add(duplicate);


        }
    }

    void click(GameObject go)
    {
        // Clicking a portrait of an unowned hero only shows word 100557 with {0} replaced by the
        // hero's name, leaving id and the hints as they were.
        if (BRIRINIA.DataPortrait.getData(int.Parse(go.name)).getHero() != -1)
        {
            var heroData = XSingleton<HeroManager>.Singleton.GetHeroData(BRIRINIA.DataPortrait.getData(int.Parse(go.name)).getHero());
            if (heroData.haveHero == 0)
            {
                CodeHelper.SimpleTips(CodeHelper.GetWord(100557).Replace("{0}", heroData.name));         
                return;
            }
        }
        id = int.Parse(go.name);
        for (int i = 0 ; i < cards.Count ; i++)
        {
            if(cards[i].name == go.name)
            {
                InterfaceHelper.FindChid(cards[i].transform,"hint").SetActive(true);
            }else
            {
                InterfaceHelper.FindChid(cards[i].transform, "hint").SetActive(false);
            }
        }
    }

    void close()
    {
        // The request is sent only when the selection differs, but the dialog is destroyed in both
        // cases.
        if(XSingleton<LoginManager>.Singleton.icon != id)
        {
            CEditIcon cEditIcon = new CEditIcon();
            cEditIcon.Icon = id;
            NetWorkEventMgr.GetInstance().SendMessage(cEditIcon, true, true, CType.CEditIcon);
            CodeHelper.SimpleTips(7106);
        }
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }
    
    public override void Tick(float deltaTime)
    {        
    }
}
