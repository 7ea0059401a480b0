/*
 * Shows one entry of a gathered team as a card: a flag picked by its position, the player's name,
 * the fight value and up to six unit icons. The up and down buttons reorder entries held in two
 * MapManager dictionaries, one keyed by position and one by role army, by swapping an entry with
 * its neighbour. After each click the card publishes "UpdataUnionGatherInfo" so listeners can
 * redraw the list. InitData must run before any click, because both click handlers read the
 * position it stores.
 */
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;
using XLua;

[Hotfix]
public class UI_UnionGatherInfoCard : MonoBehaviour
{
    public Image m_titleFlagIconCounts;
    public GameObject m_upBtn;
    public GameObject m_upBtnImage;
    public GameObject m_downBtn;
    public GameObject m_downBtnImage;
    public Text m_titlePlayerName;
    public TextMeshProUGUI m_titlePowerCounts;

    public List<Image> m_iconColor = new List<Image>();
    public List<Image> m_icon = new List<Image>();
    public List<Image> m_iconJob = new List<Image>();

    /// <summary>
    /// Position of this card in the list, set by InitData; the click handlers read it and the swap
    /// uses it minus one as its dictionary key.
    /// </summary>
    private int m_index;

    private int m_teamid;

    private MassTeam m_massTeam;

    /// <summary>
    /// Registers the click callbacks once; OnDestroy removes the same two handlers.
    /// </summary>
    private void Start()
    {
        ExtensionUtil.AddClickEvent(this.m_upBtn, new UnityAction<BaseEventData>(this.UpBtnHandler));
        ExtensionUtil.AddClickEvent(this.m_downBtn, new UnityAction<BaseEventData>(this.DownBtnHandler));
    }

    private void OnDestroy()
    {
        ExtensionUtil.removeClickEvent(this.m_upBtn, new UnityAction<BaseEventData>(this.UpBtnHandler));
        ExtensionUtil.removeClickEvent(this.m_downBtn, new UnityAction<BaseEventData>(this.DownBtnHandler));
    }

    private void UpBtnHandler(BaseEventData evt)
    {
        // The first position cannot move further up.
        if (this.m_index <= 0)
            return;
        this.BtnHandler(-1);
    }

    private void DownBtnHandler(BaseEventData evt)
    {
        // The card at position 5 or beyond cannot move further down.
        if (this.m_index >= 5)
            return;
        this.BtnHandler(1);
    }

    /// <summary>
    /// Swaps this card's entry with the one at key index + i in both MapManager dictionaries, so
    /// the position and role data stay paired. For example, with m_index 3 and i = -1, the entries
    /// at keys 2 and 1 trade places. Nothing is swapped when either key is absent, but the update
    /// event is published in every case.
    /// </summary>
    private void BtnHandler(int i)
    {
        MassTeam massTeam = null;
        int index = this.m_index - 1;
        if (XSingleton<MapManager>.Singleton.m_unionGatherInfoPos.TryGetValue(index, out massTeam))
        {
            MassTeam pos = massTeam;
            // Saved before the overwrite below, because key index is replaced with the neighbour's
            // data before the old values move to key.
            DiffRoleArmy diffRoleArmy = XSingleton<MapManager>.Singleton.m_unionGatherInfoRole[index];
            int key = index + i;
            if (XSingleton<MapManager>.Singleton.m_unionGatherInfoPos.ContainsKey(key))
            {
                XSingleton<MapManager>.Singleton.m_unionGatherInfoPos[index] = XSingleton<MapManager>.Singleton.m_unionGatherInfoPos[key];
                XSingleton<MapManager>.Singleton.m_unionGatherInfoRole[index] = XSingleton<MapManager>.Singleton.m_unionGatherInfoRole[key];
                XSingleton<MapManager>.Singleton.m_unionGatherInfoPos[key] = pos;
                XSingleton<MapManager>.Singleton.m_unionGatherInfoRole[key] = diffRoleArmy;
            }
        }
        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdataUnionGatherInfo", (object[])null, (EventData.WarningResult)null));
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    public void InitData(int index, MassTeam massTeam, int maxNum, int teamid)
    {
        this.m_massTeam = massTeam;
        this.m_index = index;
        this.m_teamid = teamid;
        // The flag texture is chosen by the card's position, not by the team data.
        AtlasHelper.SetTextureByTeam(this.m_titleFlagIconCounts, index);
        this.m_titlePlayerName.text = this.m_massTeam.Nick;
        Gameplay.TeamManager.Team worldArmyData = XSingleton<Gameplay.TeamManager>.Singleton.GetWorldArmyData(teamid);
        // Only the captain of this world army sees reorder buttons, and only while armyState is 1;
        // every other case hides both buttons.
        if (worldArmyData.captionId == XSingleton<LoginManager>.Singleton.roleId)
        {
            if (worldArmyData.armyState == 1)
            {
                // Both buttons are shown first, and the checks below narrow them down. With maxNum
                // 3, position 1 keeps only down, 2 keeps both and 3 keeps only up.
                this.BtnHandler(true, true);
                if (maxNum <= 1)
                {
                    this.BtnHandler(false, false);
                }
                else if (maxNum > 1)
                {
                    if (index == 1)
                        this.BtnHandler(false, true);
                    if (index == maxNum)
                        this.BtnHandler(true, false);
                }
            }
            else
            {
                this.BtnHandler(false, false);
            }
        }
        else
        {
            this.BtnHandler(false, false);
        }
        this.m_titlePowerCounts.SetText(CodeHelper.GetWord(50714) + this.m_massTeam.Fight.ToString());
        // Hides all six slots first, so a card that has been filled before shows no leftover
        // units. Team.Count must not exceed the six entries in each icon list.
        for (int index1 = 0; index1 < 6; ++index1)
        {
            this.m_iconColor[index1].gameObject.SetActive(false);
            this.m_icon[index1].gameObject.SetActive(false);
            this.m_iconJob[index1].gameObject.SetActive(false);
        }
        for (int index1 = 0; index1 < this.m_massTeam.Team.Count; ++index1)
        {
            this.m_iconColor[index1].gameObject.SetActive(true);
            this.m_icon[index1].gameObject.SetActive(true);
            int? type = this.m_massTeam.Team[index1].Type;
            // Type 7 entries are read from the hero table and also get a job icon. Type 5 entries
            // are read from the machine table and have the job icon hidden.
            if (type.GetValueOrDefault() == 7 && type.HasValue)
            {
                int? unitid1 = this.m_massTeam.Team[index1].Unitid;
                DataHerobasic dataHerobasic = DataHerobasic.getData(unitid1.Value);
                // The frame sprite name is "item_color_0" with the color value appended.
                AtlasHelper.SetTextureByPath(this.m_iconColor[index1], "CommonAtlas", "item_color_0" + dataHerobasic.getColor());
                AtlasHelper.SetTexture(this.m_icon[index1], dataHerobasic.getIcon());
                AtlasHelper.SetSoldierTexture(this.m_iconJob[index1], dataHerobasic.getSoldier());
                this.m_iconJob[index1].gameObject.SetActive(true);
            }
            else
            {
                int? type1 = this.m_massTeam.Team[index1].Type;
                if (type1.GetValueOrDefault() == 5 && type1.HasValue)
                {
                    int? unitid2 = this.m_massTeam.Team[index1].Unitid;
                    DataMachine dataMachine = DataMachine.getData(unitid2.Value);
                    this.m_iconJob[index1].gameObject.SetActive(false);
                    AtlasHelper.SetTextureByPath(this.m_iconColor[index1], "CommonAtlas", "item_color_0" + dataMachine.getColor());
                    AtlasHelper.SetTexture(this.m_icon[index1], dataMachine.getIcon());
                }
            }
        }
    }

    /// <summary>
    /// Sets whether each reorder button and its image are shown; up covers m_upBtn and its image,
    /// and down covers the other pair.
    /// </summary>
    private void BtnHandler(bool up, bool down)
    {
        this.m_upBtn.SetActive(up);
        this.m_upBtnImage.SetActive(up);
        this.m_downBtn.SetActive(down);
        this.m_downBtnImage.SetActive(down);
    }
}
