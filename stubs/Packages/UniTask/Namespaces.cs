// Stand-in for UniTask (Cysharp.Threading.Tasks): the game's files only import this namespace; it holds one internal marker type.
namespace Cysharp.Threading.Tasks { internal static class NamespaceMarker { } }
