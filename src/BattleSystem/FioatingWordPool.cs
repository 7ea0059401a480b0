/*
 * Pools FioatingWord labels under one canvas so that idle labels are reused instead of created
 * each time. Number words live in one list, while crit, dodge and buff labels share a second list.
 * A word counts as free when it is inactive, which happens once its tween finishes. Init must run
 * first, since created words receive its canvas and main camera. Each Show searches the matching
 * list for a free word and calls Creat only when none is found.
 */
namespace BattleSystem
{
    using BRIRINIA;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.U2D;
    using XLua;

    public class FioatingWordPool : MonoBehaviour
    {
        /// <summary>
        /// Words that show numbers through the numeric Show overload.
        /// </summary>
        private List<FioatingWord> words;
        /// <summary>
        /// Shared by crit, dodge and buff labels, so a free entry may be given any of these kinds
        /// and gets new sprites each time.
        /// </summary>
        private List<FioatingWord> images;
        private Canvas canvas;
        private Camera mainCamera;
        /// <summary>
        /// Assigned in the inspector; every created word is a copy of prefab and draws from this
        /// atlas.
        /// </summary>
        [SerializeField]
        private SpriteAtlas FioatingAtlas;
        [SerializeField]
        private FioatingWord prefab;
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_Init;
        private static DelegateBridge __Hotfix0_Show;
        private static DelegateBridge __Hotfix0_Creat;
        private static DelegateBridge __Hotfix1_Show;
        private static DelegateBridge __Hotfix2_Show;
        private static DelegateBridge __Hotfix1_Creat;

        public FioatingWordPool()
        {
            this.words = new List<FioatingWord>();
            this.images = new List<FioatingWord>();
            DelegateBridge bridge = _c__Hotfix0_ctor;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp26(this);
            }
        }

        public void Init(Camera mainCam, Camera uiCam)
        {
            DelegateBridge bridge = __Hotfix0_Init;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp30(this, mainCam, uiCam);
            }
            else
            {
                // The canvas must sit on this same GameObject.
                this.canvas = base.GetComponent<Canvas>();
                this.canvas.worldCamera = uiCam;
                // Draws the labels above canvases with a lower sorting order.
                this.canvas.sortingOrder = 600;
                this.mainCamera = mainCam;
            }
        }

        public void Show(FioatingWordType type, GameObject o, int num = 0, int frequency = 1)
        {
            DelegateBridge bridge = __Hotfix0_Show;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp2792(this, type, o, num, frequency);
            }
            else
            {
                if (type == FioatingWordType.word)
                {
                    // Reusing a word returns from the whole method, so frequency only adds words
                    // while none is free; for example frequency 3 with no free word creates three
                    // words showing the same number.
                    for (int i = 0; i < frequency; i++)
                    {
                        using (List<FioatingWord>.Enumerator enumerator = this.words.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                FioatingWord current = enumerator.Current;
                                if (!current.Active)
                                {
                                    current.Show(this.FioatingAtlas, o, num);
                                    return;
                                }
                            }
                        }
                        // The new word is added to words and already shown by Creat.
                        this.Creat(type, o, num, frequency);
                    }
                }
                else
                {
                    // Crit and dodge labels take the first inactive entry of the shared list.
                    using (List<FioatingWord>.Enumerator enumerator2 = this.images.GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            FioatingWord current = enumerator2.Current;
                            if (!current.Active)
                            {
                                current.Show(type, this.FioatingAtlas, o);
                                return;
                            }
                        }
                    }
                    this.Creat(type, o, num, frequency);
                }
            }
        }

        private void Creat(FioatingWordType type, GameObject o, int num = 0, int frequency = 1)
        {
            DelegateBridge bridge = __Hotfix0_Creat;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp2792(this, type, o, num, frequency);
            }
            else
            {
                FioatingWord item = null;
                // Both branches build the word the same way and differ only in which Show runs and
                // which list receives it.
                if (type == FioatingWordType.word)
                {
                    item = Instantiate<FioatingWord>(this.prefab);
                    item.transform.parent = base.transform;
                    item.transform.localScale = Vector3.one;
                    item.Init(type, this.canvas, this.mainCamera);
                    item.Show(this.FioatingAtlas, o, num);
                    this.words.Add(item);
                }
                else
                {
                    item = Instantiate<FioatingWord>(this.prefab);
                    item.transform.parent = base.transform;
                    item.transform.localScale = Vector3.one;
                    item.Init(type, this.canvas, this.mainCamera);
                    item.Show(type, this.FioatingAtlas, o);
                    this.images.Add(item);
                }
            }
        }

        public void Show(BattleBuff buff, GameObject o)
        {
            DelegateBridge bridge = __Hotfix1_Show;
            if (bridge != null)
            {
                bridge.__Gen_Delegate_Imp30(this, buff, o);
            }
            else
            {
                // Two words are used for one buff: word1 and word2 at once, then word3 and word4
                // after half a second.
                DataSkillebuff data = DataSkillebuff.getData(buff.id);
                FioatingWord word = this.Show();
                word.Show(this.FioatingAtlas, o, data.getWord1(), data.getWord2(), 0f);
                // The first word is usually active already, so this finds another one; if word1 is
                // "-1" the first word stays inactive and this call returns the same object.
                FioatingWord word2 = this.Show();
                word2.Show(this.FioatingAtlas, o, data.getWord3(), data.getWord4(), 0.5f);
            }
        }

        /// <summary>
        /// Returns a free or newly made label without showing it; the caller must call Show on it.
        /// </summary>
        private FioatingWord Show()
        {
            DelegateBridge bridge = __Hotfix2_Show;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp2796(this);
            }
            using (List<FioatingWord>.Enumerator enumerator = this.images.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    FioatingWord current = enumerator.Current;
                    if (!current.Active)
                    {
                        return current;
                    }
                }
            }
            return this.Creat();
        }

        private FioatingWord Creat()
        {
            DelegateBridge bridge = __Hotfix1_Creat;
            if (bridge != null)
            {
                return bridge.__Gen_Delegate_Imp2796(this);
            }
            FioatingWord item = Instantiate<FioatingWord>(this.prefab);
            item.transform.parent = base.transform;
            item.transform.localScale = Vector3.one;
            // Created with the buff type and added to the shared list, but left hidden until the
            // caller shows it.
            item.Init(FioatingWordType.buff, this.canvas, this.mainCamera);
            this.images.Add(item);
            return item;
        }
    }
}
