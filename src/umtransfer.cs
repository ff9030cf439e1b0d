/*
 * A read-only window listing TRANSFER rows for the product code and batch held in the static
 * fields urunmamul.urunmamulkod and urunmamulparti, ordered by TARIH. Those fields must be set
 * before the form loads, because Load reads them once. Enter and Down move focus forward, Up moves
 * it back and Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using ZeeUIUtility;

namespace FENSAZO
{
    public class umtransfer : Form
    {
        private DataGridView atolyegrid;
        private DataGridViewTextBoxColumn TARIH;
        private DataGridViewTextBoxColumn ADET;
        private DataGridViewTextBoxColumn GRAM;
        private DataGridViewTextBoxColumn SUBE;
        private DataGridViewTextBoxColumn OLDSUBE;
        private System.ComponentModel.IContainer components = null;

        public umtransfer()
        {
            InitializeComponent();
        }

        private void umtransfer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                this.Close();

        }

        private void umtransfer_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand komut = new SqlCommand("Select TARIH,SUBE,OLDSUBE,GRAM,ADET from TRANSFER" + " " + " Where KOD=@kod and PARTI =@parti" + " " + " order by TARIH ", ANAMENUForm.baglanti);
            // A null static value is sent as DBNull. Under SQL Server's default ANSI null
            // handling, "KOD = NULL" matches nothing, so the grid comes up empty.
            komut.Parameters.AddWithValue("@kod", (object)urunmamul.urunmamulkod ?? DBNull.Value);
            komut.Parameters.AddWithValue("@parti", (object)urunmamul.urunmamulparti ?? DBNull.Value);
            SqlDataAdapter sqladptr = new SqlDataAdapter(komut);

            sqladptr.Fill(ds);
            // The query returns one result set, which Fill places in Tables[0].
            atolyegrid.DataSource = ds.Tables[0];
            ANAMENUForm.baglanti.Close(); 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Size, position and header texts come from the form's resources. GRAM values are
        /// right-aligned and formatted with three decimals (N3).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(umtransfer));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.atolyegrid = new DataGridView();
            this.TARIH = new DataGridViewTextBoxColumn();
            this.ADET = new DataGridViewTextBoxColumn();
            this.GRAM = new DataGridViewTextBoxColumn();
            this.SUBE = new DataGridViewTextBoxColumn();
            this.OLDSUBE = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.atolyegrid)).BeginInit();
            this.SuspendLayout();
            // 
            // atolyegrid
            // 
            resources.ApplyResources(this.atolyegrid, "atolyegrid");
            this.atolyegrid.AllowUserToAddRows = false;
            this.atolyegrid.AllowUserToDeleteRows = false;
            this.atolyegrid.BackgroundColor = SystemColors.Menu;
            this.atolyegrid.BorderStyle = BorderStyle.Fixed3D;
            this.atolyegrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.atolyegrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this.atolyegrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.atolyegrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.atolyegrid.Columns.AddRange(new DataGridViewColumn[] {
            this.TARIH,
            this.ADET,
            this.GRAM,
            this.SUBE,
            this.OLDSUBE});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.atolyegrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.atolyegrid.EnableHeadersVisualStyles = false;
            this.atolyegrid.Name = "atolyegrid";
            this.atolyegrid.ReadOnly = true;
            this.atolyegrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.atolyegrid.RowHeadersVisible = false;
            this.atolyegrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            resources.ApplyResources(this.TARIH, "TARIH");
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            // 
            // OLDSUBE
            // 
            this.OLDSUBE.DataPropertyName = "OLDSUBE";
            resources.ApplyResources(this.OLDSUBE, "OLDSUBE");
            this.OLDSUBE.Name = "OLDSUBE";
            this.OLDSUBE.ReadOnly = true;
            // 
            // umtransfer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.atolyegrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "umtransfer";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.umtransfer_Load);
            this.KeyDown += new KeyEventHandler(this.umtransfer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.atolyegrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
