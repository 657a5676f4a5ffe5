// Stand-in: engine namespaces (Unity.Burst, Unity.Jobs) that the game's files only import, so each `using` resolves.
namespace Unity.Burst { internal static class NamespaceMarker { } }
namespace Unity.Jobs { internal static class NamespaceMarker { } }
