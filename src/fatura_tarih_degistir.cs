/*
 * Dialog that changes an invoice's date. The static siparisfaturaid, faturanumarasi and tur are
 * read only when saving, so the caller must set them before Save is clicked. Saving writes the
 * date to the SIPARIS_FATURA row with that ID and to the CARIHAR rows linked by invoice number and
 * type. The date is checked when focus leaves the masked box and is sent as a yyyyMMdd string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace FENSAZO
{
	public class fatura_tarih_degistir : Form
	{
		public static string siparisfaturaid = "";

		public static string faturanumarasi = "";

		public static string tur = "";

		public MaskedTextBox tarihtxt;

		private Label label13;

		private SimpleButton sakla;

		private SimpleButton kapat;

		private IContainer components = null;

		public fatura_tarih_degistir()
		{
			InitializeComponent();
		}

		private void tarihtxt_Leave(object sender, EventArgs e)
		{
			// Text equal to "  /  /" counts as an empty date and is not checked.
			if (!(tarihtxt.Text != "  /  /"))
			{
				return;
			}
			try
			{
				// The parsed value is thrown away; parsing only tests the text, and the accepted
				// order of day and month depends on the current culture.
				DateTime tarih = Convert.ToDateTime(tarihtxt.Text);
			}
			catch
			{
				MessageBox.Show("hatalı tarih");
				tarihtxt.Focus();
			}
		}

		private void sakla_Click(object sender, EventArgs e)
		{
			if (tarihtxt.Text == "  /  /")
			{
				return;
			}
			if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
			{
				ANAMENUForm.baglanti.Open();
			}

			SqlCommand cmd = new SqlCommand("UPDATE SIPARIS_FATURA SET TARIH=@tarih Where ID =@id", ANAMENUForm.baglanti);
			// Reorders dd/MM/yyyy into yyyyMMdd by taking characters 6–9, then 3–4, then 0–1.
			cmd.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
			cmd.Parameters.AddWithValue("@id", siparisfaturaid ?? "");
			cmd.ExecuteNonQuery();
			// The same date goes to the matching account movements; the two updates run as
			// separate commands.
			cmd = new SqlCommand("UPDATE CARIHAR SET TARIH=@tarih Where BAGLANTI=@baglanti and BAGLANTITUR=@tur", ANAMENUForm.baglanti);
			cmd.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
			cmd.Parameters.AddWithValue("@baglanti", faturanumarasi ?? "");
			cmd.Parameters.AddWithValue("@tur", tur ?? "");
			cmd.ExecuteNonQuery();
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.fatura_tarih_degistir));
			this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.sakla = new DevExpress.XtraEditors.SimpleButton();
			this.kapat = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// tarihtxt
			// 
			resources.ApplyResources(this.tarihtxt, "tarihtxt");
			this.tarihtxt.Name = "tarihtxt";
			this.tarihtxt.ValidatingType = typeof(System.DateTime);
			this.tarihtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.BackColor = System.Drawing.Color.GreenYellow;
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.Name = "label13";
			// 
			// sakla
			// 
			resources.ApplyResources(this.sakla, "sakla");
			this.sakla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sakla.Appearance.Font")));
			this.sakla.Appearance.Options.UseFont = true;
			this.sakla.Name = "sakla";
			this.sakla.Click += new System.EventHandler(this.sakla_Click);
			// 
			// kapat
			// 
			resources.ApplyResources(this.kapat, "kapat");
			this.kapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kapat.Appearance.Font")));
			this.kapat.Appearance.Options.UseFont = true;
			this.kapat.Appearance.Options.UseTextOptions = true;
			this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.kapat.Name = "kapat";
			// 
			// fatura_tarih_degistir
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tarihtxt);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.sakla);
			this.Controls.Add(this.kapat);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fatura_tarih_degistir";
			this.ShowIcon = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
