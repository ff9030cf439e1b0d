/*
 * Shows every row of the ISCILIK table in a read-only grid and closes with DialogResult.Yes when a
 * data row is double-clicked. The rows are loaded on the form's Load event through the shared
 * ANAMENUForm.baglanti connection. The double-click handler queries the table again and selects
 * the rows whose KOD matches the clicked row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
	public class iscilik_reh : Form
	{
		private DataGridView iscilikgrid;

		private DataGridViewTextBoxColumn KOD;

		private DataGridViewTextBoxColumn ACIKLAMA;

		private DataGridViewTextBoxColumn FIYAT;

		private DataGridViewTextBoxColumn DOVIZ;

		private DataGridViewCheckBoxColumn SEC;

		private DataGridViewTextBoxColumn CARIKOD;

		private DataGridViewTextBoxColumn KISAUNVAN;

		private IContainer components = null;

		public iscilik_reh()
		{
			InitializeComponent();
		}

		private void iscilikgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicks on the header row report RowIndex -1, so they are ignored.
			if (e.RowIndex < 0 || iscilikgrid.CurrentRow == null)
			{
				return;
			}
			iscilikgrid.AutoGenerateColumns = false;
			base.DialogResult = DialogResult.Yes;
			DataSet dataSet = new DataSet();
			SqlCommand selectCommand = new SqlCommand(" Select KOD,ACIKLAMA From ISCILIK ", ANAMENUForm.baglanti);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(dataSet);
			// Doubling the quotes keeps a code such as A'B a valid filter literal: KOD='A''B'.
			DataRow[] array = dataSet.Tables[0].Select("KOD='" + iscilikgrid.CurrentRow.Cells["KOD"].Value.ToString().Replace("'", "''") + "'");
			Close();
		}

		private void iscilikreh_Load(object sender, EventArgs e)
		{
			// Closing first means Open does not fail if the shared connection was left open.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			DataTable dataTable = new DataTable();
			SqlCommand selectCommand = new SqlCommand("Select * From ISCILIK ", ANAMENUForm.baglanti);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(dataTable);
			iscilikgrid.DataSource = dataTable;
			ANAMENUForm.baglanti.Close();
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
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			iscilikgrid = new DataGridView();
			KOD = new DataGridViewTextBoxColumn();
			ACIKLAMA = new DataGridViewTextBoxColumn();
			FIYAT = new DataGridViewTextBoxColumn();
			DOVIZ = new DataGridViewTextBoxColumn();
			SEC = new DataGridViewCheckBoxColumn();
			CARIKOD = new DataGridViewTextBoxColumn();
			KISAUNVAN = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)iscilikgrid).BeginInit();
			SuspendLayout();
			iscilikgrid.AllowUserToAddRows = false;
			iscilikgrid.AllowUserToDeleteRows = false;
			iscilikgrid.BackgroundColor = SystemColors.ButtonHighlight;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			iscilikgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			iscilikgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			iscilikgrid.Columns.AddRange(KOD, ACIKLAMA, FIYAT, DOVIZ, SEC, CARIKOD, KISAUNVAN);
			iscilikgrid.Dock = DockStyle.Fill;
			iscilikgrid.Location = new System.Drawing.Point(0, 0);
			iscilikgrid.Name = "iscilikgrid";
			iscilikgrid.ReadOnly = true;
			iscilikgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			iscilikgrid.Size = new System.Drawing.Size(700, 398);
			iscilikgrid.TabIndex = 22;
			iscilikgrid.CellDoubleClick += iscilikgrid_CellDoubleClick;
			KOD.DataPropertyName = "KOD";
			KOD.HeaderText = "kodu";
			KOD.Name = "KOD";
			KOD.ReadOnly = true;
			ACIKLAMA.DataPropertyName = "ACIKLAMA";
			ACIKLAMA.HeaderText = "açıklama";
			ACIKLAMA.Name = "ACIKLAMA";
			ACIKLAMA.ReadOnly = true;
			ACIKLAMA.Width = 200;
			FIYAT.DataPropertyName = "FIYAT";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N2";
			dataGridViewCellStyle2.NullValue = "0";
			FIYAT.DefaultCellStyle = dataGridViewCellStyle2;
			FIYAT.HeaderText = "fiyat";
			FIYAT.Name = "FIYAT";
			FIYAT.ReadOnly = true;
			DOVIZ.DataPropertyName = "DOVIZ";
			DOVIZ.HeaderText = "döviz";
			DOVIZ.Name = "DOVIZ";
			DOVIZ.ReadOnly = true;
			SEC.DataPropertyName = "SEC";
			SEC.HeaderText = "seç";
			SEC.Name = "SEC";
			SEC.ReadOnly = true;
			SEC.Resizable = DataGridViewTriState.True;
			SEC.SortMode = DataGridViewColumnSortMode.Automatic;
			CARIKOD.DataPropertyName = "CARIKOD";
			CARIKOD.HeaderText = "cari kodu";
			CARIKOD.Name = "CARIKOD";
			CARIKOD.ReadOnly = true;
			CARIKOD.Visible = false;
			CARIKOD.Width = 70;
			KISAUNVAN.DataPropertyName = "KISAUNVAN";
			KISAUNVAN.HeaderText = "firma müşteri";
			KISAUNVAN.Name = "KISAUNVAN";
			KISAUNVAN.ReadOnly = true;
			KISAUNVAN.Width = 150;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(700, 398);
			Controls.Add(iscilikgrid);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "iscilik_reh";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "işçilik, masraf tanımları";
			Load += iscilikreh_Load;
			((System.ComponentModel.ISupportInitialize)iscilikgrid).EndInit();
			ResumeLayout(false);
		}
	}
}
