/*
 * Shows one placement grid cell whose material reflects whether it is empty or filled, and carries
 * the PlacementInfo handed in by Init. SetTileState swaps materials only when both the renderer
 * and the matching material are assigned. Any other state leaves the material unchanged.
 */
using DG.Tweening;
using UnityEngine;

namespace Gameplay
{
    public class PlacementTile : MonoBehaviour
    {
        PlacementInfo placementInfo;
        public bool isObstaclee = false;

        [SerializeField] private Material empthMaterial;
        [SerializeField] private Material filledMaterial;
        [SerializeField] private Renderer tileRenderer;

        public PlacementInfo PlacementInfo
        {
            get
            {
                return placementInfo;
            }
        }

        /// <summary>
        /// Stores the reference as given, so later changes to the info object show through the
        /// PlacementInfo property.
        /// </summary>
        public void Init(PlacementInfo info)
        {
            placementInfo = info;
        }

        public void SetTileState(PlacementTileState state)
        {
            switch (state)
            {
                case PlacementTileState.Empty:
                    if (tileRenderer != null && empthMaterial != null)
                    {
                        tileRenderer.material = empthMaterial;
                    }

                    break;
                case PlacementTileState.Filled:
                    if (tileRenderer != null && filledMaterial != null)
                    {
                        tileRenderer.material = filledMaterial;
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// A plain data holder with a group number, an id string and integer x and y values.
    /// </summary>
    public class PlacementInfo
    {
        public int pGroup;
        public string pId;
        public int x;
        public int y;
    }
}
