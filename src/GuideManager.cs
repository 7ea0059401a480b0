/*
 * Drives a step-by-step tutorial. The server's guide value sets the starting step, and each call
 * to ExcuteNextGuide increments curGuideStep, may redirect it using a locally saved stage, saves
 * it to a per-role JSON file, reports it to the server and looks up that step's DataGuide row. The
 * row's type picks a handler: show a dialog, highlight a button found by path inside a window, pan
 * the camera to a grid cell, build roads or reveal barrack models. Some handlers call
 * ExcuteNextGuide again from a callback (dialog closed, button clicked, animation finished); the
 * others do not call it themselves. ExcuteGuide does nothing until Init(SDiff) has opened the
 * UI_Guide dialog, and Destroy resets the shared state.
 */
using DG.Tweening;
using Gameplay;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[ResourceAttr(Name = "GuideManager")]
public class GuideManager : XSingleton<GuideManager>
{
    /// <summary>
    /// Last guide value received from the server; shared by all instances because it is static. Any
    /// negative value, -1 by default, means no guide is running, which is what isGuide tests.
    /// </summary>
    private static int roleGuide = -1;

    //读取或向本地写入指引信息的结构体对象
    private GuideStage readStage = new GuideStage();
    private GuideStage writestage = new GuideStage();
    /// <summary>
    /// One file for the device. It holds only the latest role and stage, so a different role's save
    /// is dropped when it is read.
    /// </summary>
    private string path = Application.persistentDataPath + "/guidestage.txt";

    private bool isInit = false;
    private UI_Guide guideWin;
    private DataGuide guideInfo;
    /// <summary>
    /// Despite the name, this holds the last step started. ExcuteGuide increments it before
    /// running, so Init() setting it to 12 makes the next run execute step 13.
    /// </summary>
    private int curGuideStep = 1;
    private GameObject btn;
    private BaseWindow win;

    public IntVector2 targetBuildPos;
    private List<int> guideBuildMids = new List<int>();
    private List<GameObject> guideBuilds = new List<GameObject>();
    private TimeTrigger timeTrigger = null;
    private int showIndex = 0;

    /// <summary>
    /// Guide values at or above this make Init(SDiff) load the saved stage. Step keyStep + 1 (41)
    /// is also where a saved stage of cityMonsterBattle resumes.
    /// </summary>
    private int keyStep = 40;

    /// <summary>
    /// Step numbers that ExcuteGuide compares against when skipping ahead from a saved stage or
    /// holding a step back during battle.
    /// </summary>
    private int cityMonsterBattle = 46;
    private int chooseProduct = 48;

    private int team0 = 44;
    private int team1 = 73;
    /// <summary>
    /// ReasonableBuild only collects barrack models while the server's guide value is below this
    /// step.
    /// </summary>
    private int showBuildModel = 14;

    private int cMake=62;
    private int cSpeedMake=67;
    private int cGetMake=70;
    private int inMake=60;


    public static bool isGuide
    {

        get
        {
            return roleGuide >= 0;
        }
    }

    public void Init(SDiff diff)
    {
        if (isGuide)
        {
            // Advances only when the diff carries a request id and either the role has at least
            // one tech entry or the id is one of the four listed. So a diff with no tech and any
            // other id leaves the step unchanged.
            if (diff.Reqid!=null&&!(diff.Role.Tech.Count <= 0
                && !(diff.Reqid == 111001 && diff.Reqid!=null)
                && !(diff.Reqid == 129003 && diff.Reqid != null)
                && !(diff.Reqid == 129005 && diff.Reqid != null)
                && !(diff.Reqid == 129002 && diff.Reqid != null)
                ))
            {
                ExcuteNextGuide();
            }
        }
        if (diff.Role.Guide != null)
        {
            if (diff.Role.Guide.Value < 0)
            {
                roleGuide = -1;
                return;
            }
            else
            {
                // The guide value is applied after the possible advance above. That advance
                // therefore still runs from the step already in curGuideStep.
                roleGuide = (int)diff.Role.Guide.Value;
                if (roleGuide >= keyStep)
                {
                    ReadLoaclGuideStage();//用于读取上一次指引的能保留的步骤
                }
            }
            if (guideWin == null)
            {
                // The dialog opens asynchronously and guideWin is set only in the callback. Steps
                // requested before then return early in ExcuteGuide.
                XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_Guide>("guide/UI_Guide", TopDialogLayer.Guide, (win) =>
                {
                    guideWin = win;
                }
            , true);
            }
        }
    }

    /// <summary>
    /// 每一步指引结束后发送当前指引步骤
    /// </summary>
    private void SendGuideNode()
    {
        Org.Star.Io.Protobuf.CGuide req = new Org.Star.Io.Protobuf.CGuide();
        // curGuideStep has already been incremented and redirected, so the server receives the
        // step being started rather than the one just finished.
        req.Guide = curGuideStep;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(req);
    }

    private void SendProductGuideNode()
    {
        Org.Star.Io.Protobuf.CGuide req = new Org.Star.Io.Protobuf.CGuide();
        req.Guide = curGuideStep;
        // clickBuild is set only by a type 2 step. Without one, Ps is left unset on the request.
        if (clickBuild != null)
        {
            req.Ps = clickBuild.id;
        }
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(req);
    }

    private void SendGuideEndNode()
    {
        // Ends the guide on both sides: the overlay is closed, and -1, the no-guide value, is
        // reported.
        if (guideWin != null)
        {
            XSingleton<WindowManager>.Singleton.DestroyTopDialog(guideWin);
        }

        Org.Star.Io.Protobuf.CGuide req = new Org.Star.Io.Protobuf.CGuide();
        req.Guide = -1;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(req);
    }

    /// <summary>
    /// Only closes the overlay. Unlike SendGuideEndNode it sends nothing, and unlike Destroy it
    /// keeps guideWin, the step and roleGuide.
    /// </summary>
    public void End()
    {
        if (guideWin != null)
        {
            XSingleton<WindowManager>.Singleton.DestroyTopDialog(guideWin);
        }
    }

    /// <summary>
    /// 从主城进入派遣界面后 主城ui的打开 关闭事件被取消订阅 同时主城ui的订阅事件会正常打开重新订阅  此时若Init被调用 会导致订阅引发报错
    /// </summary>
    public void Init()
    {
        // With guides switched off in config, the server is told the guide ended, even if it still
        // reports a step.
        if (!AppConfig.OPEN_GUIDE)
        {
            SendGuideEndNode();
            return;
        }

        // Runs its body once per session. Destroy clears isInit so it can run again.
        if (isInit)
        {
            return;
        }
        isInit = true;

        if(!isGuide)
        {
            return;
        }

        // A value of 0 and a positive value both lead to a first executed step of value + 1. For
        // example, 0 gives step 1.
        if (roleGuide > 0)
        {
            curGuideStep = roleGuide;//curGuideStep是下一步骤的数值
        }
        else
        {
            curGuideStep = 0;
        }
        
    }

    public void ExcuteNextGuide()
    {
        GuideStepUpdate();
    }

    private void GuideStepUpdate()
    {
        // Always moves forward by one. Any jump is applied afterwards in ExcuteGuide.
        curGuideStep = curGuideStep + 1;

        ExcuteGuide();
    }

    /// <summary>
    /// 1、9和2、3操作的步骤是 1.先打开相应的窗口或找到窗口2.根据路径找到相应的按钮和按钮的最新大小3.设置按钮4.设置遮罩位置      区别在于 1不需要做任何操作 2需要点击cb  3需设置位置
    /// </summary>
    private void ExcuteGuide()
    {
        // The increment in GuideStepUpdate has already happened, so a call made before the overlay
        // exists still consumes a step number.
        if (guideWin == null)
        {
            return;
        }

        //仅在战斗胜利界面的主城怪物状态处理 怪物会刷新 当跳过了时 手动阻止跳转到下一步
        if (curGuideStep == cityMonsterBattle + 1 && XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex==SceneType.Battle)
        {
            // Example: step 47 requested while the battle scene is current is pulled back to 46.
            // The next request then retries 47.
            curGuideStep = cityMonsterBattle;
        }
        // readStage is null when the saved file belongs to another role, which turns off every
        // resume jump below.
        if (readStage != null)
        {
            // A saved stage of 46 makes step 41 jump straight to 47, skipping the steps in between
            // on resume.
            if (readStage.stage >= cityMonsterBattle && readStage.stage < cityMonsterBattle + 1 && curGuideStep == keyStep + 1)
            {
                curGuideStep = cityMonsterBattle + 1;
            }
            else if (readStage.stage >= cMake && readStage.stage<cGetMake && curGuideStep == inMake)
            {
                // Example: a saved stage of 65 reached at step 60 resumes at 62, a saved 68
                // resumes at 67. If the chosen building's production is ready to harvest, it
                // resumes at 67 either way.
                curGuideStep = readStage.stage < cSpeedMake ? cMake : cSpeedMake;
                if (clickBuild != null && clickBuild.instance!=null)
                {
                    ProduceStatus status = UIProduceManager.GetBuildProduceStatus(clickBuild.instance.buildid);
                    if (status == ProduceStatus.HARVEST)
                    {
                        curGuideStep = cSpeedMake;
                    }
                }
            }
            else if(readStage.stage >= cMake && readStage.stage < cSpeedMake && curGuideStep == inMake)
            {
                curGuideStep = cMake;
            }
            else if (readStage.stage >= cSpeedMake && readStage.stage < cGetMake && curGuideStep == inMake)
            {
                curGuideStep = cSpeedMake;
            }
            else if (readStage.stage == cGetMake && curGuideStep == inMake)
            {
                // A saved stage of exactly 70 resumes at that step when step 60 is reached.
                curGuideStep = cGetMake;
            }
        }

        // Saves the step after any jump and before the row lookup, so even the last, row-less step
        // number is recorded.
        WriteLoaclGuideStage();

        guideInfo = DataGuide.getData(curGuideStep);
        guideWin.gameObject.SetActive(true);
        guideWin.SetMaskState(true);

        // A step number with no row in DataGuide is treated as the end of the guide.
        if (guideInfo == null)
        {
            SendGuideEndNode();
            return;
        }
        else
        {
            // A send value of -2 marks a production step, which also reports the id of the
            // building last chosen in a type 2 step, when one was chosen this session.
            if (guideInfo.getSend() == -2)
            {
                SendProductGuideNode();
            }
            else
            {
                SendGuideNode();
            }
        }

        switch (guideInfo.getType())
        {
            // Types 1, 2, 3 and 10 first resolve a window and then continue in
            // GoOnExcuteGuide1or2or3or9. Type 9 runs ExcuteGuide9 directly.
            case 0:
                ExcuteGuide0();
                break;
            case 1:
                ExcuteGuide1or2or3or9();
                break;
            case 2:
                ExcuteGuide1or2or3or9();
                break;
            case 3:
                ExcuteGuide1or2or3or9();
                break;
            case 4:
                ExcuteGuide4();
                break;
            case 5:
                ExcuteGuide5();
                break;
            case 6:
                ExcuteGuide6();
                break;
            case 7:
                ExcuteGuide7();
                break;
            case 8:
                ExcuteGuide8();
                break;
            case 9:
                ExcuteGuide9();
                break;
            case 10:
                ExcuteGuide1or2or3or9();
                break;
            default:
                break;
        }
        if (guideWin != null)
        {
            Util.Log("用于调试 当前是新手指引第" + curGuideStep + "步,当前mask的状态是" + guideWin.mask);
        }
    }

    /// <summary>
    /// Shows the step's dialog text and advances when the dialog's completion callback fires.
    /// </summary>
    private void ExcuteGuide0()
    {
        XSingleton<TaskManager>.Singleton.GuideDialog(guideInfo.getDialog(), () =>
        {
            ExcuteNextGuide();
        });
    }

    private void ExcuteGuide1or2or3or9()
    {
        // Reuses the cached window only when its name matches the step's window. Otherwise the
        // window is opened, when getOpen() is 1, or looked up in the window cache.
        if (win == null || (win != null && win.name != guideInfo.getWin()))
        {
            if (guideInfo.getOpen() == 1)
            {
                XSingleton<WindowManager>.Singleton.OpenDialog(guideInfo.getWin(), (tmp) =>
                {
                    win = tmp;
                    GoOnExcuteGuide1or2or3or9();

                }, false);
            }
            else
            {
                win = XSingleton<WindowManager>.Singleton.GetWindowCacheByName(guideInfo.getWin());
                if (win != null)
                {

                    GoOnExcuteGuide1or2or3or9();
                }
                else
                {
                    // Waits for the next window shown anywhere. OpenWindowComplete will treat it
                    // as the step's window.
                    XSingleton<EventManager>.Singleton.Subscrib("ShowWindowComplete", OpenWindowComplete);
                }
            }
        }
        else
        {
            GoOnExcuteGuide1or2or3or9();
        }
    }

    private void OpenWindowComplete(EventData ev)
    {
        // Unsubscribes first, so the handler runs for only one ShowWindowComplete event.
        XSingleton<EventManager>.Singleton.unSubscrib("ShowWindowComplete", OpenWindowComplete);
        BaseWindow tmp = (BaseWindow)ev.data;
        win = tmp;
        GoOnExcuteGuide1or2or3or9();
    }

    /// <summary>
    /// Repeats the type switch, because this is also reached from window-open callbacks after
    /// ExcuteGuide has returned. A null row, for example after Destroy, stops it.
    /// </summary>
    private void GoOnExcuteGuide1or2or3or9()
    {
        if (guideInfo == null)
        {
            return;
        }
        if (guideInfo.getType() == 1)
        {
            GoOnExcuteGuide1();
            return;
        }
        if (guideInfo.getType() == 2)
        {
            GoOnExcuteGuide2();
            return;
        }
        if (guideInfo.getType() == 3)
        {
            GoOnExcuteGuide3();
            return;
        }
        if (guideInfo.getType() == 9)
        {
            GoOnExcuteGuide9();
            return;
        }
        if (guideInfo.getType() == 10)
        {
            GoOnExcuteGuide10();
            return;
        }

    }

    private void GoOnExcuteGuide1()
    {
        // A path of "-1" means the step has no button to highlight.
        if (win == null || guideInfo.getPath().Equals("-1"))
        {
            return;
        }
        btn = InterfaceHelper.FindChid(win.transform, guideInfo.getPath());
        if (btn == null)
        {
            return;
        }
        // This confirm button in the city window is not highlighted yet. The step waits until
        // WaitSetBtn is called.
        if (win.name == "city/UI_City" && guideInfo.getPath().Contains("confirm/confirm/grid/sure"))
        {
            iswait = true;
            return;
        }

        // No click callback is given, so this step does not advance the guide by itself.
        guideWin.SetBtn(btn, null, true);
        guideWin.SetGuideArrawAnimState(guideInfo.getDir());
    }

    private bool iswait = false;

    /// <summary>
    /// Finishes a deferred type 1 highlight. Clearing iswait makes a repeated call do nothing.
    /// </summary>
    public void WaitSetBtn()
    {
        if (iswait == false)
        {
            return;
        }
        iswait = false;
        guideWin.SetBtn(btn, null, true);
        guideWin.SetGuideArrawAnimState(guideInfo.getDir());
    }

    private void GoOnExcuteGuide2()
    {
        if (win == null || guideInfo.getPath().Equals("-1"))
        {
            return;
        }
        btn = InterfaceHelper.FindChid(win.transform, guideInfo.getPath());
        if (btn == null)
        {
            return;
        }
        // The building is remembered for later steps: SendProductGuideNode reports its id, and
        // ExcuteGuide checks its production status.
        clickBuild = XSingleton<BuildManager>.Singleton.GetBuildByGridPos(guideInfo.getX(), guideInfo.getY());
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(clickBuild, () =>
        {
            // The highlight waits until the camera has finished moving to the building. Clicking
            // it advances the guide.
            guideWin.SetBtn(btn, () =>
            {
                ClickBuild();
            }, true);

            guideWin.SetGuideArrawAnimState(guideInfo.getDir());
        });
    }


    private Build clickBuild;

    private void GoOnExcuteGuide3()
    {
        if (win == null || guideInfo.getPath().Equals("-1"))
        {
            return;
        }
        btn = InterfaceHelper.FindChid(win.transform, guideInfo.getPath());
        if (btn == null)
        {
            return;
        }
        // Public so other code can read the grid cell that the type 3 step targets.
        targetBuildPos = new IntVector2(guideInfo.getX(), guideInfo.getY());//若摄像头在拖动的过程中 摄像头镜头会失控 不会移动

        guideWin.SetBtn(btn, null, true);//会在Input事件中为ui挡住场景做一下特殊处理 不然 3无控制的效果 因为摄像头不会被允许移动

        guideWin.SetGuideArrawAnimState(guideInfo.getDir());
    }

    private void ClickBuild()
    {
        ExcuteNextGuide();
    }

    /// <summary>
    /// Type 4 hides the mask and type 5 hides the guide button. Neither calls ExcuteNextGuide.
    /// </summary>
    private void ExcuteGuide4()
    {
        guideWin.SetMaskState(false);
    }

    private void ExcuteGuide5()
    {
        guideWin.SetGuideBtnState(false);
    }

    private void ExcuteGuide6()
    {
        // Starts the reveal from the first model collected by ReasonableBuild.
        showIndex = 0;
        BuildShow(0f);
    }

    private void BuildShow(float time)
    {
        Util.SetTimeout(BuildShowAnim, time);
    }

    private void BuildShowAnim()
    {
        // A null model entry ends the reveal at that entry, without advancing the guide.
        if (guideBuilds[showIndex] == null)
        {
            return;
        }
        XSingleton<ArtsEffectManager>.Singleton.Play(CodeHelper.pCityEffectPath + "ui_city05", guideBuilds[showIndex].transform, Vector3.zero, Vector3.zero, true, () =>
        {
            // Each model is activated when its effect finishes, and the next one starts 0.5 s
            // later. With 3 models, the guide advances after the third effect.
            guideBuilds[showIndex].SetActive(true);
            showIndex++;
            if (showIndex >= guideBuilds.Count)
            {
                Util.ClearInterval(timeTrigger);
                ExcuteNextGuide();
            }
            else
            {
                BuildShow(0.5f);
            }
        });
    }

    private void InitGuideBuildMids()
    {
        // Filled lazily once. The list is cleared only by Destroy.
        if (guideBuildMids.Count <= 0)
        {
            guideBuildMids.AddRange(XSingleton<BuildManager>.Singleton.GetBarrackBuildMids());
        }
    }

    /// <summary>
    /// Returns true, and records the build's model for the type 6 reveal, only while a guide is
    /// running, guides are enabled, the server step is below showBuildModel and the build's mid is
    /// a barrack mid.
    /// </summary>
    public bool ReasonableBuild(Build build)
    {
        if (!isGuide || !AppConfig.OPEN_GUIDE)
        {
            return false;
        }
        if (roleGuide >= showBuildModel)
        {
            return false;
        }
        InitGuideBuildMids();
        if (guideBuildMids.Contains(build.mid))
        {
            guideBuilds.Add(build.instance.Model);
            return true;
        }
        return false;
    }

    private void ExcuteGuide7()
    {
        // The grid cell is converted to a world position with a one-cell size, and the automatic
        // road is placed once the camera has panned, after a 0.2 s duration.
        IntVector2 pos = new IntVector2(guideInfo.getX(), guideInfo.getY());
        Vector3 worldPos = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(pos, IntVector2.one);
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(worldPos, () =>
        {
            XSingleton<PlacementRoadManager>.Singleton.GuideAutoCreateRoad();
        }, 0.2f);
    }

    private void ExcuteGuide8()
    {
        // When no monster is current, a default one is requested before its position is read.
        if (XSingleton<CityMonsterManager>.Singleton.curMonster == null)
        {
            XSingleton<CityMonsterManager>.Singleton.GetDefaultMonster();
        }
        Vector3 afterMonsterPos = XSingleton<CityMonsterManager>.Singleton.curMonster.transform.position;
        // Pans to the monster for 1 s, then shows its city UI and advances.
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(afterMonsterPos, () =>
        {
            XSingleton<CityMonsterManager>.Singleton.SetUICityMonsterState(true);
            ExcuteNextGuide();
        }, 1f);
    }

    /// <summary>
    /// Same camera move as type 7, but it places the road with GuideAutoCreateRoad1.
    /// </summary>
    private void ExcuteGuide9()
    {
        IntVector2 pos = new IntVector2(guideInfo.getX(), guideInfo.getY());
        Vector3 worldPos = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(pos, IntVector2.one);
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(worldPos, () =>
        {
            XSingleton<PlacementRoadManager>.Singleton.GuideAutoCreateRoad1();
        }, 0.2f);
    }

    private void GoOnExcuteGuide9()
    {
        if (win == null || guideInfo.getPath().Equals("-1"))
        {
            return;
        }
        btn = InterfaceHelper.FindChid(win.transform, guideInfo.getPath());
        if (btn == null)
        {
            return;
        }
        IntVector2 targetPos = new IntVector2(guideInfo.getX(), guideInfo.getY());
        // Only a cell that already holds a road instance gets a camera pan and a highlight.
        // Otherwise the step shows nothing.
        roadData = XSingleton<PlacementRoadManager>.Singleton.GetGridRoadDataByGridPos(targetPos);
        if (roadData != null && roadData.ins != null)
        {
            XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(roadData.ins.transform.position, null, 0.5f);
            guideWin.SetBtn(btn, () =>
            {
                ClickRoad();
            }, true);

            guideWin.SetGuideArrawAnimState(guideInfo.getDir());
        }
    }

    private GridRoadData roadData;
    private void ClickRoad()
    {
        // Replays a finger-down on the stored road, as if the player had touched it in the road
        // editor.
        XSingleton<PlacementRoadManager>.Singleton.editController.InputControllerOnFingerDownByGuide(roadData.ins, null);
    }

    private void GoOnExcuteGuide10()
    {
        if (win == null)
        {
            return;
        }
        // Both ends must be given for the animation; "-1" means none.
        if (guideInfo.getStart().Equals("-1") || guideInfo.getEnd().Equals("-1"))
        {
            return;
        }
        GameObject startObj = InterfaceHelper.FindChid(win.transform, guideInfo.getStart());
        GameObject endObj = InterfaceHelper.FindChid(win.transform, guideInfo.getEnd());
        // Animates the guide pointer between the two objects' local positions and hides the guide
        // button, so the player is shown a drag rather than a tap.
        guideWin.SetAnim(startObj.transform.localPosition, endObj.transform.localPosition);
        guideWin.SetGuideBtnState(false);
    }

    private void ReadLoaclGuideStage()
    {
        // With no file, readStage keeps its previous value.
        if (!File.Exists(path))
        {
            return;
        }
        string json = LoadManager.ReadTxt(path);
        readStage = JsonUtility.FromJson<GuideStage>(json);

        // A save from another role is discarded by setting readStage to null.
        if (readStage.roleid != XSingleton<LoginManager>.Singleton.roleId)
        {
            readStage = null;
        }
    }

    private void WriteLoaclGuideStage()
    {
        // Overwrites the whole file, so only the latest step of the current role is kept.
        writestage.roleid = XSingleton<LoginManager>.Singleton.roleId;
        writestage.stage = curGuideStep;
        string json = JsonUtility.ToJson(writestage);
        LoadManager.WriteTxt(json, path);
    }

    public static void Destroy()
    {
        GuideManager tmp = XSingleton<GuideManager>.Singleton;
        if (tmp.guideWin != null)
        {
            XSingleton<WindowManager>.Singleton.DestroyTopDialog(tmp.guideWin);
        }
        tmp.guideWin = null;
        tmp.guideInfo = null;
        // curGuideStep and roleGuide go back to -1, so isGuide is false, and isInit is cleared so
        // Init() can run again. readStage and writestage are not reset.
        tmp.curGuideStep = -1;
        roleGuide = -1;
        tmp.btn = null;
        tmp.win = null;
        tmp.guideBuildMids.Clear();
        tmp.guideBuilds.Clear();
        tmp.timeTrigger = null;
        tmp.showIndex = 0;
        tmp.isInit = false;
        tmp.roadData = null;
        tmp.clickBuild = null;
    }
}
