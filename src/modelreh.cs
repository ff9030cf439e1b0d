/*
 * Lets the user pick a record from the MODEL table. The grid lists KOD and ACIKLAMA sorted by KOD,
 * and typing in bul narrows it to codes that contain the text. Choosing a row with the button, a
 * double-click or Enter copies its KOD and ACIKLAMA into the static fields kod and aciklama, which
 * outlive the form. DialogResult ends as Yes after a successful pick and as Cancel if the lookup
 * fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Windows.Forms;


namespace FENSAZO
{
	public class modelreh : System.Windows.Forms.Form
	{
		/// <summary>
		/// These keep their last value across form instances and are not reset on load, so a failed
		/// pick leaves the previous selection in place.
		/// </summary>
		public static string kod = "";

        public static string aciklama = "";

		private System.ComponentModel.IContainer components = null;

		public modelreh()
		{
			InitializeComponent();
		}

		private void modelreh_Load(object sender, EventArgs e)
		{
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			DataTable tablo = new DataTable();
			SqlCommand komut = new SqlCommand();
			komut.Connection = ANAMENUForm.baglanti;
			komut.CommandType = CommandType.Text;
			komut.CommandText = "Select KOD,ACIKLAMA From MODEL order by KOD ";
			SqlDataAdapter adapt = new SqlDataAdapter(komut);

			adapt.Fill(tablo);
			this.kasatipgrid.DataSource = tablo;
		}

		private void bul_TextChanged(object sender, EventArgs e)
		{
			// Emptying the box keeps the current filtered rows instead of reloading the full list.
			// The % on both sides matches the text anywhere in KOD, so 12 matches A123.
			if (this.bul.Text != "")
			{
				DataSet set = new DataSet();
				SqlCommand komut = new SqlCommand(" Select * From MODEL Where KOD" + " LIKE @bul", ANAMENUForm.baglanti);
				komut.Parameters.AddWithValue("@bul", "%" + this.bul.Text + "%");
				SqlDataAdapter adapt = new SqlDataAdapter(komut);
				adapt.Fill(set, "KOD");
				this.kasatipgrid.DataSource = set.Tables["KOD"];
			}
		}

		private void Sec_Click(object sender, EventArgs e)
		{
			try
			{
				this.kasatipgrid.AutoGenerateColumns = false;
				// This is set before the lookup. If no row is current or the query throws, the
				// catch closes the dialog with Cancel instead and leaves kod and aciklama
				// unchanged.
				this.DialogResult = System.Windows.Forms.DialogResult.Yes;
				DataSet set = new DataSet();
				SqlCommand komut = new SqlCommand();
				komut.Connection = ANAMENUForm.baglanti;
				komut.CommandType = CommandType.Text;
				komut.CommandText = "Select KOD,ACIKLAMA From MODEL";
				SqlDataAdapter adapt = new SqlDataAdapter(komut);
				adapt.Fill(set);
				// The current row's KOD is looked up again in a fresh copy of MODEL. Single quotes
				// are doubled for the DataTable filter, so A'1 becomes 'A''1'. If several rows
				// match, the last one wins.
				DataRow[] rowArray = set.Tables[0].Select("KOD" + " = '" + this.kasatipgrid.CurrentRow.Cells["KOD"].Value.ToString().Replace("'", "''") + "'");

				foreach (DataRow row in rowArray)
				{
					modelreh.kod = row[0].ToString();

                    modelreh.aciklama = row[1].ToString();
				}
			}
			catch
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}
			this.Close();
		}

		/// <summary>
		/// A double-click in the grid takes the same path as the Seç button.
		/// </summary>
		private void kasatipgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			Sec_Click(sender, e);
		}

		private void modelreh_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
				this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
			if (e.KeyCode == System.Windows.Forms.Keys.Up)
				this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
				this.Close();
		}

		private void kasatipgrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				Sec_Click(sender, e);
			}
		}

		/// <summary>
		/// Any character typed while the grid has focus moves focus to the search box.
		/// </summary>
		private void kasatipgrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			bul.Focus();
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
			this.kasatipgrid = new System.Windows.Forms.DataGridView();
			this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vazgec = new System.Windows.Forms.Button();
			this.Sec = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.bul = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.kasatipgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// kasatipgrid
			// 
			this.kasatipgrid.AllowUserToAddRows = false;
			this.kasatipgrid.AllowUserToDeleteRows = false;
			this.kasatipgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
			this.kasatipgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.kasatipgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.kasatipgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.KOD,
			this.ACIKLAMA});
			this.kasatipgrid.GridColor = System.Drawing.SystemColors.Menu;
			this.kasatipgrid.Location = new System.Drawing.Point(-2, 0);
			this.kasatipgrid.Name = "kasatipgrid";
			this.kasatipgrid.ReadOnly = true;
			this.kasatipgrid.RowHeadersVisible = false;
			this.kasatipgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.kasatipgrid.Size = new System.Drawing.Size(595, 442);
			this.kasatipgrid.TabIndex = 1;
			this.kasatipgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.kasatipgrid_CellDoubleClick);
			this.kasatipgrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatipgrid_KeyDown);
			this.kasatipgrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasatipgrid_KeyPress);
			// 
			// KOD
			// 
			this.KOD.DataPropertyName = "KOD";
			this.KOD.HeaderText = "kodu";
			this.KOD.Name = "KOD";
			this.KOD.ReadOnly = true;
			// 
			// ACIKLAMA
			// 
			this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
			this.ACIKLAMA.HeaderText = "açıklama";
			this.ACIKLAMA.Name = "ACIKLAMA";
			this.ACIKLAMA.ReadOnly = true;
			this.ACIKLAMA.Width = 300;
			// 
			// Vazgec
			// 
			this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Vazgec.Location = new System.Drawing.Point(315, 495);
			this.Vazgec.Name = "Vazgec";
			this.Vazgec.Size = new System.Drawing.Size(90, 30);
			this.Vazgec.TabIndex = 21;
			this.Vazgec.Text = "Vazgeç";
			this.Vazgec.UseVisualStyleBackColor = true;
			// 
			// Sec
			// 
			this.Sec.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.Sec.Location = new System.Drawing.Point(136, 495);
			this.Sec.Name = "Sec";
			this.Sec.Size = new System.Drawing.Size(90, 30);
			this.Sec.TabIndex = 20;
			this.Sec.Text = "Seç";
			this.Sec.UseVisualStyleBackColor = true;
			this.Sec.Click += new System.EventHandler(this.Sec_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(47, 464);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(21, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "bul";
			// 
			// bul
			// 
			this.bul.Location = new System.Drawing.Point(73, 461);
			this.bul.Name = "bul";
			this.bul.Size = new System.Drawing.Size(366, 20);
			this.bul.TabIndex = 19;
			this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
			// 
			// modelreh
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(590, 554);
			this.Controls.Add(this.Vazgec);
			this.Controls.Add(this.Sec);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bul);
			this.Controls.Add(this.kasatipgrid);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "modelreh";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "model listesi";
			this.Load += new System.EventHandler(this.modelreh_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.modelreh_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.kasatipgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button Vazgec;
		private System.Windows.Forms.Button Sec;
		private Label label1;
		private TextBox bul;
		private DataGridViewTextBoxColumn KOD;
		private DataGridViewTextBoxColumn ACIKLAMA;
		private DataGridView kasatipgrid;
	}
}
