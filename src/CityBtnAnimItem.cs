/*
 * Moves and shrinks one button toward a target and hides it (forward), or reactivates it and
 * springs it back to its starting local position (back).
 */
using DG.Tweening;
using UnityEngine;

public class CityBtnAnimItem : MonoBehaviour
{
    private Vector3 endPos;

    private Vector3 startPos;

    public float dur = 0.3f;

    public float delay = 0.15f;

    public float backdelay = 0.3f;

    //初始化目标坐标
    public void Init(Vector3 end)
    {
        endPos = end;
        // The start position is the local position at the moment Init runs, which is the
        // controller's Start.
        startPos = transform.localPosition;
    }

    //外部调用正向动画
    public void forward()
    {
        transform.DOKill();
        transform.DOScale(0.3f, dur).SetDelay(backdelay);
        // Deactivation waits for the move to finish, so the shrink and move are visible first.
        transform.DOLocalMove(endPos, dur).SetDelay(backdelay).OnComplete(() => { this.gameObject.SetActive(false); });
    }

    //外部调用反向动画
    public void back()
    {
        transform.DOKill();
        gameObject.SetActive(true);
        transform.DOScale(1, dur).SetDelay(delay);
        // back() reactivates the object before tweening, because forward() deactivated it.
        transform.DOLocalMove(startPos, dur).SetDelay(delay).SetEase(Ease.OutBack);
    }
}
