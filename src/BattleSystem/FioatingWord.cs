/*
 * Shows a floating label built from sprite images over a target in the world: a signed number, a
 * fixed crit or dodge sprite, or a pair of buff sprites. Init caches up to ten image slots under
 * the child "anim", the canvas and the main camera, and it must run before any Show. Each Show
 * overload hides and fills the slots, then calls PlayDoAnim, which activates the object and tweens
 * it upward. When the tween ends the object is deactivated, and Active (the object's activeSelf)
 * is what a pool checks to decide whether the word is free. While active, Update moves the label
 * each frame to the target's projected screen position.
 */
namespace BattleSystem
{
    using DG.Tweening;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.U2D;
    using UnityEngine.UI;
    using XLua;

    public class FioatingWord : MonoBehaviour
    {
        private Transform anim;
        /// <summary>
        /// Set in Init but not read by any method here; the display is chosen by which Show
        /// overload is called.
        /// </summary>
        private FioatingWordType type;
        /// <summary>
        /// Slot i is the image at "anim/num" + i; slot 0 holds the sign or the first sprite.
        /// </summary>
        private List<Image> nums;
        private char[] numChars;
        private string numString;
        private string sign;
        /// <summary>
        /// Projects the target's world position; the canvas camera then maps it back into canvas
        /// space.
        /// </summary>
        private Camera mainCamera;
        private GameObject target;
        private Canvas canvas;
        private Vector3 screenPos;
        private Vector3 canvasPos;
        private RectTransform posRect;
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_get_Active;
        private static DelegateBridge __Hotfix0_Init;
        private static DelegateBridge __Hotfix0_Show;
        private static DelegateBridge __Hotfix1_Show;
        private static DelegateBridge __Hotfix2_Show;
        private static DelegateBridge __Hotfix0_Update;
        private static DelegateBridge __Hotfix0_PlayDoAnim;

        public FioatingWord()
        {
            this.nums = new List<Image>();
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp26(this);
            }
        }

        public void Init(FioatingWordType t, Canvas can, Camera main)
        {
            DelegateBridge bridge = __Hotfix0_Init;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp2794(this, t, can, main);
            }
            else
            {
                this.mainCamera = main;
                this.canvas = can;
                this.posRect = base.GetComponent<RectTransform>();
                this.type = t;
                this.anim = base.transform.Find("anim");
                // Ten slots cap how many characters one number can show, sign included.
                for (int i = 0; i < 10; i++)
                {
                    Image component = InterfaceHelper.GetComponent<Image>(base.transform, "anim/num" + i);
                    this.nums.Add(component);
                }
            }
        }

        public void Show(SpriteAtlas atlas, GameObject o, string image0, string image1, float delay = 0f)
        {
            DelegateBridge bridge = __Hotfix0_Show;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp2795(this, atlas, o, image0, image1, delay);
            }
            else
            {
                this.target = o;
                // "-1" marks an absent sprite name; with image0 absent nothing changes and no
                // animation plays, so the word stays inactive.
                if (!image0.Equals("-1"))
                {
                    if (this.nums.Count > 0)
                    {
                        for (int i = 0; i < this.nums.Count; i++)
                        {
                            this.nums[i].gameObject.SetActive(false);
                        }
                    }
                    // image1 fills slot 0 and image0 fills slot 1, so image1 appears first when
                    // both are set.
                    if (image1.Equals("-1"))
                    {
                        this.nums[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        this.nums[0].gameObject.SetActive(true);
                        this.nums[0].sprite = atlas.GetSprite(image1);
                        this.nums[0].SetNativeSize();
                    }
                    this.nums[1].gameObject.SetActive(true);
                    this.nums[1].sprite = atlas.GetSprite(image0);
                    this.nums[1].SetNativeSize();
                    this.PlayDoAnim(delay);
                }
            }
        }

        public void Show(FioatingWordType type, SpriteAtlas atlas, GameObject o)
        {
            DelegateBridge bridge = __Hotfix1_Show;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp2794(this, type, atlas, o);
            }
            else
            {
                this.target = o;
                if (this.nums.Count > 0)
                {
                    for (int i = 0; i < this.nums.Count; i++)
                    {
                        this.nums[i].gameObject.SetActive(false);
                    }
                }
                if (type == FioatingWordType.crit)
                {
                    // Crit and dodge each use one fixed sprite from the atlas. Any other type
                    // keeps slot 0's previous sprite.
                    this.nums[0].sprite = atlas.GetSprite("22");
                }
                else if (type == FioatingWordType.dodge)
                {
                    this.nums[0].sprite = atlas.GetSprite("23");
                }
                // For types other than crit and dodge, slot 0 keeps whatever sprite it last had.
                this.nums[0].SetNativeSize();
                this.nums[0].gameObject.SetActive(true);
                this.PlayDoAnim(0f);
            }
        }

        public void Show(SpriteAtlas atlas, GameObject o, int num)
        {
            DelegateBridge bridge = __Hotfix2_Show;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp361(this, atlas, o, num);
            }
            else
            {
                this.target = o;
                // For example 120 becomes "+120", and -35 is "-35" through ToString, which already
                // has the minus sign.
                if (num > 0)
                {
                    this.sign = "+";
                    this.numString = this.sign + num;
                }
                else
                {
                    this.sign = "-";
                    // Zero lands here as "0", a single character, so the check below shows nothing
                    // for it.
                    this.numString = num.ToString();
                }
                this.numChars = this.numString.ToCharArray();
                // Hiding all slots first clears characters left over from a longer earlier number.
                if (this.numChars.Length > 1)
                {
                    if (this.nums.Count > 0)
                    {
                        for (int i = 0; i < this.nums.Count; i++)
                        {
                            this.nums[i].gameObject.SetActive(false);
                        }
                    }
                    for (int j = 0; j < this.numChars.Length; j++)
                    {
                        if (j == 0)
                        {
                            this.nums[j].sprite = atlas.GetSprite(this.sign);
                        }
                        else
                        {
                            // Digit sprites are named by sign plus digit; for example "-35" uses
                            // "-", "-3" and "-5".
                            this.nums[j].sprite = atlas.GetSprite(this.sign + this.numChars[j]);
                        }
                        this.nums[j].SetNativeSize();
                        this.nums[j].gameObject.SetActive(true);
                    }
                    this.PlayDoAnim(0f);
                }
            }
        }

        private void Update()
        {
            DelegateBridge bridge = __Hotfix0_Update;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp26(this);
            }
            else if (this.Active)
            {
                // Assumes target is still set while the label is active, since it is read every
                // frame.
                this.screenPos = this.mainCamera.WorldToScreenPoint(this.target.transform.position);
                this.canvasPos = this.canvas.worldCamera.ScreenToWorldPoint(this.screenPos);
                // The z value is dropped so the label lies on the canvas plane.
                this.posRect.position = new Vector3(this.canvasPos.x, this.canvasPos.y, 0f);
                RectTransform posRect = this.posRect;
                // Clears any z left in the anchored position after the world position was set.
                posRect.anchoredPosition3D = new Vector3(this.posRect.anchoredPosition3D.x, this.posRect.anchoredPosition3D.y, 0f);
            }
        }

        private void PlayDoAnim(float delay = 0f)
        {
            DelegateBridge bridge = __Hotfix0_PlayDoAnim;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp97(this, delay);
            }
            else
            {
                // Activating first makes Active true at once, so a pool searching in the same
                // frame will not hand out this word again.
                base.gameObject.SetActive(true);
                // Rises 50 units over one second after the delay; the completion callback resets
                // the child and deactivates the object, which frees it for reuse.
                this.anim.DOLocalMoveY(50f, 1f, false).SetDelay<Tweener>(delay).OnComplete(delegate {
                    this.anim.localPosition = Vector3.zero;
                    base.gameObject.SetActive(false);
                });
            }
        }

        /// <summary>
        /// Pools treat an active word as busy and an inactive one as free.
        /// </summary>
        public bool Active
        {
            get
            {
                DelegateBridge bridge = __Hotfix0_get_Active;
                return ((bridge == null) ? base.gameObject.activeSelf : bridge.__Gen_Delegate_Imp17(this));
            }
        }
    }
}
