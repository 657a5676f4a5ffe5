// Stand-in for the engine's (Unity's) AnimatorStateInfo: not the engine, a plain snapshot of a layer's state.
namespace UnityEngine
{
    public partial struct AnimatorStateInfo
    {
        readonly int m_FullPath, m_ShortName;
        readonly float m_NormalizedTime;
        readonly bool m_Loop;

        internal AnimatorStateInfo(int fullPath, int shortName, float normalizedTime, bool loop)
        {
            m_FullPath = fullPath;
            m_ShortName = shortName;
            m_NormalizedTime = normalizedTime;
            m_Loop = loop;
        }

        public int fullPathHash => m_FullPath;
        public int shortNameHash => m_ShortName;
        // Grows past 1 as the state goes on: the integer part counts the finished loops.
        public float normalizedTime => m_NormalizedTime;
        public bool loop => m_Loop;

        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return hash == m_FullPath || hash == m_ShortName;
        }
    }
}
