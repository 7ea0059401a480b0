/*
 * Plays city visual effects: reward icons that fly from building or merchant menus to the matching
 * counter in the city title bar, construction-frame animations keyed by build-queue index, and
 * event effects attached to buildings or to the city camera. InitFlyBasic must run before either
 * PlayReward overload, because it supplies the target icons and the sequence atlas they use.
 * Event-effect prefabs are cached by name in effLoadCompletes, and instances are kept per owner id
 * and effect name in effs, so registering the same effect again refreshes the existing instance
 * instead of stacking a copy. The pause pair toggles every tracked event effect, the Clear methods
 * destroy instances, and the static Destroy resets all state held by the singleton.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;
using DG.Tweening;
namespace Gameplay
{
    [ResourceAttr(Name = "BuildEffectManager")]
    public class BuildEffectManager : XSingleton<BuildEffectManager>
    {
        public static string efflayer = "EffectShow";

        /// <summary>
        /// Fly-animation dialogs opened by PlayReward, kept so ClearEventEffect and Destroy can
        /// tear them down with ToDestory.
        /// </summary>
        List<UI_FlyAnimationDialog> aniDialogs = new List<UI_FlyAnimationDialog>();
        /// <summary>
        /// Buildings of the model passed to the last PlayReward(resType, modelid); the dialog
        /// callback reads this field when it runs, not a copy taken at call time.
        /// </summary>
        List<Build> builds = new List<Build>();
        /// <summary>
        /// World position of the target icon, captured when a reward starts.
        /// </summary>
        Vector3 flyWorldEndPos;
        /// <summary>
        /// Title-bar icon the current reward flies to; it also receives the pulse tween each time a
        /// flight arrives.
        /// </summary>
        Image flyEndImage;
        SpriteAtlas sequenceAtlas;
        /// <summary>
        /// Single shared copy of the target icon used as the flying sprite; starting a new reward
        /// destroys the previous one, and a flight's finish callback destroys it too.
        /// </summary>
        GameObject flyClone;
        Image iconFood;
        Image iconWood;
        Image iconStone;
        Image iconIron;
        Image iconWater;
        Image iconGlod;
        Image iconDiamond;
        /// <summary>
        /// Key in effs that groups camera-attached event effects in place of a building id; Destroy
        /// sets it back to 1.
        /// </summary>
        int effCameraID=1;
        /// <summary>
        /// Construction-frame instances keyed by build-queue index; unregistering only hides them
        /// so they can be reused.
        /// </summary>
        Dictionary<int,GameObject> buildAnims=new Dictionary<int, GameObject>();
        /// <summary>
        /// Outer key is a building id or effCameraID, inner key is the effect name, so each owner
        /// holds at most one instance per name.
        /// </summary>
        Dictionary<int, Dictionary<string, CityEventEffect>> effs=new Dictionary<int, Dictionary<string, CityEventEffect>>();
        /// <summary>
        /// Prefab cache keyed by effect name; a hit skips the asynchronous load.
        /// </summary>
        Dictionary<string, GameObject> effLoadCompletes=new Dictionary<string, GameObject>();

        /// <summary>
        /// Looks up the title-bar resource icons under ui_city by fixed child paths and keeps the
        /// atlas later handed to each RewardSequenceEffect; PlayReward dereferences these icons, so
        /// this call must come first.
        /// </summary>
        public void InitFlyBasic(Transform ui_city,SpriteAtlas seq)
        {
            sequenceAtlas = seq;
            iconFood = InterfaceHelper.GetComponent<Image>(ui_city, "title/right/food/icon");
            iconWood = InterfaceHelper.GetComponent<Image>(ui_city, "title/right/wood/icon");
            iconStone = InterfaceHelper.GetComponent<Image>(ui_city, "title/right/stone/icon");
            iconIron = InterfaceHelper.GetComponent<Image>(ui_city, "title/right/iron/icon");
            iconWater = InterfaceHelper.GetComponent<Image>(ui_city, "title/right/water/icon");
            iconGlod = InterfaceHelper.GetComponent<Image>(ui_city, "title/right/gold/icon");
            iconDiamond = InterfaceHelper.GetComponent<Image>(ui_city, "title/right/diamonds/bg/icon");
        }

        /// <summary>
        /// Flies a reward icon from the button of every building with model modelid to the matching
        /// title-bar icon. The switch picks the target icon and sound; diamonds keep
        /// EffectSoundEnum.None, so no specific sound is chosen for them.
        /// </summary>
        public void PlayReward(int resType,int modelid)
        {
            var EffectSound = EffectSoundEnum.None;
            switch (resType)
            {
                case (int)eResourcesType.FOOD_RESOURCES:
                    {
                        flyEndImage = iconFood;
                        EffectSound = EffectSoundEnum.GetLiangshi;
                    }
                    break;
                case (int)eResourcesType.WOOD_RESOURCES:
                    {
                        flyEndImage = iconWood;
                        EffectSound = EffectSoundEnum.GetMuTou;
                    }
                    break;
                case (int)eResourcesType.STONE_RESOURCES:
                    {
                        flyEndImage = iconStone;
                        EffectSound = EffectSoundEnum.GetKuangShi;
                    }
                    break;
                case (int)eResourcesType.IRON_RESOURCES:
                    {
                        flyEndImage = iconIron;
                        EffectSound = EffectSoundEnum.GetGangTie;
                    }
                    break;

                case (int)eResourcesType.WATER_RESOURCES:
                    {
                        flyEndImage = iconWater;
                        EffectSound = EffectSoundEnum.GetShengShui;
                    }
                    break;

                case (int)eResourcesType.GOLD_RESOURCES:
                    {
                        flyEndImage = iconGlod;
                        EffectSound = EffectSoundEnum.ZhengShui;
                    }
                    break;
                case (int)eResourcesType.DIAMOND_RESOURCES:
                    {
                        flyEndImage = iconDiamond;
                    }
                    break;
            }
            // The sound plays at once, before the dialog opens.
            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSound);
            // Only one flying copy exists at a time, so a reward still in flight loses its sprite
            // when a new one starts.
            if (flyClone!=null)
            {
                GameObject.Destroy(flyClone);
                flyClone = null;
            }
            // Cloned from the target icon so the flying sprite matches its destination;
            // RewardSequenceEffect is then initialised with the resource type and the atlas.
            flyClone = GameObject.Instantiate(flyEndImage.gameObject);
            RewardSequenceEffect effect = flyClone.AddComponent<RewardSequenceEffect>();
            effect.Init(resType, sequenceAtlas);
            // Stored in the builds field so the dialog callback below can read it.
            builds = XSingleton<BuildManager>.Singleton.GetBuildsByID(modelid);
            // The end point is read now, so the flight aims at where the icon sits at call time.
            flyWorldEndPos = flyEndImage.transform.position;
            // Every flight is started inside this callback, which receives the opened dialog and
            // records it in aniDialogs.
            XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_FlyAnimationDialog>("common/UI_FlyAnimationDialog", TopDialogLayer.FlyAnimation, delegate (UI_FlyAnimationDialog varObj)
            {
                aniDialogs.Add(varObj);
                for (int i = 0; i < builds.Count; i++)
                {
                    // Buildings without a spawned instance or menu have no button to start from
                    // and are skipped.
                    if (builds[i].instance == null) continue;
                    if (builds[i].instance.menu == null) continue;
                    Vector3 startPos = Vector3.zero;
                    // Gold starts at the tax button and clears the normal tax state; every other
                    // type starts at the reward button, which is then hidden.
                    if (resType != (int)eResourcesType.GOLD_RESOURCES)
                    {
                        startPos = builds[i].instance.menu.Rewardbtn.transform.position;
                        builds[i].instance.RewardBtnVisible(false);
                    }
                    else
                    {
                        startPos = builds[i].instance.menu.Taxbtn.transform.position;
                        builds[i].instance.SetNormalTaxState(false);
                    }
                    // Each qualifying building launches a flight of the shared clone with
                    // arguments 1.3 and 10. The first callback pulses the target icon to 1.14
                    // scale over 0.12 and back to 1 over 0.1; the second destroys the clone if it
                    // still exists. With three buildings, the icon can pulse three times.
                    varObj.ToFly(flyClone, startPos, flyWorldEndPos, 1.3f, delegate ()
                    {
                        flyEndImage.transform.DOScale(new Vector3(1.14f, 1.14f, 1.14f), 0.12f).SetAutoKill(true).OnComplete(delegate () { flyEndImage.transform.DOScale(Vector3.one, 0.1f).SetAutoKill(true); });
                    }, delegate ()
                    {
                        if (flyClone != null)
                        {
                            GameObject.Destroy(flyClone);
                            flyClone = null;
                        }
                    }, 10);
                }
            });
        }
        /// <summary>
        /// Same flight as the other overload, but the sources are the merchants held by
        /// PlacementRoadManager: each merchant with a city menu flies from its reward button and
        /// then has its menu put away.
        /// </summary>
        public void PlayReward(int resType)
        {
            var EffectSound = EffectSoundEnum.None;
            switch (resType)
            {
                case (int)eResourcesType.FOOD_RESOURCES:
                    {
                        flyEndImage = iconFood;
                        EffectSound = EffectSoundEnum.GetLiangshi;
                    }
                    break;
                case (int)eResourcesType.WOOD_RESOURCES:
                    {
                        flyEndImage = iconWood;
                        EffectSound = EffectSoundEnum.GetMuTou;
                    }
                    break;
                case (int)eResourcesType.STONE_RESOURCES:
                    {
                        flyEndImage = iconStone;
                        EffectSound = EffectSoundEnum.GetKuangShi;
                    }
                    break;
                case (int)eResourcesType.IRON_RESOURCES:
                    {
                        flyEndImage = iconIron;
                        EffectSound = EffectSoundEnum.GetGangTie;
                    }
                    break;

                case (int)eResourcesType.WATER_RESOURCES:
                    {
                        flyEndImage = iconWater;
                        EffectSound = EffectSoundEnum.GetShengShui;
                    }
                    break;

                case (int)eResourcesType.GOLD_RESOURCES:
                    {
                        flyEndImage = iconGlod;
                        EffectSound = EffectSoundEnum.ZhengShui;
                    }
                    break;
                case (int)eResourcesType.DIAMOND_RESOURCES:
                    {
                        flyEndImage = iconDiamond;
                    }
                    break;
            }
            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSound);
            if (flyClone != null)
            {
                GameObject.Destroy(flyClone);
                flyClone = null;
            }
            flyClone = GameObject.Instantiate(flyEndImage.gameObject);
            RewardSequenceEffect effect = flyClone.AddComponent<RewardSequenceEffect>();
            effect.Init(resType, sequenceAtlas);
            flyWorldEndPos = flyEndImage.transform.position;
            XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_FlyAnimationDialog>("common/UI_FlyAnimationDialog", TopDialogLayer.FlyAnimation, delegate (UI_FlyAnimationDialog varObj)
            {
                aniDialogs.Add(varObj);
                // The merchant list is read when the dialog callback runs, not when PlayReward is
                // called.
                for (int i = 0; i < XSingleton<PlacementRoadManager>.Singleton.merchant.Count; i++)
                {
                    var item = XSingleton<PlacementRoadManager>.Singleton.merchant[i];
                    if (item == null) continue;
                    if (item.cityMenu == null) continue;
                    Vector3 startPos = item.cityMenu.Rewardbtn.transform.position;
                    // The start position is taken before the menu is put away.
                    item.PutCityMenu();
                    varObj.ToFly(flyClone, startPos, flyWorldEndPos, 1.3f, delegate ()
                    {
                        flyEndImage.transform.DOScale(new Vector3(1.14f, 1.14f, 1.14f), 0.12f).SetAutoKill(true).OnComplete(delegate () { flyEndImage.transform.DOScale(Vector3.one, 0.1f).SetAutoKill(true); });
                    }, delegate ()
                    {
                        if (flyClone != null)
                        {
                            GameObject.Destroy(flyClone);
                            flyClone = null;
                        }
                    }, 10);
                }
            });
        }

        /// <summary>
        /// Shows the construction frame for a build-queue slot. An existing frame is repositioned
        /// and rescaled only if it is inactive, so a frame that is already visible stays where it
        /// was; a slot with no frame gets one created asynchronously. Builds without an instance
        /// are ignored.
        /// </summary>
        public void RegisterBuildAnim(int queueIndex, Build build)
        {
            if (build.instance == null)
                return;
            if (buildAnims.ContainsKey(queueIndex))
            {
                var anim = buildAnims[queueIndex];
                if (!anim.activeSelf)
                {
                    // Model 1001 places the frame 0.65 units above the building's local position;
                    // other models use the position unchanged.
                    if (build.instance.modelid == 1001)
                    {
                        anim.transform.localPosition = build.instance.transform.localPosition + Vector3.up * 0.65f;
                    }
                    else
                    {
                        anim.transform.localPosition = build.instance.transform.localPosition;
                    }
                    // Scale comes from the building table; for example, a getCreate() of 1.5 gives
                    // a uniform scale of 1.5.
                    anim.transform.localScale = Vector3.one * build.instance.tableBuild.getCreate();
                    anim.SetActive(true);
                }
            }
            else
            {
                // The dictionary entry appears only after the prefab load completes.
                CreateBuildAnim(queueIndex,build);
            }
        }

        /// <summary>
        /// Hides a queue's frame without destroying it, so a later RegisterBuildAnim reuses it;
        /// unknown indices are ignored.
        /// </summary>
        public void UnRegisterBuildAnim(int queueIndex)
        {
            if (buildAnims.ContainsKey(queueIndex))
            {
                var anim=buildAnims[queueIndex];
                if (anim != null)
                {
                    anim.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Destroys every frame and empties the map, so the next registration loads the prefab
        /// again.
        /// </summary>
        public void ClearBuildAnim()
        {
            foreach (var item in buildAnims)
            {
                if (item.Value != null)
                {
                    GameObject.Destroy(item.Value);
                }
            }
            buildAnims.Clear();
        }


        /// <summary>
        /// Loads the construction-frame prefab, parents the instance under BuildManager's city
        /// building resource parent, places and scales it the same way RegisterBuildAnim does, and
        /// records it under queueid.
        /// </summary>
        void CreateBuildAnim(int queueid, Build build)
        {
            Util.LoadOneResource(CodeHelper.pCityGroundPath + "jianzaozhongdejiazi.prefab", delegate (LoadFile file)
            {
                GameObject animpre = GameObject.Instantiate(file._Data as GameObject);
                Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, animpre.transform);
                if (build.instance.modelid == 1001)
                {
                    animpre.transform.localPosition = build.instance.transform.localPosition + Vector3.up * 0.65f;
                }
                else
                {
                    animpre.transform.localPosition = build.instance.transform.localPosition;
                }
                animpre.transform.localScale = Vector3.one*build.instance.tableBuild.getCreate();
                animpre.SetActive(true);
                buildAnims.Add(queueid, animpre);
            });
        }

        /// <summary>
        /// Attaches an event effect to a building with no offset.
        /// </summary>
        public void RegisterEventEffect(string path, string effname, Build build)
        {
            RegisterEventEffect(path, effname, build, Vector3.zero);
        }

        /// <summary>
        /// Uses the cached prefab if effname was loaded before, otherwise loads path + effname +
        /// ".prefab" and caches it; in both cases the building's GameObject becomes the effect
        /// owner.
        /// </summary>
        public void RegisterEventEffect(string path,string effname,Build build,Vector3 offset)
        {
            if (effLoadCompletes.ContainsKey(effname))
            {
                CreateEventEffec(build, effname, effLoadCompletes[effname], offset, false, build.instance.gameObject);
            }
            else
            {
                Util.LoadOneResource(path + effname+ ".prefab", delegate (LoadFile file)
                {
                    GameObject prefab=file._Data as GameObject;
                    // Another load of the same name may have finished while this one was pending,
                    // so the cache is only added to when the name is absent.
                    if (!effLoadCompletes.ContainsKey(effname))
                    {
                        effLoadCompletes.Add(effname, prefab);
                    }
                    CreateEventEffec(build, effname, prefab, offset, false, build.instance.gameObject);
                });
            }
        }

        /// <summary>
        /// Camera variant: the effect is stored under effCameraID, anchored at the origin plus
        /// offset, and parented to the city camera.
        /// </summary>
        public void RegisterEventEffect(string path,string effname,Vector3 offset)
        {
            if(effLoadCompletes.ContainsKey(effname))
            {
                CreateEventEffec(effCameraID, Vector3.zero, effname, effLoadCompletes[effname], offset, true);
            }
            else
            {
                Util.LoadOneResource(path + effname + ".prefab", delegate (LoadFile file)
                {
                    GameObject prefab = file._Data as GameObject;
                    if (!effLoadCompletes.ContainsKey(effname))
                    {
                        effLoadCompletes.Add(effname, prefab);
                    }
                    CreateEventEffec(effCameraID, Vector3.zero, effname, effLoadCompletes[effname], offset, true);
                });
            }
        }

        /// <summary>
        /// Uses the building's id as the effs key and its local position as the anchor.
        /// </summary>
        void CreateEventEffec( Build build,string effname,GameObject prefab,Vector3 offset,bool isCamera=false,GameObject owner=null)
        {
            CreateEventEffec(build.id, build.instance.transform.localPosition, effname, prefab, offset, isCamera, owner);
        }
        /// <summary>
        /// If the owner already has an effect named effname, that instance is refreshed and
        /// re-enabled. Otherwise a new instance is built from effLoadCompletes[effname], given a
        /// CityEventEffect, parented under the city camera or the building resource parent, and
        /// placed at targeyPos + offset; a building at (2,0,3) with offset (0,1,0) puts it at local
        /// (2,1,3). Both RegisterEventEffect paths cache effname before calling here.
        /// </summary>
        void CreateEventEffec(int buildid,Vector3 targeyPos, string effname, GameObject prefab, Vector3 offset, bool isCamera = false, GameObject owner = null)
        {
            if (effs.ContainsKey(buildid))
            {
                var effdic = effs[buildid];
                if (effdic.ContainsKey(effname))
                {
                    var e = effdic[effname];
                    e.Refresh();
                    e.gameObject.SetActive(true);
                }
                else
                {
                    GameObject effController = GameObject.Instantiate(effLoadCompletes[effname]);
                    CityEventEffect eff = effController.AddComponent<CityEventEffect>();
                    if(isCamera)
                    {
                        eff.Init(null, targeyPos, offset, true);
                        eff.Refresh();
                        Util.AddParent(XSingleton<BuildManager>.Singleton.cityCamera.transform, effController.transform);
                    }
                    else
                    {
                        eff.Init(owner, targeyPos, offset, false);
                        eff.Refresh();
                        Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, effController.transform);
                    }
                    // Set after parenting, so the position is local to the new parent.
                    effController.transform.localPosition = targeyPos + offset;
                    effController.transform.localScale = Vector3.one;
                    effController.SetActive(true);
                    effdic.Add(effname, eff);
                }
            }
            else
            {
                // First effect for this owner: the inner map is created, filled, and then
                // registered in effs.
                Dictionary<string, CityEventEffect> effdic = new Dictionary<string, CityEventEffect>();
                GameObject effController = GameObject.Instantiate(effLoadCompletes[effname]);
                CityEventEffect eff = effController.AddComponent<CityEventEffect>();
                if (isCamera)
                {
                    eff.Init(null, targeyPos, offset, true);
                    eff.Refresh();
                    Util.AddParent(XSingleton<BuildManager>.Singleton.cityCamera.transform, effController.transform);
                }
                else
                {
                    eff.Init(owner, targeyPos, offset, false);
                    eff.Refresh();
                    Util.AddParent(XSingleton<BuildManager>.Singleton.cityBuildResParent.transform, effController.transform);
                }
                effController.transform.localPosition = targeyPos + offset;
                effController.transform.localScale = Vector3.one;
                effController.SetActive(true);
                effdic.Add(effname, eff);
                effs.Add(buildid, effdic);
            }
        }

        /// <summary>
        /// Destroys one building's named effect and removes it from the inner map; the building's
        /// inner map stays in effs even when it becomes empty.
        /// </summary>
        public void UnRegisterEventEffect(string effname,Build build)
        {
            if (effs.ContainsKey(build.id))
            {
                var effdic = effs[build.id];
                if (effdic.ContainsKey(effname))
                {
                    GameObject.Destroy(effdic[effname].gameObject);
                    effdic.Remove(effname);
                }
            }
        }

        /// <summary>
        /// Same removal for effects grouped under the camera key.
        /// </summary>
        public void UnRegisterEventEffect(string effname)
        {
            if (effs.ContainsKey(effCameraID))
            {
                var effdic = effs[effCameraID];
                if (effdic.ContainsKey(effname))
                {
                    GameObject.Destroy(effdic[effname].gameObject);
                    effdic.Remove(effname);
                }
            }
        }

        /// <summary>
        /// Destroys every event-effect instance, empties the instance map and the prefab cache, and
        /// tears down all fly dialogs, so later registrations load their prefabs again.
        /// </summary>
        public void ClearEventEffect()
        {
            foreach (var v in effs)
            {
                foreach (var item in v.Value)
                {
                    if (item.Value != null)
                    {
                        GameObject.Destroy(item.Value.gameObject);
                    }
                }
                v.Value.Clear();
            }
            effs.Clear();
            effLoadCompletes.Clear();
            if(aniDialogs.Count>0)
            {
                for (int i = 0; i < aniDialogs.Count; i++)
                {
                    if (aniDialogs[i] != null)
                    {
                        aniDialogs[i].ToDestory();
                    }
                    aniDialogs[i] = null;
                }
                aniDialogs.Clear();
            }
        }

        /// <summary>
        /// Hides all tracked event effects without removing them, so EndPauseBuildEventShow can
        /// bring them back.
        /// </summary>
        public void PauseBuildEventShow()
        {
            foreach (var v in effs)
            {
                foreach (var item in v.Value)
                {
                    if(item.Value!=null)
                    {
                        item.Value.gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Each effect is refreshed before being re-enabled, the same order used when an existing
        /// effect is registered again.
        /// </summary>
        public void EndPauseBuildEventShow()
        {
            foreach (var v in effs)
            {
                foreach (var item in v.Value)
                {
                    if (item.Value != null)
                    {
                        item.Value.Refresh();
                        item.Value.gameObject.SetActive(true);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the singleton: closes fly dialogs, drops the cached icons, atlas and building
        /// list, destroys the flying clone, destroys construction frames and event effects, and
        /// clears both maps and the prefab cache. The new modifier hides the base class's static
        /// Destroy.
        /// </summary>
        new public static void Destroy()
        {
            var self = XSingleton<BuildEffectManager>.Singleton;
            for (int i = 0; i < self.aniDialogs.Count; i++)
            {
                if (self.aniDialogs[i] != null)
                {
                    self.aniDialogs[i].ToDestory();
                }
                self.aniDialogs[i] = null;
            }
            self.aniDialogs.Clear();
            self.builds.Clear();
            self.flyWorldEndPos = Vector3.zero;
            self.flyEndImage = null;
            self.sequenceAtlas = null;
            if(self.flyClone!=null)
            {
                // DestroyImmediate removes the clone at once instead of at the end of the frame.
                GameObject.DestroyImmediate( self.flyClone);
            }
            self.flyClone = null;
            self.iconFood = null;
            self.iconWood = null;
            self.iconStone = null;
            self.iconIron = null;
            self.iconWater = null;
            self.iconGlod = null;
            self.iconDiamond = null;
            // Restores the default camera key.
            self.effCameraID = 1;
            foreach (var item in self.buildAnims)
            {
                if (item.Value != null)
                {
                    GameObject.Destroy(item.Value);
                }
            }
            self.buildAnims.Clear();
            foreach (var v in self.effs)
            {
                foreach (var item in v.Value)
                {
                    if (item.Value != null)
                    {
                        GameObject.Destroy(item.Value);
                    }
                }
                v.Value.Clear();
            }
            self.effs.Clear();
            self.effLoadCompletes.Clear();
        }
    }
}
