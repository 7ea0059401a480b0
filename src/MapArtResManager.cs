/*
 * Places decorative map art around the visible grid cells, reusing pooled instances and loading
 * missing prefabs asynchronously. Init parses the art table once and groups records by cell key
 * y*1000+x. UpdateRes hides everything placed by the previous call, then walks a square block from
 * each given cell and positions an instance for each record found. Instances come from a pool
 * keyed by the record's packed type. When the pool has none, the prefab is loaded, requests for
 * the same name queue in waitDealDic, and the load callback creates and places one instance per
 * queued record. Destory drops containers, pools and queues but keeps the parsed table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using WorldMap;
using XLua;

[Hotfix]
public class MapArtData
{
	public string[] m;
	/// <summary>
	/// Prefab names, indexed by the low byte of a record's t.
	/// </summary>
	public string[] t;
	public MapArtResData[] d;
}
[Serializable]
public class MapArtResData{
	/// <summary>
	/// Cell key y*1000+x, matched against the keys UpdateRes builds.
	/// </summary>
	public int i;
	/// <summary>
	/// Packs two indices: the low byte picks the prefab name, the high byte picks the folder, the
	/// container and the transform mask.
	/// </summary>
	public Int16 t;
	/// <summary>
	/// Floats consumed three at a time for position, rotation and scale, as the mask allows.
	/// </summary>
	public float[] m;
}
[Hotfix]
public class MapArtResManager
{
	
	private const string TEMP_TRANS_NAME = "m_tt_temp";
	
	private static bool isInited = false;
	private static MapArtData artData;
	static Dictionary<int,List<MapArtResData>> artDataDic = new Dictionary<int,List<MapArtResData>>();
	
	private static Transform mapSurface;
	private static Transform mapLand;
	private static Transform[] resContainer = null;
	/// <summary>
	/// Every instance placed since the last UpdateRes, so the next call can hide them back into the
	/// pool.
	/// </summary>
	private static List<Transform> lastGridTrans = new List<Transform>();
	private static Dictionary<int, List<GameObject>> resPool = new Dictionary<int, List<GameObject>>();
	/// <summary>
	/// Records waiting on a prefab load, per prefab name. A second request for a name that is
	/// already loading only joins the list.
	/// </summary>
	private static Dictionary<string, List<MapArtResData>> waitDealDic = new Dictionary<string, List<MapArtResData>>();

	//传入的GridData

	private static int startx, starty, endx, endy, tid;
	public static void Init()
	{
		if (!isInited)
		{
			artData = ParseMapData();
			for (int i = 0; i < artData.d.Length; i++)
			{
				int key = artData.d[i].i;
				List<MapArtResData> li;
				
				if (artDataDic.ContainsKey(key))
				{
					li = artDataDic[key];
				}
				else
				{
					//若没有则添加
					li = new List<MapArtResData>();
					artDataDic.Add(key , li);
				}	
				li.Add(artData.d[i]);
			}
			isInited = true;
		}	
	}
	private static void InitContainer()
	{
		GameObject parent = MapManager.Singleton.mapworld;
		if (parent != null)
		{
			mapSurface = parent.transform.Find(MapDefine.MAP_SURFACE);
			mapLand = parent.transform.Find(MapDefine.MAP_LAND);
			resContainer = new Transform[MapDefine.MAP_RES_DIR.Length];
			
			for (int i = 0; i < MapDefine.MAP_RES_DIR.Length; i++)
			{
				GameObject empty = new GameObject();
				empty.name = MapDefine.MAP_RES_DIR[i];
				
				// Entries 0 and 1 go under the surface transform, and all later entries go under
				// the land transform.
				if(i > 1)
				{
					Util.AddParent(mapLand, empty.transform);
				}
				else
				{
					Util.AddParent(mapSurface, empty.transform);
				}
				resContainer[i] = empty.transform;
			}
		}
		else
		{
			Debug.LogError("find map_world error");
		}
	}
	public static void UpdateRes(List<int> gridData)
	{
		// A null surface marks the containers as not yet built, which is also the state Destory
		// leaves behind.
		if (mapSurface == null)
		{
			InitContainer();
		}
		
		// Everything placed for the previous view is hidden, which returns it to the pool. The
		// list is then cleared and refilled by the placements for the new view.
		for (int i = 0; i < lastGridTrans.Count; i++)
		{
			if (lastGridTrans[i] != null)
			{
				lastGridTrans[i].gameObject.SetActive(false);
			}
		}
		lastGridTrans.Clear();
		
		for (int z = 0; z < gridData.Count; z++)
		{
			tid = gridData[z];
			// For example, 12034 gives x 34 and y 12; with a range of 10 the block covers x 34–43
			// and y 12–21. Negative ids give a negative part and are skipped.
			startx = tid % 1000;
			starty = tid / 1000;
			if (startx < 0 || starty < 0)
			{
				continue;
			}
			endy = starty + MapConfig.MAP_RES_SHOW_RANGE;
			endx = startx + MapConfig.MAP_RES_SHOW_RANGE;
			for (int i = starty; i < endy; i++)
			{
				for (int j = startx; j < endx; j++)
				{
					tid = i * 1000 + j;
					if (artDataDic.ContainsKey(tid))
					{		
						for(int k = 0; k < artDataDic[tid].Count; k++)
						{
							Transform t = GetArtResource(artDataDic[tid][k]);
							if (t != null)
							{								
								SetArtResParam(artDataDic[tid][k], t);
							}
						}
					}
				}
			}
		}
	}
	private static void SetArtResParam(MapArtResData cdata, Transform trans)
	{
		Int16 tt = cdata.t;
		// Only the high byte is used here: t 0x0205 gives index 2.
		tt = (Int16)(tt >> 8);
		int sindex = (byte)(tt & 0xFF);
		int offindex = 0;
		if ((MapDefine.MAP_RES_PREFAB_TRANSFORM[sindex] & MapDefine.MAP_RES_PREFAB_POSITION) > 0)
		{
			trans.position = new Vector3(cdata.m[0], cdata.m[1], cdata.m[2]);
			// offindex counts the floats already consumed. With position and scale but no
			// rotation, the scale is read from m[3..5].
			offindex += 3;
		}
		if ((MapDefine.MAP_RES_PREFAB_TRANSFORM[sindex] & MapDefine.MAP_RES_PREFAB_ROTATION) > 0)
		{
			trans.localEulerAngles = new Vector3(cdata.m[offindex], cdata.m[offindex + 1], cdata.m[offindex + 2]);
			offindex += 3;
		}
		if ((MapDefine.MAP_RES_PREFAB_TRANSFORM[sindex] & MapDefine.MAP_RES_PREFAB_SCALE) > 0)
		{
			trans.localScale = new Vector3(cdata.m[offindex], cdata.m[offindex + 1], cdata.m[offindex + 2]);
			offindex += 3;
		}
		// The container is chosen by the same high byte as the mask.
		trans.parent = resContainer[sindex];
		lastGridTrans.Add(trans);
	}
	private static Transform GetArtResource(MapArtResData data)
	{
		Transform trans = null;
		
		Int16 tt = data.t;
		int iindex = (byte)(tt & 0xFF);
		tt = (Int16)(tt >> 8);
		int sindex = (byte)(tt & 0xFF);
		
		// 0x0205 looks for a pooled instance and otherwise loads name 5 from folder 2.
		trans = GetTransformFromPool(data , iindex);
		// A null return means the instance comes later from the load callback, so UpdateRes skips
		// placing it now.
		if (trans != null)
			return trans;
		
		string resname = artData.t[iindex];
		if(waitDealDic.ContainsKey(resname))
		{
			List<MapArtResData> waitdeal = waitDealDic[resname];
			waitdeal.Add(data);
		}
		else
		{
			List<MapArtResData> waitdeal = new List<MapArtResData>();
			waitdeal.Add(data);
			waitDealDic.Add(resname, waitdeal);
			
			string resPath = MapDefine.MAP_RES_PREFAB_DIR[sindex] + resname + ".prefab";
			Util.LoadOneResource(resPath, (file) => {
				// Does nothing when Destory has cleared the containers during the load.
				if (mapSurface != null)
				{
					GameObject gameobject = (GameObject)file._Data;
					if( !resPool.ContainsKey(data.t) )
					{
						
						List<GameObject> nextpool = new List<GameObject>();
						resPool.Add((int)data.t, nextpool);
						List<MapArtResData> dealsArray = waitDealDic[resname];
						for(int i = 0; i < dealsArray.Count; i++)
						{
							GameObject tempobj = GameObject.Instantiate(gameobject) as GameObject;
							tempobj.name = resname;
							tempobj.SetActive(true);

							// Each queued record gets its own pooled instance, keyed by its own t.
							int poolKey = dealsArray[i].t;
							if (!resPool.ContainsKey(poolKey))
							{
								resPool.Add(poolKey, new List<GameObject>());
							}
							resPool[poolKey].Add(tempobj);
							
							SetArtResParam(dealsArray[i], tempobj.transform);
						}
					}
					else
					{
						Debug.Log("mapArt装载错误");
					}
					waitDealDic.Remove(resname);
				}
			}, null);
		}
		return trans;
	}
	private static Transform GetTransformFromPool(MapArtResData data, int indexr)
	{
		Transform trans = null;
		if(resPool.ContainsKey(data.t))
		{
			for(int i = 0; i < resPool[data.t].Count; i++)
			{
				GameObject temp = resPool[data.t][i];
				// An inactive instance is free, because hiding is how UpdateRes returns instances
				// to the pool.
				if(!temp.activeSelf)
				{
					temp.SetActive(true);
					trans = temp.transform;
					return trans;
				}
			}
			string resname = artData.t[indexr];
			// When none is free, the first pooled instance is cloned, so pools grow until Destory
			// clears them.
			GameObject tempobj = GameObject.Instantiate(resPool[data.t][0]) as GameObject;
			tempobj.name = resname;
			tempobj.SetActive(true);
			resPool[data.t].Add(tempobj);
			trans = tempobj.transform;
			return trans;
		}
		return trans;
	}
	public static void Destory()
	{
		mapSurface = null;
		mapLand = null;
		resContainer = null;
		lastGridTrans.Clear();
		resPool.Clear();
		waitDealDic.Clear();
	}

	static MapArtData ParseMapData()
	{
		MapArtData data = new MapArtData();

		// Layout: a byte count and that many UTF strings for m, the same for t, then an int count
		// of records. Each record is an int key, a short type, a byte count and that many floats.
		byte[] firstMapXmlBytes = Resources.Load<TextAsset>("map/m_art").bytes;
		FastBytesArray reader = new FastBytesArray(firstMapXmlBytes);

		int templen = reader.ReadByte();
		data.m = new string[templen];
		for(int i = 0; i < templen; i++)
		{
			data.m[i] = reader.ReadUTF();
		}
		int i1 = 0;
		templen = reader.ReadByte();
		data.t = new string[templen];
		for(;i1 < templen; i1++)
		{
			data.t[i1] = reader.ReadUTF();
		}
		i1 = 0;
		templen = reader.ReadInt();
		data.d = new MapArtResData[templen];
		for(;i1 < templen; i1++)
		{
			data.d[i1] = new MapArtResData();
			data.d[i1].i = reader.ReadInt();
			data.d[i1].t = reader.ReadShort();
			
			byte tempmlen = reader.ReadByte();
			data.d[i1].m = new float[tempmlen];
			for(int j = 0; j < tempmlen; j++)
			{
				data.d[i1].m[j] = reader.ReadFloat();
			}
		}
		return data;
	}
}
