/*
 * Fills a panel that compares a farm building's current hourly output and reserve with those of
 * its next level. Init finds its child labels and icons by name on the first call only. It then
 * sets captions, resource icons, this farm's hourly harvest, the summed harvest for the farm type,
 * and the reserve. When the farm table has no row for level+1, the panel hides itself; otherwise
 * it shows the projected values.
 */
using System;
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class UI_UpLvInfo:MonoBehaviour
{
    private Text hourTxt;
    private Text totalTxt;
    private Text hourtotalTxt;
    private TextMeshProUGUI hourNum;
    private TextMeshProUGUI totalNum;
    private TextMeshProUGUI hourtotalNum;
    private TextMeshProUGUI hourAdd;
    private TextMeshProUGUI totalAdd;
    private TextMeshProUGUI hourtotalAdd;
    private Image icon1;
    private Image icon2;
    

    // Use this for initialization
    void Start()
    {



    }
    


    /// <summary>
    /// The DataFarm row for the current level is used without a null check, so it must exist.
    /// </summary>
    public void Init(Build b,BRIRINIA.DataBuildbasic buildbasic,BRIRINIA.DataBuildlevel buildlevel)
    {
        // A null hourTxt marks the first call, and all the references are cached together.
        if (hourTxt == null)
        {
            hourTxt = InterfaceHelper.GetComponent<Text>(this.transform, "hourTxt");
            totalTxt = InterfaceHelper.GetComponent<Text>(this.transform, "totalTxt");
            hourtotalTxt = InterfaceHelper.GetComponent<Text>(this.transform, "hourtotalTxt");
            hourNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "hour");
            totalNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "total");
            hourtotalNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "hourtotal");
            hourAdd = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "houradd");
            totalAdd = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "totaladd");
            hourtotalAdd = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "hourtotaladd");
            icon1 = InterfaceHelper.GetComponent<Image>(this.transform, "icon1");
            icon2 = InterfaceHelper.GetComponent<Image>(this.transform, "icon2");
           
        }
        
        
        
        hourTxt.text = CodeHelper.GetWord(96011);
        totalTxt.text = CodeHelper.GetWord(96012);
        hourtotalTxt.text = CodeHelper.GetWord(96013);
        
        var df = BRIRINIA.DataFarm.getData(b.mid, b.level);
        AtlasHelper.SetTexture(icon1,DropType.RESOURCE,df.getKey());
        AtlasHelper.SetTexture(icon2,DropType.RESOURCE,df.getKey());
        var testfarm = XSingleton<UI_FarmlandModel>.Singleton.GetOneFarm(b.mid, b.id);
        if (testfarm != null)
        {
            // The multiplication happens before truncation, so a harvest of 2.5 shows as 150/h.
            hourNum.text = ((int) (testfarm.harvest * 60)) + "/h";
        }
        else
        {
            hourNum.text = "0/h";
            
        }
        totalNum.text = "" + df.getReserve();
        // Here the cast happens before the multiplication, so a summed harvest of 2.5 truncates to
        // 2 and shows as 120/h.
        hourtotalNum.text = (int) (XSingleton<UI_FarmlandModel>.Singleton.GetFarmHarvest(b.mid)) * 60  + "/h";
        
        var up = BRIRINIA.DataFarm.getData(b.mid,b.level+1);
        if (up == null)
        {
            hourAdd.gameObject.SetActive(false);
            totalAdd.gameObject.SetActive(false);
            hourtotalAdd.gameObject.SetActive(false);
            // Hides the whole panel as well as the increase labels.
            this.transform.gameObject.SetActive(false);
        }
        else
        {
            this.transform.gameObject.SetActive(true);
            hourAdd.gameObject.SetActive(true);
            totalAdd.gameObject.SetActive(true);
            hourtotalAdd.gameObject.SetActive(true);
            // Adds the next level's getNum gain to the current harvest, truncates, and then
            // multiplies by 60. For example, a harvest of 2.5 with getNum going from 3 to 5 gives
            // (int)4.5 = 4, shown as 240/h.
            hourAdd.text =  "" + (((int) ((testfarm != null ? testfarm.harvest : 0) + (up.getNum() - df.getNum())) * 60)) + "/h";
            totalAdd.text = "" + up.getReserve();
            hourtotalAdd.text = "" + ((int) (XSingleton<UI_FarmlandModel>.Singleton.GetFarmHarvest(b.mid) + (up.getNum() - df.getNum()))) * 60 + "/h";
            
            
        }
        
    }


	
}
