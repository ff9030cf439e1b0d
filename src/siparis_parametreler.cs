/*
 * Edits the order defaults kept in FENSAZO.INI. Loading fills the currency list from DOVCINS and
 * the department list from ATOLYE departments, then shows the saved values. Saving writes all
 * three back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Order settings: the default currency, department and line type that the order screens
    /// (siparis, siparis_ekle) read from the program's ini file under SIPARIS_DOVIZ,
    /// SIPARIS_DEPARTMAN and SIPARIS_TUR.
    /// </summary>
    public partial class siparis_parametreler : Form
    {
        public class RWIniFiles : UserDlgForm.RWIniFiles { }

        public siparis_parametreler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every call makes a new reader on programpath\FENSAZO.INI, so loading and saving always
        /// use the same file.
        /// </summary>
        RWIniFiles Ini()
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            return ini;
        }

        private void siparis_parametreler_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            new SqlDataAdapter("Select KOD From DOVCINS", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) doviztxt.Items.Add(r["KOD"].ToString());
            dt = new DataTable();
            new SqlDataAdapter("Select KOD From ATOLYE_TANIMI Where DEPARTMAN = 'ATOLYE'", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) departmantxt.Items.Add(r["KOD"].ToString());
            RWIniFiles ini = Ini();
            // The values are set as Text, so a saved value that is not in the list is still shown
            // and saved again unchanged.
            doviztxt.Text = ini.ReadIni("", "SIPARIS_DOVIZ");
            departmantxt.Text = ini.ReadIni("", "SIPARIS_DEPARTMAN");
            turtxt.Text = ini.ReadIni("", "SIPARIS_TUR");
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = Ini();
            ini.WriteIni("", "SIPARIS_DOVIZ", doviztxt.Text);
            ini.WriteIni("", "SIPARIS_DEPARTMAN", departmantxt.Text);
            ini.WriteIni("", "SIPARIS_TUR", turtxt.Text);
            // An OK result tells the caller the values were saved. Closing with Kapat ends with
            // Cancel, because that is the button's DialogResult.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void kapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
