/*
 * Staggers a scale-in or scale-out across the active transforms in anims, and toggles a set of
 * CityBtnAnimItem children when animItemBtn is clicked. forward() captures which anims are
 * currently active into plays, and back() later scales exactly that captured list in reverse
 * order. Start sets each item's target, registers the click handler and caches the button's
 * Animator. Each click then flips isForward, sets the Animator's "show" flag and sends every item
 * forward or back.
 */
using DG.Tweening;
using SyvaTro;
using System.Collections.Generic;
using UnityEngine;

public class CityBtnAnimController : MonoBehaviour
{

    public AnimationCurve playforwardease;
    public AnimationCurve playbackease;
    /// <summary>
    /// Candidate transforms. Only those whose GameObject is active when forward() runs are
    /// animated, and back() reuses that snapshot.
    /// </summary>
    public List<Transform> anims;

    public float time = 0.5f;
    public float delaya = 0.05f;

    /// <summary>
    /// Runs when the last back() tween finishes. It persists across calls until another non-null
    /// callback replaces it.
    /// </summary>
    private System.Action backCallBack;

    // 记录列表
    private List<Transform> plays = new List<Transform>();

    /// <summary>
    /// Items positioned once in Start and driven together on every click of animItemBtn.
    /// </summary>
    public List<CityBtnAnimItem> animItems;

    /// <summary>
    /// Starts false in Start, so the first click runs the forward branch.
    /// </summary>
    private bool isForward;

    public Transform animItemBtn;

    private Animator animator;

    //播放正向动画
    public void forward()
    {
        //重置
        for (int i = 0; i < plays.Count; i++)
        {
            // Kills tweens still running from an earlier forward/back so they do not fight the new
            // scale tweens.
            plays[i].DOKill();
        }
        plays.Clear();
        for (int i = 0; i < anims.Count; i++)
        {
            if (anims[i].gameObject.activeSelf)
            {
                plays.Add(anims[i]);
                // Starts each active element from zero so DOScale(1f) grows it into view.
                anims[i].transform.localScale = Vector3.zero;
            }
        }

        Playforward(0);
    }

    private static TweenCallback gup;

    //播放正向动画
    private void Playforward(float delay)
    {
        for (int i = 0; i < plays.Count; i++)
        {
            // Only the last element, which has the longest delay and finishes last, carries the
            // guide hook.
            if (i == plays.Count - 1)
            {

                // With delaya 0.05 and four elements, the delays are 0, 0.05, 0.10 and 0.15 s.
                plays[i].DOScale(1f, time)
                        .SetDelay(delaya * i)
                        .SetEase(playforwardease)
                        .OnComplete(() =>
                        {
                            if (GuideManager.isGuide)
                            {

                                XSingleton<GuideManager>.Singleton.WaitSetBtn();
                            }

                        });
            }
            else
            {
                plays[i].DOScale(1f, time)
                        .SetDelay(delaya * i)
                        .SetEase(playforwardease);
            }

        }
    }

    //反向动画
    public void back(System.Action call = null)
    {
        for (int i = 0; i < plays.Count; i++)
        {
            plays[i].DOKill();
        }
        // Passing null keeps whatever callback an earlier back(call) stored.
        if (call != null)
        {
            backCallBack = call;
        }
        Playback(0);
    }

    private void Playback(float delay)
    {
        for (int i = plays.Count - 1; i >= 0; i--)
        {
            // ii counts from the end. With four elements, i=3 gets delay 0 and i=0 gets 3*delaya,
            // so the first element shrinks last and fires backCallBack.
            int ii = plays.Count - i - 1;
            if (i == 0)
            {
                plays[i].DOScale(0f, time)
                        .SetDelay(delaya * ii)
                        .SetEase(playbackease)
                        .OnComplete(() =>
                        {
                            if (backCallBack != null)
                            {
                                backCallBack.Invoke();
                            }

                        });
            }
            else
            {
                plays[i].DOScale(0f, time)
                        .SetDelay(delaya * ii)
                        .SetEase(playbackease);
            }
        }
    }


    private void Start()
    {
        isForward = false;

        // 设置子按钮的偏移位置
        if (animItemBtn == null)
        {
            // Leaving here skips the click registration and the Animator lookup, so the toggle
            // never runs.
            return;
        }
        for (int i = 0; i < animItems.Count; i++)
        {
            // Every child gets the same target, 20 world units left of the toggle button, taken
            // from the button's world position at Start and expressed in the child's local space.
            Vector3 target = animItemBtn.position + Vector3.left * 20;
            Transform itemParent = animItems[i].transform.parent;
            animItems[i].Init(itemParent != null ? itemParent.InverseTransformPoint(target) : target);
        }

        // Paired with RemoveClickEvent in OnDestroy.
        animItemBtn.gameObject.AddClickEvent(CityBtnAnimToggle);
        animator = animItemBtn.GetComponent<Animator>();

    }

    private void OnDestroy()
    {
        if (animItemBtn == null)
        {
            return;
        }
        animItemBtn.gameObject.RemoveClickEvent(CityBtnAnimToggle);
    }

    private void OnDisable()
    {
        if (animator != null)
        {
            // Disabling leaves the Animator off; the toggle re-enables it before setting "show".
            animator.enabled = false;
        }
    }


    private void CityBtnAnimToggle()
    {
        if (!isForward)
        {
            animator.enabled = true;
            // The forward branch sets "show" to false, and the back branch below sets it to true.
            animator.SetBool("show", false);

            for (int i = 0; i < animItems.Count; i++)
            {
                animItems[i].forward();
            }

            isForward = true;
        }
        else
        {
            animator.enabled = true;
            animator.SetBool("show", true);
            for (int i = 0; i < animItems.Count; i++)
            {
                animItems[i].back();
            }


            isForward = false;
        }
    }

}
