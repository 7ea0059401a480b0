/*
 * Drives one hero or machine button in a scrolling team list. Init caches the child images and
 * level text and styles them by unit type and, for machines, by durability. Drag events go to the
 * ScrollRect so the list still scrolls, and when the pointer rises above a screen height the drag
 * also starts placement: the unit's avatar prefab is loaded once, given a TeamHeroObject, stored
 * in heroInfo.instance and passed to TeamController. Pointer down only shows tips.
 */
using Facebook.Unity;
using Gameplay;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Timers;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

public class UI_TeamHeroButtn : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler, IPointerDownHandler
{
    private Image icon;
    private Image color;
    private Image soldier;
    private Image damageImg;
    private GameObject damageImg1;
    private TextMeshProUGUI lv;
    private HeroInfo heroInfo;

    private ScrollRect scrollRect;
    private Vector2 vec_drap;
    private float value_MinDrog=2;
    private bool numCanChange = false;

    /// <summary>
    /// Prefab folder chosen in OnDrag; as a field it keeps the last chosen folder when an avatype
    /// matches none of 1, 2 or 3, and is empty on the first drag.
    /// </summary>
    private string path = string.Empty;
    private TeamHeroObject instance;
    /// <summary>
    /// color1 is white with alpha almost 0, which keeps the damage image in place but nearly
    /// invisible; color2 is fully opaque.
    /// </summary>
    private Color color1 = new Color(1.0f,1.0f,1.0f,0.003921569f);
    private Color color2 = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    /// <summary>
    /// Must run before any pointer event, since it sets heroInfo and scrollRect for the handlers.
    /// Children are found by name: lv, arms, icon, color, Image and damage.
    /// </summary>
    public void Init(HeroInfo info,ScrollRect sr)
    {
        scrollRect = sr;
        lv = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "lv");
        soldier = InterfaceHelper.GetComponent<Image>(transform, "arms");
        icon = InterfaceHelper.GetComponent<Image>(transform, "icon");
        color = InterfaceHelper.GetComponent<Image>(transform, "color");
        damageImg = InterfaceHelper.GetComponent<Image>(transform, "Image");
        damageImg1 = InterfaceHelper.FindChid(this.transform, "damage");
        AtlasHelper.SetColorTexture(color, info.color);
        if (info.type == (int)eHeroType.Hero)
        {
            damageImg.color = color1;
            damageImg1.SetActive(false);
            AtlasHelper.SetTexture(icon, info.icon);
            AtlasHelper.SetSoldierTexture(soldier, info.soldier);
            soldier.gameObject.SetActive(true);
            CodeHelper.SetShader(icon.GetComponent<Image>(), eBtnEffectTpye.None);
            CodeHelper.SetShader(color.GetComponent<Image>(), eBtnEffectTpye.None);
            lv.text = string.Empty + info.lv;
        }
        else if (info.type == (int)eHeroType.Machine)
        {
            if (info.durability == 0)//坦克破损状态处理
            {
                // Durability 0 shows the opaque damage image and grays icon and frame; any other
                // durability restores the normal look.
                damageImg.color = color2;
                damageImg1.SetActive(true);
                CodeHelper.SetShader(icon.GetComponent<Image>(), eBtnEffectTpye.Gray);
                CodeHelper.SetShader(color.GetComponent<Image>(), eBtnEffectTpye.Gray);
            }
            else
            {
                damageImg.color = color1;
                damageImg1.SetActive(false);
                CodeHelper.SetShader(icon.GetComponent<Image>(), eBtnEffectTpye.None);
                CodeHelper.SetShader(color.GetComponent<Image>(), eBtnEffectTpye.None);
            }
            lv.text = string.Empty + BuildManager.Singleton.GetOneBuildByMid(1036).level;//tank等级用坦克工厂代替
            AtlasHelper.SetTexture(icon, info.icon);
            soldier.gameObject.SetActive(false);
        }
        heroInfo = info;
    }
    /// <summary>
    /// Only shows tips and never blocks input; one press can show both tips when the team is not
    /// editable (state above 1) and the machine is broken.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        
        //没有编辑点出Tips
        if(TeamManager.Singleton.GetTeamState(TeamHeroManager.Singleton.NowTeamId) > 1)
        {
            CodeHelper.SimpleTips(101535);
        }
        if(heroInfo.type == (int)eHeroType.Machine && heroInfo.durability == 0)
        {
            CodeHelper.SimpleTips(100419);
        }
        

    }
    /// <summary>
    /// Begin and end are passed on unconditionally, so the ScrollRect's drag state stays consistent
    /// even when OnDrag returns early.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        scrollRect.OnBeginDrag(eventData);
    }
    
    public void OnEndDrag(PointerEventData eventData)
    {
        scrollRect.OnEndDrag(eventData);
    }
    
    public void OnDrag(PointerEventData eventData)
    {
        //没有编辑不能拖拽    
        if (BuildManager.Singleton.TeamController.currentlyDraggedPickableNotPlace != null)
        {
            return;
        }
        if (TeamManager.Singleton.GetTeamState(TeamHeroManager.Singleton.NowTeamId) > 1)
        {
            return;
        }

        //坦克破损的话不让拖拽
        if (heroInfo.type == (int)eHeroType.Machine && heroInfo.durability == 0)
        {
            return;
        }

        // The list scrolls with the pointer first; once the pointer is above 160 pixels from the
        // screen bottom, the same drag also turns into placement.
        scrollRect.OnDrag(eventData);
        vec_drap = eventData.delta;
        Vector2 vec = eventData.position;
        if (vec.y > 160)
        {
            //执行滑动框的事件
            if (heroInfo.instance == null)
            {
                string avatar = string.Empty;
                if (heroInfo.type == (int)eHeroType.Hero)
                {
                    BRIRINIA.DataHerobasic heroBasic = DataHerobasic.getData(heroInfo.id);
                    if (heroBasic.getAvatype() == 1)
                    {
                        path = CodeHelper.pHeroPath;
                    }
                    else if (heroBasic.getAvatype() == 2)
                    {
                        path = CodeHelper.pMachinePath;
                    }
                    else if (heroBasic.getAvatype() == 3)
                    {
                        path = CodeHelper.pSoldierPath;
                    }
                    avatar = heroBasic.getAvatar();
                }
                else if (heroInfo.type == (int)eHeroType.Machine)
                {
                    BRIRINIA.DataMachine dataMachine = DataMachine.getData(heroInfo.id);
                    if (dataMachine.getAvatype() == 1)
                    {
                        path = CodeHelper.pHeroPath;
                    }
                    else if (dataMachine.getAvatype() == 2)
                    {
                        path = CodeHelper.pMachinePath;
                    }
                    else if (dataMachine.getAvatype() == 3)
                    {
                        path = CodeHelper.pSoldierPath;
                    }
                    avatar = dataMachine.getAvatar();
                }
                // Loading completes in a callback and drag events keep coming while instance is
                // still null, so several loads can start; the checks inside let only the first
                // finished load keep its object.
                Util.LoadOneResource(path + avatar + ".prefab", delegate(LoadFile file)
                {
                    GameObject obj = GameObject.Instantiate((GameObject)file._Data);
                    if (heroInfo.instance == null)
                    {
                        // The shared parent for team objects is created lazily once, under
                        // Engine.Stage3D.
                        if (BuildManager.Singleton.cityTeamResParent == null)
                        {
                            BuildManager.Singleton.cityTeamResParent = new GameObject("CityTeamResParent");
                            BuildManager.Singleton.cityTeamResParent.transform.parent = Engine.Stage3D.transform;
                            BuildManager.Singleton.cityTeamResParent.transform.localPosition = Vector3.zero;
                            BuildManager.Singleton.cityTeamResParent.transform.localScale = Vector3.one;
                        }
                        Util.AddParent(BuildManager.Singleton.cityTeamResParent.transform, obj.transform);
                    }

                    if (heroInfo.instance == null)
                    {
                        obj.transform.localPosition = new Vector3(10f,500, -10);
                        obj.transform.localScale = new Vector3(heroInfo.scale, heroInfo.scale, heroInfo.scale);
                        instance = InterfaceHelper.AddComponent<TeamHeroObject>(obj);
                        instance.ID = heroInfo.id;
                        instance.Distance = heroInfo.distance;
                        instance.Type = heroInfo.type;
                        heroInfo.instance = instance;
                        heroInfo.btninstance = this;
                    }
                    else
                    {
                        // A later load finds instance already set and destroys its own copy.
                        GameObject.Destroy(obj);
                    }
                    // Runs for every finished load, so the placement object is set again even when
                    // the copy was discarded.
                    BuildManager.Singleton.TeamController.SetCurrentPlacementObject(heroInfo,false);
                });
            }
            else
            {
                BuildManager.Singleton.TeamController.SetCurrentPlacementObject(heroInfo,false);
            }
            
            
        }
    }

}
