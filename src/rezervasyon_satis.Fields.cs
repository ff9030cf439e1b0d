/*
 * Declares static fields for the rezervasyon_satis form, so every instance shares one copy of each
 * value.
 */
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class rezervasyon_satis : Form
    {
        #region Degiskenler
        /// <summary>
        /// Being public static, these four can be read or set from other classes without a form
        /// instance.
        /// </summary>
        public static string sirano = "";
        public static string kod = "";
        public static string refno = "";
        public static string Tag = "0";
        private static string hesapno = "";
        private static string kisaunvan = "";
        private static string carievrakno = "";
        private static int satir = 0;
        #endregion
    }
}
