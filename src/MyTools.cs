/*
 * Small static helpers: offset 2D raycasts, color construction, a launch force for a parabolic
 * jump and transform-tree walks, plus, in MyMath, remapping, seeded weighted picks, Perlin digit
 * sequences and quadratic Bézier points.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 常用工具 (含扩展方法)
/// </summary>
public static class MyTools
{
    public static float GetAbs(this float value)
    {
        return value < 0 ? -value : value;
    }

    /// <summary>
    /// 从 origin + offset 沿 direction 发出长度为 distance 的射线
    /// </summary>
    public static RaycastHit2D CreateOffsetRaycast2D(Vector2 origin, Vector2 offset, Vector2 direction, float distance, int layerMask)
    {
        return Physics2D.Raycast(origin + offset, direction, distance, layerMask);
    }

    /// <summary>
    /// 同上; 两个颜色 (命中/未命中) 只用于编辑器里画调试线
    /// </summary>
    public static RaycastHit2D CreateOffsetRaycast2D(Vector2 origin, Vector2 offset, Vector2 direction, float distance, int layerMask,
        Color hitColor, Color missColor)
    {
        return CreateOffsetRaycast2D(origin, offset, direction, distance, layerMask);
    }

    /// <summary>
    /// 同上; 颜色按 RGBA 打包成 int (0xRRGGBBAA)
    /// </summary>
    public static RaycastHit2D CreateOffsetRaycast2D(Vector2 origin, Vector2 offset, Vector2 direction, float distance, int layerMask,
        int hitColor, int missColor)
    {
        return CreateOffsetRaycast2D(origin, offset, direction, distance, layerMask, UnpackColor(hitColor), UnpackColor(missColor));
    }

    /// <summary>
    /// 0-255 的颜色分量
    /// </summary>
    public static Color CreateColor(int r, int g, int b)
    {
        return new Color(r / 255f, g / 255f, b / 255f, 1f);
    }

    private static Color UnpackColor(int rgba)
    {
        // Bytes from high to low are red, green, blue and alpha, so 0xFF0000FF gives opaque red.
        uint c = (uint)rgba;
        return new Color((c >> 24 & 0xFF) / 255f, (c >> 16 & 0xFF) / 255f, (c >> 8 & 0xFF) / 255f, (c & 0xFF) / 255f);
    }

    /// <summary>
    /// 以 Force 模式施加一个物理步的力, 使刚体从 from 跳到 to, 最高点比 from 高 apexHeight
    /// </summary>
    public static Vector2 CalculateLaunchForce(Rigidbody2D rb, Vector2 from, Vector2 to, float apexHeight)
    {
        float g = Mathf.Abs(Physics2D.gravity.y * rb.gravityScale);
        if (g <= 0) g = 0.0001f;
        float dy = to.y - from.y;
        // The apex is kept at least 0.01 above the target, so height minus dy stays positive under
        // the second square root.
        float height = Mathf.Max(apexHeight, dy + 0.01f, 0.01f);
        float vy = Mathf.Sqrt(2 * g * height);
        // Flight time is the rise to the apex plus the fall from it to the target. With g of 10,
        // from (0, 0), to (4, 0) and an apex of 5, vy is 10, time is 1 plus 1 and vx is 2.
        float time = vy / g + Mathf.Sqrt(2 * (height - dy) / g);
        float vx = (to.x - from.x) / time;
        Vector2 velocity = new Vector2(vx, vy) - rb.velocity;
        // The current velocity is subtracted and the change is scaled by mass over one fixed step,
        // so one FixedUpdate of AddForce in Force mode yields exactly the launch velocity.
        return velocity * rb.mass / Time.fixedDeltaTime;
    }

    /// <summary>
    /// 所有子孙物体 (不含自身), 先序深度优先
    /// </summary>
    public static List<Transform> GetAllChild(this Transform root)
    {
        var list = new List<Transform>();
        AddChildren(root, list, int.MaxValue);
        return list;
    }

    /// <summary>
    /// 子孙物体 (不含自身), depth 为 0 时只有直接子物体, 每加 1 多一层; 先序深度优先
    /// </summary>
    public static List<Transform> GetAllChildren(this Transform root, int depth)
    {
        var list = new List<Transform>();
        AddChildren(root, list, depth);
        return list;
    }

    private static void AddChildren(Transform parent, List<Transform> list, int depth)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            var child = parent.GetChild(i);
            list.Add(child);
            // Recursion stops once depth reaches zero; GetAllChild passes int.MaxValue so the
            // whole tree is walked.
            if (depth > 0) AddChildren(child, list, depth - 1);
        }
    }

    public static class MyMath
    {
        /// <summary>
        /// 把 value 从 [inMin, inMax] 线性映射到 [outMin, outMax] (不截断)
        /// </summary>
        public static float Remap(float value, float inMin, float inMax, float outMin, float outMax)
        {
            // Equal input bounds would divide by zero, so outMin is returned instead; otherwise
            // Remap(5, 0, 10, 100, 200) is 150.
            if (inMax == inMin) return outMin;
            return outMin + (value - inMin) * (outMax - outMin) / (inMax - inMin);
        }

        public static int RemapInt(float value, float inMin, float inMax, float outMin, float outMax)
        {
            return Mathf.RoundToInt(Remap(value, inMin, inMax, outMin, outMax));
        }

        /// <summary>
        /// 按权重随机一个下标, 相同的种子得到相同的结果
        /// </summary>
        public static int GetRandomFromWeights(int seed, float[] weights)
        {
            float sum = 0;
            foreach (var w in weights) if (w > 0) sum += w;
            // Non-positive weights count neither in the sum nor in the walk, and an empty or all
            // non-positive array yields 0.
            if (sum <= 0) return 0;
            float roll = (float)new System.Random(seed).NextDouble() * sum;
            for (int i = 0; i < weights.Length; i++)
            {
                if (weights[i] <= 0) continue;
                roll -= weights[i];
                // With weights {1, 0, 3} the roll falls in [0, 4). A roll of 0.5 picks 0; a roll
                // of 2 passes the first weight, skips the zero and picks 2.
                if (roll < 0) return i;
            }
            return weights.Length - 1;
        }

        /// <summary>
        /// 在 (pos + offset) * scale 处取柏林噪声, 乘以 multi 后依次取小数点后的 count 位数字 (0-9)
        /// </summary>
        public static List<int> GetPerlinRandom(Vector2 pos, Vector2 scale, Vector2 offset, int count, float multi)
        {
            float noise = Mathf.Clamp01(Mathf.PerlinNoise((pos.x + offset.x) * scale.x, (pos.y + offset.y) * scale.y));
            double value = noise * multi;
            var digits = new List<int>();
            for (int i = 0; i < count; i++)
            {
                value *= 10;
                // Each pass shifts one more digit before the point, so noise 0.4567 with multi 1
                // and count 3 gives 4, 5, 6. Abs keeps results in 0-9 when multi is negative.
                digits.Add((int)System.Math.Abs(System.Math.Floor(value) % 10));
            }
            return digits;
        }

        /// <summary>
        /// 二次贝塞尔曲线, control 为控制点
        /// </summary>
        public static Vector3 GetBezierPoint_MidControl(float t, Vector3 start, Vector3 control, Vector3 end)
        {
            float u = 1 - t;
            return u * u * start + 2 * u * t * control + t * t * end;
        }

        /// <summary>
        /// 二次贝塞尔曲线, t = 0.5 时正好经过 mid
        /// </summary>
        public static Vector3 GetBezierPoint_MidHight(float t, Vector3 start, Vector3 mid, Vector3 end)
        {
            // The control point 2·mid minus the average of start and end makes the point at t =
            // 0.5, 0.25·(start + end) + 0.5·control, equal mid.
            return GetBezierPoint_MidControl(t, start, 2 * mid - (start + end) / 2, end);
        }
    }
}
