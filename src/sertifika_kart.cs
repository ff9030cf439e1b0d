/*
 * Prints a certificate card for one product code and lot. The button handler checks both fields
 * and reads the URUNMAMUL row and its MADEN/STOK detail lines over the shared ANAMENUForm
 * connection. It then builds an in-memory table with one row per requested copy, carrying the
 * model photo and logo bytes. That table goes to the sertifika_cart report and the detail lines to
 * its sertifika_maden_tas subreport, shown in a modal preview.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    // The certificate card of one product (URUNMAMUL code and lot): the card report with the
    // product's picture and the logo, as many copies as asked, and the product's metal and stone
    // details.
    public class sertifika_kart : Form
    {
        public TextBox kodtxt, partitxt;
        private NumericUpDown adettxt;
        private TextBox hesapnotxt;

        public sertifika_kart()
        {
            kodtxt = Kutu(new TextBox(), "kodtxt", "Ürün Kodu", 8);
            partitxt = Kutu(new TextBox(), "partitxt", "Parti", 36);
            // The value sets how many identical card rows are added, so the report prints between
            // 1 and 999 copies.
            adettxt = Kutu(new NumericUpDown { Minimum = 1, Maximum = 999, Value = 1 }, "adettxt", "Adet", 64);
            hesapnotxt = Kutu(new TextBox(), "hesapnotxt", "Logo Cari", 92);
            Button yazdir = new Button { Name = "yazdir", Text = "Yazdır", Location = new Point(110, 124), Size = new Size(80, 26) };
            Button kapat = new Button { Name = "kapat", Text = "Kapat", Location = new Point(196, 124), Size = new Size(80, 26), DialogResult = DialogResult.Cancel };
            yazdir.Click += yazdir_Click;
            Controls.Add(yazdir);
            Controls.Add(kapat);
            CancelButton = kapat;
            ClientSize = new Size(290, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowIcon = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "sertifika_kart";
            Text = "Sertifika Kart";
        }

        /// <summary>
        /// Puts a caption label at x 8, three pixels lower so its text lines up with the control at
        /// x 110. Names and sizes the control and returns it with its own type, so the constructor
        /// can assign fields directly.
        /// </summary>
        private T Kutu<T>(T c, string ad, string yazi, int y) where T : Control
        {
            Controls.Add(new Label { Text = yazi, Location = new Point(8, y + 3), Size = new Size(100, 18) });
            c.Name = ad;
            c.Location = new Point(110, y);
            c.Size = new Size(166, 22);
            Controls.Add(c);
            return c;
        }

        /// <summary>
        /// A missing file gives null, which leaves that picture column empty on every card instead
        /// of failing.
        /// </summary>
        private static byte[] resim(string yol)
        {
            return File.Exists(yol) ? File.ReadAllBytes(yol) : null;
        }

        private void yazdir_Click(object sender, EventArgs e)
        {
            // Both queries filter on the code and the lot, so an empty field is refused and focus
            // goes to the first empty one.
            if (kodtxt.Text == "" || partitxt.Text == "")
            {
                MessageBox.Show("ürün kodu ve parti girilmelidir, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                (kodtxt.Text == "" ? kodtxt : partitxt).Focus();
                return;
            }
            DataTable urun = new DataTable(), detay = new DataTable();
            // A closed connection is opened and closed again by each Fill, so closing it first
            // lets both reads manage it themselves.
            ANAMENUForm.baglanti.Close();
            SqlDataAdapter da = new SqlDataAdapter("Select * From URUNMAMUL Where KOD = @kod and PARTI = @parti", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
            da.Fill(urun);
            // Ordering by ISLEMTIP puts the MADEN lines before the STOK lines in the subreport.
            da = new SqlDataAdapter("Select URUNKOD,PARTI,ADET,PACKING1,MIKTAR,TAKIP From URUNMAMULDETAY Where URUNKOD = @kod and PARTI = @parti and (ISLEMTIP = 'MADEN' or ISLEMTIP = 'STOK') Order By ISLEMTIP", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
            da.Fill(detay);
            ANAMENUForm.baglanti.Close();
            // The details are read even when no product matches, but nothing is printed in that
            // case.
            if (urun.Rows.Count == 0)
            {
                MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                kodtxt.Focus();
                return;
            }
            // When several rows share the code and lot, only the first is used.
            DataRow u = urun.Rows[0];
            DataTable kart = new DataTable();
            foreach (string k in new[] { "KOD", "MADEN", "PARTI", "GRAM", "TUR", "AYAR" }) kart.Columns.Add(k);
            kart.Columns.Add("RESIM", typeof(byte[]));
            kart.Columns.Add("LOGO", typeof(byte[]));
            byte[] foto = resim(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
            // An empty account falls back to logo.jpg; for example, account 120 reads
            // resimpath\LOGO\120.jpg.
            byte[] logo = resim(ANAMENUForm.resimpath + "\\LOGO\\" + (hesapnotxt.Text == "" ? "logo" : hesapnotxt.Text) + ".jpg");
            // With code A12, lot 5 and 3 copies, three rows get KOD "A12.5", MADEN "A12" and PARTI
            // "5", all sharing the same picture arrays.
            for (int i = 0; i < adettxt.Value; i++)
                kart.Rows.Add(kodtxt.Text + "." + partitxt.Text, kodtxt.Text, partitxt.Text, u["BITMISGRAM"], "UM", urun.Columns.Contains("AYAR") ? u["AYAR"] : "", foto, logo);
            sertifika_cart rapor = new sertifika_cart();
            rapor.SetDataSource(kart);
            // The subreport gets every detail line read above; nothing further is filtered here.
            rapor.Subreports["sertifika_maden_tas"].SetDataSource(detay);
            previewform onizle = new previewform();
            onizle.ReportViewer.ReportSource = rapor;
            onizle.ShowDialog();
        }
    }
}
