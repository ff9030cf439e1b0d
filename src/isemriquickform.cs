/*
 * Loads two pick lists when the form opens and, on confirmation, copies the boxes' text into
 * teklifform's static fields, then closes answering Yes. Nothing is checked first, so an empty box
 * passes on an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Quick work orders from quote lines: asks for the department, the person and the deadline,
    /// hands them to teklifform (isemridepartman, isemripersonel, isemridedline) and answers Yes.
    /// </summary>
    public partial class isemriquickform : Form
    {
        public isemriquickform()
        {
            InitializeComponent();
        }

        private void isemriquickform_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Only workshop codes (DEPARTMAN 'ATOLYE') are offered.
            new SqlDataAdapter("Select KOD From ATOLYE_TANIMI Where DEPARTMAN = 'ATOLYE' order by KOD", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) departmantxt.Items.Add(r[0].ToString());
            // A new table keeps the person names apart from the codes.
            dt = new DataTable();
            new SqlDataAdapter("Select KISAUNVAN From MUSTERI Where KATAGORI = 'PERSONEL' order by KISAUNVAN", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) personeltxt.Items.Add(r[0].ToString());
            // Defaults to fifteen days ahead, e.g. opened on the 1st it shows the 16th.
            dedlinetxt.Value = DateTime.Now.Date.AddDays(15);
        }

        private void tamam_Click(object sender, EventArgs e)
        {
            teklifform.isemridepartman = departmantxt.Text;
            teklifform.isemripersonel = personeltxt.Text;
            teklifform.isemridedline = dedlinetxt.Value.Date.ToShortDateString();
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
