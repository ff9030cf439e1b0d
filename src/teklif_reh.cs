/*
 * A lookup dialog that lists the rows of table ONS, highest SIPARISNO first, and narrows the list
 * as text is typed in the search box. Choosing a row with the button, a double-click or Enter
 * reloads ONS, copies the matching row into public static strings, sets DialogResult to Yes and
 * closes the form. Callers read those static fields once the dialog returns. Every query uses the
 * shared connection ANAMENUForm.baglanti. Load opens and closes it explicitly, while search and
 * selection leave the opening and closing to SqlDataAdapter.Fill.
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
    public class teklif_reh : Form
    {
        /// <summary>
        /// These fields hold the last selected row and outlive the form, because they are static.
        /// They are written only when a matching row is found, so otherwise the previous values
        /// remain.
        /// </summary>
        public static string siparisno, firmaadi, firmakod, doviz, onsaltin, onsgumus, parita, tarih, altoran, mamoran, detay, teklifnote;

        private DataGridView teklifgrid;
        private Button Vazgec;
        private Button Sec;
        private Label label1;
        private DataGridViewTextBoxColumn SIPARISNOO;
        private DataGridViewTextBoxColumn FIRMAKOD;
        private DataGridViewTextBoxColumn FIRMAADII;
        private DataGridViewTextBoxColumn DOVIZ;
        private DataGridViewTextBoxColumn DETAY;
        private DataGridViewTextBoxColumn TARIH;
        public TextBox bul;
        private System.ComponentModel.IContainer components = null;

        public teklif_reh()
        {
            InitializeComponent();
        }
        private void teklifreh_Load(object sender, EventArgs e)
        {
            // Closing first means Open does not throw if the shared connection was left open
            // elsewhere.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable tbl = new DataTable();
            SqlCommand com = new SqlCommand();
            com.Connection = ANAMENUForm.baglanti;
            com.CommandType = CommandType.Text;
            com.CommandText = "Select SIPARISNO,FIRMAKOD,FIRMAADI,DOVIZ,DETAY,TARIH From ONS" + " " +" order by SIPARISNO desc";
            SqlDataAdapter adt = new SqlDataAdapter(com);
            adt.Fill(tbl);
            teklifgrid.DataSource = tbl;
            ANAMENUForm.baglanti.Close();
        }
        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            // An empty box runs no query, so clearing the search keeps the last filtered rows in
            // the grid rather than the full list.
            if (bul.Text!="")
            {
                DataTable tablo = new DataTable();
                // Each listed column is a substring match. For example, typing "12" returns rows
                // whose order number, company, detail or date contains "12". The text travels as a
                // parameter, not inside the SQL string.
                SqlCommand komut = new SqlCommand("Select SIPARISNO,FIRMAKOD,FIRMAADI,DOVIZ,DETAY,TARIH From ONS Where SIPARISNO LIKE('%' + @bul + '%') or FIRMAKOD LIKE('%' + @bul + '%') or FIRMAADI LIKE('%' + @bul + '%') or DETAY LIKE('%' + @bul + '%') or TARIH LIKE('%' + @bul + '%') order by SIPARISNO desc", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@bul", bul.Text);
                SqlDataAdapter adt = new SqlDataAdapter(komut);
                adt.Fill(tablo);
                teklifgrid.DataSource = tablo;
            }
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so nothing happens and the dialog stays open.
            if (teklifgrid.CurrentRow == null)
                return;
            teklifgrid.AutoGenerateColumns = false;
            DialogResult = DialogResult.Yes;
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            // Reloads every ONS column, including ONSALTIN, ONSGUMUS, PARITA, ALTORAN, MAMORAN and
            // TEKLIFNOTE, which the grid does not show.
            cmd.CommandText = "Select * From ONS";
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dt);

            // The key comes from the grid column named SIPARISNOO, which is bound to SIPARISNO. If
            // several rows share the number, the last one's values are kept.
            DataRow[] veriler = dt.Select("SIPARISNO='" + teklifgrid.CurrentRow.Cells["SIPARISNOO"].Value.ToString() + "'");
            foreach (DataRow row in veriler)
            {
                siparisno = row["SIPARISNO"].ToString();
                firmaadi = row["FIRMAADI"].ToString();
                firmakod = row["FIRMAKOD"].ToString();
                doviz = row["DOVIZ"].ToString();
                onsaltin = row["ONSALTIN"].ToString();
                onsgumus = row["ONSGUMUS"].ToString();
                parita = row["PARITA"].ToString();
                tarih = row["TARIH"].ToString();
                altoran = row["ALTORAN"].ToString();
                mamoran = row["MAMORAN"].ToString();
                detay = row["DETAY"].ToString();
                teklifnote = row["TEKLIFNOTE"].ToString();
            }
            this.Close();
        }

        private void teklifgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void teklifgrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void teklifgrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            bul.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first. Outside the grid, Enter and Down move
        /// focus forward and Up moves it back. In the grid, Enter is left to the grid's own
        /// handler, which selects the row.
        /// </summary>
        private void teklifrehform_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != teklifgrid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                   
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

                if (e.KeyCode == Keys.Up)                 
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);                
            }

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Upper-cases every typed character using the current culture before it reaches the
        /// focused control.
        /// </summary>
        private void teklifrehform_KeyPress(object sender, KeyPressEventArgs e)
        {
            String yazi = e.KeyChar.ToString().ToUpper();
            char[] harf = yazi.ToCharArray();
            e.KeyChar = harf[0];
        }

        /// <summary>
        /// Reruns the search with the box's current text. Because bul is public, a caller can fill
        /// it before showing the form to start filtered. If it is left empty, the full list from
        /// Load stays.
        /// </summary>
        private void teklifrehform_Shown(object sender, EventArgs e)
        {
            bul_TextChanged(sender, e);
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
        /// The grid columns bind by DataPropertyName. Sec_Click finds the order number by the
        /// column Name "SIPARISNOO", so renaming that column breaks selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(teklif_reh));
            this.teklifgrid = new DataGridView();
            this.SIPARISNOO = new DataGridViewTextBoxColumn();
            this.FIRMAKOD = new DataGridViewTextBoxColumn();
            this.FIRMAADII = new DataGridViewTextBoxColumn();
            this.DOVIZ = new DataGridViewTextBoxColumn();
            this.DETAY = new DataGridViewTextBoxColumn();
            this.TARIH = new DataGridViewTextBoxColumn();
            this.Vazgec = new Button();
            this.Sec = new Button();
            this.label1 = new Label();
            this.bul = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.teklifgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // teklifgrid
            // 
            this.teklifgrid.AllowUserToAddRows = false;
            this.teklifgrid.AllowUserToDeleteRows = false;
            this.teklifgrid.BackgroundColor = SystemColors.Menu;
            this.teklifgrid.BorderStyle = BorderStyle.None;
            this.teklifgrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.teklifgrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.teklifgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.teklifgrid.Columns.AddRange(new DataGridViewColumn[] {
            this.SIPARISNOO,
            this.FIRMAKOD,
            this.FIRMAADII,
            this.DOVIZ,
            this.DETAY,
            this.TARIH});
            this.teklifgrid.Location = new Point(2, 1);
            this.teklifgrid.Name = "teklifgrid";
            this.teklifgrid.ReadOnly = true;
            this.teklifgrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.teklifgrid.RowHeadersVisible = false;
            this.teklifgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.teklifgrid.Size = new Size(739, 512);
            this.teklifgrid.TabIndex = 0;
            this.teklifgrid.CellDoubleClick += new DataGridViewCellEventHandler(this.teklifgrid_CellDoubleClick);
            this.teklifgrid.KeyDown += new KeyEventHandler(this.teklifgrid_KeyDown);
            this.teklifgrid.KeyPress += new KeyPressEventHandler(this.teklifgrid_KeyPress);
            // 
            // SIPARISNOO
            // 
            this.SIPARISNOO.DataPropertyName = "SIPARISNO";
            this.SIPARISNOO.HeaderText = "sipariş no";
            this.SIPARISNOO.Name = "SIPARISNOO";
            this.SIPARISNOO.ReadOnly = true;
            this.SIPARISNOO.Width = 90;
            // 
            // FIRMAKOD
            // 
            this.FIRMAKOD.DataPropertyName = "FIRMAKOD";
            this.FIRMAKOD.HeaderText = "firma kodu";
            this.FIRMAKOD.Name = "FIRMAKOD";
            this.FIRMAKOD.ReadOnly = true;
            // 
            // FIRMAADII
            // 
            this.FIRMAADII.DataPropertyName = "FIRMAADI";
            this.FIRMAADII.HeaderText = "fima adı";
            this.FIRMAADII.Name = "FIRMAADII";
            this.FIRMAADII.ReadOnly = true;
            this.FIRMAADII.Width = 210;
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            this.DOVIZ.HeaderText = "döviz";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.ReadOnly = true;
            this.DOVIZ.Width = 40;
            // 
            // DETAY
            // 
            this.DETAY.DataPropertyName = "DETAY";
            this.DETAY.HeaderText = "detay";
            this.DETAY.Name = "DETAY";
            this.DETAY.ReadOnly = true;
            this.DETAY.Width = 200;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            this.TARIH.HeaderText = "tarih";
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            this.TARIH.Width = 80;
            // 
            // Vazgec
            // 
            this.Vazgec.DialogResult = DialogResult.Cancel;
            this.Vazgec.Image = ((Image)(resources.GetObject("Vazgec.Image")));
            this.Vazgec.ImageAlign = ContentAlignment.MiddleLeft;
            this.Vazgec.Location = new Point(381, 543);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new Size(93, 38);
            this.Vazgec.TabIndex = 20;
            this.Vazgec.Text = "&vazgeç";
            this.Vazgec.TextAlign = ContentAlignment.MiddleRight;
            this.Vazgec.UseVisualStyleBackColor = true;
            // 
            // Sec
            // 
            this.Sec.Image = ((Image)(resources.GetObject("Sec.Image")));
            this.Sec.ImageAlign = ContentAlignment.MiddleLeft;
            this.Sec.Location = new Point(108, 543);
            this.Sec.Name = "Sec";
            this.Sec.Size = new Size(86, 38);
            this.Sec.TabIndex = 19;
            this.Sec.Text = "&seç";
            this.Sec.TextAlign = ContentAlignment.MiddleRight;
            this.Sec.UseVisualStyleBackColor = true;
            this.Sec.Click += new EventHandler(this.Sec_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(25, 521);
            this.label1.Name = "label1";
            this.label1.Size = new Size(21, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "bul";
            // 
            // bul
            // 
            this.bul.Location = new Point(53, 518);
            this.bul.Name = "bul";
            this.bul.Size = new Size(467, 20);
            this.bul.TabIndex = 1;
            this.bul.TextChanged += new EventHandler(this.bul_TextChanged);
            this.bul.KeyDown += new KeyEventHandler(this.bul_KeyDown);
            // 
            // teklif_reh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(743, 591);
            this.Controls.Add(this.Vazgec);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.teklifgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "teklif_reh";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "tanımlı teklifler listesi";
            this.Load += new EventHandler(this.teklifreh_Load);
            this.Shown += new EventHandler(this.teklifrehform_Shown);
            this.KeyDown += new KeyEventHandler(this.teklifrehform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.teklifrehform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.teklifgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
