// Stand-in for DevExpress namespaces the files name only in using directives or a single enum (DevExpress WinForms suite).
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
}
namespace DevExpress.XtraSplashScreen { /// <summary>Splash form (named only by a using directive).</summary>
    public class SplashScreen : System.Windows.Forms.Form { } }
namespace DevExpress.XtraNavBar { /// <summary>Side bar (named only by a using directive).</summary>
    /// <summary>
    /// An empty control with no groups, items or painting of its own, unlike the real
    /// NavBarControl.
    /// </summary>
    public class NavBarControl : System.Windows.Forms.Control { } }
namespace DevExpress.XtraBars.Alerter { /// <summary>Alert window (named only by a using directive).</summary>
    public class AlertControl : System.ComponentModel.Component { } }
namespace DevExpress.Accessibility { /// <summary>Accessibility info (named only by a using directive).</summary>
    public class BaseAccessible { } }
namespace DevExpress.XtraExport { /// <summary>Export settings (named only by a using directive).</summary>
    public class ExportSettings { } }
namespace DevExpress.Printing { /// <summary>Printing options (named only by a using directive).</summary>
    public class PrintingOptions { } }
namespace DevExpress.Utils.Menu { /// <summary>Menu item (named only by a using directive).</summary>
    public class DXMenuItem { } }
namespace DevExpress.XtraEditors.Registrator { /// <summary>Editor registration (named only by a using directive).</summary>
    public class EditorRegistrationInfo { } }
namespace DevExpress.XtraEditors.Popup { /// <summary>Popup form of an editor (named only by a using directive).</summary>
    public class PopupBaseForm : System.Windows.Forms.Form { } }
namespace DevExpress.XtraEditors.Filtering { /// <summary>Filter editor (named only by a using directive).</summary>
    public class FilterControl : System.Windows.Forms.Control { } }
namespace DevExpress.XtraEditors.DXErrorProvider { /// <summary>Error provider (named only by a using directive).</summary>
    public class DXErrorProvider : System.Windows.Forms.ErrorProvider { } }
namespace DevExpress.XtraPrintingLinks { /// <summary>Composite print link (named only by a using directive).</summary>
    public class CompositeLink : System.ComponentModel.Component { } }
