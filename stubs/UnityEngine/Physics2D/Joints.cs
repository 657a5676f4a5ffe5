// Stand-in for the engine's (Unity's) 2D joints: data only (the game builds and toggles hinges; nothing is solved).
namespace UnityEngine
{
    public partial class Joint2D : Behaviour
    {
        public Rigidbody2D connectedBody;
    }

    public partial class AnchoredJoint2D : Joint2D
    {
        public Vector2 anchor;
        public Vector2 connectedAnchor;
        public bool autoConfigureConnectedAnchor = true;
    }

    public partial class HingeJoint2D : AnchoredJoint2D { }
}
