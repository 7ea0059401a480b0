/*
 * Holds map-wide size, prefab-name and range settings. It also decodes the tile grid asset into
 * one record per tile, unpacking the enter, point and skin types from a single byte.
 */
using UnityEngine;
using WorldMap;
using XLua;

[Hotfix]
public class MapConfig {

	public static int MAP_WIDTH = 999;
	public static int MAP_HEIGHT = 999;

	public static string FIGHT_EFF_NAME = "ui_map01";
	public static string UP_MIGRATED = "ui_map04";
	public static string DOWN_MIGRATED = "ui_map03";
	public static string MIGRATED_CITY = "BuildCityLand";
	public static string GREEN_FRAME = "w_dikuai_lv";
	public static string RED_FRAME = "w_dikuai_hong";
	public static string DEFENSE_COVER = "ui_map05";
	public static string BLUE_TENT = "zhangpeng_01";
	public static string RED_TENT = "zhangpeng_02";
	public static string TROOP_BLUE = "Troop_Blue";
	public static string TROOP_RED = "Troop_Red";
	public static string MAP_LINE_MY = "MapLineMy";
	public static string MAP_LINE_ENEMY = "MapLineEnemy";
	public static string MAP_LINE_UNION = "MapLineUnion";
	public static string MAP_WORLD = "map_world";
	public static string SEL_FRAME = "sel_frame";
	public static string MAP_MENU = "MapMenu";
	public static string EFF_APOLLO = "ui_map08";
	public static string EFF_ARES = "ui_map09";
	public static string EFF_ATHENA = "ui_map10";

	public static float MODEL_H = 0.1f;
	public static float MODEL_ANI_H = 1f;
	public static int MAP_SHOW_RANGE = 5;
	/// <summary>
	/// Side of the square block of cells, counted from each grid id, that MapArtResManager scans
	/// for art.
	/// </summary>
	public static int MAP_RES_SHOW_RANGE = 10;
	public static int C_MAP_SHOW_RANGE = 50;
    public static int TEAM_REDUCE_TIME;
	
	public static MapTileAllData ParseMapData()
	{
		byte[] firstMapXmlBytes = Resources.Load<TextAsset>("map/m_grid").bytes;
		FastBytesArray reader = new FastBytesArray(firstMapXmlBytes);

		int gridcount = reader.ReadInt();

        MapTileData[] tile = new MapTileData[gridcount];

		// Bytes are read in file order but stored from the last index down, so the first byte
		// describes tile gridcount-1.
		for(int i = gridcount-1; i > -1; i--)
		{
			MapTileData  tdata = new MapTileData();
			tdata.i = i;
			byte temp = reader.ReadByte();
			// Bit 7 is the enter type, bits 0–3 are the point type and bits 4–6 are the skin.
			tdata.e = (MapTileEnterType)(temp >> 7);
			tdata.p = (MapTilePointType)(temp & 0x0F);
			byte skin = (byte)(temp >> 4);
			skin = (byte)(skin << 5);
			// The shifts keep only bits 4–6: 0xB5 gives enter 1, point 5 and skin 3.
			skin = (byte)(skin >> 5);
			tdata.s = (MapTileSkinType)(skin & 0xFF);
			tile[i] = tdata;
		}
        return new MapTileAllData()
        {
            data = tile
        };
	}
}
