// Stand-in for printing and report namespaces the files name only in using directives (DevExpress WinForms suite).
namespace DevExpress.XtraPrinting.Native { /// <summary>Page layout helper (named only by a using directive).</summary>
    public class PageData { } }
namespace DevExpress.XtraPrinting.Drawing { /// <summary>Page watermark (named only by a using directive).</summary>
    /// <summary>
    /// Has no members here, unlike the DevExpress Watermark, which carries text, image and
    /// placement settings.
    /// </summary>
    public class Watermark { } }
namespace DevExpress.XtraPrinting.Barcode { /// <summary>Barcode symbology (named only by a using directive).</summary>
    public class BarCodeGeneratorBase { } }
namespace DevExpress.XtraPrinting.Preview { /// <summary>Preview window (named only by a using directive).</summary>
    public class PrintPreviewFormEx : System.Windows.Forms.Form { } }
namespace DevExpress.XtraReports.Parameters { /// <summary>Report parameter (named only by a using directive).</summary>
    public class Parameter { } }
namespace DevExpress.XtraReports.UserDesigner { /// <summary>Report designer window (named only by a using directive).</summary>
    public class XRDesignForm : System.Windows.Forms.Form { } }
namespace DevExpress.XtraGrid.Condition { /// <summary>Conditional cell style (named only by a using directive).</summary>
    public class StyleFormatCondition { } }
