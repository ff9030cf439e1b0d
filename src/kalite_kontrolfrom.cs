/*
 * Reads per-KOD GRAM and KRAT totals from HAVUZSTOK, with AILE and CINS taken from TAS or
 * GRAMMAMUL, and shows them read-only in a grid. On Load the shared ANAMENUForm.baglanti
 * connection is reopened and the union query fills a DataSet. The grid is bound to its first
 * table, then hareket_renk tints each row by the sign of its GRAM total, and Escape closes the
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Tile;
using System.Runtime.CompilerServices;

namespace FENSAZO
{
    public class kalite_kontrolfrom : Form
    {
        DataGridViewTextBoxColumn AILE;
        DataGridViewTextBoxColumn CINS;
        DataGridViewTextBoxColumn KOD;
        DataGridViewTextBoxColumn GRAM;
        DataGridViewTextBoxColumn KRAT;
        DataGridView havuzgrid;
        private System.ComponentModel.IContainer components = null;

		public kalite_kontrolfrom()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs after binding so the rows exist: a positive GRAM gives green-yellow, a negative one
        /// red, and zero or unreadable gives white; for example 12.5 paints green-yellow and -3
        /// paints red.
        /// </summary>
        private void hareket_renk()
        {
            foreach (DataGridViewRow MyRow in havuzgrid.Rows)
            {
                double a = 0;
                // A value Convert cannot turn into a double, such as DBNull, throws here and is
                // caught, so the row counts as zero.
                try { a = Convert.ToDouble(MyRow.Cells["GRAM"].Value); }
                catch { a = 0; }
                if (a > 0)
                {
                    MyRow.DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
                }
                else if (a < 0)
                {
                    MyRow.DefaultCellStyle.BackColor = Color.Red;
                }
                else
                    MyRow.DefaultCellStyle.BackColor = Color.White;
            }
        }
        private void havuzguncelfrom_Load(object sender, EventArgs e)
        {
            // Closing first keeps Open from throwing when the shared connection was left open
            // elsewhere.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet tablo = new DataSet();
            // Rows with GRAM 0 are dropped before summing, so a KOD whose positive and negative
            // rows cancel still appears with a total of 0 and a white row. UNION also merges
            // identical rows from the two halves, and the final ORDER BY sorts the combined
            // result.
            SqlCommand komut = new SqlCommand("select TAS.AILE,TAS.CINS,HAVUZSTOK.KOD,SUM(HAVUZSTOK.GRAM)as GRAM,SUM(HAVUZSTOK.KRAT)as KRAT from HAVUZSTOK INNER JOIN TAS on HAVUZSTOK.KOD = TAS.KOD " +
                "Where GRAM <> 0  group by TAS.AILE,TAS.CINS,HAVUZSTOK.KOD   " +
                "union select GRAMMAMUL.AILE,GRAMMAMUL.CINS,HAVUZSTOK.KOD,SUM(HAVUZSTOK.GRAM)as GRAM,SUM(HAVUZSTOK.KRAT)as KRAT from HAVUZSTOK " +
                " INNER JOIN GRAMMAMUL on HAVUZSTOK.KOD = GRAMMAMUL.KOD Where GRAM <> 0 " +
                "group by GRAMMAMUL.AILE,GRAMMAMUL.CINS,HAVUZSTOK.KOD order by TAS.AILE,TAS.CINS,HAVUZSTOK.KOD ", ANAMENUForm.baglanti);
            SqlDataAdapter veriyolu = new SqlDataAdapter(komut);
            veriyolu.Fill(tablo);
            havuzgrid.DataSource = tablo.Tables[0];
            hareket_renk();
            ANAMENUForm.baglanti.Close();
        }
        private void havuzguncelfrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.havuzgrid = new System.Windows.Forms.DataGridView();
			this.AILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// havuzgrid
			// 
			this.havuzgrid.AllowUserToAddRows = false;
			this.havuzgrid.AllowUserToDeleteRows = false;
			this.havuzgrid.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.havuzgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.havuzgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.havuzgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AILE,
            this.CINS,
            this.KOD,
            this.GRAM,
            this.KRAT});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.havuzgrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.havuzgrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.havuzgrid.EnableHeadersVisualStyles = false;
			this.havuzgrid.Location = new System.Drawing.Point(0, 0);
			this.havuzgrid.Name = "havuzgrid";
			this.havuzgrid.ReadOnly = true;
			this.havuzgrid.RowHeadersVisible = false;
			this.havuzgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.havuzgrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.havuzgrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.havuzgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.havuzgrid.Size = new System.Drawing.Size(489, 481);
			this.havuzgrid.TabIndex = 1;
			// 
			// AILE
			// 
			this.AILE.DataPropertyName = "AILE";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.AILE.DefaultCellStyle = dataGridViewCellStyle3;
			this.AILE.HeaderText = "aile";
			this.AILE.Name = "AILE";
			this.AILE.ReadOnly = true;
			this.AILE.Width = 90;
			// 
			// CINS
			// 
			this.CINS.DataPropertyName = "CINS";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.CINS.DefaultCellStyle = dataGridViewCellStyle4;
			this.CINS.HeaderText = "cinsi";
			this.CINS.Name = "CINS";
			this.CINS.ReadOnly = true;
			// 
			// KOD
			// 
			this.KOD.DataPropertyName = "KOD";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.KOD.DefaultCellStyle = dataGridViewCellStyle5;
			this.KOD.HeaderText = "kodu";
			this.KOD.Name = "KOD";
			this.KOD.ReadOnly = true;
			this.KOD.Width = 70;
			// 
			// GRAM
			// 
			this.GRAM.DataPropertyName = "GRAM";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle6.Format = "N3";
			this.GRAM.DefaultCellStyle = dataGridViewCellStyle6;
			this.GRAM.HeaderText = "gram";
			this.GRAM.Name = "GRAM";
			this.GRAM.ReadOnly = true;
			this.GRAM.Width = 80;
			// 
			// KRAT
			// 
			this.KRAT.DataPropertyName = "KRAT";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N3";
			this.KRAT.DefaultCellStyle = dataGridViewCellStyle7;
			this.KRAT.HeaderText = "krat";
			this.KRAT.Name = "KRAT";
			this.KRAT.ReadOnly = true;
			// 
			// kalite_kontrolfrom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(489, 481);
			this.Controls.Add(this.havuzgrid);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "kalite_kontrolfrom";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "kalite kontrol anlık stok durumu";
			this.Load += new System.EventHandler(this.havuzguncelfrom_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havuzguncelfrom_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).EndInit();
			this.ResumeLayout(false);

        }
    }
}
