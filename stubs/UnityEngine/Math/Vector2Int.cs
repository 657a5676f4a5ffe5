// Stand-in for the engine's (Unity's) Vector2Int: a plain integer vector.
using System;

namespace UnityEngine
{
    [Serializable]
    public partial struct Vector2Int : IEquatable<Vector2Int>
    {
        public int x;
        public int y;

        public Vector2Int(int x, int y) { this.x = x; this.y = y; }

        public static Vector2Int one => new Vector2Int(1, 1);

        public bool Equals(Vector2Int other) => x == other.x && y == other.y;
        public override bool Equals(object other) => other is Vector2Int v && Equals(v);
        public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() << 2);
        public override string ToString() => "(" + x + ", " + y + ")";
    }
}
