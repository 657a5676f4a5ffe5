// Stand-in: engine namespaces the game's files only import (tile maps, UI Toolkit), so that each `using` resolves.
// Each holds one internal marker type and nothing else.
namespace UnityEngine.Tilemaps { internal static class NamespaceMarker { } }
namespace UnityEngine.UIElements { internal static class NamespaceMarker { } }
