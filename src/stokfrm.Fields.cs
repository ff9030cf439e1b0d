/*
 * Declares static fields on the stokfrm form, shared by every instance: numeric values start at
 * zero and strings start empty.
 */
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace FENSAZO
{
    public partial class stokfrm : Form
    {
        public static int tag = 0, uretildi = 0, uretimadet = 0;
        public static decimal uretimgram = 0;

        /// <summary>
        /// With no modifier these are private, so only stokfrm code can read or set them.
        /// </summary>
        static string refno = "", ucarikodu = "", ukisaunvan = "", evraknotxt = "";
        public static string kodu = "", tur = "", cins = "", aile = "", tedarikcikodu = "";
    }
}
