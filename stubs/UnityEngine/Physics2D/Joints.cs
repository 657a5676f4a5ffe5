// Stand-in for the engine's (Unity's) 2D joints: data only (the game builds and toggles hinges; nothing is solved).
using System;

namespace UnityEngine
{
    public partial class Joint2D : Behaviour
    {
        public Rigidbody2D connectedBody;

        public Rigidbody2D attachedRigidbody => GetComponent<Rigidbody2D>();
    }

    public partial class AnchoredJoint2D : Joint2D
    {
        public Vector2 anchor;
        public Vector2 connectedAnchor;
        public bool autoConfigureConnectedAnchor = true;
    }

    [Serializable]
    public partial struct JointAngleLimits2D
    {
        public float min;
        public float max;
    }

    public partial class HingeJoint2D : AnchoredJoint2D
    {
        public JointAngleLimits2D limits;
    }
}
