/*
 * Builds an in-memory list of finished products for an ATA carnet and writes it out as a text
 * file. Typing a code and lot, then pressing EKLE or Enter, looks the pair up in URUNMAMUL over
 * the shared ANAMENUForm connection and appends one row to liste, which the grid shows directly.
 * ÇIKAR removes the grid's current row. After every change, toplam_goster refreshes the totals
 * label from toplam. YAZDIR writes a header, the rows and that same totals line to a time-stamped
 * file under the export folder. The carnet number and country boxes are read only when the file is
 * written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
    // ATA carnet (the main menu's ATA Karnesi item): the list of goods taken abroad for a while,
    // built from the finished products (URUNMAMUL) by code and lot, with their description,
    // carat, net grams and value, its totals, and written out as a text file in the export folder.
    public partial class atakarnesi : Form
    {
        /// <summary>
        /// Bound straight to urungrid, so a row removed by grid index is removed from this table.
        /// GRAM and DEGER are typed double so that toplam and yazdir can cast them directly.
        /// </summary>
        public DataTable liste = new DataTable();

        public atakarnesi()
        {
            InitializeComponent();
            // The five text columns come first, in the same order eklebtn_Click passes values to
            // Rows.Add. Reordering them shifts the values into other columns.
            foreach (string c in new[] { "KOD", "PARTI", "ACIKLAMA", "AYAR", "DOVIZ" }) liste.Columns.Add(c, typeof(string));
            liste.Columns.Add("GRAM", typeof(double));
            liste.Columns.Add("DEGER", typeof(double));
            urungrid.DataSource = liste;
        }

        public void eklebtn_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                kodtxt.Focus();
                return;
            }
            // A code and lot pair can be listed only once. An empty lot box matches rows whose
            // PARTI is empty, both here and in the query below.
            if (liste.Rows.Cast<DataRow>().Any(r => r["KOD"].ToString() == kodtxt.Text.Trim() && r["PARTI"].ToString() == partitxt.Text.Trim()))
            {
                MessageBox.Show("bu ürün listede var", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Closing first lets Open succeed whatever state the shared connection was left in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand bul = new SqlCommand("Select KOD,PARTI,ACIKLAMA1,AYAR,BITMISGRAM,MALIYET,DOVIZ From URUNMAMUL Where KOD = @kod and PARTI = @parti", ANAMENUForm.baglanti);
            bul.Parameters.AddWithValue("@kod", kodtxt.Text.Trim());
            bul.Parameters.AddWithValue("@parti", partitxt.Text.Trim());
            SqlDataReader dr = bul.ExecuteReader();
            // Only the first matching product is taken. The flag is kept so that the message can
            // be shown after the reader and the connection are closed.
            bool var = dr.Read();
            if (var)
            {
                double gram, deger;
                // A null or unparsable gram or cost becomes 0, so the row is still added.
                double.TryParse(dr["BITMISGRAM"].ToString(), out gram);
                double.TryParse(dr["MALIYET"].ToString(), out deger);
                liste.Rows.Add(dr["KOD"].ToString(), dr["PARTI"].ToString(), dr["ACIKLAMA1"].ToString(), dr["AYAR"].ToString(),
                    dr["DOVIZ"].ToString(), gram, deger);
            }
            dr.Close();
            ANAMENUForm.baglanti.Close();
            if (!var)
            {
                MessageBox.Show(ANAMENUForm.kayityokmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The boxes are cleared only after a successful add, so after a miss the typed code
            // stays in place for correction.
            kodtxt.Text = partitxt.Text = "";
            kodtxt.Focus();
            toplam_goster();
        }

        private void cikarbtn_Click(object sender, EventArgs e)
        {
            if (urungrid.CurrentRow == null) return;
            // Removes by the grid's row index, which matches the DataRow position in liste while
            // the grid shows rows in table order.
            liste.Rows.RemoveAt(urungrid.CurrentRow.Index);
            toplam_goster();
        }

        // Pieces, grams and the value in each currency.
        public string toplam()
        {
            // Values are summed within each currency and never across currencies. Groups appear in
            // order of first appearance: two rows of 100 USD and one of 50 EUR give "200.00 USD
            // 50.00 EUR", with separators following the current culture.
            var doviz = liste.Rows.Cast<DataRow>().GroupBy(r => r["DOVIZ"].ToString())
                .Select(g => string.Format("{0:N2} {1}", g.Sum(r => (double)r["DEGER"]), g.Key));
            // An empty list gives 0 pieces, 0.00 gr and no currency part.
            return string.Format("{0} adet  {1:N2} gr  ", liste.Rows.Count, liste.Rows.Cast<DataRow>().Sum(r => (double)r["GRAM"])) + string.Join("  ", doviz);
        }

        void toplam_goster()
        {
            toplamlbl.Text = toplam();
        }

        // Writes the list with its header and totals; returns the file's path.
        public string yazdir()
        {
            // A null export path falls back to the startup folder itself. An absolute exportpath
            // replaces StartupPath under Path.Combine.
            string klasor = Path.Combine(Application.StartupPath, ANAMENUForm.exportpath ?? "");
            // Creates the folder when it is missing and does nothing when it already exists.
            Directory.CreateDirectory(klasor);
            string dosya = Path.Combine(klasor, "atakarnesi_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("ATA KARNESİ\t" + ANAMENUForm.database + "\t" + DateTime.Now.ToString("dd.MM.yyyy"));
            sb.AppendLine("KARNE NO\t" + karnenotxt.Text.Trim() + "\tÜLKE\t" + ulketxt.Text.Trim());
            sb.AppendLine("SIRA\tKOD\tPARTI\tACIKLAMA\tAYAR\tGRAM\tDEGER\tDOVIZ");
            int sira = 0;
            // sira is pre-incremented, so numbering starts at 1.
            foreach (DataRow r in liste.Rows)
                sb.AppendLine(string.Join("\t", ++sira, r["KOD"], r["PARTI"], r["ACIKLAMA"], r["AYAR"],
                    ((double)r["GRAM"]).ToString("N2"), ((double)r["DEGER"]).ToString("N2"), r["DOVIZ"]));
            // Uses the same totals text as the label, so the file and the screen agree.
            sb.AppendLine("TOPLAM\t" + toplam());
            // Written as UTF-8 so that the Turkish characters in the header lines are kept.
            File.WriteAllText(dosya, sb.ToString(), Encoding.UTF8);
            return dosya;
        }

        private void yazdirbtn_Click(object sender, EventArgs e)
        {
            // An empty list writes no file.
            if (liste.Rows.Count == 0)
            {
                MessageBox.Show(ANAMENUForm.kayityokmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Shows the written file's path after the totals so the user can find the file.
            toplamlbl.Text = toplam() + "   " + yazdir();
        }

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // The code box and the lot box both use this handler, so Enter in either one adds the
            // product.
            if (e.KeyCode == Keys.Enter) eklebtn_Click(sender, e);
        }

        public TextBox karnenotxt, ulketxt, kodtxt, partitxt;
        public DataGridView urungrid;
        private Button eklebtn, cikarbtn, yazdirbtn, cikisbtn;
        private Label label1, label2, label3, label4, toplamlbl;

        private static Label Etiket(string yazi, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            // Set 3 pixels lower so the text lines up with the box beside it.
            l.Location = new Point(x, y + 3);
            l.Text = yazi;
            return l;
        }

        private static TextBox Kutu(string ad, int x, int y, int en)
        {
            TextBox t = new TextBox();
            t.Name = ad;
            t.Location = new Point(x, y);
            t.Size = new Size(en, 20);
            return t;
        }

        /// <summary>
        /// Every button is 90 by 24 and is wired to its handler here.
        /// </summary>
        private static Button Dugme(string ad, string yazi, int x, int y, EventHandler tik)
        {
            Button b = new Button();
            b.Name = ad;
            b.Text = yazi;
            b.Location = new Point(x, y);
            b.Size = new Size(90, 24);
            b.Click += tik;
            return b;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label1 = Etiket("KARNE NO", 12, 12);
            this.karnenotxt = Kutu("karnenotxt", 80, 12, 120);
            this.label2 = Etiket("ÜLKE", 215, 12);
            this.ulketxt = Kutu("ulketxt", 255, 12, 120);
            this.label3 = Etiket("KOD", 12, 42);
            this.kodtxt = Kutu("kodtxt", 80, 42, 120);
            this.kodtxt.KeyDown += new KeyEventHandler(this.kodtxt_KeyDown);
            this.label4 = Etiket("PARTİ", 215, 42);
            this.partitxt = Kutu("partitxt", 255, 42, 60);
            this.partitxt.KeyDown += new KeyEventHandler(this.kodtxt_KeyDown);
            this.eklebtn = Dugme("eklebtn", "EKLE", 325, 40, this.eklebtn_Click);
            this.cikarbtn = Dugme("cikarbtn", "ÇIKAR", 420, 40, this.cikarbtn_Click);
            this.urungrid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.urungrid)).BeginInit();
            this.urungrid.AllowUserToAddRows = false;
            this.urungrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.urungrid.Location = new Point(12, 72);
            this.urungrid.Name = "urungrid";
            this.urungrid.ReadOnly = true;
            this.urungrid.Size = new Size(760, 360);
            this.toplamlbl = new Label();
            this.toplamlbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.toplamlbl.AutoSize = true;
            this.toplamlbl.Location = new Point(12, 445);
            this.toplamlbl.Name = "toplamlbl";
            this.yazdirbtn = Dugme("yazdirbtn", "YAZDIR", 586, 440, this.yazdirbtn_Click);
            this.yazdirbtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cikisbtn = Dugme("cikisbtn", "ÇIKIŞ", 682, 440, (s, e) => Close());
            this.cikisbtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ClientSize = new Size(784, 476);
            this.Controls.AddRange(new Control[] { this.label1, this.karnenotxt, this.label2, this.ulketxt, this.label3, this.kodtxt,
                this.label4, this.partitxt, this.eklebtn, this.cikarbtn, this.urungrid, this.toplamlbl, this.yazdirbtn, this.cikisbtn });
            this.Name = "atakarnesi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ATA KARNESİ";
            ((System.ComponentModel.ISupportInitialize)(this.urungrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
