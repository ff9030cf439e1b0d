/*
 * Shows every URUNTIP row in a read-only grid as a pick list. When the user presses Enter or
 * double-clicks a row, it stores that row's KOD in the static uruntipkod, sets DialogResult to Yes
 * and closes. All queries go through the shared ANAMENUForm.baglanti connection, so that
 * connection must exist before this form loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
	public class uruntipform : Form
	{
		/// <summary>
		/// Keeps its last value when no row matches the selected KOD.
		/// </summary>
		public static string uruntipkod;

		private DataGridView urunrehgrid;

		private DataGridViewTextBoxColumn KOD;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		private System.ComponentModel.IContainer components = null;

		public uruntipform()
		{
			InitializeComponent();
		}

		private void uruntipform_Load(object sender, EventArgs e)
		{
			// Closing first lets Open succeed even if another form left the shared connection
			// open.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			DataSet dataSet = new DataSet();
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = ANAMENUForm.baglanti;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.CommandText = "Select KOD,ACIKLAMA,ACIKLAMA2 From URUNTIP ";
			new SqlDataAdapter(sqlCommand).Fill(dataSet);
			urunrehgrid.DataSource = dataSet.Tables[0];
			ANAMENUForm.baglanti.Close();
		}

		private void urunrehgrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && urunrehgrid.CurrentRow != null)
			{
				urunrehgrid.AutoGenerateColumns = false;
				DialogResult = DialogResult.Yes;
				DataSet dataSet = new DataSet();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = ANAMENUForm.baglanti;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.CommandText = "Select KOD,ACIKLAMA,ACIKLAMA2 From URUNTIP";
				// Fill opens the closed shared connection itself and closes it again afterwards.
				new SqlDataAdapter(sqlCommand).Fill(dataSet);
				// Doubling quotes keeps the filter literal valid, so O'B becomes KOD='O''B'. If
				// several rows matched, the last one would win.
				DataRow[] array = dataSet.Tables[0].Select("KOD='" + urunrehgrid.CurrentRow.Cells["KOD"].Value.ToString().Replace("'", "''") + "'");
				foreach (DataRow dataRow in array)
				{
					uruntipkod = dataRow[0].ToString();
				}
				Close();
			}
		}

		private void urunrehgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A negative RowIndex means the header row was double-clicked.
			if (e.RowIndex < 0 || urunrehgrid.CurrentRow == null)
			{
				return;
			}
			urunrehgrid.AutoGenerateColumns = false;
			DialogResult = DialogResult.Yes;
			DataSet dataSet = new DataSet();
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = ANAMENUForm.baglanti;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.CommandText = "Select KOD,ACIKLAMA,ACIKLAMA2 From URUNTIP";
			new SqlDataAdapter(sqlCommand).Fill(dataSet);
			DataRow[] array = dataSet.Tables[0].Select("KOD='" + urunrehgrid.CurrentRow.Cells["KOD"].Value.ToString().Replace("'", "''") + "'");
			foreach (DataRow dataRow in array)
			{
				uruntipkod = dataRow[0].ToString();
			}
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.urunrehgrid = new System.Windows.Forms.DataGridView();
			this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.urunrehgrid)).BeginInit();
			this.SuspendLayout();
			this.urunrehgrid.AllowUserToAddRows = false;
			this.urunrehgrid.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.urunrehgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.urunrehgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.urunrehgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
			this.urunrehgrid.Location = new System.Drawing.Point(1, 0);
			this.urunrehgrid.Name = "urunrehgrid";
			this.urunrehgrid.ReadOnly = true;
			this.urunrehgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.urunrehgrid.Size = new System.Drawing.Size(925, 232);
			this.urunrehgrid.TabIndex = 21;
			this.urunrehgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.urunrehgrid_CellDoubleClick);
			this.urunrehgrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urunrehgrid_KeyDown);
			this.KOD.DataPropertyName = "KOD";
			this.KOD.HeaderText = "kodu";
			this.KOD.Name = "KOD";
			this.KOD.ReadOnly = true;
			this.KOD.Width = 50;
			this.dataGridViewTextBoxColumn2.DataPropertyName = "ACIKLAMA";
			this.dataGridViewTextBoxColumn2.HeaderText = "işlem tipi";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.DataPropertyName = "ACIKLAMA2";
			this.dataGridViewTextBoxColumn3.HeaderText = "açıklama";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 700;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 233);
			this.Controls.Add(this.urunrehgrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Name = "uruntipform";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ürün tipleri";
			this.Load += new System.EventHandler(this.uruntipform_Load);
			((System.ComponentModel.ISupportInitialize)(this.urunrehgrid)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
