using UnityEngine;

public class TeamTouchCamera : MonoBehaviour
{
    /// <summary>
    /// 虚拟出来用来拖动的 XZ 平面
    /// </summary>
    private Plane refPlaneXZ = new Plane(new Vector3(0, 500.1f, 0), 0);

    /// <summary>
    /// 参考 XZ 平面
    /// </summary>
    public Plane RefPlane { get { return refPlaneXZ; } }

    /// <summary>摄像机</summary>
    public Camera Cam { get; private set; }

    private void Awake()
    {
        Cam = GetComponent<Camera>();
    }
}
