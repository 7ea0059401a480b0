/*
 * Keeps the camera at the player offset measured in Start until Stop clears the target.
 */
using UnityEngine;

public class CameraShare : MonoBehaviour
{

    public GameObject m_Player;// 玩家对象
    private Vector3 Dir;

    void Start()
    {
        if (m_Player != null)
        {
            // If no player is set at Start, Dir stays zero.
            Dir = m_Player.transform.position - this.transform.position;
        }
    }

    public void Stop()
    {
        m_Player = null;
    }

    void LateUpdate()
    {

        if (m_Player != null)
        {
            // LateUpdate runs after every Update, so this uses the player's position for this
            // frame.
            this.transform.position = m_Player.transform.position - Dir;
        }
    }
}
