/*
 * Makes a soldier image pulse by stepping its material's alpha between about 0.1 and 0.9 every
 * 0.02 seconds, starting as soon as the component starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectEffect : MonoBehaviour {
    public Image SoldierBG;
    public Image SoldierImg;

    Material imgMaterial;
    float setF = -0.1f;
    void Start () {
        OpenSelectEffect();
    }

    /// <summary>
    /// 打开选中特效
    /// </summary>
    public void OpenSelectEffect()
    {
        InvokeRepeating("ImgEff", 0.0f, 0.02f);
        if (SoldierImg)
        {
            // Without SoldierImg the material stays null and each scheduled tick does nothing.
            imgMaterial = SoldierImg.material;
        }
    }

    /// <summary>
    /// 兵种图片亮光特效
    /// </summary>
    void ImgEff()
    {
        if (imgMaterial)
        {
            Color setColor = imgMaterial.GetColor("_Color");
            if (setColor.a <= 0.1f)
            {
                imgMaterial.SetColor("_Color", new Color(1f,1f,1f,0.1f));
                setF = 0.1f;
            }
            else if (setColor.a >= 0.9f)
            {
                imgMaterial.SetColor("_Color", new Color(1f, 1f, 1f, 0.9f));
                setF = -0.1f;
            }

            // This write uses the alpha read at the start of the tick, so it overrides the clamp
            // writes above. For example, a=0.9 flips setF to -0.1 and writes 0.8, so one sweep
            // takes about 8 ticks.
            imgMaterial.SetColor("_Color", new Color(1f, 1f, 1f, setColor.a + setF));
        }
    }

    void ImgEff2()
    {

    }
}
