/*
 * Gives the skinned meshes, meshes and particle systems beneath this mask, including inactive
 * ones, the mask's world-space rectangle. It writes the rectangle as four float properties on each
 * renderer's material. The values are refreshed at Start, when the RectTransform's size changes,
 * and whenever UpdateBound is called, so renderers spawned later need an explicit UpdateBound.
 */
using UnityEngine;
using UnityEngine.UI;

public class UISkinMeshRenderMask : Mask
{
    protected override void Start()
    {
        base.Start();
        Change();
    }

    public void UpdateBound()
    {
        Change();
    }

    void Change()
    {
        var corners = new Vector3[4];
        var tf = transform as RectTransform;
        // Corner 0 is bottom-left and corner 2 is top-right, giving the minimum and maximum for an
        // unrotated rect.
        tf.GetWorldCorners(corners);
        var minX = corners[0].x;
        var minY = corners[0].y;
        var maxX = corners[2].x;
        var maxY = corners[2].y;

        // Reading material gives each skinned renderer its own material instance, so one mask's
        // bounds do not reach renderers outside it.
        var smrList = GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach (var item in smrList)
        {
            item.material.SetFloat("_MinX", minX);
            item.material.SetFloat("_MinY", minY);
            item.material.SetFloat("_MaxX", maxX);
            item.material.SetFloat("_MaxY", maxY);
        }

        var list2 = GetComponentsInChildren<MeshRenderer>(true);
        foreach (var item in list2)
        {
            item.material.SetFloat("_MinX", minX);
            item.material.SetFloat("_MinY", minY);
            item.material.SetFloat("_MaxX", maxX);
            item.material.SetFloat("_MaxY", maxY);
        }

        // Particle systems are reached through their Renderer component, since the bounds live on
        // the renderer's material.
        var plist = GetComponentsInChildren<ParticleSystem>(true);
        foreach (var item in plist)
        {
            // material creates a per-renderer instance, so these bounds stay local to this particle
            // system.
            item.GetComponent<Renderer>().material.SetFloat("_MinX", minX);
            item.GetComponent<Renderer>().material.SetFloat("_MinY", minY);
            item.GetComponent<Renderer>().material.SetFloat("_MaxX", maxX);
            item.GetComponent<Renderer>().material.SetFloat("_MaxY", maxY);
        }
    }

    protected override void OnRectTransformDimensionsChange()
    {
        base.OnRectTransformDimensionsChange();
        Change();
    }
}
