/*
 * Holds the state of one battle replay in a singleton. InitBattleReport turns a protobuf
 * DiffReport into round-keyed lookup tables (heroes, side hp, wall hp and action steps) and then
 * switches to the battle scene. While the battle plays, the replay is driven through the query
 * methods, BattleEnd and the floating-word Show overloads. InItBattleOwnerInfo, and optionally
 * InitBattleSharingInfo, are meant to run before InitBattleReport, because a winner already set
 * there wins over the one in the report. ClearBattleReport empties the tables and spawned objects,
 * while the static Destroy also resets most scalar fields and destroys everything at once.
 */
using System.Collections.Generic;
using UnityEngine;
using Org.Star.Io.Protobuf;
using System;
using XLua;
using System.IO;

namespace BattleSystem
{
    [ResourceAttr(Name = "BattleManager")]
    public class BattleManager :  XSingleton<BattleManager>
    {
        /// <summary>
        /// Built once when the type is initialised. Outreport deletes the file before opening it in
        /// append mode, so the file only ever holds the content of the latest call.
        /// </summary>
        private static readonly string outpath = Application.persistentDataPath + "/report.txt";
        //存储战报中英雄的信息
        //左边英雄的位置
        public List<Vector3> leftHeroNoPos = new List<Vector3>
        {
            new Vector3(0,0,0),
            new Vector3(32,0,27),
            new Vector3(32,0,17),
            new Vector3(32,0,07),
            new Vector3(22,0,27),
            new Vector3(22,0,17),
            new Vector3(22,0,07),
            new Vector3(12,0,27),
            new Vector3(12,0,17),
            new Vector3(12,0,07)
        };
        //右边边英雄的位置
        public List<Vector3> rightHeroNoPos = new List<Vector3>
        {
            new Vector3(0,0,0),
            new Vector3(64,0,07),
            new Vector3(64,0,17),
            new Vector3(64,0,27),
            new Vector3(74,0,07),
            new Vector3(74,0,17),
            new Vector3(74,0,27),
            new Vector3(84,0,07),
            new Vector3(84,0,17),
            new Vector3(84,0,27),
            new Vector3(105,0,10),
        };
        /// <summary>
        /// Set only through the isBefore argument of InItBattleOwnerInfo, which defaults to true;
        /// Destroy leaves it unchanged.
        /// </summary>
        public bool isBeforeReturnShowEffect = false;
        /// <summary>
        /// Set back to false at the start of every InitBattleReport call.
        /// </summary>
        public bool isHaveWall = false;
        /// <summary>
        /// Turned on by InitBattleSharingInfo and turned off again by both BattleEnd and Destroy.
        /// </summary>
        public bool isShowSharing = false;
        /// <summary>
        /// Stays empty unless InitBattleSharingInfo ran; Destroy empties it again.
        /// </summary>
        public string mailid = string.Empty;
        public string reportid = string.Empty;
        #region 战斗相关
        //分享的战斗结果
        public int battleWiner = 0;
        //左边是否是我自己
        public bool leftIsMe = true;
        //战报的拥有者名字
        public string leftName = string.Empty;
        //战报的拥有者头像
        public string leftIcon = string.Empty;
        //战报的另一方名字
        public string rightName = string.Empty;
        //战报的另一方头像
        public string rightIcon = string.Empty;
        //当前回合数
        public int curRound = 0;
        //当前战斗总回合数
        public int maxRound = 0;
        //是否暴兵阶段
        public int sudden = 0;
        //地形
        public int terrain = 0;
        //环境
        public int dayNight = 0;
        //战斗前准备时间
        public float battleWaitTime = 0;
        //左战前HP
        public int leftMaxHp = 0;
        //右战前HP
        public int rightMaxHp = 0;
        //飘字
        private FioatingWordPool fioatingWordPool = null;
        #endregion
        #region 战斗信息（需要分享）
        //战斗中使用技能的轮次和人物
        public Dictionary<int, List<BattleHeroActionTree>> events = new Dictionary<int, List<BattleHeroActionTree>>();
        //战斗中的神殿信息（一个地图只有一个神殿）
        public Dictionary<int, BattleHero> battleHeros = new Dictionary<int, BattleHero>();
        //战斗中血量的轮次排序和数据
        public Dictionary<int, List<BattleHp>> battleHps = new Dictionary<int, List<BattleHp>>();
        //战斗中城墙血量
        public Dictionary<int, BattleHp> battleWallHps = new Dictionary<int, BattleHp>();
        #endregion
        #region 战斗中实例化的物体,用于及时销毁战斗资源
        /// <summary>
        /// Both clone lists are emptied, and their GameObjects destroyed, by ClearBattleReport
        /// (deferred destroy) and by the static Destroy (immediate destroy).
        /// </summary>
        public List<HeroController> battleHeroClone = new List<HeroController>();
        /// <summary>
        /// BattleEnd skips entries that are null or already dead, so destroyed soldiers can stay in
        /// this list until it is cleared.
        /// </summary>
        public List<SoldierController> battleSoldierClone = new List<SoldierController>();
        #endregion
        #region 战斗流程
        public int battleTimeOutRound = 450;  //战斗回合超时
        public float battleRoundTimeInterval = 0.2f;  //每回合播放间隔
        /// <summary>
        /// Both pause flags are raised by BattleEnd and lowered only by Destroy.
        /// </summary>
        public bool isBattlePauseUpdate = false;
        public bool isBattlePauseUpdateEffect = false;
        /// <summary>
        /// Among the methods here, only Destroy writes this flag, setting it back to false.
        /// </summary>
        public bool isBattleStart = false;
        #endregion
        #region 城墙
        /// <summary>
        /// Filled from the report's Wallhp list in report order. wallDieRound keeps the round of
        /// the last entry with hp at or below zero, and wallDiePreRound keeps the round of the last
        /// entry still above zero. For example, entries (round 3, 500) then (round 5, 0) give a pre
        /// round of 3 and a die round of 5.
        /// </summary>
        public int wallDieRound = 0;
        public int wallDiePreRound = 0;
        #endregion
        #region UI
        public UI_Battle ui_Battle = null;
        #endregion
        public BattleManager()
        {
            if (events == null)
            {
                events = new Dictionary<int, List<BattleHeroActionTree>>();
            }
            if (battleHeros == null)
            {
                battleHeros = new Dictionary<int, BattleHero>();
            }
            if (battleHps == null)
            {
                battleHps = new Dictionary<int, List<BattleHp>>();
            }
            if (battleWallHps == null)
            {
                battleWallHps = new Dictionary<int, BattleHp>();
            }
            if (battleHeroClone == null)
            {
                battleHeroClone = new List<HeroController>();
            }
            if (battleSoldierClone == null)
            {
                battleSoldierClone = new List<SoldierController>();
            }
        }

        /// <summary>
        /// 如果战斗出现异常，输出日志到文件
        /// </summary>
        /// <param name="content"></param>
        void Outreport(string content)
        {
            if (File.Exists(outpath))
            {
                File.Delete(outpath);
            }
            using (StreamWriter sw = new StreamWriter(outpath, true, System.Text.Encoding.UTF8))
            {
                sw.WriteLine(content);
            }
        }

        /// <summary>
        /// Marks the next replay as a shared one and keeps the mail and report ids that go with it.
        /// </summary>
        public void InitBattleSharingInfo(string mid, string rid)
        {
            isShowSharing = true;
            mailid = mid;
            reportid = rid;
        }
        /// <summary>
        /// 初始化战斗分享的信息
        /// </summary>
        /// <param name="lname"></param>
        /// <param name="licon"></param>
        /// <param name="rname"></param>
        /// <param name="ricon"></param>
        /// <param name="winer"></param>
        /// <param name="leftisme"></param>
        public void InItBattleOwnerInfo(string lname, string licon, string rname, string ricon, int winer, bool leftisme = true,bool isBefore = true)
        {
            // A nonzero winner stored here stops InitBattleReport from replacing it with
            // report.Win, so call this first when the shown result must differ from the report's
            // own.
            leftName = lname;
            leftIcon = licon;
            rightName = rname;
            rightIcon = ricon;
            leftIsMe = leftisme;
            battleWiner = winer;
            isBeforeReturnShowEffect = isBefore;
        }
        /// <summary>
        /// 加载战报报
        /// </summary>
        /// <param name="report">Report.</param>
        public void InitBattleReport(DiffReport report)
        {
            // The wall fields are rebuilt from this report's Wallhp list further down, so their
            // previous values are cleared first. The winner is taken from report.Win only when
            // battleWiner is still 0.
            isHaveWall = false;
            wallDieRound = 0;
            wallDiePreRound = 0;
            //分享的战斗结果
            if (battleWiner == 0)
                battleWiner = report.Win.Value;
            // curRound and sudden always start at 0, so a report with no Sudden field counts as a
            // normal battle.
            curRound = 0;
            sudden = 0;

            //战斗最大轮数
            if (report.TotalRound != null)
                maxRound = report.TotalRound.Value;
            // maxRound, terrain, dayNight and the two max hp values are written only when the
            // report carries them. A missing field therefore keeps the singleton's previous value,
            // which is 0 after Destroy.
            if (report.Sudden != null)
                sudden = report.Sudden.Value;
            //战斗地形
            if (report.Terrain != null)
                terrain = report.Terrain.Value;
            //战斗环境
            if (report.Time != null)
                dayNight = report.Time.Value;

            //战斗前左右HP
            if (report.Lefthp != null)
                leftMaxHp = report.Lefthp.Value;
            if (report.Righthp != null)
                rightMaxHp = report.Righthp.Value;

            //是否是致命一击以内  wait值改变
            if (sudden == 0)
            {

                // A normal battle waits 1 second before starting; any nonzero sudden value makes
                // it wait 5 seconds.
                battleWaitTime = 1.0f;

            }
            else
            {

                battleWaitTime = 5.0f;

            }
            //获取战斗双方神殿的英雄
            foreach (var item in report.Init)
            {
                // Heroes are keyed by their battle number. An existing key keeps its old entry and
                // the report's entry is ignored, so heroes from an earlier report survive unless
                // ClearBattleReport or Destroy ran first.
                if (!battleHeros.ContainsKey(item.Key))
                {
                    var hero = new BattleHero();
                    hero.no = item.Key;
                    if (item.Value.Type != null)
                        hero.type = item.Value.Type.Value;
                    if (item.Value.Id != null)
                        hero.id = item.Value.Id.Value;
                    if (item.Value.Sid != null)
                        hero.sid = item.Value.Sid.Value;
                    if (item.Value.Mp != null)
                        hero.mp = item.Value.Mp.Value;
                    battleHeros.Add(hero.no, hero);
                }
            }
            //生命
            for (int i = 0; i < report.Hp.Count; i++)
            {
                // Several hp entries may share a round, one per side, so each round maps to a
                // list. A missing Round, Side or Num keeps BattleHp's default value for that
                // field.
                BattleHp hp = new BattleHp();
                if (report.Hp[i].Round != null)
                {
                    hp.round = report.Hp[i].Round.Value;
                }
                if (report.Hp[i].Side != null)
                {
                    hp.side = report.Hp[i].Side.Value;
                }
                if (report.Hp[i].Num != null)
                {
                    hp.num = report.Hp[i].Num.Value;
                }
                // The first entry seen for a round creates that round's list; later entries for
                // the same round are appended in report order.
                if (battleHps.ContainsKey(hp.round))
                {
                    battleHps[hp.round].Add(hp);
                }
                else
                {
                    battleHps[hp.round] = new List<BattleHp>();
                    battleHps[hp.round].Add(hp);
                }
            }
            //城墙生命
            for (int i = 0; i < report.Wallhp.Count; i++)
            {
                // Unlike side hp, wall hp keeps a single entry per round.
                BattleHp wallhp = new BattleHp();
                if (report.Wallhp[i].Round !=null)
                {
                    wallhp.round = report.Wallhp[i].Round.Value;
                }
                if (report.Wallhp[i].Side !=null)
                {
                    wallhp.side = report.Wallhp[i].Side.Value;
                }
                if (report.Wallhp[i].Num !=null)
                {
                    wallhp.num = report.Wallhp[i].Num.Value;
                    // Only entries that carry Num take part in the wall-death tracking; an entry
                    // without Num is still stored but leaves both wall rounds untouched.
                    if (wallhp.num <= 0)
                    {
                        wallDieRound = wallhp.round;
                    }
                    else {
                        wallDiePreRound = wallhp.round;
                    }
                }
                // A later entry with the same round replaces the earlier one, so the last entry
                // for a round wins.
                if (battleWallHps.ContainsKey(wallhp.round))
                {
                    battleWallHps[wallhp.round] = wallhp;
                }
                else
                {
                    battleWallHps.Add(wallhp.round, wallhp);
                }
                //存储城墙破败血量转变的回合数，用于前端特效处理

            }
            //战斗过程
            for (int i = 0; i < report.Battle.Count; i++)
            {
                // Each battle step becomes one action tree. Trees are grouped by round into events
                // in report order, so a round can hold several hero actions.
                var tree = new BattleHeroActionTree();
                if (report.Battle[i].Round != null)
                {
                    tree.round = report.Battle[i].Round.Value;
                }
                if (report.Battle[i].Unitid !=null)
                {
                    tree.no = report.Battle[i].Unitid.Value;
                }
                if (report.Battle[i].State !=null)
                {
                    tree.state = report.Battle[i].State.Value;
                }
                if (report.Battle[i].Soldier !=null)
                {
                    tree.soilder = report.Battle[i].Soldier.Value;
                }
                if (report.Battle[i].Target !=null)
                {
                    tree.target = report.Battle[i].Target.Value;
                }
                if (report.Battle[i].Skill != null)
                {
                    tree.skill = new BattleSkill();
                    if (report.Battle[i].Skill.Skillid != null)
                    {
                        tree.skill.id = report.Battle[i].Skill.Skillid.Value;
                    }
                    // Target and hurt values are appended exactly as the report lists them, with
                    // no reordering or filtering.
                    tree.skill.targets.AddRange(report.Battle[i].Skill.Target);
                    tree.skill.hurts.AddRange(report.Battle[i].Skill.Hurt);
                    // A side the step leaves out keeps the hp it has by then.
                    if (report.Battle[i].Skill.Lefthp != null)
                        tree.skill.lefthp = report.Battle[i].Skill.Lefthp.Value;
                    else
                        tree.skill.lefthp = GetLastBattleHp(-1, tree.round, leftMaxHp);
                    // The fallbacks read battleHps, so they depend on the Hp loop above having
                    // already run. For example, a round-7 step without Righthp, with right-side hp
                    // listed at rounds 2 and 5, takes the round-5 value; if no earlier round lists
                    // that side, it takes rightMaxHp. Side -1 is used for the left and 1 for the
                    // right.
                    if (report.Battle[i].Skill.Righthp != null)
                        tree.skill.righthp = report.Battle[i].Skill.Righthp.Value;
                    else
                        tree.skill.righthp = GetLastBattleHp(1, tree.round, rightMaxHp);
                }
                //Buff处理
                if (report.Battle[i].Buff != null)
                {
                    // Each buff entry is copied field by field, and a missing field keeps
                    // BattleBuff's default value.
                    for (int j = 0; j < report.Battle[i].Buff.Count; j++)
                    {
                        BattleBuff buff = new BattleBuff();
                        if (report.Battle[i].Buff[j].Buffid !=null)
                        {
                            buff.id = report.Battle[i].Buff[j].Buffid.Value;
                        }
                        if (report.Battle[i].Buff[j].Round !=null)
                        {
                            buff.round = report.Battle[i].Buff[j].Round.Value;
                        }
                        if (report.Battle[i].Buff[j].Startround !=null)
                        {
                            buff.startRound = report.Battle[i].Buff[j].Startround.Value;
                        }
                        tree.buffs.Add(buff);
                    }
                }
                if (report.Battle[i].Special !=null)
                {
                    tree.special = report.Battle[i].Special.Value;
                }
                if (report.Battle[i].Mp !=null)
                {
                    tree.mp = report.Battle[i].Mp.Value;
                }
                // Grouped the same way as battleHps: the first step seen for a round creates that
                // round's list.
                if (events.ContainsKey(tree.round))
                {
                    events[tree.round].Add(tree);
                }
                else
                {
                    events[tree.round] = new List<BattleHeroActionTree>();
                    events[tree.round].Add(tree);
                }
            }
            //切换到战斗场景
            if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
            {
                // Only City, Map and GuideMap lead to the battle scene, and the current scene is
                // passed along with the new one. From any other scene the report is still loaded,
                // but no scene switch happens.
                XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Battle, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
            }
            else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
            {
                XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Battle, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
            }
            else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.GuideMap)
            {
                XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Battle, SceneType.GuideMap, new LoadingAppearTransition(), new LoadingDisAppearTransition());
            }
        }
        /// <summary>
        /// 通过战场上对应的编号获取英雄
        /// </summary>
        /// <returns>The battle hero by no.</returns>
        /// <param name="no">battleNo</param>
        public BattleHero GetBattleHeroByNo(int no)
        {
            // Returns null for a number that is not in the current report's heroes.
            if (battleHeros.ContainsKey(no))
            {
                return battleHeros[no];
            }
            return null;
        }
        /// <summary>
        /// 获取指定轮次和阵营的的HP数值
        /// </summary>
        /// <returns>The battle hp by side and round.</returns>
        /// <param name="side">Side.</param>
        /// <param name="round">0 - n</param>
        public int GetBattleHpBySideAndRound(int side,int round)
        {
            // Looks only at the list for that exact round and returns the first entry for the
            // side; -1 means the round has no entry for that side.
            if (battleHps.ContainsKey(round))
            {
                for (int i = 0; i < battleHps[round].Count; i++)
                {
                    if (battleHps[round][i].side == side && battleHps[round][i].round == round)
                    {
                        return battleHps[round][i].num;
                    }
                }
                
            }
            return -1;
        }
        /// <summary>
        /// The hp of a side at the latest round up to this one that lists it, else max.
        /// </summary>
        int GetLastBattleHp(int side, int round, int max)
        {
            // Walks back one round at a time down to round 0. For side 1 at round 7 with entries
            // at rounds 2 and 5, it stops at 5; with no entry at all, it returns max.
            for (int r = round; r >= 0; r--)
            {
                int hp = GetBattleHpBySideAndRound(side, r);
                if (hp != -1)
                {
                    return hp;
                }
            }
            return max;
        }
        /// <summary>
        /// 右边单位死亡的回合轮次
        /// </summary>
        /// <returns></returns>
        public int GetBattleRightHpMaxRound()
        {
            // Returns the round of the first right-side entry (side 1) at or below zero, in the
            // dictionary's enumeration order rather than by sorted round; -1 if the right side
            // never drops to zero.
            foreach (var item in battleHps)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (item.Value[i].side == 1)
                    {
                        if (item.Value[i].num <= 0)
                        {
                            return item.Value[i].round;
                        }
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// 获取城墙血量
        /// </summary>
        /// <returns></returns>
        public int GetBattleWallHpBySideAndRound(int round)
        {
            // Each key holds the entry whose round equals that key, so the scan finds the entry
            // for this round. Its hp is returned only when its side is 1; otherwise the result is
            // -1.
            if (battleWallHps.ContainsKey(round))
            {
                foreach (var item in battleWallHps)
                {
                    if (item.Value.side == 1 && item.Value.round == round)
                    {
                        return item.Value.num;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// 清理战报信息
        /// </summary>
        public void ClearBattleReport()
        {
            // Empties the report tables and destroys spawned heroes and soldiers with Unity's
            // deferred Destroy. Unlike the static Destroy, it leaves the scalar fields, the
            // sharing state and the floating-word pool untouched, and it does not destroy the hero
            // instances held in battleHeros.
            if(battleHeros!=null && battleHeros.Count >0)
            {
                battleHeros.Clear();
            }
            if (battleHps != null && battleHps.Count > 0)
            {
                battleHps.Clear();
            }
            if (battleWallHps != null && battleWallHps.Count > 0)
            {
                battleWallHps.Clear();
            }
            if (battleHeroClone.Count > 0)
            {
                for (int i = 0; i < battleHeroClone.Count; i++)
                {
                    GameObject.Destroy(battleHeroClone[i].gameObject);
                }
                battleHeroClone.Clear();
            }
            if (battleSoldierClone.Count >0)
            {
                for (int i = 0; i < battleSoldierClone.Count; i++)
                {
                    // Null entries are skipped; the list is still cleared afterwards.
                    if (battleSoldierClone[i] != null)
                    {
                        GameObject.Destroy(battleSoldierClone[i].gameObject);
                    }
                }
                battleSoldierClone.Clear();
            }
            events.Clear();
        }
        /// <summary>
        /// 战斗结束
        /// </summary>
        /// <param name="winder">Winder.</param>
        public void BattleEnd(int winder)
        {
            // Raises both pause flags and clears sharing before the losing side's heroes are sent
            // to ReadyDie.
            isBattlePauseUpdate = true;
            isBattlePauseUpdateEffect = true;
            isShowSharing = false;
            //左边是我，我方为左方
            if (XSingleton<BattleManager>.Singleton.leftIsMe)
            {
                // Winner codes 1 and 4 fall into one group and 2 and 5 into the other. With the
                // left side as the player, the first group sends every living hero with a key of 0
                // or more to ReadyDie, and the second group sends those with a key of 0 or less.
                // Any other code sends no one.
                if (winder == 4 || winder == 1)
                {
                    foreach (var item in battleHeros)
                    {
                        if (item.Value.instance.isDie) continue;
                        // A key of 0 passes both filters, so that hero is sent to ReadyDie for any
                        // winner code in either group.
                        if (item.Key < 0) continue;
                        item.Value.instance.ReadyDie();
                    }
                }
                if (winder == 5 || winder == 2)
                {
                    foreach (var item in battleHeros)
                    {
                        if (item.Value.instance.isDie) continue;
                        if (item.Key > 0) continue;
                        item.Value.instance.ReadyDie();
                    }
                }
            }
            else
            {
                //右边是我，我方为右方
                if (winder == 4 || winder == 1)
                {
                    // With the right side as the player, the two groups swap: codes 1 and 4 take
                    // the keys of 0 or less and codes 2 and 5 take the keys of 0 or more.
                    foreach (var item in battleHeros)
                    {
                        if (item.Value.instance.isDie) continue;
                        if (item.Key > 0) continue;
                        item.Value.instance.ReadyDie();
                    }
                }
                if (winder == 5 || winder == 2)
                {
                    foreach (var item in battleHeros)
                    {
                        if (item.Value.instance.isDie) continue;
                        if (item.Key < 0) continue;
                        item.Value.instance.ReadyDie();
                    }
                }
            }
            // Every hero not marked dead gets BattleEnd. Whether a hero just sent to ReadyDie is
            // skipped here depends on whether ReadyDie sets isDie.
            foreach (var item in battleHeros)
            {
                if (item.Value.instance.isDie) continue;
                item.Value.instance.BattleEnd();
            }
            // Soldiers get the same end call, skipping entries that are null or already dead.
            for (int i = 0; i < battleSoldierClone.Count; i++)
            {
                if (battleSoldierClone[i] == null || battleSoldierClone[i].isDie) continue;
                battleSoldierClone[i].BattleEnd();
            }
        }
        /// <summary>
        /// 实例化飘字Pool
        /// </summary>
        public void InitFioatingWordPool()
        {

            // Loading is asynchronous: fioatingWordPool stays null until the callback runs, and
            // both Show overloads drop their calls until then. The instance is parented under
            // Engine.Stage2D with its local position and scale reset. Calling this again creates
            // another pool, and the field keeps only the newest one.
            Util.LoadOneResource(CodeHelper.pUIWindowPath + "battle/FioatingWordPool.prefab", (LoadFile file) =>
            {
                GameObject floatingWordPool = GameObject.Instantiate((GameObject)file._Data);
                floatingWordPool.transform.parent = Engine.Stage2D.transform;
                floatingWordPool.transform.localPosition = Vector3.zero;
                floatingWordPool.transform.localScale = Vector3.one;
                floatingWordPool.name = "FioatingWordPool";
                fioatingWordPool = floatingWordPool.GetComponent<FioatingWordPool>();
                fioatingWordPool.Init(XSingleton<Gameplay.BuildManager>.Singleton.battleCamera.GetComponent<Camera>(), Engine.Camera2D);
            }, null);
        }
        /// <summary>
        /// 清理飘字Pool
        /// </summary>
        public void ClearFioatingWordPool()
        {
            // The field is not reset here. Once Unity has destroyed the object, its overloaded
            // null comparison treats the field as null, so Show and Destroy then skip it.
            if (fioatingWordPool != null)
            {
                GameObject.Destroy(fioatingWordPool.gameObject);
            }
        }
        /// <summary>
        /// 在指定位置产生飘字效果
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="o">O.</param>
        /// <param name="num">Number.</param>
        public void Show(FioatingWordType type, GameObject o, int num = 0, int frequency = 1)
        {
            // Silently does nothing while no pool exists.
            if (fioatingWordPool != null)
            {
                fioatingWordPool.Show(type, o, num, frequency);
            }
        }
        /// <summary>
        /// 显示BUFF图标
        /// </summary>
        /// <param name="buf">Buffer ID</param>
        /// <param name="o">游戏物体</param>
        public void Show(BattleBuff buf, GameObject o)
        {
            // Buff icons go through the same pool, so they are dropped in the same way while no
            // pool exists.
            if (fioatingWordPool != null)
            {
                fioatingWordPool.Show(buf, o);
            }
        }
        /// <summary>
        /// 销毁过程中生成的实例
        /// </summary>
        public static void Destroy()
        {
            // Resets the singleton for the next battle and destroys its objects with
            // DestroyImmediate, so they are gone before this returns. Unlike ClearBattleReport, it
            // also destroys the hero instances held in battleHeros and the floating-word pool. It
            // leaves isBeforeReturnShowEffect, isHaveWall and battleWaitTime unchanged.
            BattleManager ba = XSingleton<BattleManager>.Singleton;
            ba.isShowSharing = false;
            ba.mailid = string.Empty;
            ba.reportid = string.Empty;
            ba.battleWiner = 0;
            ba.leftIsMe = true;
            ba.leftName = string.Empty;
            ba.leftIcon = string.Empty;
            ba.rightName = string.Empty;
            ba.rightIcon = string.Empty;
            ba.curRound = 0;
            ba.maxRound = 0;
            ba.sudden = 0;
            ba.terrain = 0;
            ba.dayNight = 0;
            //飘字
            if (ba.fioatingWordPool != null)
                GameObject.DestroyImmediate(ba.fioatingWordPool.gameObject);
            //战斗信息（需要分享）
            ba.events.Clear();
            // Heroes whose instance was never set or is already destroyed are skipped before the
            // table is cleared.
            foreach (var item in ba.battleHeros)
            {
                if (item.Value.instance != null)
                    GameObject.DestroyImmediate(item.Value.instance.gameObject);
            }
            ba.battleHeros.Clear();
            ba.battleHps.Clear();
            ba.battleWallHps.Clear();
            //战斗中实例化的物体
            foreach (var item in ba.battleHeroClone)
            {
                // Unity's overloaded null check also skips entries whose object was already
                // destroyed, such as by an earlier ClearBattleReport.
                if (item != null && item.gameObject != null)
                    GameObject.DestroyImmediate(item.gameObject);
            }
            ba.battleHeroClone.Clear();
            foreach (var item in ba.battleSoldierClone)
            {
                if (item != null && item.gameObject != null)
                    GameObject.DestroyImmediate(item.gameObject);
            }
            ba.battleSoldierClone.Clear();
            // Lowers the pause flags raised by BattleEnd so the next battle's updates can run.
            ba.isBattlePauseUpdate = false;
            ba.isBattlePauseUpdateEffect = false;
            ba.isBattleStart = false;
            ba.wallDieRound = 0;
            ba.wallDiePreRound = 0;
            ba.leftMaxHp = 0;
            ba.rightMaxHp = 0;
        }
    }
}
