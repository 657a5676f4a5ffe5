// Stand-in for the engine's (Unity's) Gizmos: editor drawing, nothing is drawn here.
namespace UnityEngine
{
    public partial class Gizmos
    {
        public static Color color { get; set; }

        public static void DrawLine(Vector3 from, Vector3 to) { }

        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
