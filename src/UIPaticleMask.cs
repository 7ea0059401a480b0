/*
 * Keeps the world-space rectangle of this mask available to the particle systems and mesh
 * renderers beneath it, including inactive ones. Change writes the rectangle into each renderer's
 * material as four float properties. It runs at Start, whenever the RectTransform's size changes,
 * and on demand through UpdateBound.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPaticleMask : Mask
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
        var list = GetComponentsInChildren<ParticleSystem>(true);
        var corners = new Vector3[4];
        var tf = transform as RectTransform;
        tf.GetWorldCorners(corners);
        // GetWorldCorners fills corners clockwise from bottom-left, so index 0 gives the minimum
        // and index 2 the maximum of an unrotated rect.
        var minX = corners[0].x;
        var minY = corners[0].y;
        var maxX = corners[2].x;
        var maxY = corners[2].y;
        foreach (var item in list)
        {
            // material creates a per-renderer instance, so these bounds stay local to this particle
            // system.
            item.GetComponent<Renderer>().material.SetFloat("_MinX", minX);
            item.GetComponent<Renderer>().material.SetFloat("_MinY", minY);
            item.GetComponent<Renderer>().material.SetFloat("_MaxX", maxX);
            item.GetComponent<Renderer>().material.SetFloat("_MaxY", maxY);
        }

        // Mesh renderers get the same four values; a renderer added after the last call keeps
        // stale or unset values until UpdateBound runs.
        var list2 = GetComponentsInChildren<MeshRenderer>(true);
        foreach (var item in list2)
        {
            item.material.SetFloat("_MinX", minX);
            item.material.SetFloat("_MinY", minY);
            item.material.SetFloat("_MaxX", maxX);
            item.material.SetFloat("_MaxY", maxY);
        }
    }

    protected override void OnRectTransformDimensionsChange()
    {
        base.OnRectTransformDimensionsChange();
        Change();
    }
}
