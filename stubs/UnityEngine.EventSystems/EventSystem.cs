// Stand-in for the engine's (Unity's) UnityEngine.EventSystems: the event data and the pointer handler interfaces;
// there is no raycasting: the host calls a handler directly with a PointerEventData it makes.
namespace UnityEngine.EventSystems
{
    public partial class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }

        void OnEnable()
        {
            if (current == null) current = this;
        }

        void OnDisable()
        {
            if (current == this) current = null;
        }

        static void ResetForHost() => current = null;
    }

    public partial class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public partial class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public Vector2 position;
    }

    public interface IEventSystemHandler { }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
