/*
 * While GuideManager.isGuide is true, it finds the anim and frame children at start and loads the
 * guide sprite atlas. It then gives two named sprites to GuideAnim and the whole atlas to
 * GuideFrame.
 */
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using UnityEngine.U2D;

public class UI_GuideBattleEnd : MonoBehaviour {

    private SpriteAtlas guideAltas;

    private Transform animObj;
    private Transform freamObj;

    private GuideAnim anim;
    private GuideFrame fream;

    // Use this for initialization
    void Start () {
        if (GuideManager.isGuide == false)
        {
            return;
        }
        animObj = this.transform.Find("anim");
        freamObj = this.transform.Find("frame");

        anim = animObj.GetComponent<GuideAnim>();
        fream = freamObj.GetComponent<GuideFrame>();

        Util.LoadOneResource(CodeHelper.pUIAtlasPath+"GuideAtlas.spriteatlas",(file)=> {
            guideAltas = file._Data as SpriteAtlas;
            // GetSprite returns null for a name the atlas does not contain.
            anim.Init(guideAltas.GetSprite("dianxia"),guideAltas.GetSprite("zhengchang"));
            fream.Init(guideAltas);

        });

    }
}
