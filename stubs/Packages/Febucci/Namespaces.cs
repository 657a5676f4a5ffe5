// Stand-in for Text Animator (Febucci): the game's files only import these namespaces; each holds one internal marker type.
namespace Febucci.UI { internal static class NamespaceMarker { } }
namespace Febucci.UI.Core { internal static class NamespaceMarker { } }
namespace Febucci.UI.Core.Parsing { internal static class NamespaceMarker { } }
namespace Febucci.Attributes { internal static class NamespaceMarker { } }
