/*
 * Builds and runs the city scene. OnEnter resets the build and tech caches, makes one shared
 * parent object, and starts resource loads for the camera, ground, road templates, merchant,
 * placement grid and city UI. Each load callback sets a completion flag, and Tick polls these
 * flags every frame to move through the later stages: placing buildings, setting farmland reward
 * stages, publishing the build queue event, and moving the camera to a target building. The camera
 * move's callback starts CityMonsterManager, whose completion turns on the camera and shows the
 * city. Destroy tears down what OnEnter created and resets the flags a later entry depends on.
 */
using UnityEngine;
using BRIRINIA;
using System.Collections.Generic;
using System;
using PrineLia;
using Gameplay;

public class CityScene : BaseScene
{
    #region field
    //界面加在完成
    private bool isLoadCityMonsterComplete = true;  //是否加载了CityMonster
    /// <summary>
    /// This flag and the ones below are set by load callbacks or Tick stages, and the full-load
    /// branch in Tick clears them all together so that branch runs only once.
    /// </summary>
    private bool isLoadCityCameraComplete = false;  //是否加载了citycamera
    private bool isLoadGroundComplete = false;      //是否加载了地面
    private bool isLoadGridComplete = false;        //是否加载了网格
    private bool isCityWindowComplete = false;      //是否加载了城市窗口
    private bool isLoadCityBuildComplete = false;   //是否加载了城市建筑
    /// <summary>
    /// Each building-load callback from InitCityBuild adds one to this count. Tick compares it with
    /// BuildInfoCaches.Count and sets it back to 0 once the two match.
    /// </summary>
    private int loadCityBuildNum = 0;               //记录加载城市建筑的个数

    /// <summary>
    /// Guards InitCityBuild so it runs once per entry. Destroy clears it along with
    /// isInitCityQueue.
    /// </summary>
    private bool isInitCityBuild = false;           //城市建筑是否初始化完成
    private bool isInitCityQueue = false;           //城市队列是否初始化完成

    /// <summary>
    /// Kept so Destroy can remove the ground, grid and camera instances this scene made.
    /// </summary>
    private GameObject ground;
    private GameObject grid;
    private GameObject camera;

    /// <summary>
    /// Team objects are also stored on BuildManager, and InitTeamData loads each one only while the
    /// matching BuildManager field is null.
    /// </summary>
    private GameObject groundTeam;
    private GameObject gridTeam;
    private GameObject cameraTeam;
    private GameObject menuTeam;
    private BaseWindow uicity = null;
    /// <summary>
    /// Remembered apart from uicity so that a UI arriving after ShowUICity(false) is hidden as soon
    /// as it loads.
    /// </summary>
    private bool isShowUICity = true;

    //日夜相关
    private float dayAndNight = -1;

    //记录开启的区域总个数
    private int openAreaTotalNum;

    /// <summary>
    /// Worked example: at 60 fps each frame adds about 0.0167, so the sum reaches 0.033 on the
    /// second frame and DayAndNight runs. The sum is then set to 0 and the remainder dropped, which
    /// gives about 30 calls a second.
    /// </summary>
    private float timeDayAndNightSum = 0;//刷新时间累计
    private float timeDayAndNightSpace = 0.025f;//刷新间隔时间
    /// <summary>
    /// Fetched from the city camera on the first day/night change and cleared in Destroy.
    /// </summary>
    private PrineLia.Effect.DayNightEffect eff;
    #endregion

    #region Constructor

    /// <summary>
    /// 构造
    /// </summary>
    public CityScene()
        : base(SceneType.City)
    {

    }
    #endregion

    #region Method

    #region loading
    /// <summary>
    /// 进入场景
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();

        Util.Log("enter-CityScene");
        XSingleton<TaskForwardManager>.Singleton.Init();
        CodeHelper.InitBubbleWindowManager();
        // Used in Tick's building gate, which opens once openAreaTreeNum reaches this total minus
        // one. For example, 8 area rows open it at 7.
        openAreaTotalNum = DataAreaopen.getAllData().Count;
        //初始化
        XSingleton<BuildManager>.Singleton.ClearTableBuildCache();
        // Refills the table cache just cleared, keyed by each row's id and type.
        foreach (DataBuildbasic item in DataBuildbasic.getAllData())
        {
            XSingleton<BuildManager>.Singleton.AddTableBuildCache(item.getId(), item.getType(), item);
        }
        XSingleton<TechManager>.Singleton.Clear();
        XSingleton<TechManager>.Singleton.Init();
        XSingleton<TaskManager>.Singleton.InitDialogDatasCache();//初始化任务对話cache資料

        //记录父对象
        if (XSingleton<BuildManager>.Singleton.cityBuildResParent == null)
        {
            // Created only when missing, so re-entering the city reuses the same parent under
            // Stage3D. Zero local position and unit scale mean children placed under it keep
            // coordinates relative to the stage.
            XSingleton<BuildManager>.Singleton.cityBuildResParent = new GameObject("CityBuildResParent");
            XSingleton<BuildManager>.Singleton.cityBuildResParent.transform.parent = Engine.Stage3D.transform;
            XSingleton<BuildManager>.Singleton.cityBuildResParent.transform.localPosition = Vector3.zero;
            XSingleton<BuildManager>.Singleton.cityBuildResParent.transform.localScale = Vector3.one;

        }

        //加载相机
        Util.LoadOneResource(CodeHelper.pCameraPath + "citycamera.prefab",
        (LoadFile file) =>
        {
            camera = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, camera.transform);
            // Fixed starting pose relative to the shared parent.
            camera.transform.localEulerAngles = new Vector3(32f, -45.0f, 0.0f);
            camera.transform.localPosition = new Vector3(99.4f, 45f, -0.4f);
            PlacementController mainCamera = camera.GetComponent<PlacementController>();
            // Returning here leaves isLoadCityCameraComplete false and MainCamera null, so Tick's
            // full-load branch and the day/night refresh never run.
            if (mainCamera == null)
            {
                Util.LogError("not found PlacementController Component MainCamera!!!");
                return;
            }
            //赋值
            XSingleton<BuildManager>.Singleton.PlacementController = mainCamera;
            XSingleton<BuildManager>.Singleton.cityCamera = camera;
            XSingleton<CityMenuPool>.Singleton.Init();
            //设置camera
            MainCamera = camera.GetComponent<Camera>();
            // Stays disabled until LoadCityMonsterComplete turns it on.
            MainCamera.enabled = false;
            isLoadCityCameraComplete = true;
        }
        );

        //实例化站点数据。并保存在Buildmanager中
        DataValue widthdata = DataValue.getData(2);//获取敌占地宽度数值
        DataValue depthdata = DataValue.getData(3);//获取敌占地深度数值
        // Set before the grid load is even requested, so the size is already in place when the
        // grid callback calls placement.Init.
        XSingleton<BuildManager>.Singleton.PlacementTatolSize = new IntVector2(widthdata.getNum(), depthdata.getNum());

        Util.LoadOneResource(CodeHelper.pCityGroundPath + "city_world.prefab",
        (LoadFile file) =>
        {
            ground = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, ground.transform);
            ground.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            ground.transform.localScale = Vector3.one;
            // One of the flags the full-load check in Tick waits on.
            isLoadGroundComplete = true;
        }

        );

        //加载路
        Util.LoadOneResource(CodeHelper.pTmpScenePath + "PlacementRoad.prefab",
        (LoadFile file) =>
        {
            GameObject ins = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, ins.transform);
            ins.SetActive(true);
            // The instance stays active, but the PlacementRoad child is deactivated and only that
            // component is kept as the road template.
            PlacementRoad road = ins.GetComponentInChildren<PlacementRoad>();
            road.gameObject.SetActive(false);
            XSingleton<PlacementRoadManager>.Singleton.roadPrefab = road;
        });

        //加载透明的路
        Util.LoadOneResource(CodeHelper.pTmpScenePath + "PlacementTransparentRoad.prefab",
        (LoadFile file) =>
        {
            GameObject ins = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, ins.transform);
            // The whole transparent road instance is kept inactive as a template.
            ins.SetActive(false);
            XSingleton<PlacementRoadManager>.Singleton.roadTransparentPrefab = ins;
        });

        Util.LoadOneResource(CodeHelper.pCityGroundPath + "merchant.prefab",
        (LoadFile file) =>
        {
            GameObject ins = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, ins.transform);
            // Kept inactive; only its PlacementMerchant component is handed to the road manager.
            ins.SetActive(false);
            PlacementMerchant mer = ins.GetComponent<PlacementMerchant>();
            XSingleton<PlacementRoadManager>.Singleton.merchantPrefab = mer;
        });

        Util.LoadOneResource(CodeHelper.pTmpScenePath + "PlacementArea.prefab",
        (LoadFile file) =>
        {
            grid = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
            Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, grid.transform);
            //查找网格
            PlacementGrid placement = InterfaceHelper.GetComponent<PlacementGrid>(grid.transform, "PlacementGrid");
            // If the grid component is not found, isLoadGridComplete stays false, and
            // InitCityBuild and the full-load stage never run.
            if (placement != null)
            {
                XSingleton<BuildManager>.Singleton.PlacementGrid = placement;
                placement.Init();
                isLoadGridComplete = true;

            }
        }
        );

        Util.LoadOneResource(CodeHelper.pUIWindowPath + "city/UI_City.prefab",
                (LoadFile file) =>
                {
                    // If a city UI already exists, it is unregistered and destroyed before the new
                    // one is made. The check on gameObject uses Unity's object-to-bool conversion
                    // to skip objects that are already destroyed.
                    if (uicity != null && uicity.gameObject)
                    {
                        XSingleton<WindowManager>.Singleton.RemoveAtFloorWin(uicity.name);
                        UnityEngine.Object.Destroy(uicity.gameObject);
                    }

                    GameObject go = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
                    if (go != null)
                    {
                        // The name is the key for floor-window registration, and Destroy uses the
                        // same name to remove it.
                        go.name = "city/UI_City";
                        uicity = go.GetComponent<BaseWindow>();
                        if (uicity == null)
                        {
                            UnityEngine.Object.Destroy(go);
                            Util.LogError("city/UI_City not found BaseWindow");
                        }
                        else
                        {
                            uicity.name = "city/UI_City";
                            Util.AddParent(Engine.Stage2D.transform, uicity.transform);
                            uicity.Init();
                            uicity.Display();
                            XSingleton<WindowManager>.Singleton.SetWindowDepthAtFloor(uicity, FloorWindowLayer.UICity);
                            // Applies a hide that ShowUICity asked for before the UI finished
                            // loading.
                            if (!isShowUICity)
                            {
                                uicity.Hiding();
                            }
                            XSingleton<WindowManager>.Singleton.AddAtFloorWin(uicity.name, uicity);
                            isCityWindowComplete = true;
                        }
                    }
                    else
                    {
                        Util.Log("load city/UI_City error");
                    }
                }
            );
    }
     /// <summary>
     /// 控制 CityUI 的显示和隐藏
     /// </summary>
     /// <param name="isShow"></param>
    public void ShowUICity(bool isShow)
    {
        // Acts only on a real change. The flag is stored even when the UI is not loaded yet, and
        // the load callback applies it later.
        if (isShowUICity != isShow)
        {
            isShowUICity = isShow;
            if (uicity != null)
            {
                if (isShowUICity)
                {
                    uicity.Display();
                }
                else
                {
                    uicity.Hiding();
                }
            }
        }
    }

    //日夜转换
    private void DayAndNight()
    {
        // Looks up the night row by the hour of the server time.
        DataMapnight mapnight = DataMapnight.getData(CodeHelper.ConvertToHours(XSingleton<LoginManager>.Singleton.serverTime));
        // dayAndNight is -1 until the first state is applied, so the first call always goes in.
        // After that, it goes in only when the looked-up value changes.
        if (dayAndNight != mapnight.getNight())
        {
            if (eff == null)
            {
                // DayAndNight runs only after MainCamera is set, and the camera callback assigns
                // cityCamera before it sets MainCamera.
                eff = XSingleton<BuildManager>.Singleton.cityCamera.GetComponent<PrineLia.Effect.DayNightEffect>();
            }
            // A night value of exactly 0.6 selects day state true, and any other value selects
            // false. Example: the first call with 0.6 applies true with no transition and stores
            // 0.6. A later value of 1 then calls SetDayState(false) with a transition.
            if (mapnight.getNight() == 0.6f)
            {
                if (dayAndNight == -1)
                {
                    eff.SetDayStateNoTranslation(true);
                }
                else
                {
                    eff.SetDayState(true);
                }
            }
            else
            {
                if (dayAndNight == -1)
                {
                    eff.SetDayStateNoTranslation(false);
                }
                else
                {
                    eff.SetDayState(false);
                }
            }

            dayAndNight = mapnight.getNight();
        }
    }

    ////加载站点=========================================================
    private void InitCityBuild()
    {
        //初始化开放区域：必须开放区域在前面，因为建筑信息是优先查找开放区域
        XSingleton<BuildManager>.Singleton.PlacementGrid.InitOpenAreas(false);
        // Iterates over a copy, so the loop walks a fixed snapshot whatever happens to
        // BuildInfoCaches during the calls.
        Dictionary<int, Gameplay.Build> dic = new Dictionary<int, Gameplay.Build>(XSingleton<BuildManager>.Singleton.BuildInfoCaches);
        Dictionary<int, Gameplay.Build>.Enumerator it = dic.GetEnumerator();
        for (int i = 0; i < dic.Count; i++)
        {
            it.MoveNext();
            // Only non-null entries start a load, and so only they can raise loadCityBuildNum.
            if (it.Current.Value != null)
            {
                XSingleton<BuildManager>.Singleton.InitCityBuildIntance(it.Current.Value, delegate()
                {
                    loadCityBuildNum++; //记录加载完成个数
                });

            }
        }
    }
    //站点文本生成
    void textBuild()
    {
        // Lays out 10 by 10 copies of one prefab, 4 units apart starting at 22, so they run from
        // 22 to 58 on both x and z.
        string path = CodeHelper.pCitybuildPath + "bachang";

        Util.LoadOneResource(path + ".prefab",
            delegate(LoadFile file1)
            {
                if (file1._Data == null)
                {
                    Util.LogError(file1.Url + "is not found this object");
                    return;
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        GameObject building = UnityEngine.Object.Instantiate((GameObject)file1._Data) as GameObject;
                        Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, building.transform);
                        PlacementObject comp = InterfaceHelper.GetComponent<PlacementObject>(building.transform);
                        // The placement component is turned off, and the prompt and arrow children
                        // are hidden.
                        comp.enabled = false;

                        InterfaceHelper.FindChid(building.transform, "Prompt").SetActive(false);
                        InterfaceHelper.FindChid(building.transform, "Arrow").SetActive(false);

                        building.transform.localPosition = new Vector3(22 + i * 4, 0, 22 + j * 4);
                        building.transform.localEulerAngles = new Vector3(0, 90, 0);
                    }

                }


            }
            );
    }
    /// <summary>
    /// Loads the team camera, team scene, team menu and team area. Each one is guarded by its
    /// BuildManager field, so it loads once and is then reused.
    /// </summary>
    private void InitTeamData()
    {
        //跑占领据点 相关的数据

        if (XSingleton<BuildManager>.Singleton.teamCamera == null)
            Util.LoadOneResource(CodeHelper.pCameraPath + "teamcamera.prefab",
                delegate(LoadFile file)
                {
                    cameraTeam = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
                    Util.AddParent(Engine.Stage3D.transform, cameraTeam.transform);
                    cameraTeam.transform.localEulerAngles = new Vector3(33.5f, -45.0f, 0.0f);
                    // The team camera sits near height 523.5, above the team scene and area that
                    // are placed at height 500.
                    cameraTeam.transform.localPosition = new Vector3(25f, 523.5f, -25f);
                    TeamController mainCamera = cameraTeam.GetComponent<TeamController>();
                    // Returns before storing anything, so the team camera stays unregistered and
                    // active.
                    if (mainCamera == null)
                    {
                        Util.LogError("not found PlacementController Component MainCamera!!!");
                        return;
                    }
                    //赋值
                    XSingleton<BuildManager>.Singleton.TeamController = mainCamera;
                    XSingleton<BuildManager>.Singleton.teamCamera = cameraTeam;
                    cameraTeam.SetActive(false);
                }
            );

        if (XSingleton<BuildManager>.Singleton.groundTeam == null)
        {
            Util.LoadOneResource(CodeHelper.pTeamPath + "teamscene.prefab",
            delegate(LoadFile file)
            {
                groundTeam = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
                Util.AddParent(Engine.Stage3D.transform, groundTeam.transform);
                groundTeam.transform.localPosition = new Vector3(0.0f, 500f, 0.0f);

                XSingleton<BuildManager>.Singleton.groundTeam = groundTeam;
                // Stored on BuildManager and kept hidden until something else shows it.
                groundTeam.SetActive(false);
            }
            );
        }

        if (XSingleton<BuildManager>.Singleton.TeamMenuMgr == null)
        {
            Util.LoadOneResource(CodeHelper.pTeamPath + "TeamMenuParent.prefab",
            delegate(LoadFile file)
            {
                menuTeam = UnityEngine.Object.Instantiate((GameObject)file._Data) as GameObject;
                Util.AddParent(Engine.Stage2D.transform, menuTeam.transform);
                menuTeam.transform.localPosition = Vector3.zero;
                menuTeam.transform.localScale = Vector3.one;
                TeamMenuManager teamMenuManager = menuTeam.GetComponent<TeamMenuManager>();
                teamMenuManager.Init();
                XSingleton<BuildManager>.Singleton.TeamMenuMgr = teamMenuManager;
                menuTeam.SetActive(false);

                // The area load is nested in the menu callback, so it is requested only when the
                // menu is loaded in this same call.
                if (XSingleton<BuildManager>.Singleton.TeamArea == null)

                    Util.LoadOneResource(CodeHelper.pTeamPath + "TeamArea.prefab",
                        delegate(LoadFile file1)
                        {
                            gridTeam = UnityEngine.Object.Instantiate((GameObject)file1._Data) as GameObject;
                            Util.AddParent(Engine.Stage3D.transform, gridTeam.transform);
                            gridTeam.transform.localPosition = new Vector3(0.0f, 500, 0.0f);

                            TeamGrid grid = InterfaceHelper.GetComponent<TeamGrid>(gridTeam.transform, "TeamGrid");
                            if (grid != null)
                            {
                                grid.Init();
                                XSingleton<BuildManager>.Singleton.TeamGrid = grid;
                            }

                            XSingleton<BuildManager>.Singleton.TeamArea = gridTeam;
                            gridTeam.SetActive(false);
                        }
                        );
            }
            );
        }


    }
    /// <summary>
    /// 逻辑渲染
    /// </summary>
    public override void Tick()
    {
        base.Tick();

        //判断城市建筑加载完成
        if (loadCityBuildNum >= XSingleton<BuildManager>.Singleton.BuildInfoCaches.Count && !isLoadCityBuildComplete && XSingleton<BuildManager>.Singleton.BuildInfoCaches.Count > 0)
        {
            // Fires once when every counted building callback has arrived and the cache is not
            // empty. For example, with 12 entries it fires after the 12th callback and then resets
            // the count.
            isLoadCityBuildComplete = true;
            loadCityBuildNum = 0; //重置加载个数
            Dictionary<int, FarmType> dic = XSingleton<UI_FarmlandModel>.Singleton.FarmInfoCaches;
            if (dic != null)
            {
                foreach (KeyValuePair<int, FarmType> item in dic)
                {
                    XSingleton<FarmlandRewardManager>.Singleton.InitFarmlandRewardStage(item.Value.harvestTime, item.Value.id);
                }
            }
        }

        //开始按次序加载指定建筑
        if (XSingleton<BuildManager>.Singleton.BuildInfoCaches.Count > 0 && !isInitCityBuild && isLoadGridComplete
            &&
            XSingleton<BuildManager>.Singleton.OpenAreas.Count > 0 && XSingleton<BuildManager>.Singleton.openAreaTreeNum >= openAreaTotalNum - 1)
        {
            // Runs once when the grid is loaded, the build cache and open areas are not empty, and
            // enough open-area rows have reported. The row counter is then set back to 0.
            InitCityBuild();
            isInitCityBuild = true;
            XSingleton<BuildManager>.Singleton.openAreaTreeNum = 0;
        }

        //生成队列
        if (!isInitCityQueue && XSingleton<BuildManager>.Singleton.CityBuildQueue.Count > 0 && isCityWindowComplete && isLoadCityBuildComplete)
        {
            // Waits for both the city UI and the building loads, so the queue has both a window
            // and buildings to attach to.
            XSingleton<EventManager>.Singleton.Publish(new EventData("ReceiveSCreateBuildQueue", string.Empty));
            isInitCityQueue = true;
        }

        // This full-load branch also needs the login diff. After it runs, every stage flag is
        // cleared so it fires once, and clearing isLoadCityMonsterComplete arms the monster check
        // below.
        if (isLoadGroundComplete && isLoadGridComplete
            && isCityWindowComplete && isLoadCityCameraComplete && isLoadCityBuildComplete
            && XSingleton<UI_LoginModel>.Singleton.IsAlreadyReciveDiff())
        {//让镜头自动移动到需要触发的建筑
            XSingleton<GuideManager>.Singleton.Init();
            LookTargetBuild();
            isLoadCityMonsterComplete = false;
            isLoadGroundComplete = false;
            isLoadGridComplete = false;
            isCityWindowComplete = false;
            isLoadCityCameraComplete = false;
            isLoadCityBuildComplete = false;
        }

        // CityMonsterManager is started by the camera-move callback in LookTargetBuild, so this
        // step comes after that move.
        if (XSingleton<CityMonsterManager>.Singleton.isLoadCityMonsterComplete && !isLoadCityMonsterComplete)
        {//当加载所有资源完成时才开始关闭
            LoadCityMonsterComplete();
            isLoadCityMonsterComplete = true;
        }

        // Day/night refresh starts only once the camera callback has set MainCamera.
        if (MainCamera != null)
        {
            timeDayAndNightSum += Time.deltaTime;
            if (timeDayAndNightSum >= timeDayAndNightSpace)
            {
                DayAndNight();
                timeDayAndNightSum = 0;
            }
        }

    }

    private void LoadCityMonsterComplete()
    {
        XSingleton<MusicManager>.Singleton.PlayBGSound(BGSoundEnum.BGCitySound);
        XSingleton<PlacementRoadManager>.Singleton.UpdateRoadMaxNum();
        CodeHelper.UseProp(33376);
        // The camera disabled in the load callback is turned on only here, after monster loading
        // has finished.
        MainCamera.enabled = true;
        Util.Log("CityScene-Appear");
        Appear();//开启城市所有的建筑

    }

    /// <summary>
    /// 进入场景后
    /// </summary>
    protected override void PostEnter()
    {
        // The base call sets up HTTP time before LoadingEND runs the post-load steps.
        base.PostEnter();
        LoadingEND();
    }


    private void LookTargetBuild()
    {
        //让镜头自动移动到需要触发的建筑
        if (XSingleton<BuildManager>.Singleton.lookBuildModelId == 1001)
        {//base筑物等级为最高等

            // Uses the highest-level building of model 1001. The offset of (1,0,-1) is subtracted,
            // so the look target is x minus 1 and z plus 1 from that building.
            Gameplay.Build buiegroup = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(1001);

            XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(buiegroup.instance.transform.position - new Vector3(1, 0, -1), delegate()
            {//初始化CITYMONSTER
                XSingleton<CityMonsterManager>.Singleton.InitData();

            }, 0.5f);
        }
        else
        {
            // Other targets go by model id, with the UI name and play flag read from BuildManager.
            // Both branches start CityMonsterManager in the completion callback.
            XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(XSingleton<BuildManager>.Singleton.lookBuildModelId, XSingleton<BuildManager>.Singleton.lookBuildOpenUI, delegate()
            {//初始化CITYMONSTER
                XSingleton<CityMonsterManager>.Singleton.InitData();

            }, XSingleton<BuildManager>.Singleton.lookBuildOpenUIPlay);//第一个是指建筑ID,第二个是打开的UI名称
        }

    }

    /// <summary>
    /// 载入完成
    /// </summary>
    void LoadingEND()
    {
        ///寻路相关信息，等所有建筑定位完成后才能加载
        XSingleton<PlacementRoadManager>.Singleton.InitRoadInsDatas();
        // Runs after the road data setup, and then the hero list, red points, activity buttons and
        // the next guide step follow.
        XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();
        XSingleton<UI_GetHeroModel>.Singleton.AddHerosToGetHeroIDList();

        XSingleton<TaskForwardManager>.Singleton.SkipSceneCallBack();
        UIEventsManager.InCityInvoke();

        XSingleton<TeamManager>.Singleton.ALLTeamRedPoint();
        XSingleton<UI_MailModel>.Singleton.AllRedPoint();


        XSingleton<EventManager>.Singleton.Publish(new EventData("InitActivityBtns"));
        XSingleton<EventManager>.Singleton.Publish("CityBuildRed");
        XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
    }


    /// <summary>
    /// 退出场景
    /// </summary>
    public override void OnQuit()
    {
        base.OnQuit();
    }

    /// <summary>
    /// 销毁场景
    /// </summary>
    public override void Destroy()
    {
        // The base call removes notification windows first. Then pools, effects, roads and
        // building instances are cleared, and the ground, grid, camera and city UI are destroyed.
        Util.Log("CityScene-Destroy");
        base.Destroy();
        XSingleton<CityMenuPool>.Singleton.Clear();
        XSingleton<BuildEffectManager>.Singleton.ClearBuildAnim();
        XSingleton<BuildEffectManager>.Singleton.ClearEventEffect();
        XSingleton<PlacementRoadManager>.Singleton.RoadClear();
        XSingleton<BuildManager>.Singleton.ClearInstance();
        if (ground != null)
        {
            UnityEngine.Object.Destroy(ground);
        }
        if (grid != null)
        {
            UnityEngine.Object.Destroy(grid);
        }

        if (camera != null)
        {
            UnityEngine.Object.Destroy(camera);
        }

        if (uicity != null && uicity.gameObject)
        {
            XSingleton<WindowManager>.Singleton.RemoveAtFloorWin(uicity.name);
            UnityEngine.Object.Destroy(uicity.gameObject);
        }
        uicity = null;
        XSingleton<WindowManager>.Singleton.DestroyAllWindow();

        // Resetting these lets the next entry place buildings and publish the queue event again.
        isInitCityBuild = false;
        isInitCityQueue = false;

        // Restoring -1 and clearing eff makes the next entry apply its first day state without a
        // transition and fetch the effect again.
        dayAndNight = -1;
        eff = null;
        //停止播放背景音乐
        XSingleton<MusicManager>.Singleton.StopAllBGSound();
        isShowUICity = true;
    }

    #endregion

    #endregion -------------------------
}
