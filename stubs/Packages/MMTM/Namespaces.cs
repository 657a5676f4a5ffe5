// Stand-in for the MMTM package: the game's files only import this namespace; it holds one internal marker type.
namespace MMTM { internal static class NamespaceMarker { } }
