/*
 * Dialog that shows three cards cloned from a serialized template. Init looks up the close button
 * and title under root, makes the close button destroy this window by name, and sets the localized
 * title. Enter then clones the card three times beside the template and initializes each clone.
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_AssemblyTeam : BaseDialog
{
   

    private GameObject closeBtn;

    [SerializeField]
    private GameObject card;

    private Text title;


    private UI_AssemblyTeamCard AssemblyTeamCard;

    public override void Init()
	{
        closeBtn = root.Find("close").gameObject;

        title = root.Find("title").GetComponent<Text>();

        closeBtn.AddClickEvent(closeHandler);


        title.text = CodeHelper.GetWord(104626);
    }


    private void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
    }

    public override void Enter()
    {
        base.Enter();

        // Clones are named 0, 1 and 2, parented next to the template, and placed at its local
        // origin with unit scale.
        for (int i = 0; i < 3; i++)
        {
            var obj = GameObject.Instantiate(card);

           

            obj.transform.parent = card.transform.parent;

            obj.transform.localPosition = Vector3.zero;

            obj.transform.localScale = Vector3.one;

            obj.name = i.ToString();

            obj.SetActive(true);


            // The field holds only the most recent card, so after the loop it refers to clone 2.
            AssemblyTeamCard = InterfaceHelper.GetComponent<UI_AssemblyTeamCard>(obj.transform);

            AssemblyTeamCard.Init();

        }
        
    }

    public override void Tick(float deltaTime)
    {
      
    }

    public override void Disable()
    {
        base.Disable();

    }

    public override void OnDestroy()
    {
        base.OnDestroy();

    }
}
