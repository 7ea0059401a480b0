/*
 * Drives one clickable card in a list. Init must run before the other methods, since it caches the
 * child objects they use and routes clicks to UI_Make with the card's index.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using SyvaTro;

public class UI_MakeCard : MonoBehaviour
{
    private int _index;
    private GameObject bgsel;
    private GameObject shadow;

    private Image icon;
    private TextMeshProUGUI cname;

    public void Init(int index){
        _index = index;
        bgsel = transform.Find("bgsel").gameObject;
        bgsel.SetActive(false);
        shadow = transform.Find("shadow").gameObject;
        icon = transform.FindComponent<Image>("icon");
        cname = transform.FindComponent<TextMeshProUGUI>("cname");

        EventTriggerListener.Get(gameObject).onClick = OnClick;
    }

    public void SetCard(UIProduceData data){
        var item = UIProduceManager.GetItemData(data);
        AtlasHelper.SetTexture(icon, item.icon);
        cname.text = item.name;
        // Any m_able_p value other than 1, such as 0 or 2, leaves the icon grayed.
        if (data.m_able_p == 1)
        {
            CodeHelper.SetShader(icon, eBtnEffectTpye.None);
        }
        else {
            CodeHelper.SetShader(icon, eBtnEffectTpye.Gray);
        }
    }

    public void SetSelect(bool isSel){
        // The highlight and the shadow always take opposite states.
        bgsel.SetActive(isSel);
        shadow.SetActive(!isSel);
    }

    private void OnClick(GameObject _obj){
        // Passes the index given to Init, not the card data.
        UI_Make.Instance().OnClickItemCard(_index);
    }

    private void OnDestroy(){
        bgsel = null;
        icon = null;
        cname = null;
    }
}
