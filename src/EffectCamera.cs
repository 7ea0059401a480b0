/*
 * Keeps this camera's field of view equal to the camera on its parent object, or switches the
 * object off at start when isUse is false.
 */
using UnityEngine;

public class EffectCamera : MonoBehaviour
{
    public bool isUse;

    private Camera mCamera;
    private Camera mMainCamera;

    void Start()
    {
        if (!isUse)
        {
            gameObject.SetActive(false);
            return;
        }

        // Needs a Camera on the parent object.
        mMainCamera = gameObject.transform.parent.GetComponent<Camera>();

        mCamera = gameObject.GetComponent<Camera>();
    }

    void FixedUpdate()
    {
        if (isUse)
        {
            if (gameObject.activeSelf)
            {
                mCamera.fieldOfView = mMainCamera.fieldOfView;
            }
        }
    }
}
