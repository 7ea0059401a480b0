/*
 * Shows one reward entry. AddItemInfo stores the type, id and count from a queued pair, and
 * Resetinfo later fills in the count text, the chip background, the icon, the quality colour and
 * the click bubble from that data. RewardItemInfo is the plain record those pairs carry.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_RewardItem : MonoBehaviour {
    private int ItemID;
    private int ItemNum;
    private int ItemType;

    public UI_RewardItem (){
		
    }

    /// <summary>
    /// Only the Value of the pair is read; the key is ignored.
    /// </summary>
    public void AddItemInfo(KeyValuePair<int,RewardItemInfo> info){
        ItemID = info.Value.id;
        ItemNum = info.Value.num;
        ItemType = info.Value.ItemType;
    }

    public void Resetinfo(){
        transform.Find("UI_ItemNum").GetComponent<TMPro.TextMeshProUGUI>().text = CodeHelper.SetTextNumberPub(ItemNum);
        var data = XSingleton<DataHelper>.Singleton.GetData(ItemType,ItemID);
        // When no config data is found, only the count text gets set.
        if(data == null){
            return;
        }
        if(data.type == (int)RwardItem_type.Chip){
            transform.Find("UI_ItemChipBG").gameObject.SetActive(true);
        }else{
            transform.Find("UI_ItemChipBG").gameObject.SetActive(false);
        }
        AtlasHelper.SetTexture(transform.Find("UI_ItemImg").GetComponent<UnityEngine.UI.Image>(),ItemType,ItemID);
        var image = transform.Find("UI_ItemBtn").GetComponent<Button>().image;
        AtlasHelper.SetColorTexture(image,data.color);
        transform.Find("UI_ItemBtn").GetComponent<UnityEngine.UI.Button>().onClick.AddListener(()=>{
            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(ItemType,ItemID,transform);
        });
    }
}

public class RewardItemInfo
{
    public int ItemType;
	public int id;
	public int num;

    public RewardItemInfo(){

    }
	
}
