/*
 * Builds the battle stage when the scene is entered. It loads a camera, a terrain ground (which
 * also starts an additive load of the Unity scene "Battle") and one model per entry in
 * BattleManager.battleHeros, each through asynchronous resource callbacks. Every hero load chain
 * that finishes adds one to BattleInitNum. Tick polls that count, and once it reaches the number
 * of heroes it calls InitHero, which initialises each controller and then loads the battle UI
 * window. Tick calls Appear after the camera, ground and window flags are all set, and Destroy
 * removes what the scene created and unloads the additive scene.
 */
using System.Collections.Generic;
using BattleSystem;
using DG.Tweening;
using BRIRINIA;
using UnityEngine;
using UnityEngine.SceneManagement;

public class BattleScene : BaseScene
{
    /// <summary>
    /// Set by the camera load callback in OnEnter; one of the three flags Tick waits for before
    /// calling Appear.
    /// </summary>
    private bool isLoadBattleCameraComplete = false;
    /// <summary>
    /// Set once the ground prefab is placed and the additive "Battle" scene load has been started.
    /// </summary>
    private bool isLoadGroundComplete = false;
    /// <summary>
    /// Set when the UI_Battle window has been created, which happens only after InitHero has run.
    /// </summary>
    private bool isBattleWindowComplete = false;
    /// <summary>
    /// Raised by Tick when every hero load has finished and cleared in the same Tick right after
    /// InitHero runs.
    /// </summary>
    private bool isBattleComplete = false;
    /// <summary>
    /// Counts finished hero load chains from OnEnter; compared with battleHeros.Count in Tick and
    /// reset to zero when that count is reached.
    /// </summary>
    private int BattleInitNum = 0;

    private GameObject ground;
    private GameObject camera;
    /// <summary>
    /// Current battle window; whenever a new UI_Battle is loaded, the old one is unregistered and
    /// destroyed first.
    /// </summary>
    private BaseWindow uiwin;

    public BattleScene()
        : base(SceneType.Battle)
    {
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // Camera, ground and hero loads are all started here and may finish in any order; Tick is
        // what waits for all of them.
        Util.LoadOneResource(CodeHelper.pCameraPath + "battlecamera.prefab",
            delegate(LoadFile file)
            {
                camera = GameObject.Instantiate(file._Data as GameObject);
                Util.AddParent(Engine.Stage3D.transform, camera.transform);
                camera.transform.localEulerAngles = new Vector3(42, 20, 0);
                camera.transform.localPosition = new Vector3(-0.8f, 64.3f, -52);

                // BuildManager keeps a reference to the camera object, which Destroy later
                // destroys.
                XSingleton<Gameplay.BuildManager>.Singleton.battleCamera = camera;
                isLoadBattleCameraComplete = true;

                Util.Log("BattleScene isLoadBattleCameraComplete " + isLoadBattleCameraComplete);
            }
        );

        // The ground prefab name comes from the land effect entry for BattleManager.terrain.
        var tmpground = DataLandeffect.getData(XSingleton<BattleManager>.Singleton.terrain);
        Util.LoadOneResource(CodeHelper.pBattlePath + tmpground.getResource() + ".prefab",
            delegate(LoadFile file)
            {
                ground = GameObject.Instantiate(file._Data as GameObject);
                Util.AddParent(Engine.Stage3D.transform, ground.transform);
                ground.transform.localScale = Vector3.one;
                ground.transform.localEulerAngles = Vector3.zero;
                ground.transform.localPosition = new Vector3(0, -0.1f, 0);

                // Loaded additively, so the current scene stays loaded; Destroy unloads "Battle"
                // by the same name.
                UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Battle", LoadSceneMode.Additive);
                isLoadGroundComplete = true;

                Util.Log("BattleScene isLoadGroundComplete " + isLoadGroundComplete);
            }
            );

        // Iterates a shallow copy so the loop is not affected by changes to battleHeros; the
        // BattleHero objects are shared, so setting instance in the callbacks reaches the
        // originals.
        var battleHerolist = new Dictionary<int, BattleHero>(XSingleton<BattleManager>.Singleton.battleHeros);
        var dictEnumerator = battleHerolist.GetEnumerator();
        for (int k = 0; k < battleHerolist.Count; k++)
        {
            dictEnumerator.MoveNext();
            // tmpKvp and tmpHeroBattle are declared inside the loop body, so each callback below
            // captures its own entry rather than the last one.
            var tmpKvp = dictEnumerator.Current;
            var tmpHeroBattle = tmpKvp.Value;
            if (tmpHeroBattle != null)
            {
                // Each branch picks a data table by type and builds a prefab path from the avatar
                // type (1 hero folder, 2 machine folder, 3 soldier folder; any other value leaves
                // only ".prefab"). Each branch then ends its load chain with BattleInitNum++.
                if (tmpHeroBattle.type == 7)
                {
                    //英雄主角
                    var tmpHerobasic = DataHerobasic.getData(tmpHeroBattle.id);
                    string tmppath = string.Empty;
                    if (tmpHerobasic.getAvatype() == 1) { tmppath = CodeHelper.pHeroPath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 2) { tmppath = CodeHelper.pMachinePath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 3) { tmppath = CodeHelper.pSoldierPath + tmpHerobasic.getAvatar(); }

                    Util.LoadOneResource(tmppath + ".prefab",
                        delegate(LoadFile file)
                        {
                            GameObject tmpheroModel = GameObject.Instantiate(file._Data as GameObject);
                            Util.AddParent(Engine.Stage3D.transform, tmpheroModel.transform);

                            // The HeroController on the model becomes the entry's instance, which
                            // InitHero later initialises with the entry itself.
                            var tmpHero = InterfaceHelper.AddComponent<HeroController>(tmpheroModel.transform);
                            tmpKvp.Value.instance = tmpHero;
                            tmpKvp.Value.instance.InitAnimPrefix(tmpHerobasic.getMovement(),
                                tmpHerobasic.getAvatar());

                            XSingleton<BattleManager>.Singleton.battleHeroClone.Add(tmpHero);

                            // The soldier model is loaded only after the hero model, because
                            // InitSModel needs the HeroController created above; this entry counts
                            // as finished only at that point.
                            var tmpSoldier = DataSoldier.getData(tmpHeroBattle.sid);
                            string tmppath1 = string.Empty;
                            if (tmpSoldier.getAvatype() == 1) { tmppath1 = CodeHelper.pHeroPath + tmpSoldier.getAvatar(); }
                            else if (tmpSoldier.getAvatype() == 2) { tmppath1 = CodeHelper.pMachinePath + tmpSoldier.getAvatar(); }
                            else if (tmpSoldier.getAvatype() == 3) { tmppath1 = CodeHelper.pSoldierPath + tmpSoldier.getAvatar(); }
                            Util.LoadOneResource(tmppath1 + ".prefab",
                                delegate(LoadFile file1)
                                {
                                    GameObject tmpModel = GameObject.Instantiate(file1._Data as GameObject);
                                    // If the controller is missing the count is not raised, so
                                    // Tick cannot reach battleHeros.Count through this entry.
                                    if (tmpHero != null)
                                    {
                                        tmpHero.InitSModel(tmpModel, tmpSoldier);
                                        BattleInitNum++;
                                    }
                                }
                            );
                        }
                    );
                }
                else if (tmpHeroBattle.type == 5)
                {
                    //机械炮台
                    var tmpHerobasic = DataMachine.getData(tmpHeroBattle.id);
                    string tmppath = string.Empty;
                    if (tmpHerobasic.getAvatype() == 1) { tmppath = CodeHelper.pHeroPath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 2) { tmppath = CodeHelper.pMachinePath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 3) { tmppath = CodeHelper.pSoldierPath + tmpHerobasic.getAvatar(); }

                    Util.LoadOneResource(tmppath + ".prefab",
                        delegate(LoadFile file)
                        {
                            GameObject tmpModel = GameObject.Instantiate(file._Data as GameObject);
                            Util.AddParent(Engine.Stage3D.transform, tmpModel.transform);

                            var tmpHero = InterfaceHelper.AddComponent<HeroController>(tmpModel.transform);
                            tmpKvp.Value.instance = tmpHero;
                            tmpKvp.Value.instance.InitAnimPrefix(tmpHerobasic.getMovement(),
                                tmpHerobasic.getAvatar());

                            XSingleton<BattleManager>.Singleton.battleHeroClone.Add(tmpHero);

                            // Type 5 entries load one model only, so they count as finished right
                            // after the controller is added.
                            BattleInitNum++;
                        }
                    );
                }
                else if (tmpHeroBattle.type == BattleHero.Type.CopyBoss)
                {
                    // CopyBoss uses the monster table for the main model and, like type 7, loads a
                    // second soldier model before counting.
                    var tmpHerobasic = DataMonsterhero.getData(tmpHeroBattle.id);
                    string tmppath = string.Empty;
                    if (tmpHerobasic.getAvatype() == 1) { tmppath = CodeHelper.pHeroPath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 2) { tmppath = CodeHelper.pMachinePath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 3) { tmppath = CodeHelper.pSoldierPath + tmpHerobasic.getAvatar(); }

                    Util.LoadOneResource(tmppath + ".prefab",
                        delegate(LoadFile file)
                        {
                            GameObject tmpModel = GameObject.Instantiate(file._Data as GameObject);
                            Util.AddParent(Engine.Stage3D.transform, tmpModel.transform);

                            var tmpHero = InterfaceHelper.AddComponent<HeroController>(tmpModel.transform);
                            tmpKvp.Value.instance = tmpHero;
                            tmpKvp.Value.instance.InitAnimPrefix(tmpHerobasic.getMovement(),
                                tmpHerobasic.getAvatar());

                            XSingleton<BattleManager>.Singleton.battleHeroClone.Add(tmpHero);

                            var tmpSoldier = DataSoldier.getData(tmpHeroBattle.sid);
                            // Unlike the type 7 branch, this soldier path always uses the soldier
                            // folder whatever the avatar type.
                            string tmppath1 = CodeHelper.pSoldierPath + tmpSoldier.getAvatar();
                            Util.LoadOneResource(tmppath1 + ".prefab",
                                delegate(LoadFile file1)
                                {
                                    GameObject tmpModel1 = GameObject.Instantiate(file1._Data as GameObject);
                                    if (tmpHero != null)
                                    {
                                        tmpHero.InitSModel(tmpModel1, tmpSoldier);
                                        BattleInitNum++;
                                    }
                                }
                            );
                        }
                    );
                }
                else if (tmpHeroBattle.type == BattleHero.Type.Boss)
                {
                    //怪物
                    var tmpHerobasic = DataMonsterhero.getData(tmpHeroBattle.id);
                    string tmppath = string.Empty;
                    if (tmpHerobasic.getAvatype() == 1) { tmppath = CodeHelper.pHeroPath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 2) { tmppath = CodeHelper.pMachinePath + tmpHerobasic.getAvatar(); }
                    else if (tmpHerobasic.getAvatype() == 3) { tmppath = CodeHelper.pSoldierPath + tmpHerobasic.getAvatar(); }

                    Util.LoadOneResource(tmppath + ".prefab",
                        delegate(LoadFile file)
                        {
                            GameObject tmpModel = GameObject.Instantiate(file._Data as GameObject);
                            Util.AddParent(Engine.Stage3D.transform, tmpModel.transform);

                            var tmpHero = InterfaceHelper.AddComponent<HeroController>(tmpModel.transform);
                            tmpKvp.Value.instance = tmpHero;
                            tmpKvp.Value.instance.InitAnimPrefix(tmpHerobasic.getMovement(),
                                tmpHerobasic.getAvatar());

                            XSingleton<BattleManager>.Singleton.battleHeroClone.Add(tmpHero);

                            BattleInitNum++;
                        }
                    );
                }
                else if (tmpHeroBattle.type == BattleHero.Type.Hall)
                {
                    // Marks the battle as having a wall; the model comes from DataWall entry 1
                    // under the battle path, and no animation prefix is set for it.
                    XSingleton<BattleManager>.Singleton.isHaveWall = true;

                    var wall = DataWall.getData(1);
                    string halfpath = CodeHelper.pBattlePath + wall.getAvatar();
                    Util.LoadOneResource(halfpath + ".prefab",
                        delegate(LoadFile file)
                        {
                            GameObject tmpModel = GameObject.Instantiate(file._Data as GameObject);
                            Util.AddParent(Engine.Stage3D.transform, tmpModel.transform);

                            var tmpHero = InterfaceHelper.AddComponent<HeroController>(tmpModel.transform);
                            tmpKvp.Value.instance = tmpHero;

                            XSingleton<BattleManager>.Singleton.battleHeroClone.Add(tmpHero);
                            BattleInitNum++;
                        }
                        );
                }
            }
        }
    }

    /// <summary>
    /// Called from Tick once every hero load has counted; each non-null entry's instance must
    /// already have been set by the callbacks in OnEnter.
    /// </summary>
    private void InitHero()
    {
        var tmpBattleHerolist = new Dictionary<int, BattleHero>(XSingleton<BattleManager>.Singleton.battleHeros);
        var tmpDictEnumerator = tmpBattleHerolist.GetEnumerator();
        for (int k = 0; k < tmpBattleHerolist.Count; k++)
        {
            tmpDictEnumerator.MoveNext();
            var tmpKvp = tmpDictEnumerator.Current;
            if (tmpKvp.Value != null)
            {
                tmpKvp.Value.instance.Init(tmpKvp.Value);
                // Names each model's GameObject after its dictionary key, so key 3 gives "3".
                tmpKvp.Value.instance.name = tmpKvp.Key.ToString();
            }
        }

        // The window is loaded only after the heroes are initialised, so isBattleWindowComplete,
        // and with it Appear, also waits for every hero.
        Util.LoadOneResource(CodeHelper.pUIWindowPath + "battle/UI_Battle.prefab",
               delegate(LoadFile file)
               {
                   // Any earlier window is unregistered and destroyed first, so only one UI_Battle
                   // is registered under its name.
                   if (uiwin != null && uiwin.gameObject)
                   {
                       XSingleton<WindowManager>.Singleton.RemoveAtFloorWin(uiwin.name);
                       GameObject.Destroy(uiwin.gameObject);
                   }

                   var go = GameObject.Instantiate(file._Data as GameObject);
                   if (go != null)
                   {
                       go.name = "battle/UI_Battle";
                       uiwin = go.GetComponent<BaseWindow>();
                       // Without a BaseWindow the object is destroyed and the window flag stays
                       // unset, so Tick never calls Appear.
                       if (uiwin == null)
                       {
                           GameObject.Destroy(go);
                           Util.LogError("battle/UI_Battle not found BaseWindow");
                           return;
                       }
                       uiwin.name = "battle/UI_Battle";

                       // Parented under the 2D stage, then initialised, shown, placed at the
                       // UICity floor depth and registered by name with WindowManager, in that
                       // order.
                       Util.AddParent(Engine.Stage2D.transform, uiwin.transform);
                       uiwin.Init();
                       uiwin.Display();
                       XSingleton<WindowManager>.Singleton.SetWindowDepthAtFloor(uiwin, FloorWindowLayer.UICity);
                       XSingleton<WindowManager>.Singleton.AddAtFloorWin(uiwin.name, uiwin);

                       isBattleWindowComplete = true;
                       Util.Log("BattleScene isBattleWindowComplete " + isBattleWindowComplete);
                   }
                   else
                   {
                       Util.Log("load battle/UI_Battle error");
                   }
               }
        );
    }

    /// <summary>
    /// Performs the same replace, create and register steps as the callback inside InitHero, for a
    /// LoadFile passed in directly.
    /// </summary>
    private void OnLoadedBattleUIFinished(LoadFile file)
    {
        if (uiwin != null && uiwin.gameObject)
        {
            XSingleton<WindowManager>.Singleton.RemoveAtFloorWin(uiwin.name);
            GameObject.Destroy(uiwin.gameObject);
        }

        GameObject go = GameObject.Instantiate(file._Data as GameObject);
        if (go != null)
        {
            go.name = "battle/UI_Battle";
            uiwin = go.GetComponent<BaseWindow>();
            if (uiwin == null)
            {
                GameObject.Destroy(go);
                Util.LogError("battle/UI_Battle not found BaseWindow");
                return;
            }
            uiwin.name = "battle/UI_Battle";

            Util.AddParent(Engine.Stage2D.transform, uiwin.transform);
            uiwin.Init();
            uiwin.Display();
            XSingleton<WindowManager>.Singleton.SetWindowDepthAtFloor(uiwin, FloorWindowLayer.UICity);
            XSingleton<WindowManager>.Singleton.AddAtFloorWin(uiwin.name, uiwin);

            isBattleWindowComplete = true;
            Util.Log("BattleScene isBattleWindowComplete " + isBattleWindowComplete);
        }
        else
        {
            Util.Log("load battle/UI_Battle error");
        }
    }

    public override void Tick()
    {
        base.Tick();

        // With an empty battleHeros the count 0 already meets the test, so InitHero runs on the
        // first Tick.
        if (BattleInitNum >= XSingleton<BattleManager>.Singleton.battleHeros.Count && !isBattleComplete)
        {
            // Resetting the count means InitHero runs again only if further loads raise it back to
            // battleHeros.Count.
            BattleInitNum = 0;
            isBattleComplete = true;
        }

        if (isBattleComplete)
        {
            InitHero();
            isBattleComplete = false;
        }

        // If the camera finishes in frame 1, the ground in frame 3 and the window in frame 5,
        // Appear runs in frame 5.
        if (isLoadGroundComplete && isBattleWindowComplete && isLoadBattleCameraComplete)
        {
            // 战场场景加载完毕后保证只能进来一次
            isLoadGroundComplete = false;
            isBattleWindowComplete = false;
            isLoadBattleCameraComplete = false;
            Util.Log("BattleScene Appear ");
            Appear();
        }
    }

    public override void OnQuit()
    {
        base.OnQuit();
    }

    /// <summary>
    /// Tears down the ground, camera and window this class holds, then clears BattleManager's
    /// battle report and SkillManager's show clones.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();

        if (ground != null)
        {
            GameObject.Destroy(ground);
        }

        if (camera != null)
        {
            GameObject.Destroy(camera);
        }

        // The window is unregistered from WindowManager before its object is destroyed, matching
        // how it was added.
        if (uiwin != null && uiwin.gameObject)
        {
            XSingleton<WindowManager>.Singleton.RemoveAtFloorWin(uiwin.name);
            GameObject.Destroy(uiwin.gameObject);
        }

        XSingleton<BattleManager>.Singleton.ClearBattleReport();
        XSingleton<SkillManager>.Singleton.ClearShowClone();
        // Unloads the scene that the ground callback added additively.
        UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync("Battle");
    }
}
