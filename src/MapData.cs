/*
 * Extends the tile record with what a map object needs to be shown, filling it from data tables
 * per kind: resource, monster, god city or building. PosHandler must run first, since each table
 * handler copies m_posid into m_leftPos and passes m_ax and m_ay with the footprint size to the
 * map manager. LandHoldType is the lighter path that only sets the cell type and anchor id.
 */
using BRIRINIA;
using System;
using UnityEngine;
using WorldMap;

public class MapData : BaseMapData
{
    public string m_area = "0_0";
    public int m_id;
    public int m_buildID;
    public int m_lev;
    public int m_lordlevel;
    public long m_roleId = -1L;
    public string m_roleName = string.Empty;
    public int m_spaceNumber_X;
    public int m_spaceNumber_Y;
    public string m_prefabName = string.Empty;
    public string m_name = string.Empty;
    public int m_resType;
    public int m_singleAcquisition;
    public int m_num;
    public int m_startime;
    public int m_alltime;
    public int m_resettime;
    public int m_rebacktime;
    public int m_surplusres;
    public int m_power;
    public int m_protectTime;
    public int m_personorpublic;
    public int m_union;
    public int m_hp;
    public int m_maxhp;
    public bool m_mainCity;
    public float m_scaling = 1f;
    public float m_effScaling = 1f;
    public string m_effprefabName = string.Empty;
    public int m_angle = 0;
    public int m_god;
    public int m_type = 1;
    public int m_dic;
    public string m_unionname = string.Empty;
    public void PosHandler()
    {
        // Expects "x_y" with two integer parts; a missing part throws IndexOutOfRangeException and
        // a non-number throws FormatException from int.Parse.
        var result = m_pos.Split('_');
        m_ax = int.Parse(result[0]);
        m_ay = int.Parse(result[1]);
        // Packs row and column, e.g. "12_7" gives m_ax 12, m_ay 7 and m_posid 7012; ids stay
        // distinct only while m_ax is below 1000.
        m_posid = m_ay * 1000 + m_ax;
    }

    public void MapTableHandler(CellType cellType, int ispublic)
    {
        m_cellType = cellType;
        // Looks up by m_id, so m_id must be set before this call.
        DataCollect data = DataCollect.getData(this.m_id);
        m_lev = data.getLevel();
        m_prefabName = data.getAvatar();
        m_spaceNumber_X = data.getX();
        m_spaceNumber_Y = data.getY();
        m_personorpublic = ispublic;
        m_name = CodeHelper.GetWord(data.getName());
        m_resType = data.getResource();
        m_singleAcquisition = data.getTotal();
        m_num = data.getNum();
        m_rebacktime = data.getReback();
        m_protectTime = 0;
        m_leftPos = m_posid;
        m_angle = 0;
        m_roleName = CodeHelper.GetWord(50721);

        // Passes the anchor coordinates and the footprint size in tiles together with this cell
        // type.
        XSingleton<MapManager>.Singleton.LandHoldType(this.m_ax, this.m_ay, m_spaceNumber_X, m_spaceNumber_Y, this.m_cellType);
    }

    public void MonsterTablerHandler(CellType cellType, int ispublic)
    {
        m_cellType = cellType;
        DataMonster data = DataMonster.getData(this.m_id);
        m_lev = data.getLevel();
        m_scaling = data.getScale();
        m_angle = data.getAngle();
        m_maxhp = data.getLife();
        m_personorpublic = ispublic;
        m_prefabName = data.getAvatar();
        m_spaceNumber_X = data.getX();
        m_spaceNumber_Y = data.getY();
        m_leftPos = m_posid;
        m_resType = 201;
        m_type = data.getType();
        m_name = CodeHelper.GetWord(data.getName());
        m_power = data.getBattle();
        XSingleton<MapManager>.Singleton.LandHoldType(this.m_ax, this.m_ay, m_spaceNumber_X, m_spaceNumber_Y, this.m_cellType);
    }

    public void CityTablerHandler(CellType cellType,int ispublic)
    {
        m_cellType = cellType;
        m_personorpublic = ispublic;
        // Uses m_lev and m_god as already set, unlike the other handlers, which look up by m_id.
        DataCitylevel citylevel = DataCitylevel.getData(this.m_lev);
        // m_god 1, 2 and 3 pick the Ares, Apollo and Athena skins; any other value leaves
        // m_prefabName and m_effprefabName as they were.
        if (this.m_god == 2)
        {
            m_prefabName = citylevel.getApollo();
            m_effprefabName = MapConfig.EFF_APOLLO;
        }
        else if (this.m_god == 1)
        {
            m_prefabName = citylevel.getAres();
            m_effprefabName = MapConfig.EFF_ARES;
        }
        else if (this.m_god == 3)
        {
            m_prefabName = citylevel.getAthena();
            m_effprefabName = MapConfig.EFF_ATHENA;
        }

        m_angle = 90;
        m_effScaling = citylevel.getTxcale();
        // City footprints are fixed at 2 by 2 tiles regardless of level.
        m_spaceNumber_X = 2;
        m_spaceNumber_Y = 2;
        m_scaling = citylevel.getWscale();
        m_leftPos = m_posid;

        XSingleton<MapManager>.Singleton.LandHoldType(this.m_ax, this.m_ay, m_spaceNumber_X, m_spaceNumber_Y, this.m_cellType);
    }

    public void BuildTablerHandler(DataMapcity mapcity)
    {
        this.m_cellType = CellType.Build;
        // Buildings are always marked with 1 here, unlike the other handlers which take it as an
        // argument.
        m_personorpublic = 1;
        m_prefabName = mapcity.getAvatar();
        m_spaceNumber_X = mapcity.getXwidth();
        m_spaceNumber_Y = mapcity.getYwidth();
        m_leftPos = m_posid;
        m_name = CodeHelper.GetWord(mapcity.getName());
        m_buildID = mapcity.getId();

        XSingleton<MapManager>.Singleton.LandHoldType(this.m_ax, this.m_ay, m_spaceNumber_X, m_spaceNumber_Y, this.m_cellType);
    }

    public void LandHoldType(CellType cellType,int leftpos)
    {
        m_cellType = cellType;
        // The table handlers set m_cellType without this call, so only this path refreshes
        // m_isConstructionCity.
        ConstructionCityHandler();

        m_leftPos = leftpos;
    }
}
