/*
 * Drives a world-anchored UI menu that floats over one city placement: an object, a tree or a
 * merchant. Init(Canvas) finds the child buttons by path and resets the menu. An Init overload
 * then binds the target placement, and every LateUpdate projects that placement's world position
 * through the city camera onto the canvas, hiding the menu when it is off-view. SetBtnState
 * chooses which buttons, icons and name label to show. The public button methods forward clicks to
 * the bound placement or to BuildManager. ResetState clears the binding and hides everything so
 * the menu can be reused.
 */
using DG.Tweening;
using SyvaTro;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

namespace Gameplay
{
    public class CityMenu : MonoBehaviour
    {


        [SerializeField]
        private SpriteAtlas cityAtlas;

        /// <summary>
        /// At most one of these three targets is expected. LateUpdate follows the first non-null
        /// one in the order object, tree, merchant.
        /// </summary>
        private PlacementObject placementObject;
        private PlacementTree placementTree;
        private PlacementMerchant placementMerchant;


        private Vector3 placementWorldPos;
        private Canvas canvas;
        private Vector3 screenPos;
        private Vector3 canvasPos;
        private Camera mainCamera;
        /// <summary>
        /// Root of the menu visuals. It is moved, scaled and toggled as a whole.
        /// </summary>
        private Transform pos;

        private RectTransform posRect;

        private CityMenuType menuType;

        private Transform content;
        private GameObject rewardbtn;
        private Image icon;
        private GameObject helpbtn;
        private GameObject medicalbtn;
        private Image medicaicon;
        private GameObject openAreabtn;
        private GameObject taxbtn;
        private GameObject merchantbtn;
        private Text opeareatext;
        private GameObject freebtn;
        private GameObject techbtn;
        /// <summary>
        /// Exposes the animated image under the tech-complete button, not the button's GameObject.
        /// </summary>
        public Image TechBtn => techbtnAnim;
        private Image techbtnAnim;
        private GameObject producbtn;
        private Transform showContent;
        private Image fill;
        private TextMeshProUGUI time;
        /// <summary>
        /// Width of the progress fill at rate 1. SetShow scales it linearly.
        /// </summary>
        private float max = 176;
        private Image techicon;
        private Transform nameContent;
        private TextMeshProUGUI nameText;
        private TextMeshProUGUI lvText;

        /// <summary>
        /// Only gates SetOther. ResetState sets it back to false.
        /// </summary>
        public bool isUse = false;


        public GameObject Rewardbtn => rewardbtn;

        public GameObject Taxbtn => taxbtn;
        public GameObject Merchantbtn => merchantbtn;


        public void Init(Canvas canvas)
        {
            // All of these lookups assume this child hierarchy exists; a missing path throws here.
            pos = transform.Find("pos");
            content = pos.Find("content");
            showContent = pos.Find("show");
            nameContent = pos.Find("name");
            posRect = pos.GetComponent<RectTransform>();

            this.canvas = canvas;
            // Without the city camera, mainCamera stays null and LateUpdate returns immediately,
            // so the menu never moves.
            if (XSingleton<BuildManager>.Singleton.cityCamera != null)
            {
                mainCamera = XSingleton<BuildManager>.Singleton.cityCamera.GetComponent<Camera>();
            }

            // The null checks mean a repeated Init keeps the cached buttons. The tech icon and
            // name texts below are looked up again on every call.
            if (rewardbtn == null)
            {
                rewardbtn = content.Find("reward").gameObject;
                icon = InterfaceHelper.GetComponent<Image>(rewardbtn.transform, "icon");
            }
            if (helpbtn == null)
            {
                helpbtn = content.Find("help").gameObject;
            }
            if (medicalbtn == null)
            {
                medicalbtn = content.Find("medical").gameObject;
                medicaicon = InterfaceHelper.GetComponent<Image>(medicalbtn.transform, "icon");
            }
            if (taxbtn == null)
            {
                taxbtn = content.Find("tax").gameObject;
            }
            if (merchantbtn == null)
            {
                merchantbtn = content.Find("merchant").gameObject;
            }
            if (openAreabtn == null)
            {
                openAreabtn = content.Find("openarea").gameObject;
                opeareatext = InterfaceHelper.GetComponent<Text>(openAreabtn.transform, "text");
            }
            if (freebtn == null)
            {
                freebtn = content.Find("free").gameObject;
            }
            if (techbtn == null)
            {
                techbtn = content.Find("techcomplete").gameObject;
                techbtnAnim = InterfaceHelper.GetComponent<Image>(content, "techcomplete/anim");

            }
            if (producbtn == null)
            {
                producbtn = content.Find("production").gameObject;
            }


            if (fill == null)
            {
                fill = InterfaceHelper.GetComponent<Image>(showContent, "pro/fill");
            }
            if (time == null)
            {
                time = InterfaceHelper.GetComponent<TextMeshProUGUI>(showContent, "time");
            }

            techicon = InterfaceHelper.GetComponent<Image>(showContent.transform, "icon");

            nameText = InterfaceHelper.GetComponent<TextMeshProUGUI>(nameContent, "Text");
            lvText = InterfaceHelper.GetComponent<TextMeshProUGUI>(nameContent, "lv");

            // Must follow the canvas assignment, because ResetState reads canvas.sortingOrder.
            ResetState();

        }


        // 具体建筑的菜单
        public void Init(PlacementObject p)
        {
            placementObject = p;
        }

        // 树一
        public void Init(PlacementTree p)
        {
            placementTree = p;
        }

        // 商人
        public void Init(PlacementMerchant p)
        {
            placementMerchant = p;
        }

        private void LateUpdate()
        {

            // 在屏幕在显示
            if (mainCamera == null)
            {
                return;
            }
            if (XSingleton<BuildManager>.Singleton.cityCamera == null)
            {
                return;
            }

            //关闭的情况下不更新
            if (!XSingleton<BuildManager>.Singleton.cityCamera.activeSelf)
            {
                return;
            }

            // If none of the three targets is set, placementWorldPos keeps its previous value and
            // the menu stays there.
            if (placementObject != null)
            {
                placementWorldPos = placementObject.transform.position;
            }
            else if (placementTree != null)
            {
                placementWorldPos = placementTree.transform.position;
            }
            else if (placementMerchant != null)
            {
                placementWorldPos = placementMerchant.transform.position;
            }

            if (IsAPointInACamera(mainCamera, placementWorldPos))
            {
                if (!pos.gameObject.activeSelf)
                {
                    pos.gameObject.SetActive(true);
                }
                // Takes world position to screen pixels through the city camera, then to canvas
                // world space through the canvas camera. canvas.worldCamera must be set for this
                // to work.
                screenPos = mainCamera.WorldToScreenPoint(placementWorldPos);
                canvasPos = canvas.worldCamera.ScreenToWorldPoint(screenPos);
                // Flattens z to 0, then zeroes the anchored z as well, so the menu stays on the
                // canvas plane whatever depth the camera conversion returns.
                posRect.position = new Vector3(canvasPos.x, canvasPos.y, 0); ;
                posRect.anchoredPosition3D = new Vector3(posRect.anchoredPosition3D.x, posRect.anchoredPosition3D.y, 0);
            }
            else
            {
                if (pos.gameObject.activeSelf)
                {
                    pos.gameObject.SetActive(false);
                }
            }

        }


        // 获取 奖励
        public void Reward()
        {
            // These button handlers assume the matching Init overload was called; otherwise the
            // stored target is null.
            placementObject.Reward();
        }


        // 帮助
        public void Help()
        {
            placementObject.Help();
        }


        // 开启区域
        public void OpenArea()
        {
            placementTree.ReqOpenArea();
        }


        // 收获 金币
        public void Tax()
        {
            placementObject.Tax(true);
        }


        // 购买道具
        public void Merchant()
        {
            placementMerchant.MerchantReward();
        }


        //免费道具
        public void Free()
        {
            placementObject.Free();
        }


        // 科技完成
        public void TechComplete()
        {
            placementObject.TechComplete();
        }


        // 生产中
        public void Production()
        {
            placementObject.Production();
        }


        //医馆相关
        public void Medical()
        {
            // Opens the window for the highest-level building that shares this placement's
            // modelid. When none is found, nothing opens.
            var b = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(placementObject.modelid);
            if (b != null)
            {
                XSingleton<BuildManager>.Singleton.PlacementController.OpenBuildModelWindow(b,null, true);
            }
        }

        //设置菜单显示类型通过PlacementObjectBasicsState
        public void SetBtnState(List<CityMenuType> types, List<int> usenums, List<int> resType)
        {
            // Everything is hidden first, so only the types in this call end up visible.
            rewardbtn.SetActive(false);
            helpbtn.SetActive(false);
            medicalbtn.SetActive(false);
            openAreabtn.SetActive(false);
            taxbtn.SetActive(false);
            merchantbtn.SetActive(false);
            freebtn.SetActive(false);
            techbtn.SetActive(false);
            producbtn.SetActive(false);
            nameContent.gameObject.SetActive(false);

            for (int i = 0; i < types.Count; i++)
            {
                // usenums and resType run parallel to types and must be at least as long whenever
                // they are non-null. A null list makes that argument 0.
                if (usenums == null && resType == null)
                {
                    SetBtnState(types[i]);
                }
                else if (usenums != null && resType == null)
                {
                    SetBtnState(types[i], usenums[i]);
                }
                else if (usenums == null && resType != null)
                {
                    SetBtnState(types[i], 0, resType[i]);
                }
                else if (usenums != null && resType != null)
                {
                    SetBtnState(types[i], usenums[i], resType[i]);
                }
            }
        }


        private void SetBtnState(CityMenuType type, int usenum = 0, int resType = 0)
        {
            // Position is set for every type in the list, so the last non-None type decides where
            // content sits.
            if (type == CityMenuType.None) { return; }
            if (type == CityMenuType.OpenArea)
            {
                content.localPosition = new Vector3(0, 80, 0);
            }
            else if (type == CityMenuType.Merchant)
            {
                content.localPosition = new Vector3(0, 120, 0);
            }
            else
            {
                // Every type except OpenArea and Merchant reads placementObject.tableBuild, so a
                // tree or merchant menu must not receive these types.
                nameContent.localPosition = new Vector3(0, placementObject.tableBuild.getNamehigh(), 0);
                content.localPosition = new Vector3(0, placementObject.tableBuild.getNamehigh(), 0);
            }

            switch (type)
            {
                case CityMenuType.Reward:

                    // Codes 101 to 107 each select a sprite from cityAtlas. Any other code leaves
                    // the sprite from the previous use.
                    if (resType == 101)
                    {
                        icon.sprite = cityAtlas.GetSprite("item_food");
                    }
                    else if (resType == 102)
                    {
                        icon.sprite = cityAtlas.GetSprite("item_wood");
                    }
                    else if (resType == 103)
                    {
                        icon.sprite = cityAtlas.GetSprite("item_stone");
                    }
                    else if (resType == 104)
                    {
                        icon.sprite = cityAtlas.GetSprite("item_iron");
                    }
                    else if (resType == 105)
                    {
                        icon.sprite = cityAtlas.GetSprite("item_goddrink");
                    }
                    else if (resType == 106)
                    {
                        icon.sprite = cityAtlas.GetSprite("item_gold");
                    }
                    else if (resType == 107)
                    {
                        icon.sprite = cityAtlas.GetSprite("item_diamond");
                    }

                    // Resizes the image to the chosen sprite, since these sprites may differ in
                    // size.
                    icon.SetNativeSize();

                    rewardbtn.SetActive(true);
                    XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.AllHelp);
                    break;
                case CityMenuType.Help:
                    helpbtn.SetActive(true);
                    break;

                case CityMenuType.Treat:
                    // Treat, Event and Prayer all share the medical button and only swap its icon,
                    // so with several in one list the last one's icon wins.
                    medicaicon.sprite = cityAtlas.GetSprite("city_medical");
                    medicalbtn.SetActive(true);
                    break;
                case CityMenuType.Event:
                    medicaicon.sprite = cityAtlas.GetSprite("city_event");
                    medicalbtn.SetActive(true);
                    break;
                case CityMenuType.Prayer:
                    medicaicon.sprite = cityAtlas.GetSprite("city_qidao");
                    medicalbtn.SetActive(true);
                    break;

                case CityMenuType.Tax:
                    taxbtn.SetActive(true);
                    break;
                case CityMenuType.OpenArea:
                    openAreabtn.SetActive(true);
                    // For OpenArea, usenum is shown as the button's text.
                    opeareatext.text = usenum.ToString();
                    break;
                case CityMenuType.Name:
                    nameContent.gameObject.SetActive(true);
                    if (placementObject.build == null)
                    {
                        // The build record is fetched lazily by buildid when the placement has
                        // none yet, because the level label below reads it.
                        placementObject.build = XSingleton<BuildManager>.Singleton.GetOneBuild(placementObject.buildid);
                    }

                    //升级建筑
                    if (placementObject.basicsState != PlacementObjectBasicsState.NotBuild && placementObject.tableBuild.getUpgrade() != -1)
                    {
                        nameText.text = placementObject.buildName;
                        lvText.text = "Lv." + placementObject.build.level;
                        lvText.gameObject.SetActive(true);

                    }
                    else
                    {
                        nameText.text = placementObject.buildName;
                        lvText.gameObject.SetActive(false);

                    }

                    //隐藏其他菜单
                    medicalbtn.SetActive(false);
                    producbtn.SetActive(false);
                    break;
                case CityMenuType.Merchant:
                    merchantbtn.SetActive(true);
                    break;
                case CityMenuType.Free:
                    freebtn.SetActive(true);
                    break;
                case CityMenuType.TechComplete:
                    techbtn.SetActive(true);
                    break;
                case CityMenuType.Production:
                    producbtn.SetActive(true);
                    break;
            }


        }


        //是否显示生产进度条 t=剩余时间s rate =完成百分比
        public void SetShow(bool isOpen, int t = 0, float rate = 0, bool istech = false)
        {
            // The tech icon is hidden first on every call, so any call without istech leaves it
            // hidden.
            showContent.gameObject.SetActive(isOpen);
            techicon.gameObject.SetActive(false);

            if (isOpen)
            {
                // Fill width is max * rate at a fixed height of 32. For example, rate 0.25 gives
                // 176 * 0.25 = 44.
                fill.rectTransform.sizeDelta = new Vector2(max * rate, 32);
                time.text = CodeHelper.ConvertTimeToHours(t);
            }
            if (istech && !techicon.gameObject.activeSelf)
            {
                techicon.gameObject.SetActive(true);
                AtlasHelper.SetTexture(techicon, BRIRINIA.DataNormaltech.getData(XSingleton<TechManager>.Singleton.techLevelUpId).getIcon());
            }

        }

        //界面切换其他菜单不显示
        public void SetOther()
        {
            // Hides the buttons and name only while isUse is true. The progress bar is left as it
            // is.
            if (isUse)
            {
                rewardbtn.SetActive(false);
                helpbtn.SetActive(false);
                medicalbtn.SetActive(false);
                openAreabtn.SetActive(false);
                taxbtn.SetActive(false);
                merchantbtn.SetActive(false);
                freebtn.SetActive(false);
                techbtn.SetActive(false);
                producbtn.SetActive(false);
                nameContent.gameObject.SetActive(false);
            }
        }

        // 重置菜单
        public int ResetState()
        {

            menuType = CityMenuType.None;
            isUse = false;
            // Clearing the targets stops LateUpdate from following any placement until a new Init
            // binds one.
            placementObject = null;
            placementTree = null;
            placementMerchant = null;
            rewardbtn.SetActive(false);
            helpbtn.SetActive(false);
            medicalbtn.SetActive(false);
            openAreabtn.SetActive(false);
            taxbtn.SetActive(false);
            merchantbtn.SetActive(false);
            freebtn.SetActive(false);
            techbtn.SetActive(false);
            producbtn.SetActive(false);
            showContent.gameObject.SetActive(false);
            nameContent.gameObject.SetActive(false);
            techicon.gameObject.SetActive(false);

            // Returns the sorting order of the canvas given to Init(Canvas).
            return canvas.sortingOrder;
        }

        //设置大小 跟摄像机远近有关
        public void SetSizeByCameraZoom(float off)
        {

            // Uniform scale of the whole menu. For example, off 0.5 halves it and 2 doubles it.
            pos.localScale = Vector3.one * off;
        }



        /// <summary>
        /// Treats a point as visible when its viewport x and y fall in the unit rectangle and its
        /// depth lies between the near and far clip planes.
        /// </summary>
        private bool IsAPointInACamera(Camera cam, Vector3 wordPos)
        {
            // Always set it to false, so the default return value will be False (if the vector is not inside the camera range)
            bool result = false;

            // Ask the camera for the view port point
            Vector3 viewPortPointToCheck = cam.WorldToViewportPoint(wordPos);

            // The viewport area in normalized coordinates
            Rect screenBounds = new Rect(0f, 0f, 1f, 1f);

            // Check if Bounds contain the WorldPointS viewPortPoint
            result = screenBounds.Contains(viewPortPointToCheck);

            bool zresult = false;
            // If result is true (we are in bounds) AND viewPortPointToCheck.z is greater or equals cam.nearClipPlane AND viewPortPointToCheck.z is lower or equals cam.farClipPlane then we are in camera range
            if (viewPortPointToCheck.z >= cam.nearClipPlane && viewPortPointToCheck.z <= cam.farClipPlane)
            {
                zresult = true;
            }

            bool real = result && zresult;
            return real;
        }




    }
}
