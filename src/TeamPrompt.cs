/*
 * Changes a prompt tile's look by swapping its renderer material for the Filled or NotSuitable
 * state. Any other state, Empty included, keeps the current material. If the renderer or the
 * matching material is unassigned, the call does nothing.
 */
using UnityEngine;
using Gameplay;

/// <summary>组预放置格子提示</summary>
public class TeamPrompt : MonoBehaviour
{
    /// <summary>填充材质</summary>
    [SerializeField]
    private Material fillMaterial;
    /// <summary>不合适材质</summary>
    [SerializeField]
    private Material notSuitableMaterial;

    /// <summary>组格子渲染器</summary>
    [SerializeField]
    private Renderer tileRenderer;

    /// <summary>设置格子状态</summary>
    public void SetPromptState(PlacementTileState state)
    {
        switch (state)
        {
            case PlacementTileState.Filled:
                if (tileRenderer != null && fillMaterial !=null)
                {
                    // Setting Renderer.material gives this renderer its own material instance and
                    // leaves the shared asset unchanged.
                    tileRenderer.material = fillMaterial;
                }
                break;
            case PlacementTileState.NotSuitable:
                if (tileRenderer != null && notSuitableMaterial != null)
                {
                    tileRenderer.material = notSuitableMaterial;
                }
                break;
            default:
                break;
        }
    }
}
