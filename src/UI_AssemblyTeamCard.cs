/*
 * Fills one team card with the player name, power text, a sixth hero slot and five numbered slots.
 * The first Init caches references, with playerName being null as the guard, and every Init then
 * writes values into them. Hierarchy slot icon1 to icon5 maps to list index 0 to 4. Each list gets
 * one entry per slot in the same order, so one index refers to the same slot across lvList,
 * numList, colorList, iconList, soldierList and List. Sprites come from the three atlases assigned
 * in the inspector, which must be set before Init.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.U2D;
using System.Collections.Generic;

public class UI_AssemblyTeamCard : MonoBehaviour
{
   
    public SpriteAtlas heroAtlas;

    public SpriteAtlas colorAtlas;

    public SpriteAtlas machineAtlas;

    Text playerName;

    Text playerFight;

    GameObject iconObj;

    Image icon;

    Image color;

    Text name;

    Text lv;

    List<Text> lvList = new List<Text>();

    List<Text> numList = new List<Text>();

    List<Image> colorList = new List<Image>();

    List<Image> iconList = new List<Image>();

    List<Image> soldierList = new List<Image>();

    List<GameObject> List = new List<GameObject>();
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Init()
    {
        // Lookups happen only once, so repeated Init calls just refresh the displayed values.
        if (playerName == null)
        {
            playerName = InterfaceHelper.GetComponent<Text>(transform, "bg/name");

            playerFight = InterfaceHelper.GetComponent<Text>(transform, "bg/fight");

            iconObj = InterfaceHelper.FindChid(transform, "bg/icon/icon6");

            icon = InterfaceHelper.GetComponent<Image>(transform, "bg/icon/icon6/color/Image");

            color = InterfaceHelper.GetComponent<Image>(transform, "bg/icon/icon6/color");

            name = InterfaceHelper.GetComponent<Text>(transform, "bg/icon/icon6/di/Text");

            lv = InterfaceHelper.GetComponent<Text>(transform, "bg/icon/icon6/lv");

            // These locals shadow the fields of the same names, and the this-qualified lists
            // receive them.
            for (int i = 1; i < 6; i++)
            {
                var icon = InterfaceHelper.FindChid(transform, "bg/icon/icon" + i);
                var lvList = InterfaceHelper.GetComponent<Text>(transform, "bg/icon/icon" + i + "/lv");
                var number = InterfaceHelper.GetComponent<Text>(transform, "bg/icon/icon" + i + "/di/Text");
                var color = InterfaceHelper.GetComponent<Image>(transform, "bg/icon/icon" + i + "/color");
                var icon2 = InterfaceHelper.GetComponent<Image>(transform, "bg/icon/icon" + i + "/color/Image");
                var color2 = InterfaceHelper.GetComponent<Image>(transform, "bg/icon/icon" + i + "/arms");

                this.lvList.Add(lvList);

                this.numList.Add(number);

                this.colorList.Add(color);

                this.iconList.Add(icon2);

                soldierList.Add(color2);

                List.Add(icon);
            }
        }


        playerName.text = "111";

        playerFight.text = CodeHelper.GetWord(101504);

        iconObj.SetActive(true);

      

        icon.sprite = machineAtlas.GetSprite("1");

        color.sprite = colorAtlas.GetSprite("item_color_0" + 1);

        name.text = "你好";

        lv.text = "1";


        // For index i the level shows i and the number text shows the Roman numeral of i+1
        // followed by i. Sprite names use i+1, so i = 2 gives "item_color_03" and "type_icon_3".
        for (int i = 0; i < 5; i++)
        {
            if (i <= lvList.Count)
            {
                List[i].SetActive(true);

                lvList[i].text = string.Empty + i;

                numList[i].text = CodeHelper.GetRomanNumerals(i + 1) + " " + i;

                colorList[i].sprite = colorAtlas.GetSprite("item_color_0" + (i + 1));

                iconList[i].sprite = heroAtlas.GetSprite("Hercules");

                soldierList[i].sprite = colorAtlas.GetSprite("type_icon_" + (i + 1));
            }
            else
            {
                List[i].SetActive(false);
            }

        }
    }
}
