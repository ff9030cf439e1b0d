// Stand-in for the ZippyMenuStrip control library. The program imports its namespace but uses
// nothing from it.
namespace ZippyMenuStrip
{
    internal static class NamespaceMarker
    {
    }
}
