/*
 * Maintains the OZELLIK records in a grid. On load it fills the tur combo from the ACIKLAMA column
 * of TUR and binds all OZELLIK rows to olcugrid, sorted by TUR, ID, BIRIM, ISLEM and ACIKLAMA. The
 * add and delete buttons change OZELLIK and then rebind the grid with that same sorted query. The
 * handlers share the static connection ANAMENUForm.baglanti, and each closes and reopens it before
 * its main commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;



namespace FENSAZO
{
	public class model_ozellikleri : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		public model_ozellikleri()
		{
			InitializeComponent();
		}

		private void model_ozellikleri_Load(object sender, EventArgs e)
		{
			DataTable tablo1 = new DataTable();
			// This first query runs on the shared connection in whatever state it is in.
			// SqlDataAdapter.Fill opens a closed connection for the call and closes it again
			// afterwards.
			SqlCommand komut1 = new SqlCommand("Select ACIKLAMA From TUR ", ANAMENUForm.baglanti);
			SqlDataAdapter adapter1 = new SqlDataAdapter(komut1);

			adapter1.Fill(tablo1);

			foreach (DataRow dataRow in tablo1.Rows)
			{
				this.turtxt.Items.Add(dataRow[0].ToString());
			}
			tablo1.Clear();
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			DataTable tablo = new DataTable();
			SqlCommand komut = new SqlCommand(" Select * From OZELLIK order by TUR,ID,BIRIM,ISLEM,ACIKLAMA ", ANAMENUForm.baglanti);
			SqlDataAdapter adapt = new SqlDataAdapter(komut);
			adapt.Fill(tablo);
			this.olcugrid.DataSource = tablo;
		}

		/// <summary>
		/// KeyPreview is on, so this runs before the focused control sees the key. Return or Down
		/// moves focus forward in tab order and wraps at the end. Up moves focus backward, and
		/// Escape closes the form.
		/// </summary>
		private void model_ozellikleri_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
				this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
			if (e.KeyCode == System.Windows.Forms.Keys.Up)
				this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
				this.Close();
		}

		/// <summary>
		/// Every typed character is upper-cased with the current culture before any control
		/// receives it.
		/// </summary>
		private void model_ozellikleri_KeyPress(object sender, KeyPressEventArgs e)
		{
			string str = e.KeyChar.ToString().ToUpper();
			char[] chArray = str.ToCharArray();
			e.KeyChar = chArray[0];
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// RowCount is checked first, so the prompt never appears on an empty grid. Only Yes
			// deletes; No and Cancel do nothing.
			if (this.olcugrid.RowCount > 0 && System.Windows.Forms.MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", System.Windows.Forms.MessageBoxButtons.YesNoCancel) == System.Windows.Forms.DialogResult.Yes)
			{
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				DataSet set = new DataSet();
				SqlCommand komut = new SqlCommand(" delete From OZELLIK Where ID = @ID", ANAMENUForm.baglanti);
				komut.Parameters.AddWithValue("@ID", this.olcugrid.CurrentRow.Cells["ID"].Value.ToString());
				komut.ExecuteNonQuery();
				DataSet set2 = new DataSet();
				SqlCommand komut2 = new SqlCommand(" Select * From OZELLIK order by TUR,ID,BIRIM,ISLEM,ACIKLAMA", ANAMENUForm.baglanti);
				SqlDataAdapter adapter2 = new SqlDataAdapter(komut2);
				adapter2.Fill(set2);
				this.olcugrid.DataSource = set2.Tables[0];
			}
		}

		private void eklebtn_Click(object sender, EventArgs e)
		{
			// Only tur and islem are required. birim and aciklama may be empty and are then
			// matched and stored as empty strings.
			if (this.turtxt.Text == "" || this.islemtxt.Text == "")
			{
				System.Windows.Forms.MessageBox.Show("tür,birim ve işlem girmelisiniz, kontrol ediniz..", "bilgi", System.Windows.Forms.MessageBoxButtons.OK);
				this.turtxt.Focus();
			}
			else
			{
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				// Counts rows that match all four fields exactly, so an insert happens only when
				// this returns 0.
				SqlCommand komut = new SqlCommand("Select Count(*) From OZELLIK Where TUR = @TUR and BIRIM = @BIRIM and ISLEM=@ISLEM and ACIKLAMA=@ACIKLAMA", ANAMENUForm.baglanti);
				komut.Parameters.AddWithValue("@TUR", this.turtxt.Text);
				komut.Parameters.AddWithValue("@BIRIM", this.birimtxt.Text);
				komut.Parameters.AddWithValue("@ISLEM", this.islemtxt.Text);
				komut.Parameters.AddWithValue("@ACIKLAMA", this.aciklamatxt.Text);


				int num = (int)komut.ExecuteScalar();
				if (num == 0)
				{
					ANAMENUForm.baglanti.Close();
					ANAMENUForm.baglanti.Open();
					// The same command and its four parameters are reused with only the text
					// changed, so the inserted row has exactly the values just checked.
					komut.CommandText = "INSERT INTO OZELLIK(TUR,BIRIM,ISLEM,ACIKLAMA)values (@TUR,@BIRIM,@ISLEM,@ACIKLAMA)";
					komut.ExecuteNonQuery();
				}
				// The fields are cleared and the grid is reloaded whether or not a row was
				// inserted, so a duplicate ends without any message.
				ANAMENUForm.baglanti.Close();
				this.turtxt.Text = "";
				this.birimtxt.Text = "";
				this.islemtxt.Text = "";
				this.aciklamatxt.Text = "";
				ANAMENUForm.baglanti.Open();
				DataTable tablo = new DataTable();
				SqlCommand komut2 = new SqlCommand(" Select * From OZELLIK order by TUR,ID,BIRIM,ISLEM,ACIKLAMA", ANAMENUForm.baglanti);
				SqlDataAdapter adapt = new SqlDataAdapter(komut2);
				adapt.Fill(tablo);
				this.olcugrid.DataSource = tablo;
				this.turtxt.Focus();
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(model_ozellikleri));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label1 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.eklebtn = new System.Windows.Forms.Button();
			this.label34 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.islemtxt = new System.Windows.Forms.TextBox();
			this.turtxt = new System.Windows.Forms.ComboBox();
			this.aciklamatxt = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.olcugrid = new System.Windows.Forms.DataGridView();
			this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BIRIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ISLEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.birimtxt = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.olcugrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// eklebtn
			// 
			resources.ApplyResources(this.eklebtn, "eklebtn");
			this.eklebtn.Name = "eklebtn";
			this.eklebtn.UseVisualStyleBackColor = true;
			this.eklebtn.Click += new System.EventHandler(this.eklebtn_Click);
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// islemtxt
			// 
			resources.ApplyResources(this.islemtxt, "islemtxt");
			this.islemtxt.Name = "islemtxt";
			// 
			// turtxt
			// 
			resources.ApplyResources(this.turtxt, "turtxt");
			this.turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.turtxt.FormattingEnabled = true;
			this.turtxt.Name = "turtxt";
			// 
			// aciklamatxt
			// 
			resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
			this.aciklamatxt.Name = "aciklamatxt";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// olcugrid
			// 
			resources.ApplyResources(this.olcugrid, "olcugrid");
			this.olcugrid.AllowUserToAddRows = false;
			this.olcugrid.BackgroundColor = System.Drawing.SystemColors.Menu;
			this.olcugrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.olcugrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
			this.olcugrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.olcugrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.olcugrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.olcugrid.ColumnHeadersVisible = false;
			this.olcugrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.TUR,
			this.BIRIM,
			this.ISLEM,
			this.ACIKLAMA,
			this.ID});
			this.olcugrid.Name = "olcugrid";
			this.olcugrid.ReadOnly = true;
			this.olcugrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.olcugrid.RowHeadersVisible = false;
			this.olcugrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// TUR
			// 
			this.TUR.DataPropertyName = "TUR";
			resources.ApplyResources(this.TUR, "TUR");
			this.TUR.Name = "TUR";
			this.TUR.ReadOnly = true;
			// 
			// BIRIM
			// 
			this.BIRIM.DataPropertyName = "BIRIM";
			resources.ApplyResources(this.BIRIM, "BIRIM");
			this.BIRIM.Name = "BIRIM";
			this.BIRIM.ReadOnly = true;
			// 
			// ISLEM
			// 
			this.ISLEM.DataPropertyName = "ISLEM";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ISLEM.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.ISLEM, "ISLEM");
			this.ISLEM.Name = "ISLEM";
			this.ISLEM.ReadOnly = true;
			// 
			// ACIKLAMA
			// 
			this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
			this.ACIKLAMA.Name = "ACIKLAMA";
			this.ACIKLAMA.ReadOnly = true;
			// 
			// ID
			// 
			this.ID.DataPropertyName = "ID";
			resources.ApplyResources(this.ID, "ID");
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			// 
			// birimtxt
			// 
			resources.ApplyResources(this.birimtxt, "birimtxt");
			this.birimtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.birimtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.birimtxt.FormattingEnabled = true;
			this.birimtxt.Items.AddRange(new object[] {
			resources.GetString("birimtxt.Items"),
			resources.GetString("birimtxt.Items1")});
			this.birimtxt.Name = "birimtxt";
			// 
			// model_ozellikleri
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.birimtxt);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.eklebtn);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.islemtxt);
			this.Controls.Add(this.turtxt);
			this.Controls.Add(this.aciklamatxt);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.olcugrid);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "model_ozellikleri";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.model_ozellikleri_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.model_ozellikleri_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.model_ozellikleri_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.olcugrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label label1;
		private Button button2;
		private Button button1;
		private Button eklebtn;
		private Label label34;
		private Label label27;
		private TextBox islemtxt;
		private ComboBox turtxt;
		private TextBox aciklamatxt;
		private Label label8;
		private ComboBox birimtxt;
		private DataGridView olcugrid;
		private DataGridViewTextBoxColumn TUR;
		private DataGridViewTextBoxColumn BIRIM;
		private DataGridViewTextBoxColumn ISLEM;
		private DataGridViewTextBoxColumn ACIKLAMA;
		private DataGridViewTextBoxColumn ID;
	}
}
