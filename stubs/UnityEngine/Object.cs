// Stand-in for the engine's (Unity's) UnityEngine.Object: not the engine, a plain replacement that lets the game run.
// An object lives until it is destroyed; after that it compares equal to null, as in the engine.
namespace UnityEngine
{
    public class Object
    {
        static int nextInstanceId;
        readonly int instanceId = --nextInstanceId;
        internal bool destroyed;

        public string name { get; set; }

        public int GetInstanceID() => instanceId;

        public override int GetHashCode() => instanceId;

        public override bool Equals(object other) => other is Object o ? this == o : other == null && !Alive(this);

        public override string ToString() => name ?? GetType().Name;

        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(b, null)) return !Alive(a);
            if (ReferenceEquals(a, null)) return !Alive(b);
            return false;
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => Alive(o);
    }
}
