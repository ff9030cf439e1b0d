/*
 * Shows a read-only grid of REFERANS rows whose KOD matches grammamul.grammamulkod, ordered by
 * TARIH then SAAT. On Load the form queries the shared connection ANAMENUForm.baglanti and binds
 * the result table to the grid, whose designer columns map fields by DataPropertyName. Pressing
 * Escape closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
	/// <summary>
	/// Summary description for grammamul_logform.
	/// </summary>
	public class grammamul_logform : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView gramlog_grid;
		private System.Windows.Forms.DataGridViewTextBoxColumn REFNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
		private System.Windows.Forms.DataGridViewTextBoxColumn AYAR;
		private System.Windows.Forms.DataGridViewTextBoxColumn ADETI;
		private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
		private System.Windows.Forms.DataGridViewTextBoxColumn USERID;
		private System.ComponentModel.IContainer components = null;

		public grammamul_logform()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void grammamul_logform_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview, set in InitializeComponent, lets this fire even while the grid has
			// focus.
			if(e.KeyCode == Keys.Escape) Close();
		}
				
		private void grammamul_logform_Load(object sender, System.EventArgs e)
		{
			// Closing first keeps Open from throwing if the shared connection was left open
			// elsewhere.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			DataSet textdata = new DataSet();
			SqlCommand selectCommand = new SqlCommand();
			selectCommand.Connection = ANAMENUForm.baglanti;
			selectCommand.CommandType = CommandType.Text;
			selectCommand.CommandText = " select REFNO,ACIKLAMA,AYAR,ADET,GRAM,USERID from REFERANS ";
			selectCommand.CommandText += "Where KOD = @kod ORDER by TARIH,SAAT ";
			// The code is sent as a string parameter, not spliced into the SQL text.
			selectCommand.Parameters.AddWithValue("@kod", Convert.ToString((object)grammamul.grammamulkod));
			SqlDataAdapter dataadapter = new SqlDataAdapter(selectCommand);
			dataadapter.Fill(textdata);
			// The ADETI column binds to the ADET field.
			gramlog_grid.DataSource = textdata.Tables[0];
			ANAMENUForm.baglanti.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gramlog_grid = new System.Windows.Forms.DataGridView();
			this.REFNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AYAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ADETI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.USERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).BeginInit();
			this.SuspendLayout();
			// 
			// gramlog_grid
			// 
			this.gramlog_grid.AllowUserToAddRows = false;
			this.gramlog_grid.AllowUserToDeleteRows = false;
			this.gramlog_grid.BackgroundColor = System.Drawing.SystemColors.Menu;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gramlog_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gramlog_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gramlog_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																								 this.REFNO,
																								 this.ACIKLAMA,
																								 this.AYAR,
																								 this.ADETI,
																								 this.GRAM,
																								 this.USERID});
			this.gramlog_grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gramlog_grid.Location = new System.Drawing.Point(0, 0);
			this.gramlog_grid.Name = "gramlog_grid";
			this.gramlog_grid.ReadOnly = true;
			this.gramlog_grid.RowHeadersVisible = false;
			this.gramlog_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gramlog_grid.Size = new System.Drawing.Size(1148, 457);
			this.gramlog_grid.TabIndex = 19;
			// 
			// REFNO
			// 
			this.REFNO.DataPropertyName = "REFNO";
			this.REFNO.HeaderText = "referans no";
			this.REFNO.Name = "REFNO";
			this.REFNO.ReadOnly = true;
			// 
			// ACIKLAMA
			// 
			this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
			this.ACIKLAMA.HeaderText = "açıklama";
			this.ACIKLAMA.Name = "ACIKLAMA";
			this.ACIKLAMA.ReadOnly = true;
			this.ACIKLAMA.Width = 700;
			// 
			// AYAR
			// 
			this.AYAR.DataPropertyName = "AYAR";
			this.AYAR.HeaderText = "ayar, milyem";
			this.AYAR.Name = "AYAR";
			this.AYAR.ReadOnly = true;
			this.AYAR.Width = 75;
			// 
			// ADETI
			// 
			this.ADETI.DataPropertyName = "ADET";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ADETI.DefaultCellStyle = dataGridViewCellStyle2;
			this.ADETI.HeaderText = "adet";
			this.ADETI.Name = "ADETI";
			this.ADETI.ReadOnly = true;
			this.ADETI.Width = 40;
			// 
			// GRAM
			// 
			this.GRAM.DataPropertyName = "GRAM";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			this.GRAM.DefaultCellStyle = dataGridViewCellStyle3;
			this.GRAM.HeaderText = "gram";
			this.GRAM.Name = "GRAM";
			this.GRAM.ReadOnly = true;
			this.GRAM.Width = 90;
			// 
			// USERID
			// 
			this.USERID.DataPropertyName = "USERID";
			this.USERID.HeaderText = "işlemi yapan";
			this.USERID.Name = "USERID";
			this.USERID.ReadOnly = true;
			// 
			// grammamul_logform
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1148, 457);
			this.Controls.Add(this.gramlog_grid);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "grammamul_logform";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "gram mamul üretim ve iptal logları";
			this.Load += new System.EventHandler(this.grammamul_logform_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grammamul_logform_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
