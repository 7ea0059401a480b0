using Gameplay;
using BRIRINIA;
using System;
using System.Collections.Generic;
using UnityEngine;
using WorldMap;

/// <summary>
/// Resolves a quest's forward entry by id and sends the player to its target. The forward type
/// picks the route, and the entry's getValue1 and getValue2 strings are read differently for each
/// type.
/// </summary>
[ResourceAttr(Name = "TaskForwardManager")]
public class TaskForwardManager : XSingleton<TaskForwardManager>
{
    /// <summary>
    /// Loads the forward table only when the cache is null or empty, so calling this again keeps
    /// the list already loaded. After Destroy it reloads.
    /// </summary>
    public void Init()
    {
        if (this.forwards == null || this.forwards.Count <= 0)
        {
            this.forwards = DataForward.getAllData();
        }
    }

    /// <summary>
    /// Does nothing when the id is missing from the table or Init has not run yet. Type 6 in this
    /// overload reuses the last coordinates set by the three-argument overload, or -1,-1 after
    /// Destroy.
    /// </summary>
    public void Goto(int id)
    {
        this.forward = this.GetForwardById(id);
        if (this.forward != null)
        {
            this.GotoType(this.forward.getType());
        }
    }

    /// <summary>
    /// The coordinates are stored before dispatch because GotoType6 reads them from fields, not
    /// from parameters.
    /// </summary>
    public void Goto(int id, int x, int y)
    {
        this.monsterPosX = x;
        this.monsterPosY = y;
        this.forward = this.GetForwardById(id);
        if (this.forward != null)
        {
            this.GotoType(this.forward.getType());
        }
    }

    /// <summary>
    /// Runs the pending step once and clears it, so a second call without a new Goto does nothing.
    /// The callback field is read again after the call, so a callback that set a new pending step
    /// would have it wiped here.
    /// </summary>
    public void SkipSceneCallBack()
    {
        if (this.skipSceneCallBack != null)
        {
            this.skipSceneCallBack();
            this.skipSceneCallBack = null;
        }
    }

    /// <summary>
    /// Types that need a particular scene store their step in skipSceneCallBack first. They then
    /// either run it at once or start a scene change, and the step is left pending until
    /// SkipSceneCallBack is called. In any other scene the step stays pending.
    /// </summary>
    private void GotoType(int type)
    {
        switch (type)
        {
            // Type 1: getValue1 is the window path. getValue2, if it parses as an integer of zero
            // or more, is the tab published once the window opens.
            case 1:
                // The tab is read from this.forward when the window opens, not when Goto is
                // called. A Goto in between changes which entry is read.
                XSingleton<WindowManager>.Singleton.OpenWindow(this.forward.getValue1(), delegate (BaseWindow window)
                {
                    int tab = -1;
                    if (Int32.TryParse(this.forward.getValue2(), out tab) && tab >= 0)
                    {
                        XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", tab, null));
                    }
                }, false);
                break;
            case 2:
                // Types 2, 3, 9, 10, 13, 16 and 17 need the city scene. From the map they load the
                // city and leave the step to run after the switch.
                this.skipSceneCallBack = new Action(this.GotoType2);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                break;
            case 3:
                this.skipSceneCallBack = new Action(this.GotoType3);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                break;
            case 4:
                // Type 4 leads to the map. On the map it only opens the map view and drops the
                // pending step, so GotoType4 does not reload the scene the player is already in.
                this.skipSceneCallBack = new Action(this.GotoType4);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    CodeHelper.OpenOrCloseMap(true);
                    this.skipSceneCallBack = null;
                }
                break;
            case 5:
                // Types 5, 11 and 14 need the map scene, so the city-to-map case is reversed here.
                this.skipSceneCallBack = new Action(this.GotoType5);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    this.SkipSceneCallBack();
                }
                break;
            case 6:
                // Types 6, 7, 12 and 15 run at once whatever the scene. Any earlier pending step
                // stays set.
                this.GotoType6();
                break;
            case 7:
                this.GotoType7();
                break;
            case 8:
                // Type 8: a member of an alliance whose Unionid is above 1 goes to the configured
                // window and tab. Anyone else gets the base alliance window.
                if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 1)
                {
                    XSingleton<WindowManager>.Singleton.OpenWindow(this.forward.getValue1(), delegate (BaseWindow window)
                    {
                        int tab = -1;
                        if (Int32.TryParse(this.forward.getValue2(), out tab) && tab >= 0)
                        {
                            XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", tab, null));
                        }
                    }, false);
                }
                else
                {
                    XSingleton<WindowManager>.Singleton.OpenWindow("union/UI_Union", null, false);
                }
                break;
            case 9:
                this.skipSceneCallBack = new Action(this.GotoType9);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                break;
            case 10:
                this.skipSceneCallBack = new Action(this.GotoType10);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                break;
            case 11:
                this.skipSceneCallBack = new Action(this.GotoType11);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    this.SkipSceneCallBack();
                }
                break;
            case 12:
                this.GotoType12();
                break;
            case 13:
                this.skipSceneCallBack = new Action(this.GotoType13);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                break;
            case 14:
                this.skipSceneCallBack = new Action(this.GotoType14);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    this.SkipSceneCallBack();
                }
                break;
            case 15:
                this.GotoType15();
                break;
            case 16:
                this.skipSceneCallBack = new Action(this.GotoType16);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                }
                else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
                break;
            // Returns here instead of using else-if like the other cases. The effect is the same.
            case 17:
                this.skipSceneCallBack = new Action(this.GotoType17);
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                {
                    this.SkipSceneCallBack();
                    return;
                }
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                    return;
                }
                break;
        }
    }

    /// <summary>
    /// getValue1 is a building model id. With no such building, the build menu opens on that
    /// building's category. Otherwise the camera centers on the highest-level instance and the tab
    /// from getValue2 is published.
    /// </summary>
    private void GotoType2()
    {
        int mid = 0;
        // A getValue1 that is not a number does nothing.
        if (Int32.TryParse(this.forward.getValue1(), out mid))
        {
            Build maxLevelBuild = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(mid);
            if (maxLevelBuild == null)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild", delegate (BaseWindow varobj)
                {
                    int tableBuildTypeByModldid = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(mid);
                    // A category of 0 or less means the model is not buildable from the menu, so
                    // the window opens without a tab jump.
                    if (tableBuildTypeByModldid > 0)
                    {
                        UI_CityBuild ui_CityBuild = (UI_CityBuild)varobj;
                        ui_CityBuild.OpenWindowGoToTab(tableBuildTypeByModldid, mid);
                    }
                }, false);
            }
            else
            {
                XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(maxLevelBuild, true, delegate
                {
                    int tab = -1;
                    if (Int32.TryParse(this.forward.getValue2(), out tab) && tab >= 0)
                    {
                        XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", tab, null));
                    }
                }, true);
            }
        }
    }

    private void GotoType3()
    {
        // When the target is the build window, getValue2 is a building model id, not a tab number.
        if (this.forward.getValue1().Equals("citybuild/UI_CityBuild"))
        {
            XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild", delegate (BaseWindow varobj)
            {
                int mid = -1;
                if (Int32.TryParse(this.forward.getValue2(), out mid) && mid >= 0)
                {
                    int tableBuildTypeByModldid = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(mid);
                    if (tableBuildTypeByModldid > 0)
                    {
                        UI_CityBuild ui_CityBuild = (UI_CityBuild)varobj;
                        ui_CityBuild.OpenWindowGoToTab(tableBuildTypeByModldid, mid);
                    }
                }
            }, false);
            return;
        }
        XSingleton<WindowManager>.Singleton.OpenWindow(this.forward.getValue1(), delegate (BaseWindow window)
        {
            int tab = -1;
            if (Int32.TryParse(this.forward.getValue2(), out tab) && tab >= 0)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", tab, null));
            }
        }, false);
    }

    private void GotoType4()
    {
        XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
    }

    /// <summary>
    /// Clears the click tip and camera follow before FindHandler so that an earlier focus does not
    /// override the search. FindHandler here always uses 1.
    /// </summary>
    private void GotoType5()
    {
        CodeHelper.OpenOrCloseMap(true);
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", null, null));
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearCameraFollow", null, null));
        XSingleton<EventManager>.Singleton.Publish(new EventData("FindHandler", 1, null));
        int tab = -1;
        if (Int32.TryParse(this.forward.getValue2(), out tab) && tab >= 0)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("FindHandlerGotoTab", tab, null));
        }
    }

    private void GotoType6()
    {
        // From the city, the jump position and isShowQuan are stored on MapManager before the
        // load, since the map is not present yet to be moved.
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
        {
            XSingleton<MapManager>.Singleton.isShowQuan = true;
            XSingleton<MapManager>.Singleton.m_InitJumpPos = new Vector2((float)this.monsterPosX, (float)this.monsterPosY);
            XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
            return;
        }
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
        {
            CodeHelper.OpenOrCloseMap(true);
            CodeHelper.OpenOrCloseCity(true);
            // Closes the quest window so it does not cover the map after the move.
            XSingleton<WindowManager>.Singleton.CloseWindow("task/UI_TaskDailyAndAchievement");
            // Moves the target handler before setting the camera position, and both use the
            // coordinates stored by Goto(id, x, y).
            XSingleton<MapManager>.Singleton.MoveTarHandler(this.monsterPosX, this.monsterPosY, null, false);
            XSingleton<MapManager>.Singleton.SetCameraPos(this.monsterPosX, this.monsterPosY);
        }
    }

    private void GotoType7()
    {
        XSingleton<WindowManager>.Singleton.OpenWindow("hero/UI_HeroInfo", delegate (BaseWindow window)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("OpenSnapHero", this.forward.getValue1(), null));
        }, false);
    }

    /// <summary>
    /// getValue1 picks one of three kinds. Kind and the login product together choose a building
    /// model id. An unknown kind or product leaves index at -1, and nothing happens.
    /// </summary>
    private void GotoType9()
    {
        int kind = -1;
        if (Int32.TryParse(this.forward.getValue1(), out kind) && kind > 0)
        {
            int index = -1;
            if (kind == 1)
            {
                if (XSingleton<LoginManager>.Singleton.product == 1)
                {
                    index = 1018;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 2)
                {
                    index = 1027;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 3)
                {
                    index = 1030;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 4)
                {
                    index = 1033;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 5)
                {
                    index = 1040;
                }
            }
            else if (kind == 2)
            {
                if (XSingleton<LoginManager>.Singleton.product == 1)
                {
                    index = 1025;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 2)
                {
                    index = 1028;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 3)
                {
                    index = 1031;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 4)
                {
                    index = 1034;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 5)
                {
                    index = 1042;
                }
            }
            else if (kind == 3)
            {
                if (XSingleton<LoginManager>.Singleton.product == 1)
                {
                    index = 1026;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 2)
                {
                    index = 1029;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 3)
                {
                    index = 1032;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 4)
                {
                    index = 1035;
                }
                else if (XSingleton<LoginManager>.Singleton.product == 5)
                {
                    index = 1043;
                }
            }
            if (index < 0)
            {
                return;
            }
            Build maxLevelBuild = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(index);
            if (maxLevelBuild == null)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild", delegate (BaseWindow varobj)
                {
                    int tableBuildTypeByModldid = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(index);
                    if (tableBuildTypeByModldid > 0)
                    {
                        UI_CityBuild ui_CityBuild = (UI_CityBuild)varobj;
                        ui_CityBuild.OpenWindowGoToTab(tableBuildTypeByModldid, index);
                    }
                }, false);
                return;
            }
            XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(maxLevelBuild, true, delegate
            {
                int tab = -1;
                if (Int32.TryParse(this.forward.getValue2(), out tab) && tab >= 0)
                {
                    XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", tab, null));
                }
            }, true);
        }
    }

    /// <summary>
    /// Focuses the default city monster. The monster UI appears only after the one-second camera
    /// move.
    /// </summary>
    private void GotoType10()
    {
        XSingleton<CityMonsterManager>.Singleton.GetDefaultMonster();
        // Assumes GetDefaultMonster set curMonster. If it is null this throws.
        Vector3 position = XSingleton<CityMonsterManager>.Singleton.curMonster.transform.position;
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(position, delegate
        {
            XSingleton<CityMonsterManager>.Singleton.SetUICityMonsterState(true);
        }, 1f);
    }

    /// <summary>
    /// In this type the order is reversed from type 5: getValue2 is the handler id and getValue1 is
    /// its tab. The tab is used only when the handler parses.
    /// </summary>
    private void GotoType11()
    {
        CodeHelper.OpenOrCloseMap(true);
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", null, null));
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearCameraFollow", null, null));
        int handler = -1;
        if (Int32.TryParse(this.forward.getValue2(), out handler) && handler >= 0)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("FindHandler", handler, null));
            int tab = -1;
            if (Int32.TryParse(this.forward.getValue1(), out tab) && tab >= 0)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("FindHandlerGotoTab", tab, null));
            }
        }
    }

    private void GotoType12()
    {
        // Without a valid tab in getValue2, the team window does not open at all.
        int tmptab = -1;
        if (Int32.TryParse(this.forward.getValue2(), out tmptab) && tmptab >= 0)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow("team/UI_Team", delegate (BaseWindow win)
            {
                // Forces the team window to the team top-dialog layer at the minimum window depth
                // before the tab is set.
                XSingleton<WindowManager>.Singleton.SetForceTopDialogDepth(win, TopDialogLayer.Team, XSingleton<WindowManager>.Singleton.GetWindowMinDepth());
                XSingleton<EventManager>.Singleton.Publish(new EventData("SetTeamTab", tmptab, null));
            }, false);
        }
    }

    /// <summary>
    /// The building appears in the build menu when it is absent or its scene instance is null. The
    /// camera focuses on it only when it is placed. The tab event gets getValue1 as tab and
    /// getValue2 as subtab, and fires only when both parse to zero or more.
    /// </summary>
    private void GotoType13()
    {
        Build citymaxLevelBuildByMap = XSingleton<BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1017);
        if (citymaxLevelBuildByMap == null || citymaxLevelBuildByMap.instance == null)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild", delegate (BaseWindow varobj)
            {
                int tableBuildTypeByModldid = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(1017);
                if (tableBuildTypeByModldid > 0)
                {
                    UI_CityBuild ui_CityBuild = (UI_CityBuild)varobj;
                    ui_CityBuild.OpenWindowGoToTab(tableBuildTypeByModldid, 1017);
                }
            }, false);
            return;
        }
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(citymaxLevelBuildByMap, true, delegate
        {
            int tab = -1;
            if (Int32.TryParse(this.forward.getValue1(), out tab) && tab >= 0)
            {
                int subTab = -1;
                if (Int32.TryParse(this.forward.getValue2(), out subTab) && subTab >= 0)
                {
                    XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", new object[]
                    {
                        tab,
                        subTab
                    }, null));
                }
            }
        }, true);
    }

    /// <summary>
    /// Closes every window before the city-state jump. getValue2 is cast to byte, so for example
    /// 300 becomes 44.
    /// </summary>
    private void GotoType14()
    {
        CodeHelper.OpenOrCloseMap(true);
        int target = -1;
        if (Int32.TryParse(this.forward.getValue1(), out target) && target >= 0)
        {
            int state = -1;
            if (Int32.TryParse(this.forward.getValue2(), out state) && state >= 0)
            {
                XSingleton<WindowManager>.Singleton.DestroyAllWindow();
                XSingleton<MapManager>.Singleton.TaskCityStateGoto(target, (byte)state);
            }
        }
    }

    /// <summary>
    /// Both scenes close all windows and then fire the plot guide. Only the view reopened differs.
    /// </summary>
    private void GotoType15()
    {
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
        {
            XSingleton<WindowManager>.Singleton.DestroyAllWindow();
            CodeHelper.OpenOrCloseCity(true);
            XSingleton<EventManager>.Singleton.Publish(new EventData("GuideForwardPlot", true, null));
            return;
        }
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
        {
            XSingleton<WindowManager>.Singleton.DestroyAllWindow();
            CodeHelper.OpenOrCloseMap(true);
            XSingleton<EventManager>.Singleton.Publish(new EventData("GuideForwardPlot", true, null));
        }
    }

    private void GotoType16()
    {
        Build citymaxLevelBuildByMap = XSingleton<BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1016);
        if (citymaxLevelBuildByMap == null || citymaxLevelBuildByMap.instance == null)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild", delegate (BaseWindow varobj)
            {
                int tableBuildTypeByModldid = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(1016);
                if (tableBuildTypeByModldid > 0)
                {
                    UI_CityBuild ui_CityBuild = (UI_CityBuild)varobj;
                    ui_CityBuild.OpenWindowGoToTab(tableBuildTypeByModldid, 1016);
                }
            }, false);
            return;
        }
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(citymaxLevelBuildByMap, true, delegate
        {
            int tab = -1;
            if (Int32.TryParse(this.forward.getValue1(), out tab) && tab >= 0)
            {
                int subTab = -1;
                if (Int32.TryParse(this.forward.getValue2(), out subTab) && subTab >= 0)
                {
                    XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", new object[]
                    {
                        tab,
                        subTab
                    }, null));
                }
            }
        }, true);
    }

    /// <summary>
    /// The main tab is always 1 and getValue2 supplies only the subtab.
    /// </summary>
    private void GotoType17()
    {
        Build citymaxLevelBuildByMap = XSingleton<BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1036);
        if (citymaxLevelBuildByMap == null || citymaxLevelBuildByMap.instance == null)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow("citybuild/UI_CityBuild", delegate (BaseWindow varobj)
            {
                int tableBuildTypeByModldid = XSingleton<BuildManager>.Singleton.GetTableBuildTypeByModldid(1036);
                if (tableBuildTypeByModldid > 0)
                {
                    UI_CityBuild ui_CityBuild = (UI_CityBuild)varobj;
                    ui_CityBuild.OpenWindowGoToTab(tableBuildTypeByModldid, 1036);
                }
            }, false);
            return;
        }
        XSingleton<BuildManager>.Singleton.PlacementController.CameraLookAtModel(citymaxLevelBuildByMap, true, delegate
        {
            int tab = -1;
            if (Int32.TryParse(this.forward.getValue2(), out tab) && tab >= 0)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", new object[]
                {
                    1,
                    tab
                }, null));
            }
        }, true);
    }

    /// <summary>
    /// Clears all windows and dialogs first so the shop opens on top, then opens tab 2.
    /// </summary>
    public void GotoTypeResShop()
    {
        XSingleton<WindowManager>.Singleton.DestroyAllWindow();
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        XSingleton<WindowManager>.Singleton.OpenWindow("shop/UI_Shop", delegate (BaseWindow window)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("OpenWindowGotoTab", 2, null));
        }, false);
    }

    /// <summary>
    /// Linear search. On duplicate ids the first match wins. Null on a miss or an empty table.
    /// </summary>
    private DataForward GetForwardById(int id)
    {
        if (this.forwards != null && this.forwards.Count > 0)
        {
            for (int i = 0; i < this.forwards.Count; i++)
            {
                if (this.forwards[i].getId() == id)
                {
                    return this.forwards[i];
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Resets the singleton's state so the next Init reloads the table. The coordinates go back to
    /// -1.
    /// </summary>
    public static void Destroy()
    {
        TaskForwardManager singleton = XSingleton<TaskForwardManager>.Singleton;
        if (singleton.forwards != null)
        {
            singleton.forwards.Clear();
        }
        singleton.forwards = null;
        singleton.forward = null;
        singleton.skipSceneCallBack = null;
        singleton.monsterPosX = -1;
        singleton.monsterPosY = -1;
    }

    private List<DataForward> forwards;

    private DataForward forward;

    private Action skipSceneCallBack;

    private int monsterPosX = -1;

    private int monsterPosY = -1;

    private enum BuildMid
    {
        buildid0 = 1016,
        buildid1 = 1017,
        buildid2 = 1036
    }
}
