// Stand-in for the engine's (Unity's) Random: a seedable static xorshift128 generator.
// Range(int, int) excludes the upper bound; Range(float, float) and value include it.
namespace UnityEngine
{
    public static partial class Random
    {
        const int DefaultSeed = 0;
        static uint s0, s1, s2, s3;

        static Random() { InitState(DefaultSeed); }

        // Called by EngineHost.Reset: back to the fixed start seed, so host runs repeat.
        static void ResetForHost() { InitState(DefaultSeed); }

        public static void InitState(int seed)
        {
            unchecked
            {
                s0 = (uint)seed;
                s1 = s0 * 1812433253u + 1u;
                s2 = s1 * 1812433253u + 1u;
                s3 = s2 * 1812433253u + 1u;
            }
        }

        static uint NextUInt()
        {
            unchecked
            {
                uint t = s0 ^ (s0 << 11);
                s0 = s1; s1 = s2; s2 = s3;
                s3 = s3 ^ (s3 >> 19) ^ t ^ (t >> 8);
                return s3;
            }
        }

        /// <summary>A float in [0, 1], both ends included.</summary>
        public static float value => (NextUInt() & 0x7FFFFFu) / (float)0x7FFFFFu;

        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (maxInclusive - minInclusive) * value;

        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive == maxExclusive) return minInclusive;
            if (minInclusive < maxExclusive)
                return (int)(minInclusive + (long)(NextUInt() % (uint)((long)maxExclusive - minInclusive)));
            // Reversed bounds: (max, min], as the engine does.
            return (int)(minInclusive - (long)(NextUInt() % (uint)((long)minInclusive - maxExclusive)));
        }
    }
}
