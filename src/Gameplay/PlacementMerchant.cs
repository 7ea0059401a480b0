/*
 * Moves a merchant model along the city's road cells and, while the road manager flags it
 * harvestable, shows a merchant button through a pooled city menu. Init places it on a random road
 * cell and calls Move. Move asks GetPath for the next run of cells, tweens there, then calls
 * itself again from the tween's completion, so walking continues until the transform's tweens are
 * killed. Road cells are dictionary keys of the form x * 1000 + y. preDir, the direction back
 * toward the previous cell, carries over between runs so the merchant avoids turning straight
 * back.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;

namespace Gameplay
{
    public class PlacementMerchant : MonoBehaviour
    {
        private int gridPosInt;
        /// <summary>
        /// Shared road map from PlacementRoadManager, keyed by x * 1000 + y; for example, key 12034
        /// is cell (12, 34).
        /// </summary>
        private Dictionary<int, GridRoadData> roadSuccessLink;
        private GridRoadData curRoadData;
        private int lookx;
        private int looky;
        private int lookPosInt;
        private Vector3 lookpos;
        private IntVector2 lookIntPos;
        private List<int> forwardPath = new List<int>();
        private int pathIndex;
        private int pathAddIndex = 1;
        private int pathRandom;
        /// <summary>
        /// Direction pointing back to the cell just left, in the same 1 to 4 codes as pathRandom; 0
        /// means no restriction.
        /// </summary>
        private int preDir;
        // Taken from the city menu pool while the reward shows; the prefab sets none.
        [System.NonSerialized]
        public CityMenu cityMenu;
        private bool isInit;
        private List<CityMenuType> types = new List<CityMenuType>();

        public void Init()
        {
            // isInit is cleared in OnDisable, so a merchant that is disabled and then re-enabled
            // can be initialised again.
            if (isInit)
            {
                return;
            }
            isInit = true;
            preDir = 0;
            curRoadData = null;
            // Kills any running walk tween before placement, because Move chains tweens without
            // end.
            transform.DOKill();
            gameObject.SetActive(true);
            roadSuccessLink = XSingleton<PlacementRoadManager>.Singleton.roadBuildDatas;
            transform.parent = XSingleton<BuildManager>.Singleton.cityBuildResParent.transform;
            transform.localScale = Vector3.one * 0.65f;
            List<int> keys = roadSuccessLink.Keys.ToList();
            int index = Random.Range(0, keys.Count);
            gridPosInt = keys[index];
            curRoadData = roadSuccessLink[gridPosInt];
            int x = gridPosInt / 1000;
            int y = gridPosInt % 1000;
            transform.localPosition = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(new IntVector2(x, y), IntVector2.one);
            Move();
            if (XSingleton<PlacementRoadManager>.Singleton.isMerchantHarvestable)
            {
                ShowMerchantRewardIcon(true);
            }
        }

        private void GetPath()
        {
            pathIndex = 1;
            pathAddIndex = 0;
            forwardPath.Clear();
            // On a Smooth tile the direction is not random but reuses preDir, while that step is
            // road.
            if (curRoadData.ins.type == PlacementRoadType.Smooth && preDir != 0 && IsRoadStep(preDir))
            {
                pathRandom = preDir;
            }
            else
            {
                pathRandom = Random.Range(1, 5);
                // Rerolls by recursion when the random direction would reverse the last move.
                if (preDir != 0 && pathRandom == preDir)
                {
                    GetPath();
                    return;
                }
            }
            while (true)
            {
                // Codes are 1 for y + 1, 2 for x - 1, 3 for x + 1 and 4 for y - 1, matching
                // IsRoadStep.
                if (pathRandom == 1)
                {
                    pathAddIndex = gridPosInt + pathIndex;
                }
                else if (pathRandom == 2)
                {
                    pathAddIndex = gridPosInt - pathIndex * 1000;
                }
                else if (pathRandom == 3)
                {
                    pathAddIndex = gridPosInt + pathIndex * 1000;
                }
                else if (pathRandom == 4)
                {
                    pathAddIndex = gridPosInt - pathIndex;
                }

                if (roadSuccessLink.ContainsKey(pathAddIndex))
                {
                    // Vertical cells are passed through in a straight line; the run ends at the
                    // first road cell of another type, which becomes curRoadData.
                    if (roadSuccessLink[pathAddIndex].ins.type == PlacementRoadType.Vertical)
                    {
                        forwardPath.Add(pathAddIndex);
                        pathIndex++;
                    }
                    else
                    {
                        forwardPath.Add(pathAddIndex);
                        curRoadData = roadSuccessLink[pathAddIndex];
                        SetPreDir();
                        return;
                    }
                }
                else
                {
                    // Leaving the road after one or more Vertical cells ends the run on the last
                    // of them, with curRoadData left unchanged.
                    if (forwardPath.Count > 0)
                    {
                        SetPreDir();
                        return;
                    }
                    // With no road neighbour at all, the path is the current cell, so Move tweens
                    // in place and tries again after two seconds.
                    if (!IsRoadStep(1) && !IsRoadStep(2) && !IsRoadStep(3) && !IsRoadStep(4))
                    {
                        forwardPath.Add(gridPosInt);
                        return;
                    }
                    // If the only road neighbour is the one behind, preDir is cleared so the
                    // merchant may turn back instead of rerolling forever.
                    if (preDir != 0 && !Enumerable.Range(1, 4).Any(d => d != preDir && IsRoadStep(d)))
                    {
                        preDir = 0;
                    }
                    GetPath();
                    return;
                }
            }
        }

        private bool IsRoadStep(int dir)
        {
            int key = dir == 1 ? gridPosInt + 1 : dir == 2 ? gridPosInt - 1000 : dir == 3 ? gridPosInt + 1000 : gridPosInt - 1;
            return roadSuccessLink.ContainsKey(key);
        }

        private void SetPreDir()
        {
            // Stores the opposite of the direction taken; moving with code 1 (y + 1) sets preDir
            // to 4, so a random pick in the next GetPath rejects 4.
            if (pathRandom == 4)
            {
                preDir = 1;
            }
            else if (pathRandom == 3)
            {
                preDir = 2;
            }
            else if (pathRandom == 2)
            {
                preDir = 3;
            }
            else if (pathRandom == 1)
            {
                preDir = 4;
            }
        }

        private void Move()
        {
            GetPath();
            lookPosInt = forwardPath[forwardPath.Count - 1];
            lookx = lookPosInt / 1000;
            looky = lookPosInt % 1000;
            lookIntPos = new IntVector2(lookx, looky);
            lookpos = XSingleton<BuildManager>.Singleton.PlacementGrid.GridToWorld(lookIntPos, IntVector2.one);
            transform.DOLookAt(lookpos, 0.05f, AxisConstraint.None, null);
            // Duration is two seconds per cell, so a run of three cells takes six seconds at
            // constant speed.
            transform.DOMove(lookpos, 2f * forwardPath.Count, false)
                .SetEase(Ease.Linear)
                .OnComplete(() =>
                {
                    // The completion callback advances the current cell to the run's end and
                    // starts the next run.
                    gridPosInt = lookPosInt;
                    Move();
                });
        }

        private void OnDisable()
        {
            isInit = false;
            if (cityMenu != null)
            {
                // Hides the menu's merchant button while the merchant is inactive; OnEnable shows
                // it again if the menu is still held.
                cityMenu.Merchantbtn.SetActive(false);
            }
        }

        private void OnDestroy()
        {
        }

        private void OnEnable()
        {
            if (cityMenu != null)
            {
                cityMenu.Merchantbtn.SetActive(true);
            }
        }

        private void ShowMerchantRewardIcon(bool active)
        {
            if (active)
            {
                SetCityMenu(CityMenuType.Merchant);
            }
            else
            {
                PutCityMenu();
            }
        }

        public void MerchantReward()
        {
            Org.Star.Io.Protobuf.CMerchant message = new Org.Star.Io.Protobuf.CMerchant();
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(message);
            // Clearing the flag stops later Init calls from showing the reward icon.
            XSingleton<PlacementRoadManager>.Singleton.isMerchantHarvestable = false;
            XSingleton<BuildEffectManager>.Singleton.PlayReward(106);
        }

        private void SetCityMenu(CityMenuType type)
        {
            if (cityMenu == null)
            {
                cityMenu = XSingleton<CityMenuPool>.Singleton.Get();
            }
            cityMenu.Init(this);
            // types is appended on every call and only emptied in PutCityMenu, so the button state
            // receives every type added since the last put-back.
            types.Add(type);
            cityMenu.SetBtnState(types, null, null);
        }

        public void PutCityMenu()
        {
            if (cityMenu != null)
            {
                // The menu is kept if the pool refuses it, but types is cleared either way.
                if (XSingleton<CityMenuPool>.Singleton.PutBack(cityMenu))
                {
                    cityMenu = null;
                }
                types.Clear();
            }
        }
    }
}
