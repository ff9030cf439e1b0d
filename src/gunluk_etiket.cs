/*
 * Lists REFERANS entries with a non-blank KOD, newest first, optionally bounded by the two masked
 * date boxes, and shows count and gram totals beneath the grid. datagetir is the single loading
 * path: it runs once the form is shown and again whenever a date box is left holding a valid or
 * empty value. A stored image is replaced by a model picture from disk when one exists. The print
 * button sends a single page drawn from the grid's own painting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZeeUIUtility;
using System.IO;
namespace FENSAZO
{
    public partial class gunluk_etiket : Form
    {
        private MaskedTextBox tarih2txt;
        private Label label29;
        private MaskedTextBox tarih1txt;
        private DataGridView etiketgrid;
        private Label gramlbl;
        private Label adetlbl;
        private DataGridViewTextBoxColumn TARIH;
        private DataGridViewTextBoxColumn SAAT;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn ADET;
        private DataGridViewTextBoxColumn GRAM;
        private DataGridViewTextBoxColumn ACIKLAMA;
        private DataGridViewTextBoxColumn USERID;
        private DataGridViewTextBoxColumn REFNO;
        private DataGridViewImageColumn RESIM;
        private Panel panel1;
        private Panel panel2;
        private Button btnPrint;
        private PrintDocument printDocument1;
        private IContainer components = null;

        public gunluk_etiket()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the query, grid and total labels from scratch. Filter clauses and their
        /// parameters are added under the same test, so every parameter named in the SQL text gets
        /// a value.
        /// </summary>
        void datagetir()
        {
            string addsql = "";
            // "  /  /" is the box text when no digits are typed, meaning no bound on that side.
            if (tarih1txt.Text != "  /  /")
            {
                addsql = addsql + " and TARIH >= @tarih1";
            }
            if (tarih2txt.Text != "  /  /")
            {
                addsql = addsql + " and TARIH <= @tarih2";
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable stoktable = new DataTable();
            SqlCommand sqlcom = new SqlCommand();
            sqlcom.Connection = ANAMENUForm.baglanti;
            sqlcom.CommandType = CommandType.Text;
            // RESIM is cast to varbinary(max) so the column arrives as a byte array and can be
            // overwritten with file bytes below.
            sqlcom.CommandText = " select TARIH,SAAT,KOD,ACIKLAMA,ADET,GRAM,USERID,REFNO,Cast(RESIM as Varbinary(max)) RESIM from REFERANS Where KOD <> '' " + addsql + " ORDER by TARIH desc,SAAT desc   ";
            if (tarih1txt.Text != "  /  /")
            {
                // Reorders the dd/MM/yyyy mask text into yyyyMMdd by taking the year from index 6,
                // the month from index 3 and the day from index 0.
                sqlcom.Parameters.AddWithValue("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2));
            }
            if (tarih2txt.Text != "  /  /")
            {
                sqlcom.Parameters.AddWithValue("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2));
            }
            SqlDataAdapter stokad = new SqlDataAdapter(sqlcom);
            stokad.Fill(stoktable);
            foreach (DataRow dr in stoktable.Rows)
            {
                // The path is resimpath, then the MODEL folder, then KOD plus .jpg; a row without
                // such a file keeps whatever image the query returned.
                string filepath = ANAMENUForm.resimpath + "\\MODEL\\" + dr["KOD"].ToString() + ".jpg";
                if (File.Exists(filepath))
                {
                    Byte[] resimdata;
                    resimdata = File.ReadAllBytes(filepath);
                    dr["RESIM"] = resimdata;
                }
            }
            etiketgrid.DataSource = stoktable;
            int adet = 0;
            double gram = 0;
            // Totals are read from the grid rows, so they cover exactly what was loaded; a
            // database null converts to an empty string and is skipped.
            foreach (DataGridViewRow dr in etiketgrid.Rows)
            {
                if (dr.Cells["ADET"].Value.ToString() != "")
                {
                    // Convert uses the current culture, so a value that is not a number throws
                    // here.
                    adet = adet + Convert.ToInt32(dr.Cells["ADET"].Value.ToString());
                }
                if (dr.Cells["GRAM"].Value.ToString() != "")
                {
                    gram = gram + Convert.ToDouble(dr.Cells["GRAM"].Value.ToString());
                }
            }
            // N2 and N0 add group separators, with two decimals for gram and none for the count.
            gramlbl.Text = string.Format("{0:N2}", gram);
            adetlbl.Text = string.Format("{0:N0}", adet);

            ANAMENUForm.baglanti.Close();
        }

        private void gunluk_etiket_Load(object sender, EventArgs e)
        {
            // The mask inserts the slashes, so ddMMyyyy digits show as dd/MM/yyyy. Shown fires
            // after Load, so the first query returns only today's rows.
            tarih1txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
            tarih2txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    // The value is parsed only to test validity; on failure, focus goes back to
                    // the box and no reload happens.
                    DateTime tm = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                    return;
                }
            }
            datagetir();
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime tm = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                    return;
                }
            }
            datagetir();
        }

        private void gunluk_etiket_Shown(object sender, EventArgs e)
        {
            datagetir();
        }

        private void gunluk_etiket_KeyDown(object sender, KeyEventArgs e)
        {
            // Navigation is skipped while the grid has focus, so there arrows and Enter keep
            // moving between its rows.
            if (!ReferenceEquals(ActiveControl, etiketgrid))
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    SelectNextControl(ActiveControl, true, Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    SelectNextControl(ActiveControl, false, Enabled, true, true);
                if (e.KeyCode == Keys.Escape)
                    Close();
            }
        }

        private void gunluk_etiket_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ss = e.KeyChar.ToString().ToUpper();
            char[] cc = ss.ToCharArray();
            e.KeyChar = cc[0];
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print uses the document's default printer settings and raises PrintPage.
            printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The grid is painted into the printer graphics with a clip as large as the form.
            // HasMorePages is left false, so the output is one page.
            PaintEventArgs pea = new PaintEventArgs(e.Graphics, new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), this.Size));
            InvokePaint(etiketgrid, pea);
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            tarih2txt = new MaskedTextBox();
            label29 = new Label();
            tarih1txt = new MaskedTextBox();
            etiketgrid = new DataGridView();
            TARIH = new DataGridViewTextBoxColumn();
            SAAT = new DataGridViewTextBoxColumn();
            KOD = new DataGridViewTextBoxColumn();
            ADET = new DataGridViewTextBoxColumn();
            GRAM = new DataGridViewTextBoxColumn();
            ACIKLAMA = new DataGridViewTextBoxColumn();
            USERID = new DataGridViewTextBoxColumn();
            REFNO = new DataGridViewTextBoxColumn();
            RESIM = new DataGridViewImageColumn();
            gramlbl = new Label();
            adetlbl = new Label();
            panel1 = new Panel();
            panel2 = new Panel();
            btnPrint = new Button();
            printDocument1 = new PrintDocument();
            ((ISupportInitialize)etiketgrid).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // tarih2txt
            tarih2txt.Location = new Point(122, 10);
            tarih2txt.Mask = "00/00/0000";
            tarih2txt.Name = "tarih2txt";
            tarih2txt.Size = new Size(67, 20);
            tarih2txt.TabIndex = 1;
            tarih2txt.ValidatingType = typeof(DateTime);
            tarih2txt.Leave += new EventHandler(tarih2txt_Leave);
            // label29
            label29.AutoSize = true;
            label29.Location = new Point(10, 12);
            label29.Name = "label29";
            label29.Size = new Size(27, 13);
            label29.TabIndex = 333;
            label29.Text = "tarih";
            // tarih1txt
            tarih1txt.Location = new Point(42, 10);
            tarih1txt.Mask = "00/00/0000";
            tarih1txt.Name = "tarih1txt";
            tarih1txt.Size = new Size(67, 20);
            tarih1txt.TabIndex = 0;
            tarih1txt.ValidatingType = typeof(DateTime);
            tarih1txt.Leave += new EventHandler(tarih1txt_Leave);
            // etiketgrid
            etiketgrid.AllowUserToAddRows = false;
            etiketgrid.AllowUserToDeleteRows = false;
            etiketgrid.BackgroundColor = SystemColors.Menu;
            etiketgrid.BorderStyle = BorderStyle.None;
            etiketgrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            etiketgrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            etiketgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            etiketgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            etiketgrid.Columns.AddRange(new DataGridViewColumn[] { TARIH, SAAT, KOD, ADET, GRAM, ACIKLAMA, USERID, REFNO, RESIM });
            etiketgrid.Dock = DockStyle.Fill;
            etiketgrid.Location = new Point(0, 0);
            etiketgrid.Name = "etiketgrid";
            etiketgrid.ReadOnly = true;
            etiketgrid.RowHeadersVisible = false;
            etiketgrid.RowTemplate.Height = 60;
            etiketgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            etiketgrid.Size = new Size(1231, 654);
            etiketgrid.TabIndex = 2;
            // TARIH
            TARIH.DataPropertyName = "TARIH";
            TARIH.HeaderText = "tarih";
            TARIH.Name = "TARIH";
            TARIH.ReadOnly = true;
            TARIH.Width = 70;
            // SAAT
            SAAT.DataPropertyName = "SAAT";
            SAAT.HeaderText = "saat";
            SAAT.Name = "SAAT";
            SAAT.ReadOnly = true;
            SAAT.Width = 55;
            // KOD
            KOD.DataPropertyName = "KOD";
            KOD.HeaderText = "model, ürün";
            KOD.Name = "KOD";
            KOD.ReadOnly = true;
            // ADET
            ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            ADET.DefaultCellStyle = dataGridViewCellStyle2;
            ADET.HeaderText = "adet";
            ADET.Name = "ADET";
            ADET.ReadOnly = true;
            ADET.Width = 40;
            // GRAM
            GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            GRAM.DefaultCellStyle = dataGridViewCellStyle3;
            GRAM.HeaderText = "gram";
            GRAM.Name = "GRAM";
            GRAM.ReadOnly = true;
            GRAM.Width = 90;
            // ACIKLAMA
            ACIKLAMA.DataPropertyName = "ACIKLAMA";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle4;
            ACIKLAMA.HeaderText = "açıklama";
            ACIKLAMA.Name = "ACIKLAMA";
            ACIKLAMA.ReadOnly = true;
            ACIKLAMA.Width = 600;
            // USERID
            USERID.DataPropertyName = "USERID";
            USERID.HeaderText = "işlemi yapan";
            USERID.Name = "USERID";
            USERID.ReadOnly = true;
            USERID.Width = 80;
            // REFNO
            REFNO.DataPropertyName = "REFNO";
            REFNO.HeaderText = "referans no";
            REFNO.Name = "REFNO";
            REFNO.ReadOnly = true;
            REFNO.Width = 80;
            // RESIM
            RESIM.DataPropertyName = "RESIM";
            RESIM.HeaderText = "resim";
            RESIM.ImageLayout = DataGridViewImageCellLayout.Stretch;
            RESIM.Name = "RESIM";
            RESIM.ReadOnly = true;
            RESIM.Resizable = DataGridViewTriState.True;
            RESIM.SortMode = DataGridViewColumnSortMode.Automatic;
            RESIM.Width = 90;
            // gramlbl
            gramlbl.AutoSize = true;
            gramlbl.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            gramlbl.Location = new Point(332, 10);
            gramlbl.Name = "gramlbl";
            gramlbl.Size = new Size(36, 16);
            gramlbl.TabIndex = 335;
            gramlbl.Text = "label1";
            gramlbl.TextAlign = ContentAlignment.MiddleRight;
            // adetlbl
            adetlbl.AutoSize = true;
            adetlbl.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            adetlbl.Location = new Point(256, 10);
            adetlbl.Name = "adetlbl";
            adetlbl.Size = new Size(36, 16);
            adetlbl.TabIndex = 336;
            adetlbl.Text = "label2";
            adetlbl.TextAlign = ContentAlignment.MiddleRight;
            // panel1
            panel1.Controls.Add(btnPrint);
            panel1.Controls.Add(adetlbl);
            panel1.Controls.Add(gramlbl);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 690);
            panel1.Name = "panel1";
            panel1.Size = new Size(1231, 39);
            panel1.TabIndex = 337;
            // panel2
            panel2.Controls.Add(etiketgrid);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 36);
            panel2.Name = "panel2";
            panel2.Size = new Size(1231, 654);
            panel2.TabIndex = 338;
            // btnPrint
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrint.Location = new Point(1165, 7);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(54, 23);
            btnPrint.TabIndex = 337;
            btnPrint.Text = "yazdır";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // printDocument1
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            // gunluk_etiket
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1231, 729);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(tarih2txt);
            Controls.Add(label29);
            Controls.Add(tarih1txt);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "gunluk_etiket";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "günlük etiketlenen ürünler";
            Load += new EventHandler(gunluk_etiket_Load);
            Shown += new EventHandler(gunluk_etiket_Shown);
            KeyDown += new KeyEventHandler(gunluk_etiket_KeyDown);
            KeyPress += new KeyPressEventHandler(gunluk_etiket_KeyPress);
            ((ISupportInitialize)etiketgrid).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
