/*
 * Dialog that stores one invoice note and VAT value per country in FATURA_ACIKLAMA. On load it
 * fills the country combo from the ULKE table. Leaving the combo looks up that country and fills
 * the note and VAT fields when a row exists. Saving updates the existing row or inserts a new one,
 * then closes the form. Every query runs on the shared ANAMENUForm.baglanti connection, which is
 * opened when closed and left open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace FENSAZO
{
	public class fatura_aciklama : Form
	{
		private ComboBox ulketxt;

		private Label label17;

		private TextBox aciklamatxt;

		private Label label1;

		private SimpleButton kapat;

		private SimpleButton sakla;

		private Label label2;

		private TextEdit kdvtxt;

		private IContainer components = null;

		public fatura_aciklama()
		{
			InitializeComponent();
		}

		private void fatura_aciklama_Load(object sender, EventArgs e)
		{
			// The shared connection may be closed, so it is opened on demand; nothing here closes
			// it again.
			if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
			{
				ANAMENUForm.baglanti.Open();
			}
			DataTable dt = new DataTable();
			SqlDataAdapter da = new SqlDataAdapter("Select ULKE From ULKE ", ANAMENUForm.baglanti);
			da.Fill(dt);
			foreach (System.Data.DataRow row in dt.Rows)
			{
				ulketxt.Items.Add(row[0].ToString());
			}
		}

		private void fatura_aciklama_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				// Enter and Down both step forward, and Up steps back; wrap: true moves focus from
				// the last control to the first.
				SelectNextControl(ActiveControl, forward: true, Enabled, nested: true, wrap: true);
			}
			if (e.KeyCode == Keys.Up)
			{
				SelectNextControl(ActiveControl, forward: false, Enabled, nested: true, wrap: true);
			}
		}

		private void fatura_aciklama_KeyPress(object sender, KeyPressEventArgs e)
		{
			// With KeyPreview on, every typed character on the form is upper-cased, e.g. 'a'
			// becomes 'A'. ToUpper uses the current culture, so under a Turkish culture 'i'
			// becomes 'İ'.
			string kucuk_harf = e.KeyChar.ToString().ToUpper();
			char[] array_chr = kucuk_harf.ToCharArray();
			e.KeyChar = array_chr[0];
		}

		private void kapat_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void sakla_Click(object sender, EventArgs e)
		{
			if (ulketxt.Text == "")
			{
				MessageBox.Show("ülke boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
				ulketxt.Focus();
			}
			else if (aciklamatxt.Text == "")
			{
				MessageBox.Show("açıklama boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
				aciklamatxt.Focus();
			}
			else
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand cmd = new SqlCommand();
				cmd.CommandType = CommandType.Text;
				cmd.Connection = ANAMENUForm.baglanti;
				cmd.CommandText = "Select Count(*) From FATURA_ACIKLAMA Where ULKE = @ulke";
				cmd.Parameters.AddWithValue("@ulke", ulketxt.Text);
				// The count decides between UPDATE and INSERT. Both statements reuse the @ulke
				// parameter added above, so only @aciklama and @kdv are added after this.
				int kayitvarmi = (int)cmd.ExecuteScalar();
				if (kayitvarmi > 0)
				{
					cmd.CommandText = "UPDATE FATURA_ACIKLAMA SET ACIKLAMA=@aciklama,KDV=@kdv Where ULKE =@ulke";
					cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
					cmd.Parameters.AddWithValue("@kdv", kdvtxt.EditValue?.ToString() ?? "");
					cmd.ExecuteNonQuery();
				}
				else
				{
					cmd.CommandText = "INSERT INTO FATURA_ACIKLAMA(ULKE,ACIKLAMA,KDV)values (@ulke,@aciklama,@kdv)";
					cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
					cmd.Parameters.AddWithValue("@kdv", kdvtxt.Text ?? "");
					cmd.ExecuteNonQuery();
				}
				Close();
			}
		}

		private void ulketxt_Leave(object sender, EventArgs e)
		{
			if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
			{
				ANAMENUForm.baglanti.Open();
			}
			SqlCommand cmd = new SqlCommand("Select Count(*) From FATURA_ACIKLAMA Where ULKE = @ulke", ANAMENUForm.baglanti);
			cmd.Parameters.AddWithValue("@ulke", ulketxt.Text);
			int kayitvarmi = (int)cmd.ExecuteScalar();
			// When no row exists only the note is cleared, and kdvtxt keeps whatever value it held
			// before.
			if (kayitvarmi > 0)
			{
				cmd = new SqlCommand("Select * From FATURA_ACIKLAMA Where ULKE = @ulke", ANAMENUForm.baglanti);
				cmd.Parameters.AddWithValue("@ulke", ulketxt.Text);
				SqlDataReader dr = cmd.ExecuteReader();
				if (dr.Read())
				{
					aciklamatxt.Text = dr["ACIKLAMA"].ToString();
					kdvtxt.EditValue = dr["KDV"].ToString();
				}
				// The reader is closed before any other command runs on the shared connection,
				// which cannot run a second command while a reader is open on it.
				dr.Close();
			}
			else
			{
				aciklamatxt.Text = "";
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.fatura_aciklama));
			this.ulketxt = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.aciklamatxt = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.kapat = new DevExpress.XtraEditors.SimpleButton();
			this.sakla = new DevExpress.XtraEditors.SimpleButton();
			this.label2 = new System.Windows.Forms.Label();
			this.kdvtxt = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.kdvtxt.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ulketxt
			// 
			this.ulketxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.ulketxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ulketxt.FormattingEnabled = true;
			resources.ApplyResources(this.ulketxt, "ulketxt");
			this.ulketxt.Name = "ulketxt";
			this.ulketxt.Leave += new System.EventHandler(this.ulketxt_Leave);
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.BackColor = System.Drawing.Color.GreenYellow;
			this.label17.Name = "label17";
			// 
			// aciklamatxt
			// 
			resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
			this.aciklamatxt.Name = "aciklamatxt";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.GreenYellow;
			this.label1.Name = "label1";
			// 
			// kapat
			// 
			this.kapat.Appearance.Options.UseTextOptions = true;
			this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
			resources.ApplyResources(this.kapat, "kapat");
			this.kapat.Name = "kapat";
			this.kapat.Click += new System.EventHandler(this.kapat_Click);
			// 
			// sakla
			// 
			this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
			resources.ApplyResources(this.sakla, "sakla");
			this.sakla.Name = "sakla";
			this.sakla.Click += new System.EventHandler(this.sakla_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.GreenYellow;
			this.label2.Name = "label2";
			// 
			// kdvtxt
			// 
			resources.ApplyResources(this.kdvtxt, "kdvtxt");
			this.kdvtxt.Name = "kdvtxt";
			this.kdvtxt.Properties.EditFormat.FormatString = "N3";
			this.kdvtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.kdvtxt.Properties.Mask.EditMask = resources.GetString("paxgercektxt.Properties.Mask.EditMask");
			this.kdvtxt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("paxgercektxt.Properties.Mask.MaskType")));
			this.kdvtxt.Properties.MaxLength = 10;
			this.kdvtxt.Properties.NullText = resources.GetString("paxgercektxt.Properties.NullText");
			this.kdvtxt.Properties.NullValuePrompt = resources.GetString("paxgercektxt.Properties.NullValuePrompt");
			// 
			// fatura_aciklama
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.kdvtxt);
			this.Controls.Add(this.kapat);
			this.Controls.Add(this.sakla);
			this.Controls.Add(this.aciklamatxt);
			this.Controls.Add(this.ulketxt);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label17);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fatura_aciklama";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.fatura_aciklama_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fatura_aciklama_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fatura_aciklama_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.kdvtxt.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
