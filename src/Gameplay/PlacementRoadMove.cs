/*
 * Drags a handle's great-grandparent transform along a single world axis while the left mouse
 * button is held. On press it stores the owner's screen depth and the offset between the owner and
 * the cursor's world point. Each fixed update it projects the cursor back to world space at that
 * depth, keeps only z or x according to dir, and hands the target to the PlacementEditController
 * on the city camera. Releasing the button calls MoveMouseUp.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Gameplay
{
    public class PlacementRoadMove : MonoBehaviour
    {
        private PlacementEditController controller;
        private Transform owner;
        private IntVector2 currentPlacementSize = IntVector2.one;
        public RoadMoveDirection dir;
        private Vector3 screenSpace;
        private Vector3 curScreenSpace;
        private Vector3 offset;

        private Vector3 curPosition;
        private Vector3 targetPosition;

        public enum RoadMoveDirection
        {
            none,
            forward,
            back,
            left,
            right
        }

        void Start()
        {
            // The owner is three levels above this handle, so the handle must sit at that depth in
            // the hierarchy.
            owner = transform.parent.parent.parent;
            controller = XSingleton<BuildManager>.Singleton.cityCamera.GetComponent<PlacementEditController>();
        }

        IEnumerator OnMouseDown()
        {
            // The owner's screen z is reused as the depth for every cursor projection, so dragging
            // stays on the plane at the owner's distance.
            screenSpace = Camera.main.WorldToScreenPoint(owner.transform.position);
            curScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenSpace.z);
            // Keeping this offset means the owner follows the cursor without jumping its pivot
            // onto the grab point.
            offset = owner.position - Camera.main.ScreenToWorldPoint(curScreenSpace);
            while (Input.GetMouseButton(0))
            {
                curScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenSpace.z);

                curPosition = Camera.main.ScreenToWorldPoint(curScreenSpace) + offset;

                // With dir none, neither branch runs and the previous targetPosition (Vector3.zero
                // before any drag) is still sent.
                if (dir == RoadMoveDirection.forward || dir == RoadMoveDirection.back)
                {
                    targetPosition = new Vector3(owner.transform.position.x, owner.transform.position.y, curPosition.z);
                } else if (dir == RoadMoveDirection.left || dir == RoadMoveDirection.right)
                {
                    targetPosition = new Vector3(curPosition.x, owner.transform.position.y, owner.transform.position.z);   
                }

                controller.MoveMouseDown(targetPosition);
                yield return new WaitForFixedUpdate();
            }
        }

        IEnumerator OnMouseUp()
        {
            controller.MoveMouseUp();
            yield return new WaitForFixedUpdate();
        }


    }
}
