// Stand-in for A* Pathfinding Project (Pathfinding): the game's files only import this namespace; it holds one internal marker type.
namespace Pathfinding { internal static class NamespaceMarker { } }
