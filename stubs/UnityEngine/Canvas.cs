// Stand-in for UnityEngine.Canvas (Unity engine): the root of a piece of UI. Nothing is drawn; it
// keeps its render mode, camera, plane distance and sorting order, and places its RectTransform
// as the engine does for a root canvas (one with no canvas above it), so that the world positions
// of the UI under it are those of the engine:
//   - ScreenSpaceOverlay (and ScreenSpaceCamera without a camera): the size of the screen, in
//     pixels, its lower left corner at the world origin;
//   - ScreenSpaceCamera: the size of the screen, facing the camera planeDistance in front of it,
//     scaled to fill the camera's view there;
//   - WorldSpace: left where the game puts it.
// The placing is done, for canvases in the scene (not prefab assets), when those values change
// and again every frame (the camera may move).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        static readonly List<Canvas> s_Live = new List<Canvas>();

        [SerializeField] RenderMode m_RenderMode = RenderMode.ScreenSpaceOverlay;
        [SerializeField] Camera m_Camera;
        [SerializeField] float m_PlaneDistance = 100f;
        [SerializeField] int m_SortingOrder;

        static Canvas()
        {
            PlayerLoop.FrameUpdate += PlaceAll;
            PlayerLoop.Resetting += () => s_Live.Clear();
        }

        public Canvas()
        {
            s_Live.Add(this);
        }

        public RenderMode renderMode
        {
            get => m_RenderMode;
            set { m_RenderMode = value; Place(); }
        }

        // The camera a ScreenSpaceCamera canvas faces.
        public Camera worldCamera
        {
            get => m_Camera;
            set { m_Camera = value; Place(); }
        }

        // How far in front of its camera a ScreenSpaceCamera canvas stands.
        public float planeDistance
        {
            get => m_PlaneDistance;
            set { m_PlaneDistance = value; Place(); }
        }

        // The order among canvases (higher in front).
        public int sortingOrder
        {
            get => m_SortingOrder;
            set => m_SortingOrder = value;
        }

        static void PlaceAll()
        {
            s_Live.RemoveAll(c => !IsAlive(c));
            foreach (Canvas c in s_Live.ToArray())
                c.Place();
        }

        bool IsRoot
        {
            get
            {
                for (Transform t = transform?.m_Parent; t != null; t = t.m_Parent)
                    foreach (Component c in t.m_GameObject.m_Components)
                        if (c is Canvas && IsAlive(c)) return false;
                return true;
            }
        }

        void Place()
        {
            if (!IsAlive(this) || m_GameObject == null || !SceneObjects.IsLive(m_GameObject) || !(transform is RectTransform rt)
                || m_RenderMode == RenderMode.WorldSpace || !IsRoot)
                return;
            float w = Screen.width, h = Screen.height;
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.zero;
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(w, h);
            Camera cam = m_Camera;
            if (m_RenderMode == RenderMode.ScreenSpaceOverlay || !IsAlive(cam) || cam.transform == null)
            {
                SetWorld(rt, new Vector3(w * 0.5f, h * 0.5f, 0f), Quaternion.identity, 1f);
                return;
            }
            Transform ct = cam.transform;
            float viewHeight = cam.orthographic
                ? 2f * cam.orthographicSize
                : 2f * m_PlaneDistance * (float)Math.Tan(cam.fieldOfView * Math.PI / 360.0);
            SetWorld(rt, ct.position + ct.forward * m_PlaneDistance, ct.rotation, viewHeight / h);
        }

        static void SetWorld(RectTransform rt, Vector3 position, Quaternion rotation, float scale)
        {
            rt.rotation = rotation;
            Vector3 parentScale = rt.m_Parent != null ? rt.m_Parent.lossyScale : Vector3.one;
            rt.localScale = new Vector3(Div(scale, parentScale.x), Div(scale, parentScale.y), Div(scale, parentScale.z));
            rt.position = position;
        }

        static float Div(float a, float b) => b != 0f ? a / b : 0f;
    }
}
