// Stand-in for BG Database (BansheeGz.BGDatabase): the game's files only import this namespace; it holds one internal marker type.
namespace BansheeGz.BGDatabase { internal static class NamespaceMarker { } }
