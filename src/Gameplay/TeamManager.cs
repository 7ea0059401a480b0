/*
 * Keeps the player's teams in two caches keyed by team id, one for teams at home and one for teams
 * on the world map, and merges server diffs into them. InitCityArmy applies a role diff to the
 * home cache and InitWorldArmy a map of world-army diffs to the world cache. Both fill each
 * member's display data from the hero or machine tables, and both call AddTeamCache before
 * AddHeroCache, because AddHeroCache indexes a team that must already be stored. Lookups such as
 * GetTeamState read the world cache first and fall back to the home cache. ALLTeamRedPoint and
 * TeamRedPoint compare home team sizes with limits taken from the city level, and
 * AttAndResTeamHandler turns a team's army state into create, delete or recall calls on the world
 * map.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;

namespace Gameplay{
	[ResourceAttr(Name = "TeamManager")]
	public class TeamManager : XSingleton<TeamManager> 
	{
		/// <summary>
		/// Ids of the city teams kept apart: the last team (the lineup window's sixth tab) is the
		/// arena's.
		/// </summary>
		public enum TeamType
		{
			PVP = 6
		}

		/// <summary>
		/// Kind of a member of a team (HeroInfo.type), the drop type of what it is.
		/// </summary>
		public enum Suit
		{
			MACHINE = 5,
			HERO = 7
		}

		/// <summary>
		/// These limits are the ones last used by ALLTeamRedPoint, and TeamRedPoint measures each
		/// team against them, so its answer follows the most recent recompute.
		/// </summary>
		private int heroMaxNum;						   //当前可上阵上限（战士）
		private int machineMaxNum;					   //当前可上阵上限（机械）
		/// <summary>
		/// Makes the next ALLTeamRedPoint rescan the teams; it is set again whenever either limit
		/// changes.
		/// </summary>
		private Boolean  first = true;
		public Boolean  redPoint;						//出征红点
		/// <summary>
		/// x and y are read together by index and list the nine cells of the 3x3 lineup grid, each
		/// once: index 0 is (2,2), index 3 is (1,2) and index 8 is (0,0).
		/// </summary>
		public int[] x = new int[9]{2,2,2,1,1,1,0,0,0};
		public int[] y = new int[9]{2,1,0,2,1,0,2,1,0};
		/// <summary>
		/// Values of Team.state, from the server: 0 a locked team, 1 a team in the city (GetTeamState),
		/// 2 and above a team out on the world map; the map draws a fight at the target for 2 to 4
		/// and an interception for 9.
		/// </summary>
		public static class TeamState
		{
			public const int TeamRecle = 1;
			/// <summary>
			/// TeamCity and Attack share the value 2, so either name matches the same state.
			/// </summary>
			public const int TeamCity = 2;
			public const int Attack = 2;
			public const int TeamRush = 3;
			public const int Monster = 4;
			public const int TeamDig = 5;
			public const int Camp = 6;
			public const int Encamped = 7;
			public const int BackCity = 8;
			public const int TeamStero = 9;
		}

		/// <summary>
		/// Values of Team.armyState as the world map's team list reads them (ArmyState names the
		/// same field by movement).
		/// </summary>
		public static class TeamArmyState
		{
			public const int None = 0;
			public const int Attack = 1;
			public const int Gather = 2;
			public const int ResReturn = 3;
			public const int Attacked = 4;
			public const int Monster = 5;
		}

		/// <summary>
		/// One team as cached from the server. City entries use id, isLock and heros, while world
		/// entries also carry the movement, timing and collected-data fields that InitWorldArmy
		/// sets.
		/// </summary>
		public class Team
		{
			public int id;						//队伍id
			public int state;					//队伍状态
			public int armyState;				//队伍其他状态
			public string statename;				//状态名字
			public int starttime; 			//开始时间
			public int needtime;				//需要时间
			public int finishtime;			//结束时间
			public int mass;					//集结时间
			public float startX;				//起点X
			public float startY;				//起点Y
			public float finalX;				//终点X
			public float finalY;				//终点Y
			public float speed;				//速度
			public int intercept;				//拦截多少队伍
			public int enabled;			        //位置是否更新
			public float x;						//队伍位置x
			public float y;						//队伍位置y
			public float targetX;					//队伍目标位置
			public float targetY;					//队伍目标位置
			public long defrole;				//守城方ID
			public long atkrole;				//攻城方ID
			public long captionId;				//俘虏队长ID
			public int captionTeamId;			//俘虏队伍ID
			public int isLock;			//队伍位置是否解锁
			public Dictionary<int, int> temphurt;  //降低阵亡率
			public Dictionary<int, int> resource;   //拾取资源
			public Dictionary<int, int> mastery;    //添加熟练度
			public Dictionary<int, string> interceptPoint;//阻击怪坐标
			public Dictionary<int, HeroInfo> heros;    //队伍中英雄
			/// <summary>
			/// All collections start empty, so merge code can Add into them and Clear them without
			/// null checks.
			/// </summary>
			public Team(){
				temphurt = new Dictionary<int, int> ();
				resource = new Dictionary<int, int> ();
				mastery = new Dictionary<int, int> ();
				interceptPoint = new Dictionary<int, string> ();
				heros = new Dictionary<int, HeroInfo> ();
			}
		}

		/// <summary>
		/// Both caches stay null until the first InitCityArmy with entries or the first
		/// InitWorldArmy. Destroy empties them but does not set them to null.
		/// </summary>
		Dictionary<int, Team> cityTeamInfo;     //home 队伍信息
		Dictionary<int, Team> worldTeamInfo;    //大地图 队伍信息

	
		//主界面红点
		public void ALLTeamRedPoint()
		{
			// Limits: at or above the city level in DataValue entry 161, the limit is five heroes
			// and one machine. Below it, the limit is the city level's battle count of heroes (0
			// if the level has no row) and no machine.
			int teamHeroMaxCount, machineMaxCount_Max;
			if (XSingleton<LoginManager>.Singleton.citylevel >= BRIRINIA.DataValue.getData(161).getNum())
			{
				teamHeroMaxCount = 5;
				machineMaxCount_Max = 1;
			}
			else
			{
				var ddd = BRIRINIA.DataCitylevel.getData(XSingleton<LoginManager>.Singleton.citylevel);
				if (ddd != null)
				{
					teamHeroMaxCount = BRIRINIA.DataCitylevel.getData(XSingleton<LoginManager>.Singleton.citylevel).getBattlenum();

				}
				else
				{
					teamHeroMaxCount = 0;
				}
				machineMaxCount_Max = 0;
			}
			// A change of either limit, for example a battle count going from 3 to 4, forces a
			// rescan. Otherwise redPoint keeps its last value after the first call.
			if(heroMaxNum != teamHeroMaxCount || machineMaxNum != machineMaxCount_Max)
			{
				first = true;
			}
			if (first)
			{
				first = false;
				redPoint = false;
				heroMaxNum = teamHeroMaxCount;
				machineMaxNum = machineMaxCount_Max;
				// The flag is set as soon as any home team is under either limit, and the scan
				// stops there.
				foreach(var item in cityTeamInfo)
				{
					if (TeamRedPoint(item.Key))
					{
						redPoint = true;
						break;
					}
				}
			}
			// Published on every call, even when redPoint was not recomputed.
			XSingleton<EventManager>.Singleton.Publish(new EventData("TeamRed"));
		}

		//检查队伍红点
		public Boolean TeamRedPoint(int teamId)
		{
			// Members are counted by HeroInfo.type, 7 for heroes and 5 for machines as in Suit;
			// other types are counted in neither. A team absent from the cache or with isLock 0
			// keeps both counts at 0.
			int heroCount = 0, machineCount = 0;
			if(cityTeamInfo.ContainsKey(teamId) && XSingleton<TeamManager>.Singleton.GetCityArmyData(teamId).isLock != 0)
			{
				{
					foreach (var item in cityTeamInfo[teamId].heros)
					{
						if (item.Value.type == 7)
						{
							heroCount ++;
						}
						else if (item.Value.type == 5)
						{
							machineCount ++;
						}
					}
				}
			}
			// Example: at the five-hero, one-machine limit, a team holding five heroes and no
			// machine returns true because 0 < 1.
			if (heroCount < heroMaxNum || machineCount < machineMaxNum)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 获取战斗部队数量(用于解锁下一个格子判断)
		/// </summary>
		/// <returns>The team hero number.</returns>
		public int GetTeamHeroNum()
		{
			int num = 0;
			// Walks the nine grid cells through the x and y tables and counts the cells where
			// TeamHeroManager reports a member, so the result is 0 to 9.
			for (int i = 0; i < 9; i++)
			{
				var info = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoByGridPos(new IntVector2(XSingleton<TeamManager>.Singleton.x[i], XSingleton<TeamManager>.Singleton.y[i]));
				if (info != null)
				{
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// Gets the city army team.
		/// </summary>
		/// <returns>The city army data.</returns>
		/// <param name="teamId">Team identifier.</param>
		public Team GetCityArmyData(int teamId)
		{
			if (cityTeamInfo.ContainsKey(teamId))
			{
				return cityTeamInfo[teamId];
			}
			return null;
		}
		public Team GetWorldArmyData(int teamId)
		{
			// A null cache, before any world diff has arrived, is treated like an unknown id.
			if (worldTeamInfo == null)
			{
				return null;
			}
			if (worldTeamInfo.ContainsKey(teamId))
			{
				return worldTeamInfo[teamId];
			}
			return null;
		}
		public HeroInfo GetCityArmyHeroData(int teamId, int heroId)
		{
			// heros is keyed by grid position, not hero id, so this scans the team for the first
			// member with the given unit id and returns null if there is none.
			if (cityTeamInfo.ContainsKey(teamId))
			{
				foreach (var item in cityTeamInfo[teamId].heros)
				{
					if (item.Value.id == heroId)
					{
						return item.Value;
					}
				}
			}
			return null;
		}


		/// <summary>
		/// Gets the city team info.
		/// </summary>
		/// <value>The city team info.</value>
		public Dictionary<int, Team> CityTeamInfo 
		{
			get
			{
				// Returns the live dictionary, so callers see later merges and can change the
				// cache directly; it is null before the first city diff.
				if (cityTeamInfo != null)
				{
					return cityTeamInfo;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the world team info.
		/// </summary>
		/// <value>The world team info.</value>
		public Dictionary<int, Team> WorldTeamInfo 
		{
			get
			{
				if (worldTeamInfo != null)
				{
					return worldTeamInfo;
				}
				return null;
			}
		}

		//获取部队状态
		public int GetTeamState(int teamid)
		{
			// Presence in the world cache decides the result. A world team returns its server
			// state, for example 5 while digging. Otherwise the home entry gives 0 when isLock is
			// 0 and 1 in every other case.
			Team team = XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid);
			if (team == null)
			{
				team = XSingleton<TeamManager>.Singleton.GetCityArmyData(teamid);
				if(team.isLock == 0)
				{
					return 0;
				}
				return 1;
			}
			return team.state;
		}

		//队伍是否出城
		public Boolean IsTeamOutCity(int teamid)
		{
			int state = XSingleton<TeamManager>.Singleton.GetTeamState(teamid);
			// States 0 (locked) and 1 (in the city) count as home; any state from 2 up, including
			// 9 for an interception, counts as out.
			if (state >= 2)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Inits the city army.
		/// </summary>
		/// <param name="sdiff">Sdiff.</param>
		public void InitCityArmy(SDiff sdiff)
		{
			// An empty ArmyMap leaves the cache untouched and does not create it.
			if (sdiff.Role.ArmyMap.Count > 0)
			{
				if (cityTeamInfo == null)
				{
					cityTeamInfo = new Dictionary<int, Team>();
				}
				foreach (var id in sdiff.Role.ArmyMap)
				{
					// Map keys become team ids. The lookups below use this key while AddTeamCache
					// stores under tmp.id, so the two must agree.
					Int32 itid = Convert.ToInt32(id.Key);
					Team tmp;
					// The existing team object is reused, so fields left unset in the diff keep
					// their cached values.
					if (cityTeamInfo.ContainsKey(itid))
					{
						tmp = cityTeamInfo[itid];
					}
					else
					{
						tmp = new Team();
					}
					if (id.Value.Army != null)
					{
						tmp.id = (Int32)id.Value.Army;
					}
					if (id.Value.Lock != null)
					{
						tmp.isLock = (Int32)id.Value.Lock;
					}
					// Must run before the member loops, which index cityTeamInfo[itid] and call
					// AddHeroCache, which indexes the stored team.
					AddTeamCache(tmp.id, tmp, 2);

					if (cityTeamInfo[itid].heros == null)
					{
						cityTeamInfo[itid].heros = new Dictionary<int, HeroInfo>();
					}
					//remove
					foreach (var p in id.Value.TeamRm)
					{
                           // TeamRm keys are grid positions, and positions not in the cache are
                           // ignored. Removals run before additions, so a position that is both
                           // removed and filled in one diff ends up filled.
                           if (cityTeamInfo [itid].heros.ContainsKey (p.Key)) {
                                   cityTeamInfo [itid].heros.Remove (p.Key);
                           }

					}

					//add
					foreach (var j in id.Value.Team)
					{
						// Members are keyed by grid position. An existing HeroInfo is updated in
						// place, so a diff that sends only a new soldier count keeps the member's
						// id, type and table data.
						int pos =  Convert.ToInt32(j.Key);
						HeroInfo info;
						if (cityTeamInfo[itid].heros.ContainsKey(pos))
						{
							info = cityTeamInfo[itid].heros[pos];
						}
						else
						{
							info = new HeroInfo();
						}
						info.posid = pos;
						if (j.Value.Unitid != null)
						{
							info.id = (Int32)j.Value.Unitid;
						}
						if (j.Value.Type != null)
						{
							info.type = (Int32)j.Value.Type;
						}
						if (j.Value.SoliderCount != null)
						{
							info.soliderCount = (Int32)j.Value.SoliderCount;
						}
						if (j.Value.SoliderNum != null)
						{
							info.soliderNum = (Int32)j.Value.SoliderNum;
						}
						// Type 7 reads the hero tables, and every other type, machines (5)
						// included, reads the machine tables. A missing table row leaves the
						// display fields as they were.
						if (info.type == 7)
						{
							var hero = BRIRINIA.DataHerobasic.getData(info.id);
							if (hero != null)
							{
								info.distance = hero.getDistance();
								info.soldier = hero.getSoldier();
								info.color = hero.getColor();
								info.sortTable = hero.getSort();
								info.icon = hero.getIcon();
								var _hero = XSingleton<HeroManager>.Singleton.GetHeroData(info.id);
								info.lv = _hero.curLev;
								info.scale = hero.getScale2();
							}
						}
						else
						{
							var hero = BRIRINIA.DataMachine.getData(info.id);
							if (hero != null)
							{
								info.distance = hero.getDistance();
								info.color = hero.getColor();
								info.sortTable = hero.getSort();
								info.icon = hero.getIcon();
								var _hero = XSingleton<HeroManager>.Singleton.GetMachineData(info.id);
								info.lv = _hero.curLev;
								info.scale = hero.getScale2();
							}
						}
						// inTeam links the member back to its team id.
						info.inTeam = tmp.id;
						AddHeroCache(tmp.id, pos, info, 2);
					}
					// Published once per team entry in the diff, not once per call.
					XSingleton<EventManager>.Singleton.Publish(new EventData("TeamReadyUpdata"));
				}
			}
		}
		public void InitWorldArmy(MapField<int, DiffWorldArmy> team)
		{
			if(worldTeamInfo == null)
			{
				worldTeamInfo = new Dictionary<int, Team>();
			}
			foreach (var item in team)
			{
				int id = item.Key;
				Team tmp;
				// The cached object is reused. For a recycled team it is the same object whose
				// lists are cleared below, so tmp loses them too.
				if (worldTeamInfo.ContainsKey(id))
				{
					tmp = worldTeamInfo[id];
				}
				else
				{
					tmp = new Team();
				}
				tmp.id = id;
				// Set when State or ArmyState arrives; it gates the tips and map-refresh events at
				// the end.
				Boolean isRefTeam = false;
				//队伍状态
				if(item.Value.State != null)
				{
					tmp.state = (Int32)item.Value.State;	
					// A recycled team's lists are cleared and it leaves the world cache, then
					// AddTeamCache below puts it back with state 1 (in the city), which the map
					// still reads. Its Mass is zeroed in the incoming message, so the copy further
					// down stores 0.
					if (tmp.state == (int)TeamState.TeamRecle)
					{
						item.Value.Mass = 0;
						if(worldTeamInfo.ContainsKey(id))
						{
							worldTeamInfo[id].temphurt.Clear();
							worldTeamInfo[id].resource.Clear();
							worldTeamInfo[id].mastery.Clear();
							worldTeamInfo[id].interceptPoint.Clear();
							worldTeamInfo[id].heros.Clear();
						}
						worldTeamInfo.Remove(id);
					}
					isRefTeam = true;
				}
				//队伍状态2
				if(item.Value.ArmyState != null)
				{
					tmp.armyState = (int)item.Value.ArmyState;
					isRefTeam = true;
				}
				//add or update
				AddTeamCache(tmp.id, tmp, 1);
				// AddTeamCache above has already stored the team, which this indexing needs,
				// including a recycled team that was just removed.
				if (worldTeamInfo[id].heros == null)
				{
					worldTeamInfo[id].heros = new Dictionary<int, HeroInfo>();
				}
				// Unlike the home merge, world members are replaced wholesale: the list is emptied
				// and rebuilt from Worldteam, so each entry below starts as a new HeroInfo. A diff
				// with no Worldteam entries leaves the team with no members.
				worldTeamInfo [id].heros.Clear ();
				foreach(var p in item.Value.Worldteam)
				{
					int posid = Convert.ToInt32(p.Key);
					HeroInfo info;
					if (worldTeamInfo[id].heros.ContainsKey(posid))
					{
						info = worldTeamInfo[id].heros[posid];
					}
					else
					{
						info = new HeroInfo();
					}
					info.posid = posid;
					if (p.Value.Unitid != null)
					{
						info.id = (Int32)p.Value.Unitid;
					}
					if (p.Value.Type != null)
					{
						info.type = (Int32)p.Value.Type;
					}
					if (p.Value.SoliderCount != null)
					{
						info.soliderCount = (Int32)p.Value.SoliderCount;
					}
					if (p.Value.SoliderNum != null)
					{
						info.soliderNum = (Int32)p.Value.SoliderNum;
					}
					// As in the home merge, type 7 reads the hero tables and any other type reads
					// the machine tables, and the level comes from HeroManager.
					if (info.type == 7)
					{
						var hero = BRIRINIA.DataHerobasic.getData(info.id);
						if (hero != null)
						{
							info.distance = hero.getDistance();
							info.soldier = hero.getSoldier();
							info.color = hero.getColor();
							info.sortTable = hero.getSort();
							info.icon = hero.getIcon();

							info.lv = XSingleton<HeroManager>.Singleton.GetHeroData(info.id).curLev;
							info.scale = hero.getScale2();
						}
					}
					else
					{
						var hero = BRIRINIA.DataMachine.getData(info.id);
						if (hero != null)
						{
							info.distance = hero.getDistance();
							info.color = hero.getColor();
							info.sortTable = hero.getSort();
							info.icon = hero.getIcon();
							var _hero = XSingleton<HeroManager>.Singleton.GetMachineData(info.id);
							info.lv = _hero.curLev;
							info.scale = hero.getScale2();
						}
					}
					info.inTeam = tmp.id;
					AddHeroCache(tmp.id, posid, info, 1);
				}

				if (item.Value.Mass != null)
				{
					tmp.mass = (int)item.Value.Mass;
				}
				if (item.Value.Intercept != null)
				{
					tmp.intercept = (int)item.Value.Intercept;
				}
				if (item.Value.Starttime != null)
				{
					tmp.starttime = (int)item.Value.Starttime;
				}
				if (item.Value.Needtime != null)
				{
					tmp.needtime = (int)item.Value.Needtime;
				}
				if (item.Value.StartX != null)
				{
					tmp.startX = (float)item.Value.StartX;
				}
				if (item.Value.StartY != null)
				{
					tmp.startY = (float)item.Value.StartY;
				}
				if (item.Value.FinalX != null)
				{
					tmp.finalX = (float)item.Value.FinalX;
				}
				if (item.Value.FinalY != null)
				{
					tmp.finalY = (float)item.Value.FinalY;
				}
				if (item.Value.TargetX != null)
				{
					tmp.targetX = (float)item.Value.TargetX;
				}
				if (item.Value.TargetY != null)
				{
					tmp.targetY = (float)item.Value.TargetY;
				}
				if (item.Value.Enabled != null)
				{
					tmp.enabled = (int)item.Value.Enabled;
				}
				if (item.Value.X != null)
				{
					tmp.x = (float)item.Value.X;
				}
				if (item.Value.Y != null)
				{
					tmp.y = (float)item.Value.Y;
				}
				if (item.Value.Speed != null)
				{
					tmp.speed = (float)item.Value.Speed;
				}
				if (item.Value.Defrole != null)
				{
					tmp.defrole = (long)item.Value.Defrole;
				}
				if (item.Value.Atkrole != null)
				{
					tmp.atkrole = (long)item.Value.Atkrole;
				}
				if (item.Value.CaptionId != null)
				{
					tmp.captionId = (long)item.Value.CaptionId;
				}
				if (item.Value.CaptionTeamId != null)
				{
					tmp.captionTeamId = (int)item.Value.CaptionTeamId;
				}
				// temphurt, resource and mastery are merged key by key: incoming keys overwrite or
				// add, and keys missing from the diff stay until a recycle clears them.
				foreach(var tmphurt in item.Value.Temphurt.Keys)
				{
					int nowvalue;
					if (tmp.temphurt.TryGetValue(tmphurt, out nowvalue))
					{
						tmp.temphurt[tmphurt] = item.Value.Temphurt[tmphurt];
					}
					else
					{
						tmp.temphurt.Add (tmphurt, item.Value.Temphurt[tmphurt]);
					}
				}
				foreach (var res in item.Value.Resource.Keys)
				{
					int nowvalue;
					if (tmp.resource.TryGetValue(res, out nowvalue))
					{
						tmp.resource[res] = item.Value.Resource[res];
					}
					else
					{
						tmp.resource.Add (res, item.Value.Resource[res]);
					}
				}
				foreach (var mas in item.Value.Mastery.Keys)
				{
					int nowvalue;
					if (tmp.mastery.TryGetValue(mas, out nowvalue))
					{
						tmp.mastery[mas] = item.Value.Mastery[mas];
					}
					else
					{
						tmp.mastery.Add (mas, item.Value.Mastery[mas]);
					}
				}
            
				// A non-empty InterceptPoint replaces the whole set; an empty one keeps the old
				// points.
				if (item.Value.InterceptPoint.Count > 0)
				{
					tmp.interceptPoint.Clear ();
					foreach (var map in item.Value.InterceptPoint.Keys) {
						string nowvalue;
						if (tmp.interceptPoint.TryGetValue (map, out nowvalue)) {
							nowvalue = item.Value.InterceptPoint [map];
						} else {
							tmp.interceptPoint.Add (map, item.Value.InterceptPoint [map]);
						}
					}
					// The dictionary is rebuilt with its entries inserted in ascending key order.
					tmp.interceptPoint = tmp.interceptPoint.OrderBy(o => o.Key).ToDictionary(p => p.Key, p => p.Value);
				}
                //下次刷新倒计时   
				if(item.Value.Finishtime != null)
				{
					// Only a changed finish time is applied and announced.
					if(tmp.finishtime != item.Value.Finishtime)
					{
						// During a march the stored finish time is MapConfig.TEAM_REDUCE_TIME
						// earlier than the server's.
						if(tmp.armyState == (int)ArmyState.March)
						{
							tmp.finishtime = (int)item.Value.Finishtime - MapConfig.TEAM_REDUCE_TIME;
						}
						else
						{
							tmp.finishtime = (int)item.Value.Finishtime;
						}
						XSingleton<EventManager>.Singleton.Publish(new EventData("UIMapTeamState"));
						//总时长与所需时间不符, 说明已加速
						if((int)item.Value.Finishtime - tmp.starttime != tmp.needtime)
						{
							// starttime and needtime were already updated from this diff above,
							// and the check uses the raw server time, not the reduced one. For
							// example, start 1000, need 300 and finish 1200 give a span of 200, so
							// the team counts as sped up.
							XSingleton<EventManager>.Singleton.Publish(new EventData("SpeedUpTeamOK", tmp.id));
							XSingleton<WorldMap.MapManager>.Singleton.SpeedUpTeam(tmp);
						}
					}
				}
            
				//红点时间显示
				if (isRefTeam)
				{
					// A tip goes only to team ids below 5 whose progress flag (index id - 1) is
					// set. Clearing the flag after the tip keeps it from repeating on later diffs.
					if(tmp.id < 5 && XSingleton<WorldMap.MapManager>.Singleton.m_teamProgressFlag[tmp.id - 1])
					{
						if(tmp.armyState == (int)ArmyState.TeamState)
						{
							if(tmp.state == (int)TeamState.TeamCity || tmp.state == (int)TeamState.TeamRush)
							{
								UI_TopTips.PushMsg(String.Format(CodeHelper.GetWord(50793), tmp.id));
								XSingleton<WorldMap.MapManager>.Singleton.m_teamProgressFlag[tmp.id - 1] = false;
							}
							else if(tmp.state == (int)TeamState.TeamDig)
							{
								UI_TopTips.PushMsg(String.Format(CodeHelper.GetWord(50794), tmp.id));
								XSingleton<WorldMap.MapManager>.Singleton.m_teamProgressFlag[tmp.id - 1] = false;
							}
						}
						else if(tmp.armyState == (int)ArmyState.TeamAni)
						{
							UI_TopTips.PushMsg(String.Format(CodeHelper.GetWord(50796), tmp.id));
							XSingleton<WorldMap.MapManager>.Singleton.m_teamProgressFlag[tmp.id - 1] = false;
						}
					}
					//再已城堡为中心，从头遍历一遍，重新创建或删除线条   
					XSingleton<EventManager>.Singleton.Publish(new EventData("UIMapTeamState"));
					// MapTeamStateHandler is sent only while the map structure exists and has a
					// camera.
					if(XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure != null && XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.m_camera)
					{
						XSingleton<EventManager>.Singleton.Publish(new EventData("MapTeamStateHandler", tmp));
					}
				}
				// Sent for every team in the diff, whatever changed.
				XSingleton<EventManager>.Singleton.Publish(new EventData("TeamReadyUpdata"));
			}
		}

        /// <summary>
        /// Adds the hero cache.
        /// </summary>
        /// <param name="key">队伍Id</param>
        /// <param name="key1">位置Idt</param>
        /// <param name="value">英雄信息</param>
        /// <param name="type">队伍来源 1世界 2城内</param>
		void AddHeroCache(int key, int key1, HeroInfo value, int type)
		{
			// Type 1 selects the world cache and any other value selects the home cache. The team
			// must already be stored there, or the indexer throws KeyNotFoundException. Any member
			// at the same position is overwritten.
			if (type == 1)
			{
				if (worldTeamInfo[key].heros.ContainsKey(key1))
				{
					worldTeamInfo[key].heros[key1] = value;
				}
				else
				{
					worldTeamInfo[key].heros.Add(key1, value);
				}
			}
			else
			{
				if (cityTeamInfo[key].heros.ContainsKey(key1))
				{
					cityTeamInfo[key].heros[key1] = value;
				}
				else
				{
					cityTeamInfo[key].heros.Add(key1, value);
				}
			}
		}

        /// <summary>
        /// Adds the team cache.
        /// </summary>
        /// <param name="key">队伍Id</param>
        /// <param name="value">如果state为0 此时为队伍清空</param>
        /// <param name="type">队伍来源 1世界 2城内</param>
		public void AddTeamCache(int key, Team value, int type)
		{
			// Type 1 means the world cache and anything else the home cache, and the target
			// dictionary must already exist. The value replaces any team stored under the key.
			if (type == 1)
			{
				if (worldTeamInfo.ContainsKey(key))
				{
					worldTeamInfo[key] = value;
				}
				else
				{
					worldTeamInfo.Add(key, value);
				}
			}
			else
			{
				if (cityTeamInfo.ContainsKey(key))
				{
					cityTeamInfo[key] = value;
				}
				else
				{
					cityTeamInfo.Add(key, value);
				}
			}
		}

		//创建管理队伍(部队状态)
		public void AttAndResTeamHandler(Team tmpTeam)
		{
			// Each army state maps to one map action, and states not listed do nothing. TeamAni,
			// MarchBuild and MarchDigg only remove the team's map object by its id string.
			if (tmpTeam.armyState == (int)ArmyState.TeamAni)
			{
				XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.DelTeam(tmpTeam.id.ToString());
			}
			else if (tmpTeam.armyState == (int)ArmyState.March)
			{
				// m_attTeamState, indexed by id - 1, remembers the last state acted on, so
				// repeated March updates create the marching object only once. An interception
				// (state 9) gets an intercept object instead of a march object.
				if(XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.m_attTeamState[tmpTeam.id - 1] != (int)ArmyState.March )
				{
					XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.m_attTeamState[tmpTeam.id - 1] = (int)ArmyState.March;
					if (tmpTeam.state == (int)TeamState.TeamStero)
					{
						XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.CreateInterceptTeam (tmpTeam, false);
					}
					else
					{
						XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.CreateMarchTeam(tmpTeam, false);
					}
				}
			}
			else if (tmpTeam.armyState == (int)ArmyState.TeamState)
			{
				// A team settling into a state loses its march object, and the state markers are
				// rebuilt.
				XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.DelTeam(tmpTeam.id.ToString());
				XSingleton<WorldMap.MapManager>.Singleton.CreateStateHandler();
			}
			else if (tmpTeam.armyState == (int)ArmyState.MarchBack)
			{
				// Both return states clear click tips and rebuild the state markers on every call,
				// but recall the team only on the transition into that state.
				XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", 0)); 
				if(XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.m_attTeamState[tmpTeam.id - 1] != (int)ArmyState.MarchBack )
				{
					XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.m_attTeamState[tmpTeam.id - 1] = (int)ArmyState.MarchBack;
					XSingleton<WorldMap.MapManager>.Singleton.CallBackTeam(tmpTeam.id);
				}
				XSingleton<WorldMap.MapManager>.Singleton.CreateStateHandler();
			}
			else if (tmpTeam.armyState == (int)ArmyState.MarchRtn)
			{
				// Same handling as MarchBack, tracked through its own value in m_attTeamState.
				XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", 0)); 
				if(XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.m_attTeamState[tmpTeam.id - 1] != (int)ArmyState.MarchRtn )
				{
					XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.m_attTeamState[tmpTeam.id - 1] = (int)ArmyState.MarchRtn;
					XSingleton<WorldMap.MapManager>.Singleton.CallBackTeam(tmpTeam.id);
				}
				XSingleton<WorldMap.MapManager>.Singleton.CreateStateHandler();
			}
			else if (tmpTeam.armyState == (int)ArmyState.MarchBuild)
			{
				XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.DelTeam(tmpTeam.id.ToString());
			}
			else if (tmpTeam.armyState == (int)ArmyState.MarchDigg)
			{
				XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.DelTeam(tmpTeam.id.ToString());
			}
		}
		public static new void Destroy()
		{
			// Hides the base Destroy. It empties both caches but keeps the dictionaries allocated,
			// and leaves the limits, first and redPoint unchanged.
			var instance = XSingleton<TeamManager>.Singleton;
			if (instance != null)
			{
				if (instance.cityTeamInfo != null)
				{
					instance.cityTeamInfo.Clear();
				}
				if (instance.worldTeamInfo != null)
				{
					instance.worldTeamInfo.Clear();
				}
			}
		}
	}
}
