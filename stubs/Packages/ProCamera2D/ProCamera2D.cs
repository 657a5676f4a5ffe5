// Stand-in for ProCamera2D (Com.LuisPedroFonseca.ProCamera2D): a plain follow camera with numeric boundaries and recorded shakes.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    public partial class CameraTarget
    {
        public Transform TargetTransform;
        public float TargetInfluenceH = 1f;
        public float TargetInfluenceV = 1f;
        public Vector2 TargetOffset;
    }

    /// <summary>
    /// Each LateUpdate moves the camera's x/y (z kept) to the influence-weighted average of its live targets, then keeps
    /// the view inside an enabled ProCamera2DNumericBoundaries on the same object.
    /// </summary>
    public partial class ProCamera2D : MonoBehaviour
    {
        [NonSerialized] public List<CameraTarget> CameraTargets = new List<CameraTarget>();

        public CameraTarget AddCameraTarget(Transform targetTransform, float targetInfluenceH = 1f,
            float targetInfluenceV = 1f, float duration = 0f, Vector2 targetOffset = default)
        {
            var target = new CameraTarget
            {
                TargetTransform = targetTransform,
                TargetInfluenceH = targetInfluenceH,
                TargetInfluenceV = targetInfluenceV,
                TargetOffset = targetOffset,
            };
            CameraTargets.Add(target);
            return target;
        }

        public void RemoveAllCameraTargets(float duration = 0f) => CameraTargets.Clear();

        void LateUpdate()
        {
            var pos = transform.position;
            float sumX = 0, sumY = 0, weightX = 0, weightY = 0;
            foreach (var target in CameraTargets)
            {
                if (target.TargetTransform == null) continue;
                var p = target.TargetTransform.position;
                sumX += (p.x + target.TargetOffset.x) * target.TargetInfluenceH;
                sumY += (p.y + target.TargetOffset.y) * target.TargetInfluenceV;
                weightX += target.TargetInfluenceH;
                weightY += target.TargetInfluenceV;
            }
            if (weightX > 0) pos.x = sumX / weightX;
            if (weightY > 0) pos.y = sumY / weightY;

            var bounds = GetComponent<ProCamera2DNumericBoundaries>();
            if (bounds != null && bounds.enabled) pos = bounds.Clamp(pos, GetComponent<Camera>());
            transform.position = pos;
        }
    }

    /// <summary>Limits where the camera's view may go: the boundaries are the view's edges, not its centre.</summary>
    public partial class ProCamera2DNumericBoundaries : MonoBehaviour
    {
        public bool UseLeftBoundary;
        public float LeftBoundary;
        public bool UseRightBoundary;
        public float RightBoundary;

        internal Vector3 Clamp(Vector3 pos, Camera camera)
        {
            float halfWidth = camera != null ? camera.orthographicSize * camera.aspect : 0f;
            if (UseRightBoundary && pos.x + halfWidth > RightBoundary) pos.x = RightBoundary - halfWidth;
            if (UseLeftBoundary && pos.x - halfWidth < LeftBoundary) pos.x = LeftBoundary + halfWidth;
            return pos;
        }
    }

    /// <summary>No camera motion: each shake asked for is recorded (by preset index) and nothing is printed.</summary>
    public partial class ProCamera2DShake : MonoBehaviour
    {
        [NonSerialized] public List<int> Shakes = new List<int>();

        public void Shake(int presetIndex) => Shakes.Add(presetIndex);
    }
}
