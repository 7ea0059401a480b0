using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BattleSystem;
using GameServer;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What the player meets in a battle: the report the server sends, and what the battle scene
/// shows while it plays it back.
/// </summary>
public static class Battle
{
    /// <summary>
    /// In the city as a player who has just logged in: the windows, the city UI and the battle
    /// state earlier tests left are gone with the logout.
    /// </summary>
    public static void Fresh()
    {
        QuitModel.LogOut();
        Play.EnterCity();
    }

    /// <summary>
    /// In the city as a player whose role is the seed's with more in it: the login snapshot the
    /// server sends is the seed's merged with role (a later stage of the city monsters, a step of
    /// the guide, a building).
    /// </summary>
    public static void LogInWith(DiffRole role)
    {
        Play.EnterCity();
        Play.Server.Script("CLogin", (id, body) => Play.Server.Protocol.Answer("CLogin", id, body)
            .Select(reply => Protocol.Read(reply.Name, reply.Body))
            .Select(message =>
            {
                if (message is SDiff snapshot)
                {
                    // An entry of role's maps takes the place of the seed's of the same key.
                    foreach (Google.Protobuf.Reflection.FieldDescriptor field in DiffRole.Descriptor.Fields.InFieldNumberOrder())
                    {
                        if (field.IsMap)
                        {
                            System.Collections.IDictionary seed = (System.Collections.IDictionary)field.Accessor.GetValue(snapshot.Role);
                            foreach (object key in ((System.Collections.IDictionary)field.Accessor.GetValue(role)).Keys)
                            {
                                seed.Remove(key);
                            }
                        }
                    }
                    snapshot.Role.MergeFrom(role);
                }
                return message;
            }));
        try
        {
            QuitModel.LogOut();
            Play.EnterCity();
        }
        finally
        {
            Play.Server.Script("CLogin", null);
        }
    }

    /// <summary>
    /// In the city as a player who has built the arena (build 10, DataBuildbasic 1041).
    /// </summary>
    public static Gameplay.Build WithArena()
    {
        LogInWith(new DiffRole { Build = { { 10, new DiffBuild { Buildid = 10, X = 26, Y = 26, Modelid = 1041, Lv = 1 } } } });
        return Gameplay.BuildManager.Singleton.GetOneBuild(10);
    }

    /// <summary>
    /// A city monster chosen as a tap on it chooses it (the touch stand-in has no pointer): the
    /// camera looks at it and its menu opens.
    /// </summary>
    public static UI_CityMonster ChooseMonster(CityMonster monster)
    {
        CityMonsterManager.Singleton.curMonster = monster;
        Gameplay.BuildManager.Singleton.PlacementController.CameraLookAtModel(monster.transform.position, () => CityMonsterManager.Singleton.SetUICityMonsterState(true), 0.2f);
        Play.Until(() => Play.Shown<UI_CityMonster>() != null);
        return Play.Shown<UI_CityMonster>();
    }

    /// <summary>
    /// The sweep dialog's list as its prefab builds it: its row "item" (a ListItemSweep) holds two
    /// slots for the resources a sweep drops and two for the props, set in the editor. The
    /// placeholder row has none, so the opened dialog's list is given that row.
    /// </summary>
    public static void GiveSweepRowItsSlots(UI_CityMonsterSweep sweep)
    {
        SuperScrollView.LoopListView2 list = sweep.GetComponentInChildren<SuperScrollView.LoopListView2>();
        GameObject row = new GameObject("item");
        row.transform.SetParent(list.transform);
        row.AddComponent<SuperScrollView.LoopListViewItem2>();
        SuperScrollView.ListItemSweep item = row.AddComponent<SuperScrollView.ListItemSweep>();
        foreach (string slots in new[] { "updrops", "downdrops" })
        {
            List<GameObject> made = new List<GameObject>();
            for (int i = 0; i < 2; i++)
            {
                GameObject slot = new GameObject(slots + i);
                slot.transform.SetParent(row.transform);
                slot.AddComponent<Image>();
                new GameObject("icon").AddComponent<Image>().transform.SetParent(slot.transform);
                new GameObject("Text").AddComponent<TMPro.TextMeshProUGUI>().transform.SetParent(slot.transform);
                made.Add(slot);
            }
            typeof(SuperScrollView.ListItemSweep).GetField(slots, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(item, made);
        }
        GameObject title = new GameObject("title");
        title.transform.SetParent(row.transform);
        typeof(SuperScrollView.ListItemSweep).GetField("title", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(item, title.AddComponent<TMPro.TextMeshProUGUI>());
    }

    /// <summary>
    /// The prefab at this path, loaded as the game loads it.
    /// </summary>
    static GameObject Prefab(string path)
    {
        bool loaded = false;
        Util.LoadOneResource(path, file => loaded = true);
        Play.Until(() => loaded);
        return (GameObject)LoadManager.GetResource(path.ToLower());
    }

    /// <summary>
    /// The team window as its prefabs build it, set in the editor: the template of the unit
    /// buttons (UI_Team.teamHeroBtn) sits in the list's content, and the team menu prefab holds the
    /// nine badges (TeamMenu) of the player's grid under "My" and nine of the enemy's under
    /// "Enemy". The placeholders have none of it, so the prefabs are given it.
    /// </summary>
    public static void GiveTeamWindowItsParts()
    {
        GameObject window = Prefab(CodeHelper.pUIWindowPath + "team/UI_Team.prefab");
        FieldInfo template = typeof(UI_Team).GetField("teamHeroBtn", BindingFlags.Instance | BindingFlags.NonPublic);
        ((GameObject)template.GetValue(window.GetComponent<UI_Team>())).transform.SetParent(window.transform.Find("root/list/Scroll View/Viewport/Content"));
        GameObject menus = Prefab(CodeHelper.pTeamPath + "TeamMenuParent.prefab");
        foreach (string side in new[] { "My", "Enemy" })
        {
            for (int i = 0; i < 9; i++)
            {
                GameObject badge = menus.transform.Find(side + "/" + i).gameObject;
                if (badge.GetComponent<TeamMenu>() == null)
                {
                    badge.AddComponent<TeamMenu>();
                }
            }
        }
    }

    /// <summary>
    /// The battle window as its prefab is built: the guide's button over the leave button
    /// (up/blackBtn/guideBtn) carries UI_GuideBattleEnd, set in the editor. The placeholder button
    /// has none, so the window's prefab is given it.
    /// </summary>
    public static void GiveBattleWindowItsGuideButton()
    {
        GameObject prefab = Prefab(CodeHelper.pUIWindowPath + "battle/UI_Battle.prefab");
        GameObject button = prefab.transform.Find("up/blackBtn/guideBtn").gameObject;
        if (button.GetComponent<UI_GuideBattleEnd>() == null)
        {
            button.AddComponent<UI_GuideBattleEnd>();
        }
    }

    /// <summary>
    /// A unit's action in a round of the report.
    /// </summary>
    public static DiffBattleBean Action(int unit, int round, HState state)
    {
        return new DiffBattleBean { Unitid = unit, Round = round, State = (int)state };
    }

    /// <summary>
    /// A short report as the server sends it: the player's heroes 101 (unit -1) and 102 (unit -2)
    /// against one enemy unit 1 of the given type and id, three soldiers each. Round 1: hero 101
    /// casts skill 201 at the enemy for 30; round 2: the enemy gets buff 1 and hero 102 hits it
    /// critically; round 3: the enemy is down to one soldier and hero 101's mp reaches 500;
    /// round 4: the enemy is killed. Five rounds, won by the left side (win 1).
    /// </summary>
    public static DiffReport Report(int enemyType, int enemyId, int win = 1)
    {
        DiffReport report = new DiffReport { Win = win, TotalRound = 5, Lefthp = 200, Righthp = 100, Terrain = 1 };
        report.Init.Add(-1, new DiffFightingUnit { Type = 7, Id = 101, Sid = 101, Mp = 0 });
        report.Init.Add(-2, new DiffFightingUnit { Type = 7, Id = 102, Sid = 101, Mp = 0 });
        report.Init.Add(1, new DiffFightingUnit { Type = enemyType, Id = enemyId, Sid = 101, Mp = 0 });
        foreach (int unit in new[] { -1, -2, 1 })
        {
            DiffBattleBean start = Action(unit, 0, HState.ChangeTarget);
            start.Soldier = 3;
            start.Target = unit < 0 ? 1 : -1;
            report.Battle.Add(start);
        }
        DiffBattleBean skill = Action(-1, 1, HState.Skill);
        skill.Skill = new DiffSkill { Skillid = 201, Lefthp = 200, Righthp = 70 };
        skill.Skill.Target.Add(1);
        skill.Skill.Hurt.Add(-30);
        report.Battle.Add(skill);
        DiffBattleBean buff = Action(1, 2, HState.Buff);
        buff.Buff.Add(new DiffBuff { Buffid = 1, Round = 3, Startround = 2 });
        report.Battle.Add(buff);
        DiffBattleBean crit = Action(-2, 2, HState.Lossblood);
        crit.Special = 1;
        crit.Target = 1;
        report.Battle.Add(crit);
        DiffBattleBean soldiers = Action(1, 3, HState.KillSolider);
        soldiers.Soldier = 1;
        report.Battle.Add(soldiers);
        DiffBattleBean mp = Action(-1, 3, HState.MP);
        mp.Mp = 500;
        report.Battle.Add(mp);
        report.Battle.Add(Action(1, 4, HState.Kill));
        report.Hp.Add(new DiffHpBean { Round = 1, Side = 1, Num = 70 });
        report.Hp.Add(new DiffHpBean { Round = 3, Side = 1, Num = 30 });
        report.Hp.Add(new DiffHpBean { Round = 4, Side = 1, Num = 0 });
        report.Hp.Add(new DiffHpBean { Round = 4, Side = -1, Num = 200 });
        return report;
    }

    public static BattleManager Manager => XSingleton<BattleManager>.Singleton;

    public static HeroController Unit(int no)
    {
        return Manager.battleHeros[no].instance;
    }

    /// <summary>
    /// The floating words shown now, each as the sprites of its shown digits and signs in order
    /// (a hit of 30 is "- -3 -0", a critical hit "22").
    /// </summary>
    public static List<string> FloatingWords()
    {
        Transform pool = Engine.Stage2D.transform.Find("FioatingWordPool");
        List<string> shown = new List<string>();
        if (pool == null)
        {
            return shown;
        }
        foreach (FioatingWord word in pool.GetComponentsInChildren<FioatingWord>())
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < 10; i++)
            {
                Image num = word.transform.Find("anim/num" + i).GetComponent<Image>();
                if (num.gameObject.activeSelf && num.sprite != null)
                {
                    parts.Add(num.sprite.name);
                }
            }
            shown.Add(string.Join(" ", parts));
        }
        return shown;
    }

    /// <summary>
    /// The buff icons shown on a unit's head in the battle window.
    /// </summary>
    public static List<string> BuffIcons(int no)
    {
        UI_BattleHeroHead head = Manager.battleHeros[no].headInstance;
        return head.GetComponentsInChildren<Image>().Where(i => i.name.StartsWith("buffPrefab(Clone)") && i.gameObject.activeSelf)
            .Select(i => i.sprite.name).ToList();
    }

    /// <summary>
    /// The end screen: the victory (ui_inte03) or defeat (ui_inte04) effect over the battle.
    /// </summary>
    public static string EndScreen()
    {
        foreach (Transform child in Engine.Camera2D.transform)
        {
            if (child.name.StartsWith("ui_inte03") || child.name.StartsWith("ui_inte04"))
            {
                return child.name.Substring(0, "ui_inte0x".Length);
            }
        }
        return null;
    }

    /// <summary>
    /// The scene of this type is the current one, entered, its change over.
    /// </summary>
    public static bool Entered<T>() where T : BaseScene
    {
        SceneManager scenes = XSingleton<SceneManager>.Singleton;
        return scenes.GetCurrentScene() is T && scenes.GetCurrentScene().IsPostEnter() && !scenes.IsLocked();
    }

    /// <summary>
    /// The words of the tips floating over the screen now.
    /// </summary>
    public static List<string> Tips()
    {
        List<string> shown = new List<string>();
        BubbleWindowManager tips = Object.FindObjectOfType<BubbleWindowManager>();
        if (tips == null)
        {
            return shown;
        }
        foreach (BubbleWindow tip in tips.GetComponentsInChildren<BubbleWindow>())
        {
            if (tip.gameObject.activeInHierarchy)
            {
                shown.Add(tip.transform.Find("Text").GetComponent<TMPro.TextMeshProUGUI>().text);
            }
        }
        return shown;
    }

    public static bool InBattle()
    {
        return XSingleton<SceneManager>.Singleton.GetCurrentScene() is BattleScene && Play.Shown<UI_Battle>() != null;
    }
}
