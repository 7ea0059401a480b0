/*
 * Resizes one item of the strip as the content moves, based on how far the content is from the
 * position that centers this item. Within half the spacing it takes maxWidth and reports itself
 * centered; within centerDis its width is interpolated toward normalWidth and it reports itself as
 * the snap target once past the midpoint width; beyond that it is reset once to normalWidth. A
 * click tweens the strip to this item.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
//item队伍缩放
public class ChildZoomByPosition : MonoBehaviour
{
    //普通item宽度
    public float normalWidth;
    //最大item宽度
    public float maxWidth;
    //父对象组件
    public CenterOnChildZoom parent;
    //item之间的间隔
    public float nowSpacing;

    //item上的图片
    public RectTransform[] imgs;
    //图片缩放大小
    public float[] imgScale;


    //所在位置的索引
    private int index;
    //自身组件
    private RectTransform rectTrans;
    //父对象组件
    private RectTransform parentTrans;
    //居中的X轴位置
    private float centerX;
    //判断是否正常大小的范围
    private float centerDis;
    //判断是否为最大范围的范围
    private float centerWidth;
    //是否需要强制归元
    private bool isNeedReset = false;
    //缓存间隔的一半
    private float nowSpacingHalf;
    //是否已经居中
    private bool isCenter = false;
    //是否在即将居中位置
    private bool isWillCenter = false;

    //计算距离的缓存属性
    private float tempDis;
    //计算宽度的缓存属性
    private float tempWidth;

    void Update()
    {
        // Sizes change only while the parent reports movement, so a still strip keeps its last
        // widths.
        if (parent.isMoving)
        {
            //得到中心距离
            tempDis = Mathf.Abs(parentTrans.anchoredPosition.x - centerX);
            if (tempDis < nowSpacingHalf)
            {
                OnCenter();
            }
            else if (tempDis < centerDis)
            {
                isCenter = false;
                if (!isNeedReset)
                {
                    isNeedReset = true;
                }
                //根据中心距离确定缩放大小
                tempWidth = normalWidth + (1 - ((tempDis - nowSpacingHalf) / (centerDis))) * (maxWidth - normalWidth);
                SetSize(tempWidth);

                //判断是否即将居中
                if (rectTrans.sizeDelta.x > centerWidth && !isWillCenter)
                {
                    isWillCenter = true;
                    parent.WillCenter(index);
                }
                else if (rectTrans.sizeDelta.x < centerWidth && isWillCenter)
                {
                    isWillCenter = false;
                }
            }
            else if (isNeedReset)
            {
                isWillCenter = false;
                isNeedReset = false;
                isCenter = false;
                SetSize(normalWidth);
            }
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_index">item所在位置</param>
    public void Init(int _index)
    {
        index = _index;
        EventTriggerListener.Get(gameObject).onClick = OnClick;
        centerWidth = normalWidth + (maxWidth - normalWidth) * 0.5f;
        rectTrans = gameObject.GetComponent<RectTransform>();
        parentTrans = parent.GetComponent<RectTransform>();
        nowSpacingHalf = nowSpacing * 0.5f;
        centerX = parent.GetPosX(index);
        centerDis = normalWidth + nowSpacingHalf;
    }

    /// <summary>
    /// 居中回调
    /// </summary>
    public void OnCenter()
    {
        // isCenter stops repeated resizing and reporting while the strip stays centered.
        if (!isCenter)
        {
            isCenter = true;
            SetSize(maxWidth);
            parent.AlreadyCenter(index);
        }
    }

    /// <summary>
    /// 点击回调
    /// </summary>
    private void OnClick(GameObject _obj)
    {
        parent.DoTouchCenter(index);
    }

    /// <summary>
    /// 设置大小
    /// </summary>
    private void SetSize(float _width)
    {
        rectTrans.sizeDelta = new Vector2(_width, rectTrans.sizeDelta.y);

        //图片大小
        var tempScale = (_width - normalWidth) / normalWidth;
        for (int i = 0; i < imgs.Length; i++)
        {
            var nowScale = 1 + tempScale * imgScale[i];
            imgs[i].localScale = new Vector3(nowScale, nowScale);
        }
    }

}//Class_end
