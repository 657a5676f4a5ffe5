// Stand-in for the engine's 2D IK package (UnityEngine.U2D.IK): the manager's solver list and each solver's weight as
// data; no bones are solved.
using System.Collections.Generic;

namespace UnityEngine.U2D.IK
{
    public partial class IKManager2D : MonoBehaviour
    {
        public List<Solver2D> solvers = new List<Solver2D>();
    }

    public abstract partial class Solver2D : MonoBehaviour
    {
        public float weight = 1f;
    }

    public partial class LimbSolver2D : Solver2D { }

    public partial class CCDSolver2D : Solver2D { }
}
