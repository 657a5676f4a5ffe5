// Stand-in: namespaces that the game's files only import (engine and packages), so that each `using` resolves.
// Each holds one internal marker type and nothing else.
namespace Unity.VisualScripting.FullSerializer { internal static class NamespaceMarker { } }
namespace Unity.VisualScripting.FullSerializer.Internal { internal static class NamespaceMarker { } }
namespace ES3Internal { internal static class NamespaceMarker { } }
