// Stand-in for the ZeeUI control libraries (namespaces ZeeUI, ZeeUIUtility, ZeeGoldUI): small
// Windows Forms replacements for the controls the program uses.
using System.Windows.Forms;

namespace ZeeUIUtility
{
    /// <summary>The library's grid: a Windows Forms DataGridView.</summary>
    public class DataGridViewEx : DataGridView
    {
    }
}

// The program imports these namespaces but uses nothing from them; the markers keep the imports valid.
namespace ZeeUI { internal static class NamespaceMarker { } }
namespace ZeeGoldUI { internal static class NamespaceMarker { } }
namespace ZeeUIUtility.Zee { internal static class NamespaceMarker { } }
namespace ZeeUIUtililty { internal static class NamespaceMarker { } }
