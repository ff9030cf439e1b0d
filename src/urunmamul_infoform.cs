/*
 * Prints an information sheet for one product and batch. The code and batch come from the static
 * fields infokod and infoparti, and the note in infotxt goes to the report's aciklamainfo
 * parameter. The master row and two filtered detail sets feed the urun_mamulinfo report and its
 * two subreports in a modal preview. After the preview closes, the report and connection are
 * released and the form closes itself, so each instance prints once.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class urunmamul_infoform : Form
    {
        /// <summary>
        /// Static, so it is set on the class rather than an instance and read when printing. A null
        /// is sent as DBNull, and an equality test against NULL matches no rows under SQL Server's
        /// default settings.
        /// </summary>
        public static string infokod;
        public static string infoparti;
        public urunmamul_infoform()
        {
            InitializeComponent();
        }
        
        private void yazicibtn_Click(object sender, EventArgs e)
        {           
            ParameterFields rocparam = new ParameterFields();
            ParameterField infoaciklama = new ParameterField();
            ParameterDiscreteValue infoacik = new ParameterDiscreteValue();            
            infoaciklama.ParameterFieldName = "aciklamainfo";
            infoacik.Value = infotxt.Text;
            infoaciklama.CurrentValues.Add(infoacik);
            rocparam.Add(infoaciklama);
                                    
            urun_mamulinfo ozelrapor = new urun_mamulinfo();
            previewform raporpre = new previewform();
            DataTable rap1 = new DataTable();
            DataTable rap2 = new DataTable();
            DataTable rap3 = new DataTable();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            rap1.Clear();
            rap2.Clear();
            rap3.Clear();

            SqlDataAdapter dr1 = new SqlDataAdapter("select * from URUNMAMUL Where KOD = @kod and PARTI = @parti", ANAMENUForm.baglanti);
            dr1.SelectCommand.Parameters.AddWithValue("@kod", (object)infokod ?? DBNull.Value);
            dr1.SelectCommand.Parameters.AddWithValue("@parti", (object)infoparti ?? DBNull.Value);
            dr1.Fill(rap1);
            // Detail rows are split by ISLEMTIP: MADEN rows feed the urunmamul_maden subreport and
            // STOK rows feed the urunmamul_tas subreport.
            SqlDataAdapter dr2 = new SqlDataAdapter("select * from URUNMAMULDETAY Where URUNKOD  = @kod and PARTI = @parti and ISLEMTIP ='MADEN'", ANAMENUForm.baglanti);
            dr2.SelectCommand.Parameters.AddWithValue("@kod", (object)infokod ?? DBNull.Value);
            dr2.SelectCommand.Parameters.AddWithValue("@parti", (object)infoparti ?? DBNull.Value);
            dr2.Fill(rap2);
            SqlDataAdapter dr3 = new SqlDataAdapter("select * from URUNMAMULDETAY Where URUNKOD  = @kod and PARTI = @parti and ISLEMTIP ='STOK'", ANAMENUForm.baglanti);
            dr3.SelectCommand.Parameters.AddWithValue("@kod", (object)infokod ?? DBNull.Value);
            dr3.SelectCommand.Parameters.AddWithValue("@parti", (object)infoparti ?? DBNull.Value);
            dr3.Fill(rap3);

            // The picture path depends only on infokod, so every master row gets the same file's
            // bytes in RESIM; without the file, the column keeps what the query returned.
            foreach (DataRow dsatir in rap1.Rows)
            {
                if (System.IO.File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + infokod + ".jpg"))
                {
                    byte[] imageData222 = System.IO.File.ReadAllBytes(ANAMENUForm.resimpath + "\\MODEL\\" + infokod + ".jpg");
                    dsatir["RESIM"] = imageData222;
                }
            }
           
            ozelrapor.SetDataSource(rap1);
            ozelrapor.Subreports["urunmamul_maden"].SetDataSource(rap2);
            ozelrapor.Subreports["urunmamul_tas"].SetDataSource(rap3);
            raporpre.ReportViewer.ReportSource = ozelrapor;
            raporpre.ReportViewer.ParameterFieldInfo = rocparam;
            raporpre.ShowDialog();           
            // The preview is modal, so these releases and the form's own Close run only after the
            // user closes it.
            raporpre.Dispose();
            ozelrapor.Close();
            ozelrapor.Dispose();
            ANAMENUForm.baglanti.Close();
            Close();
        }

        private void urunmamul_infoform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string upcase = e.KeyChar.ToString().ToUpper();
            char[] letters = upcase.ToCharArray();
            e.KeyChar = letters[0];
        }

        private void urunmamul_infoform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
