/*
 * Makes an item grow while it sits at the centre of the scroll view and shrink elsewhere, and
 * tells its CenterOnChild which item is centred. Init stores the content x that centres this item
 * and turns on the per-frame check in Update.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ItemCell : MonoBehaviour
{
    public CenterOnChild CenterOnChild;
    public bool isCenter = false;
    public Transform center;

    public RectTransform rect;

    public float centerX;

    public float centerSpeed = 9;
    private bool isUpdate = false;
    public void Init(float x)
    {
        centerX = x;
        Center();
        isUpdate = true;
    }

    public void Center()
    {
        bool isCenterTmp = false;

        if (CenterOnChild != null)
        {
            // The band is lopsided: with BigItemWith 246 and spacing 20, the item counts as
            // centred from 143 left of center to just under 123 right of it.
            if ((transform.position.x >= center.position.x && transform.position.x - center.position.x < CenterOnChild.BigItemWith * 0.5f) ||
            (transform.position.x < center.position.x && center.position.x - transform.position.x < (((CenterOnChild.BigItemWith * 0.5f) + (CenterOnChild.grid.spacing)))))
            {
            
                isCenterTmp = true;
            }

           
            
        }
       

       
        if (isCenterTmp)
        {
            isCenter = true;

            if (CenterOnChild != null)
            {
                // Checking CenterObj first makes OnCenterEvt fire once when the centred item
                // changes, not every frame.
                if (!CenterOnChild.isCenterOn && CenterOnChild.CenterObj != this.gameObject)
                {
                    CenterOnChild.CenterObj = this.gameObject;

                    CenterOnChild.OnCenterEvt();
                }
            }



            // A new tween starts every frame and lasts centerSpeed frames' worth of time, about
            // 0.15 s at 60 fps with 9. The last argument snaps sizes to whole numbers. The item
            // needs children named ItemBG and MachineIcon.
            rect.DOSizeDelta(new Vector2(246, 190), centerSpeed * Time.deltaTime, true);

            rect.Find("ItemBG").GetComponent<RectTransform>().DOSizeDelta(new Vector2(188, 172), centerSpeed * Time.deltaTime, true);

            rect.Find("MachineIcon").GetComponent<RectTransform>().DOSizeDelta(new Vector2(100 + 56, 190), centerSpeed * Time.deltaTime, true);
        }
        else
        {
            isCenter = false;

            rect.DOSizeDelta(new Vector2(160, 190), centerSpeed * Time.deltaTime, true);

            rect.Find("ItemBG").GetComponent<RectTransform>().DOSizeDelta(new Vector2(156, 146), centerSpeed * Time.deltaTime, true);

            rect.Find("MachineIcon").GetComponent<RectTransform>().DOSizeDelta(new Vector2(100 , 150), centerSpeed * Time.deltaTime, true);
        }
    }

    void Update()
    {
        if (isUpdate)
        {
            Center();
        }
    }
}
