// Stand-in for the engine's (Unity's) Camera: not the engine, a plain replacement with no rendering. An orthographic
// camera looking along +z (its rotation is ignored) over the Screen; it converts between screen, viewport and world
// points. Camera.main is the first enabled camera tagged "MainCamera".
// Prefab data: {"type":"Camera","fields":{"orthographicSize":5,"backgroundColor":[r,g,b,a]}}.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        static readonly List<Camera> enabledCameras = new List<Camera>();

        public float orthographicSize = 5;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);

        public static Camera main
        {
            get
            {
                foreach (var camera in enabledCameras)
                    if (camera != null && camera.gameObject.CompareTag("MainCamera")) return camera;
                return null;
            }
        }

        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
        public float aspect => pixelWidth / (float)pixelHeight;

        void OnEnable()
        {
            if (!enabledCameras.Contains(this)) enabledCameras.Add(this);
        }

        void OnDisable() => enabledCameras.Remove(this);

        static void ResetForHost() => enabledCameras.Clear();

        float HalfHeight => orthographicSize;
        float HalfWidth => orthographicSize * aspect;

        public Vector3 ScreenToViewportPoint(Vector3 position) =>
            new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z);

        public Vector3 ViewportToScreenPoint(Vector3 position) =>
            new Vector3(position.x * pixelWidth, position.y * pixelHeight, position.z);

        // z of the result is the camera's z plus the given distance, as for the engine's orthographic camera.
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            var origin = transform.position;
            return new Vector3(origin.x + (position.x - 0.5f) * 2 * HalfWidth,
                origin.y + (position.y - 0.5f) * 2 * HalfHeight, origin.z + position.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var origin = transform.position;
            return new Vector3((position.x - origin.x) / (2 * HalfWidth) + 0.5f,
                (position.y - origin.y) / (2 * HalfHeight) + 0.5f, position.z - origin.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) => ViewportToWorldPoint(ScreenToViewportPoint(position));

        public Vector3 WorldToScreenPoint(Vector3 position) => ViewportToScreenPoint(WorldToViewportPoint(position));
    }
}
