/*
 * Keeps the player's inner-city monster stage: the stage id, which of three monster slots (0 to 2)
 * is the current target, and the models spawned for those slots. Init(SDiff) takes the stage id
 * and target slot from server diffs. InitData loads a shared tips marker once, then
 * InitMonsterModel builds or reuses one model per configured slot and places the marker over the
 * target. CitypveAttack registers a handler for SBattleStage and sends CBattleStage; the handler
 * either collects sweep drops or starts the battle report and reward popup, then unregisters
 * itself. Destroy resets every field and removes the spawned objects.
 */
using BattleSystem;
using Gameplay;
using Google.Protobuf;
using network.socket;
using Org.Star.Io.Protobuf;
using System;
using System.Collections.Generic;
using UnityEngine;

[ResourceAttr(Name = "CityMonsterManager")]
public class CityMonsterManager : XSingleton<CityMonsterManager>
{
    /// <summary>
    /// Stays -1 until a diff carries a stage id; InitData does nothing while it is negative.
    /// </summary>
    private int stageid = -1;
    /// <summary>
    /// Slot index of the target monster; it is compared with 0, 1 and 2 and cast to
    /// CityMonsterType.
    /// </summary>
    private int stageMonster = -1;
    /// <summary>
    /// Set by the callback overload of CitypveAttack; Init(SDiff) reads it and then starts the real
    /// attack request.
    /// </summary>
    private bool isAttackCitypve0;

    /// <summary>
    /// The slot model that attack requests use; GetDefaultMonster copies the target slot's model
    /// into it.
    /// </summary>
    public CityMonster curMonster;
    public CityMonster curMonster0;
    public CityMonster curMonster1;
    public CityMonster curMonster2;
    /// <summary>
    /// Marker shown over the target monster. It is created once and hidden, and InitMonsterModel
    /// moves and shows it.
    /// </summary>
    private GameObject cityMonsterTips;
    public UI_CityMonster curUIMonster;

    public int StageID
    {
        get
        {
            return stageid;
        }
    }

    public int StageMonster
    {
        get
        {
            return stageMonster;
        }
    }

    /// <summary>
    /// Drops gathered from sweep responses. They build up over several responses until ClearGifs or
    /// Destroy empties the list.
    /// </summary>
    private List<DropBean> gifs = new List<DropBean>();

    public int GifsNum
    {
        get
        {
            return gifs.Count;
        }
    }

    /// <summary>
    /// True when the stage has no slot-0 config, or when all three slot models exist. For example,
    /// if slot 0 is configured and slot 2's prefab is still loading, the result is false, because
    /// models are only assigned in load callbacks.
    /// </summary>
    public bool isLoadCityMonsterComplete
    {
        get
        {
            var rawMonster = BRIRINIA.DataCitymonster.getData(stageid, 0);
            if (rawMonster == null)
                return true;
            if (curMonster0 != null && curMonster1 != null && curMonster2 != null)
                return true;
            return false;
        }
    }

    /// <summary>
    /// Show() is called even when state is false, right after the object is deactivated.
    /// </summary>
    public void SetUICityMonsterState(bool state)
    {
        if (curUIMonster != null)
        {
            curUIMonster.gameObject.SetActive(state);
            curUIMonster.Show();
        }
    }

    /// <summary>
    /// Needs a valid stageid, so Init(SDiff) must have received one first. InitMonsterModel runs
    /// only once the tips prefab exists, which is why the model code can use cityMonsterTips
    /// without checking it.
    /// </summary>
    public void InitData()
    {
        if (stageid < 0)
        {
            Util.Log("内城怪物关卡数据 stageid 为 -1！！！！！！");
            return;
        }

        if (cityMonsterTips == null)
        {
            Util.LoadOneResource(CodeHelper.pTmpScenePath + "CityMonsterTips.prefab", (file) =>
            {
                var o = GameObject.Instantiate((GameObject)file._Data) as GameObject;
                Util.AddParent(BuildManager.Singleton.cityBuildResParent.transform, o.transform);
                o.transform.localEulerAngles = Vector3.zero;
                o.transform.localScale = Vector3.one;
                cityMonsterTips = o;
                cityMonsterTips.SetActive(false);
                InitMonsterModel();
            }, null);
        }
        else
        {
            InitMonsterModel();
        }
    }

    /// <summary>
    /// Runs the same steps for slots 0, 1 and 2. An existing model is rebuilt only when the
    /// configured monster id has changed; otherwise it is kept. Models load asynchronously, so
    /// curMonsterN stays null until its callback runs.
    /// </summary>
    private void InitMonsterModel()
    {
        var cityMonster0 = BRIRINIA.DataCitymonster.getData(stageid, 0);
        if (cityMonster0 != null)
        {
            // Rebuild when the slot is empty or shows a different monster id. The old object is
            // destroyed and the field cleared before the new load starts.
            if ((curMonster0 != null && cityMonster0.getMonster() != curMonster0.data.getId()) || curMonster0 == null)
            {
                if (curMonster0 != null)
                {
                    GameObject.Destroy(curMonster0.gameObject);
                    curMonster0 = null;
                }
                var resPath = string.Empty;
                // Avatype 1, 2 and 3 pick the hero, machine and soldier folders. Any other value
                // leaves resPath empty, so only ".prefab" is requested.
                if (cityMonster0.getAvatype() == 1)
                {
                    resPath = CodeHelper.pHeroPath + cityMonster0.getAvatar();
                }
                else if (cityMonster0.getAvatype() == 2)
                {
                    resPath = CodeHelper.pMachinePath + cityMonster0.getAvatar();
                }
                else if (cityMonster0.getAvatype() == 3)
                {
                    resPath = CodeHelper.pSoldierPath + cityMonster0.getAvatar();
                }
                Util.LoadOneResource(resPath + ".prefab", (file) =>
                {
                    var monsterObj = GameObject.Instantiate((GameObject)file._Data) as GameObject;
                    Util.AddParent(BuildManager.Singleton.cityBuildResParent.transform, monsterObj.transform);
                    // The config's Y coordinate becomes local Z, and the height is fixed at 0. The
                    // angle rotates the model around the vertical axis.
                    monsterObj.transform.localEulerAngles = new Vector3(0, cityMonster0.getAngle(), 0);
                    monsterObj.transform.localPosition = new Vector3(cityMonster0.getX(), 0, cityMonster0.getY());
                    monsterObj.transform.localScale = Vector3.one * cityMonster0.getScale();
                    var collider = monsterObj.GetComponent<CapsuleCollider>();
                    // The capsule radius is always set to 1, whatever the prefab holds.
                    collider.radius = 1.0f;

                    curMonster0 = InterfaceHelper.AddComponent<CityMonster>(monsterObj.transform);
                    var data = BRIRINIA.DataMonster.getData(cityMonster0.getMonster());
                    curMonster0.Init(data, CityMonsterType.Type0);

                    // Only the slot that matches the target gets the marker and the possible
                    // camera move.
                    if (StageMonster == 0)
                    {
                        // The marker sits at the model's null_Spine point, so the model needs a
                        // HeroPoint component.
                        cityMonsterTips.transform.position = curMonster0.GetComponent<HeroPoint>().null_Spine.transform.position;
                        cityMonsterTips.SetActive(true);

                        BattleEndLookMonster(curMonster0.transform.position);
                    }
                }, null);
            }
            else if (curMonster0 != null && cityMonster0.getMonster() == curMonster0.data.getId() && curMonster0.type == (CityMonsterType)StageMonster)
            {
                cityMonsterTips.transform.position = curMonster0.GetComponent<HeroPoint>().null_Spine.transform.position;
                cityMonsterTips.SetActive(true);

                BattleEndLookMonster(curMonster0.transform.position);
            }
        }


        // Slot 1 repeats slot 0's logic, with Type1 and a target test against 1.
        var cityMonster1 = BRIRINIA.DataCitymonster.getData(stageid, 1);
        if (cityMonster1 != null)
        {
            if ((curMonster1 != null && cityMonster1.getMonster() != curMonster1.data.getId()) || curMonster1 == null)
            {
                if (curMonster1 != null)
                {
                    GameObject.Destroy(curMonster1.gameObject);
                    curMonster1 = null;
                }
                var resPath = string.Empty;
                if (cityMonster1.getAvatype() == 1)
                {
                    resPath = CodeHelper.pHeroPath + cityMonster1.getAvatar();
                }
                else if (cityMonster1.getAvatype() == 2)
                {
                    resPath = CodeHelper.pMachinePath + cityMonster1.getAvatar();
                }
                else if (cityMonster1.getAvatype() == 3)
                {
                    resPath = CodeHelper.pSoldierPath + cityMonster1.getAvatar();
                }
                Util.LoadOneResource(resPath + ".prefab", (file) =>
                {
                    var monsterObj = GameObject.Instantiate((GameObject)file._Data) as GameObject;
                    Util.AddParent(BuildManager.Singleton.cityBuildResParent.transform, monsterObj.transform);
                    monsterObj.transform.localEulerAngles = new Vector3(0, cityMonster1.getAngle(), 0);
                    monsterObj.transform.localPosition = new Vector3(cityMonster1.getX(), 0, cityMonster1.getY());
                    monsterObj.transform.localScale = Vector3.one * cityMonster1.getScale();
                    var collider = monsterObj.GetComponent<CapsuleCollider>();
                    collider.radius = 1.0f;

                    curMonster1 = InterfaceHelper.AddComponent<CityMonster>(monsterObj.transform);
                    var data = BRIRINIA.DataMonster.getData(cityMonster1.getMonster());
                    curMonster1.Init(data, CityMonsterType.Type1);

                    if (StageMonster == 1)
                    {
                        cityMonsterTips.transform.position = curMonster1.GetComponent<HeroPoint>().null_Spine.transform.position;
                        cityMonsterTips.SetActive(true);

                        BattleEndLookMonster(curMonster1.transform.position);
                    }
                }, null);
            }
            else if (curMonster1 != null && cityMonster1.getMonster() == curMonster1.data.getId() && curMonster1.type == (CityMonsterType)StageMonster)
            {
                cityMonsterTips.transform.position = curMonster1.GetComponent<HeroPoint>().null_Spine.transform.position;
                cityMonsterTips.SetActive(true);

                BattleEndLookMonster(curMonster1.transform.position);
            }
        }

        // Slot 2 repeats slot 0's logic, with Type2 and a target test against 2.
        var cityMonster2 = BRIRINIA.DataCitymonster.getData(stageid, 2);
        if (cityMonster2 != null)
        {
            if ((curMonster2 != null && cityMonster2.getMonster() != curMonster2.data.getId()) || curMonster2 == null)
            {
                if (curMonster2 != null)
                {
                    GameObject.Destroy(curMonster2.gameObject);
                    curMonster2 = null;
                }
                var resPath = string.Empty;
                if (cityMonster2.getAvatype() == 1)
                {
                    resPath = CodeHelper.pHeroPath + cityMonster2.getAvatar();
                }
                else if (cityMonster2.getAvatype() == 2)
                {
                    resPath = CodeHelper.pMachinePath + cityMonster2.getAvatar();
                }
                else if (cityMonster2.getAvatype() == 3)
                {
                    resPath = CodeHelper.pSoldierPath + cityMonster2.getAvatar();
                }
                Util.LoadOneResource(resPath + ".prefab", (file) =>
                {
                    var monsterObj = GameObject.Instantiate((GameObject)file._Data) as GameObject;
                    Util.AddParent(BuildManager.Singleton.cityBuildResParent.transform, monsterObj.transform);
                    monsterObj.transform.localEulerAngles = new Vector3(0, cityMonster2.getAngle(), 0);
                    monsterObj.transform.localPosition = new Vector3(cityMonster2.getX(), 0, cityMonster2.getY());
                    monsterObj.transform.localScale = Vector3.one * cityMonster2.getScale();
                    var collider = monsterObj.GetComponent<CapsuleCollider>();
                    collider.radius = 1.0f;

                    curMonster2 = InterfaceHelper.AddComponent<CityMonster>(monsterObj.transform);
                    var data = BRIRINIA.DataMonster.getData(cityMonster2.getMonster());
                    curMonster2.Init(data, CityMonsterType.Type2);

                    if (StageMonster == 2)
                    {
                        cityMonsterTips.transform.position = curMonster2.GetComponent<HeroPoint>().null_Spine.transform.position;
                        cityMonsterTips.SetActive(true);

                        BattleEndLookMonster(curMonster2.transform.position);
                    }
                }, null);
            }
            else if (curMonster2 != null && cityMonster2.getMonster() == curMonster2.data.getId() && curMonster2.type == (CityMonsterType)StageMonster)
            {
                cityMonsterTips.transform.position = curMonster2.GetComponent<HeroPoint>().null_Spine.transform.position;
                cityMonsterTips.SetActive(true);

                BattleEndLookMonster(curMonster2.transform.position);
            }
        }
    }

    /// <summary>
    /// If the target slot has no model yet, curMonster keeps its previous value, which may be null.
    /// </summary>
    public void GetDefaultMonster()
    {
        if (StageMonster == 0 && curMonster0 != null)
        {
            curMonster = curMonster0;
        }
        else if (StageMonster == 1 && curMonster1 != null)
        {
            curMonster = curMonster1;
        }
        else if (StageMonster == 2 && curMonster2 != null)
        {
            curMonster = curMonster2;
        }
    }

    /// <summary>
    /// Sweep mode is kept between the request and the response; BattleStage reads it and then
    /// resets it.
    /// </summary>
    private bool isSweep;
    private int sweepNum = -1;

    private Action closeUITeam = null;

    /// <summary>
    /// Sends nothing. It only marks an attack as pending and stores a callback; the request goes
    /// out when Init(SDiff) sees the matching Reqid.
    /// </summary>
    public void CitypveAttack(Action call = null)
    {
        isAttackCitypve0 = true;
        closeUITeam = call;
    }

    /// <summary>
    /// A sweep greater than 0 requests a sweep of that many runs with no camera move. Zero or less
    /// starts a real fight, which first checks team 6 and may stop with a tip before anything is
    /// registered or sent.
    /// </summary>
    public void CitypveAttack(int sweep)
    {
        isAttackCitypve0 = false;
        isBattleEndLookMonster = false;

        if (sweep > 0)
        {
            isSweep = true;
            sweepNum = sweep;
        }
        else
        {
            isSweep = false;
            sweepNum = -1;
            // Real fights arm the one-shot camera move for the next time the target model is
            // placed.
            isBattleEndLookMonster = true;

            var heroNum = 0;
            var team = TeamManager.Singleton.CityTeamInfo[6];
            // Counts heroes of type 7; at least one is required. Any type-5 entry found in the
            // machine list whose durability is 0 or less stops the attack.
            foreach(var hero in team.heros)
            {
                if (hero.Value.type == 7)
                    heroNum++;
                if (hero.Value.type == 5)
                {
                    var dic = HeroManager.Singleton.m_allMachineTypeList;
                    if (dic.ContainsKey(hero.Value.id))
                    {
                        var nowd = dic[hero.Value.id].Durability;
                        var alld = dic[hero.Value.id].AllDurability;
                        if (nowd <= 0)
                        {
                            CodeHelper.SimpleTips(110958);
                            return;
                        }
                    }
                }
            }
            if (heroNum == 0)
            {
                CodeHelper.SimpleTips(110957);
                return;
            }
        }
        // The handler is registered before the guide check, so during the guide the handler is
        // registered but no request is sent.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SBattleStage, BattleStage);

        if (GuideManager.isGuide)
            return;

        CBattleStage info = new CBattleStage();
        info.Stageid = StageID;
        // curMonster must already be set, for example by GetDefaultMonster; otherwise this line
        // throws.
        info.Monster = (int)curMonster.type;
        info.Sweep = sweep;

        NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SBattleStage);
    }

    /// <summary>
    /// Handles one SBattleStage response and unregisters itself at the end, so each request gets
    /// one response handled.
    /// </summary>
    private void BattleStage(ProtoBean data)
    {
        var info = SBattleStage.Parser.ParseFrom(data.getProto());
        if (isSweep)
        {
            gifs.AddRange(info.Gifts);
            // Shows tip 105989 only when a 10-run sweep returned between 1 and 9 gift entries.
            if (info.Gifts.Count > 0 && info.Gifts.Count < 10 && sweepNum == 10)
            {
                CodeHelper.SimpleTips(105989);
            }

            EventManager.Singleton.Publish("CityMonsterSweepDrop");
        }
        else
        {
            // The stored callback runs at most once, because it is cleared right after.
            if (closeUITeam != null)
            {
                closeUITeam();
            }
            closeUITeam = null;

            // Battle header: the player's nick and portrait icon against curMonster's name and
            // icon, with the win flag from the report.
            BattleManager.Singleton.InItBattleOwnerInfo(LoginManager.Singleton.nick, BRIRINIA.DataPortrait.getData(LoginManager.Singleton.icon).getIcon(),
               CityMonsterManager.Singleton.curMonster.MonsterName, CityMonsterManager.Singleton.curMonster.MonsterIcon, info.Report.Win.Value, true, true);

            BattleManager.Singleton.InitBattleReport(info.Report);

            BattleEndRewardTips(info.Gifts);
        }

        isSweep = false;
        sweepNum = -1;
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SBattleStage, BattleStage);
    }

    /// <summary>
    /// Does nothing during the guide or when there are no rewards. Otherwise each drop id in every
    /// DropBean becomes a RewardItemInfo through the drop table.
    /// </summary>
    private void BattleEndRewardTips(Google.Protobuf.Collections.RepeatedField<DropBean> rewards)
    {
        if (GuideManager.isGuide)
            return;

        if (rewards.Count <= 0)
        {
            return;
        }

        // newList is a shared field that is refilled on each call, and the queued action passes
        // that same list to the popup.
        newList.Clear();
        foreach (var item in rewards)
        {
            foreach (var num in item.Drop)
            {
                var rawDrop = BRIRINIA.DataDrop.getData(num);
                RewardItemInfo itemInfo = new RewardItemInfo();
                itemInfo.id = rawDrop.getItem();
                itemInfo.num = rawDrop.getNum();
                itemInfo.ItemType = rawDrop.getType();
                newList.Add(itemInfo);
            }
        }

        // The popup runs through the action queue. CompleteQueueAction is called from the popup's
        // close callback, so later queued actions wait until it closes.
        ActionQueueManager.Singleton.RegisterQueueAction(100000, () =>
        {
            UI_RewardTipModel.Singleton.AddOnceRewardInfoList(newList, () =>
            {
                ActionQueueManager.Singleton.CompleteQueueAction();
            });
        }, true);
    }

    private List<RewardItemInfo> newList = new List<RewardItemInfo>();

    private bool isBattleEndLookMonster = false;
    /// <summary>
    /// One-shot: the flag is cleared on first use, even when the guide then blocks the camera move.
    /// It is set again only by a non-sweep CitypveAttack.
    /// </summary>
    private void BattleEndLookMonster(Vector3 pos)
    {
        if (isBattleEndLookMonster)
        {
            isBattleEndLookMonster = false;

            if (GuideManager.isGuide)
                return;

            if (BuildManager.Singleton.PlacementController != null)
            {
                BuildManager.Singleton.PlacementController.CameraLookAtModel(pos, null);
            }
        }
    }

    /// <summary>
    /// Returns null for out-of-range indexes instead of throwing.
    /// </summary>
    public DropBean GetGifsByIndex(int index)
    {
        if (index < 0 || index >= gifs.Count)
            return null;
        return gifs[index];
    }

    public void ClearGifs()
    {
        gifs.Clear();
    }

    /// <summary>
    /// Starts a pending attack when the diff answers request 111001, then stores the stage id and
    /// target slot when the role carries them. Missing values leave the old ones in place.
    /// </summary>
    public void Init(SDiff sdiff)
    {
        if (sdiff.Reqid != null)
        {
            if (sdiff.Reqid.Value == 111001 && isAttackCitypve0)
            {
                // Calls CitypveAttack(0), the real-fight path, so the team checks run before the
                // request goes out.
                CitypveAttack(0);
                isAttackCitypve0 = false;
            }
        }
        if (sdiff.Role.StageId != null)
            stageid = sdiff.Role.StageId.Value;
        if (sdiff.Role.StageMonster != null)
            stageMonster = sdiff.Role.StageMonster.Value;
    }


    /// <summary>
    /// Static reset of the singleton's state. DestroyImmediate removes the slot models and the
    /// marker at once, so a later InitData creates new ones.
    /// </summary>
    public static void Destroy()
    {
        var mgr = XSingleton<CityMonsterManager>.Singleton;
        mgr.stageid = -1;
        mgr.stageMonster = -1;
        mgr.curMonster = null;
        mgr.curUIMonster = null;
        mgr.gifs.Clear();
        mgr.isSweep = false;
        mgr.sweepNum = -1;

        if (mgr.curMonster0 != null)
            GameObject.DestroyImmediate(mgr.curMonster0.gameObject);
        mgr.curMonster0 = null;
        if (mgr.curMonster1 != null)
            GameObject.DestroyImmediate(mgr.curMonster1.gameObject);
        mgr.curMonster1 = null;
        if (mgr.curMonster2 != null)
            GameObject.DestroyImmediate(mgr.curMonster2.gameObject);
        mgr.curMonster2 = null;
        if (mgr.cityMonsterTips != null)
            GameObject.DestroyImmediate(mgr.cityMonsterTips.gameObject);
        mgr.cityMonsterTips = null;

        mgr.isAttackCitypve0 = false;
        mgr.closeUITeam = null;
        mgr.newList.Clear();
        mgr.isBattleEndLookMonster = false;
    }
}
