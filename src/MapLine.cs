/*
 * Draws a flat, textured straight line between two world points on the x-z plane and tints it by
 * line type; LineData and LineTeamData are plain holders for the end points, line type and timing
 * of such a line.
 */
using DG.Tweening;
using UnityEngine;
using XLua;

public class MapLine : MonoBehaviour
{
    // 图片渲染区域宽度
    private float spriteRenderSize = 0.1f;

    //渲染图片资源
    private MeshRenderer meshRender = null;
    // Use this for initialization
    void Awake()
    {
        // Cached once; every method below does nothing if the object has no MeshRenderer.
        meshRender = GetComponent<MeshRenderer>();
    }

    public void SetLineColor(string type)
    {
        if (meshRender != null)
        {
            // Reading renderer.material gives this renderer its own material copy, so the tint
            // does not change other lines; unknown types leave the color as it is.
            if (type == MapConfig.MAP_LINE_MY)
            {
                meshRender.material.SetColor("_Color", new Color(0.29803923f, 0.7137255f, 0.92156863f));
            }
            else if (type == MapConfig.MAP_LINE_ENEMY)
            {
                meshRender.material.SetColor("_Color", Color.red);
            }
            else if (type == MapConfig.MAP_LINE_UNION)
            {
                meshRender.material.SetColor("_Color", Color.green);
            }
        }
    }

    /// <summary>
    /// 设置线段
    /// </summary>
    /// <param name="startPos"></param>
    /// <param name="endPos"></param>
    public void SetLine(Vector3 startPos, Vector3 endPos)
    {
        if (meshRender != null)
        {
            float length = Vector3.Distance(startPos, endPos);
            //偏移纹理平铺值
            float textureOffsetValue = Mathf.Ceil(length / spriteRenderSize);
            //偏移纹理
            meshRender.material.SetTextureScale("_MainTex", new Vector2(1, textureOffsetValue));
            //计算夹角
            float angle = CalLineAngle(startPos, endPos);

            Vector3 centerPos = (startPos + endPos) / 2;

            transform.position = centerPos;

            transform.localScale = new Vector3(0.1f, textureOffsetValue * 0.1f, 0.1f);

            //赋值角度
            transform.localEulerAngles = new Vector3(90, 0, -angle);
        }
    }

    //计算线段夹角
    private float CalLineAngle(Vector3 startPos, Vector3 endPos)
    {
        float length = Mathf.Sqrt(Mathf.Pow((startPos.x - endPos.x), 2) + Mathf.Pow((startPos.z - endPos.z), 2));
        // Yields a heading in degrees measured clockwise from +z: toward +z gives 0, toward +x
        // gives 90, toward -z gives 180, toward -x gives -90.
        float asinValue = Mathf.Asin(Mathf.Abs((startPos.z - endPos.z)) / length);
        float angle = asinValue * 180 / Mathf.PI;

        if (((endPos.x - startPos.x) >= 0) && ((endPos.z - startPos.z) >= 0))
        {
            angle = -angle + 90;
        }
        else if (((endPos.x - startPos.x) <= 0) && ((endPos.z - startPos.z) >= 0))
        {
            angle = angle - 90;
        }
        else if (((endPos.x - startPos.x) <= 0) && ((endPos.z - startPos.z) <= 0))
        {
            angle = -angle + 270;
        }
        else if (((endPos.x - startPos.x) >= 0) && ((endPos.z - startPos.z) <= 0))
        {
            angle = angle + 90;
        }
        return angle;
    }

    void OnDestroy()
    {
        meshRender = null;
    }
}

public class LineData
{
    public Vector3 startPos;

    public Vector3 endPos;

    public LineType lineType;
}

public class LineTeamData
{
    /// <summary>
    /// Both strings start empty instead of null.
    /// </summary>
    public string id = string.Empty;

    public Vector3 startPos;

    public Vector3 endPos;

    public Vector3 centerPos;

    public Vector3 curPos;

    public float needTime;

    public float startTime;

    public float passTime;

    public StateFunc.moveFunc complete;

    public LineType teamType;

    public string tag = string.Empty;
}
