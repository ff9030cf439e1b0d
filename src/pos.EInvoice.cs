/*
 * Handles e-invoice follow-up on the pos form. fatura_kapat saves the e-invoice ID, number and
 * barcode held in form fields against the current document. button9 runs tek_fatura after a
 * confirmation prompt. F3 and F2 in the barcode box open lookup dialogs that fill that box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ServiceModel.Description;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Management;


namespace FENSAZO
{
	public partial class pos : System.Windows.Forms.Form
	{
		private void fatura_kapat(string ID = "",string NO = "",string BARCODE = "", string SIPARISID = "")
		{
			
			// Opens the shared connection only if it is closed; this method never closes it
			// afterwards.
			if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
			{
				ANAMENUForm.baglanti.Open();
			}
			// Updates every CARIHAR row whose EVRAKNO matches evraknotxt, and null field values
			// are written as empty strings.
			SqlCommand sqlCommand = new SqlCommand("UPDATE CARIHAR SET E_FATURA_ID=@E_FATURA_ID, E_FATURA_NO=@E_FATURA_NO, E_FATURA_BARCODE=@E_FATURA_BARCODE Where EVRAKNO=@EVRAKNO", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@E_FATURA_ID", E_FATURA_ID ?? "");
			sqlCommand.Parameters.AddWithValue("@E_FATURA_NO", E_FATURA_NO ?? "");
			sqlCommand.Parameters.AddWithValue("@E_FATURA_BARCODE", E_FATURA_BARCODE ?? "");
			sqlCommand.Parameters.AddWithValue("@EVRAKNO", this.evraknotxt.Text ?? "");
			sqlCommand.ExecuteNonQuery();
		}
		private void button9_Click(object sender, EventArgs e)
		{
			// Sends only after a Yes answer; No leaves everything untouched.
			if (MessageBox.Show("Canlı sistemde fatura göndermek istediğinizden emin misiniz?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this.tek_fatura();
			}
		}
		private void barcodetxt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
			{
				urunmamul_reh urunmamul_reh = new urunmamul_reh();
				if (urunmamul_reh.ShowDialog() == DialogResult.Yes)
				{
					// Joins product code and batch with a dot, so code A1 with batch 7 gives A1.7.
					this.barcodetxt.Text = urunmamul_reh.mamulkod + "." + urunmamul_reh.mamulparti;
				}
			}
			if (e.KeyCode == Keys.F2)
			{
				grammamul_reh grammamul_reh = new grammamul_reh();
				if (grammamul_reh.ShowDialog() == DialogResult.Yes)
				{
					// F2 fills the box with the selected gold code alone, with no batch suffix.
					this.barcodetxt.Text = grammamul_reh.altinkod;
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
