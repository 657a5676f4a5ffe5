// Stand-in for the engine's 2D animation package (UnityEngine.U2D.Animation SpriteSkin): the bones as data, no skinning.
namespace UnityEngine.U2D.Animation
{
    public partial class SpriteSkin : MonoBehaviour
    {
        public Transform[] boneTransforms = new Transform[0];
    }
}
