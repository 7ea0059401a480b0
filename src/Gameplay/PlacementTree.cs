using System.Collections.Generic;
using BRIRINIA;
using network.socket;
using Org.Star.Io.Protobuf;
using UnityEngine;

namespace Gameplay
{
    /// <summary>
    /// The trees over a locked area of the city grid, one per area group (the areaopen table).
    /// While the city may open more areas it shows the button that asks the server to open its
    /// area; once the area is open the grid removes it.
    /// </summary>
    public class PlacementTree : MonoBehaviour
    {
        private int group;
        private PlacementGrid placementGrid;
        private IntVector2 gridPosition;
        private IntVector2 placementSize;
        // Taken from the city menu pool while the button shows; the prefab sets none.
        [System.NonSerialized]
        public CityMenu cityMenu;
        private List<CityMenuType> types = new List<CityMenuType>();

        /// <summary>
        /// Stands the trees over their area: pos is its lower-left cell, size its cells.
        /// </summary>
        public void Init(int group, PlacementGrid grid, IntVector2 pos, IntVector2 size)
        {
            this.group = group;
            placementGrid = grid;
            gridPosition = pos;
            placementSize = size;
            transform.position = placementGrid.GridToWorld(gridPosition, placementSize);
        }

        /// <summary>
        /// Shows or hides the open-area button, which shows what opening the area costs: the last
        /// number of the area's need.
        /// </summary>
        public void OpenAreaBtnState(bool isShow)
        {
            if (!isShow)
            {
                PutCityMenu();
                return;
            }
            if (cityMenu == null)
            {
                cityMenu = XSingleton<CityMenuPool>.Singleton.Get();
                // The pool has no menus before its prefab has loaded.
                if (cityMenu == null)
                {
                    return;
                }
            }
            cityMenu.Init(this);
            List<int> need = DataAreaopen.getData(group).getNeed();
            types.Clear();
            types.Add(CityMenuType.OpenArea);
            cityMenu.SetBtnState(types, new List<int> { need.Count > 0 ? need[need.Count - 1] : 0 }, null);
        }

        /// <summary>
        /// The open-area button: the server answers with the area in the role's diff, and the grid
        /// then frees its cells and calls PlayEffect.
        /// </summary>
        public void ReqOpenArea()
        {
            COpenArea message = new COpenArea();
            message.Groupid = group;
            NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.COpenArea);
        }

        /// <summary>
        /// The area has been opened: the trees go with the effect of a finished building.
        /// </summary>
        public void PlayEffect()
        {
            XSingleton<ArtsEffectManager>.Singleton.Play(CodeHelper.pCityEffectPath + "ui_city05", transform.parent, transform.localPosition, Vector3.zero, true, null);
            Destroy(gameObject);
        }

        private void PutCityMenu()
        {
            if (cityMenu != null)
            {
                if (XSingleton<CityMenuPool>.Singleton.PutBack(cityMenu))
                {
                    cityMenu = null;
                }
                types.Clear();
            }
        }

        private void OnDestroy()
        {
            PutCityMenu();
        }
    }
}
