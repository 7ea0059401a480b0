/*
 * In play and edit mode, copies the inspector's outline colour and width onto the text's font
 * material once, at Start.
 */
using TMPro;
using UnityEngine;

[RequireComponent(typeof(TextMeshProUGUI))]
[ExecuteInEditMode]
public class TextMeshUGUIProperty : MonoBehaviour
{
    [SerializeField][HideInInspector]
    public Color outlineColor;

    private Color r_outlineColor;
    private TextMeshProUGUI tar;

    public float outlineWidth = 0.3f;
    private float r_outlineWidth = 0.3f;


    void Start ( ) {
        tar = gameObject.GetComponent<TextMeshProUGUI> ();
        tar.fontMaterial.SetColor ("_OutlineColor" , outlineColor);
        tar.fontMaterial.SetFloat ("_OutlineWidth" , outlineWidth);

        // These copies record the values that were applied.
        r_outlineColor = outlineColor;
        r_outlineWidth = outlineWidth;
    }
}
