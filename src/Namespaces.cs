// Namespaces that the game's files only import: each holds one internal marker type.
namespace Char { internal static class NamespaceMarker { } }
namespace Gameplay { internal static class NamespaceMarker { } }
namespace Pools { internal static class NamespaceMarker { } }
namespace Weapon { internal static class NamespaceMarker { } }
namespace Global.Action { internal static class NamespaceMarker { } }
