/*
 * Builds a guided-tour map scene from prefabs loaded asynchronously. The camera, ground, city and
 * monster are all placed under one parent object. Each load callback positions its object and sets
 * a completion flag. Tick polls these flags: once the city and monster exist it opens the
 * UI_GuideMap window with them, and once the camera, ground and window are ready it makes the
 * guide camera the main camera and shows the scene. Destroy clears every flag and removes the
 * shared parent, and with it everything the scene instantiated.
 */
using BRIRINIA;
using System;
using UnityEngine;
using XLua;

public class GuideMapScene : BaseScene
{
    [Hotfix]
    public GuideMapScene() : base(SceneType.GuideMap)
    {
    }


    public override void OnEnter()
    {
        base.OnEnter();
        XSingleton<MusicManager>.Singleton.PlayBGSound(BGSoundEnum.BGMapSound);
        // guideParent sits under Engine.Stage3D and every object loaded below is parented to it,
        // so destroying it in Destroy removes them all.
        guideParent = new GameObject("GuideParent");
        guideParent.transform.parent = Engine.Stage3D.transform;
        guideParent.transform.localPosition = Vector3.zero;
        guideParent.transform.localScale = Vector3.one;
        // The loads finish asynchronously. Each callback only places its object and sets its own
        // flag, and Tick decides when enough has arrived.
        Util.LoadOneResource(CodeHelper.pCameraPath + "guidemapcamera.prefab",
            (LoadFile file) =>
            {
                GameObject gameObject = UnityEngine.Object.Instantiate(file._Data as GameObject);
                gameObject.transform.parent = guideParent.transform;
                gameObject.transform.localPosition = new Vector3(3.3f, 3.92f, -3.3f);
                gameObject.transform.localScale = Vector3.one;
                guideCamera = gameObject.GetComponent<Camera>();
                isLoadCityCameraComplete = true;
            }, null);
        Util.LoadOneResource(CodeHelper.pTeamPath + "teamscene.prefab",
            (LoadFile file) =>
            {
                GameObject gameObject = UnityEngine.Object.Instantiate(file._Data as GameObject);
                gameObject.transform.parent = guideParent.transform;
                gameObject.transform.localPosition = Vector3.zero;
                gameObject.transform.localScale = Vector3.one;
                isLoadGroundComplete = true;
            }, null);
        // The city and monster are loaded only when godtype is neither -1 nor 0.
        // isLoadBuildComplete and isLoadMonsterComplete are set nowhere else, so for those two
        // values Tick never opens the guide window.
        if (XSingleton<LoginManager>.Singleton.godtype != -1 && XSingleton<LoginManager>.Singleton.godtype != 0)
        {
            string data = string.Empty;
            DataCitylevel dataCitylevel = DataCitylevel.getData(1);
            // godtype 1, 2 and 3 pick the getAres, getApollo and getAthena prefab name of city
            // level 1. Any other value leaves data empty.
            if (XSingleton<LoginManager>.Singleton.godtype == 1)
            {
                data = dataCitylevel.getAres();
            }
            else if (XSingleton<LoginManager>.Singleton.godtype == 2)
            {
                data = dataCitylevel.getApollo();
            }
            else if (XSingleton<LoginManager>.Singleton.godtype == 3)
            {
                data = dataCitylevel.getAthena();
            }
            Util.LoadOneResource(CodeHelper.pCityGroundPath + data + ".prefab",
                (LoadFile file1) =>
                {
                    city = UnityEngine.Object.Instantiate(file1._Data as GameObject);
                    city.transform.parent = guideParent.transform;
                    // The day-state material is applied only when the city root itself carries a
                    // Renderer.
                    Renderer mechine = city.GetComponent<Renderer>();
                    if (mechine != null)
                    {
                        PrineLia.Effect.DayNightEffect.BackMaterialDayState(mechine.material);
                    }
                    city.transform.localPosition = new Vector3(0f, 0.1f, 2.4f);
                    city.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
                    city.transform.localScale = Vector3.one;
                    isLoadBuildComplete = true;
                }, null);
            DataMonster dataMonster = DataMonster.getData(40000);
            Util.LoadOneResource(CodeHelper.pSoldierPath + dataMonster.getAvatar() + ".prefab",
                (LoadFile file1) =>
                {
                    monster = UnityEngine.Object.Instantiate(file1._Data as GameObject);
                    monster.transform.parent = guideParent.transform;
                    // The monster's Renderer is looked up under its transform using the avatar
                    // name, and the day state is applied only if one is found.
                    Renderer component = InterfaceHelper.GetComponent<Renderer>(monster.transform, dataMonster.getAvatar());
                    if (component != null)
                    {
                        PrineLia.Effect.DayNightEffect.BackMaterialDayState(component.material);
                    }
                    monster.transform.localPosition = new Vector3(0.33f, 0.1f, -0.31f);
                    monster.transform.localEulerAngles = new Vector3(0f, 108f, 0f);
                    monster.transform.localScale = Vector3.one * 0.3f;
                    isLoadMonsterComplete = true;
                }, null);
        }
    }

    [Hotfix]
    public override void Tick()
    {
        base.Tick();
        // Both flags are cleared before OpenWindow, so the window is requested once even though
        // Tick runs every frame. Its callback passes city and monster to the window and marks the
        // window ready.
        if (isLoadBuildComplete && isLoadMonsterComplete)
        {
            isLoadBuildComplete = false;
            isLoadMonsterComplete = false;
            XSingleton<WindowManager>.Singleton.OpenWindow("guide/UI_GuideMap", delegate (BaseWindow varObj)
            {
                UI_GuideMap ui_GuideMap = (UI_GuideMap)varObj;
                ui_GuideMap.InitExData(city, monster);
                isMapWindowComplete = true;
            }, false);
        }
        // The scene appears only once the camera, ground and window are all ready. The flags are
        // cleared so this runs once, and Appear is called after a 0.5 delay through
        // Util.SetTimeout.
        if (isLoadCityCameraComplete && isLoadGroundComplete && isMapWindowComplete)
        {
            MainCamera = guideCamera;
            isLoadCityCameraComplete = false;
            isLoadGroundComplete = false;
            isMapWindowComplete = false;
            Util.SetTimeout(base.Appear, 0.5f);
        }
    }

    protected override void PostEnter()
    {
        base.PostEnter();
        // After the scene has entered, the next guide step is run.
        XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
    }

    public override void OnQuit()
    {
        base.OnQuit();
    }

    public override void Destroy()
    {
        base.Destroy();
        // Resetting every flag lets a later OnEnter start from scratch. DestroyImmediate on
        // guideParent also removes the camera, ground, city and monster parented to it, and the
        // references to them are dropped.
        isLoadCityCameraComplete = false;
        isLoadGroundComplete = false;
        isLoadBuildComplete = false;
        isMapWindowComplete = false;
        isLoadMonsterComplete = false;
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("guide/UI_GuideMap");
        XSingleton<MusicManager>.Singleton.StopAllBGSound();
        UnityEngine.Object.DestroyImmediate(guideParent);
        city = null;
        monster = null;
        guideCamera = null;
    }

    private bool isLoadCityCameraComplete;

    private bool isLoadGroundComplete;

    private bool isLoadBuildComplete;

    private bool isLoadMonsterComplete;

    private bool isMapWindowComplete;

    private GameObject guideParent;

    private GameObject city;

    private GameObject monster;

    private Camera guideCamera;
}
