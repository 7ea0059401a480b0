/*
 * Loads the 3D model for one hero or machine and places it on the team board. Init chooses a
 * prefab folder from the data row's avatype. When the HeroInfo has no model yet, it loads the
 * prefab, drops the result if the player has since switched teams, places the model on the
 * TeamGrid at the slot given by posid and records it in TeamHeroManager's cache. OnDrag hands the
 * HeroInfo to the TeamController to start a placement drag.
 */
using System;
using Gameplay;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class TeamHero : MonoBehaviour, IDragHandler
{
    /// <summary>
    /// The HeroInfo is held by reference, so the instance and gridPosition set here are seen by
    /// every other holder of the same object.
    /// </summary>
    HeroInfo heroInfo;
    string path = string.Empty;
    TeamHeroObject instance;
    public void Init(HeroInfo thi,int teamid)
    {
        heroInfo = thi;
        string name = string.Empty;

        // Type 7 reads the hero table and type 5 the machine table; any other type leaves path and
        // name empty.
        if (heroInfo.type == 7)
        {
            BRIRINIA.DataHerobasic data = BRIRINIA.DataHerobasic.getData(heroInfo.id);
            if (data.getAvatype() == 1)
            {
                path = CodeHelper.pHeroPath;
            }
            else if (data.getAvatype() == 2)
            {
                path = CodeHelper.pMachinePath;
            }
            else if (data.getAvatype() == 3)
            {
                path = CodeHelper.pSoldierPath;
            }
            name = data.getAvatar();
        }
		else if(heroInfo.type == 5)
		{
			BRIRINIA.DataMachine data = BRIRINIA.DataMachine.getData(heroInfo.id);
			if (data.getAvatype() == 1)
			{
				path = CodeHelper.pHeroPath;
			}
			else if (data.getAvatype() == 2)
			{
				path = CodeHelper.pMachinePath;
			}
			else if (data.getAvatype() == 3)
			{
				path = CodeHelper.pSoldierPath;
			}
			name = data.getAvatar();
		}
        // Init starts no load when the hero already has a model.
        if (heroInfo.instance == null)
        {
            Util.LoadOneResource(path+name+".prefab", (file) =>
            {
                // teamid is captured from the call, so a load that finishes after the current team
                // changed is discarded.
                if (XSingleton<TeamHeroManager>.Singleton.NowTeamId != teamid)
                    return;

                // The instance may have been set by another load while this one was pending. In
                // that case no new model is created.
                if (heroInfo.instance != null)
                    return;

                GameObject go = UnityEngine.Object.Instantiate(file._Data as GameObject);
                if (heroInfo.instance == null)
                {
                    if (XSingleton<BuildManager>.Singleton.cityTeamResParent == null)
                    {
                        XSingleton<BuildManager>.Singleton.cityTeamResParent = new GameObject("CityTeamResParent");
                        XSingleton<BuildManager>.Singleton.cityTeamResParent.transform.parent = Engine.Stage3D.transform;
                        XSingleton<BuildManager>.Singleton.cityTeamResParent.transform.localPosition = Vector3.zero;
                        XSingleton<BuildManager>.Singleton.cityTeamResParent.transform.localScale = Vector3.one;
                    }

                    Util.AddParent(XSingleton<BuildManager>.Singleton.cityTeamResParent.transform, go.transform);
                }

                go.transform.localPosition = new Vector3(10, 500, -10);

                go.transform.localScale = new Vector3(heroInfo.scale, heroInfo.scale, heroInfo.scale);

                instance = InterfaceHelper.AddComponent<TeamHeroObject>(go);
                instance.ID = heroInfo.id;
                instance.Distance = heroInfo.distance;
                instance.Type = heroInfo.type;

                // posid is 1-based: slot n reads entry n - 1 of TeamManager's x and y arrays, so
                // posid 1 uses x[0] and y[0].
                heroInfo.gridPosition = new IntVector2(XSingleton<TeamManager>.Singleton.x[heroInfo.posid - 1], XSingleton<TeamManager>.Singleton.y[heroInfo.posid - 1]);

                // The model is first moved to Vector3.one * 10000 and then placed on the grid cell
                // of its slot.
                instance.Move(Vector3.one * 10000, false);
                instance.Placement(XSingleton<BuildManager>.Singleton.TeamGrid, new IntVector2(XSingleton<TeamManager>.Singleton.x[heroInfo.posid - 1], XSingleton<TeamManager>.Singleton.y[heroInfo.posid - 1]));
                heroInfo.instance = instance;

                // If the cache already holds a HeroInfo for this id, only its grid position and
                // model are updated; otherwise this HeroInfo itself is cached.
                if (XSingleton<TeamHeroManager>.Singleton.heros.ContainsKey(heroInfo.id))
                {
                    XSingleton<TeamHeroManager>.Singleton.heros[heroInfo.id].gridPosition = new IntVector2(XSingleton<TeamManager>.Singleton.x[heroInfo.posid - 1], XSingleton<TeamManager>.Singleton.y[heroInfo.posid - 1]);
                    XSingleton<TeamHeroManager>.Singleton.heros[heroInfo.id].instance = instance;
                }
                else
                {
                    XSingleton<TeamHeroManager>.Singleton.AddHeroInfoToCaches(heroInfo.id, heroInfo);
                }

                // Listeners of UpdateTeamSolider are notified only after the model is placed and
                // cached.
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider", null, null));
            }
              ,null);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        // A new drag is ignored while the controller still holds an object that has not been
        // placed.
        if (XSingleton<BuildManager>.Singleton.TeamController.currentlyDraggedPickableNotPlace != null)
        {
            return;
        }

        XSingleton<BuildManager>.Singleton.TeamController.SetCurrentPlacementObject(heroInfo, false);
    }





}
