/*
 * The form builds its boxes in code and lists as soon as it is shown. It asks for the account
 * instead when hesapnotxt is empty, so the caller presets the account, and optionally the name,
 * references and dates, before showing it. listele_Click reads CARIHAR into extre and adds a
 * BAKIYE column. yazdir_Click then hands that table, unchanged, to the report along with the
 * account code and name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // The account statement: the account's ledger lines in order (optionally only those from the
    // line of referans1 to the line of referans2, and between two dates) with the running balance
    // per currency; printed through the statement report.
    public class cari_hesap_extresiform : Form
    {
        /// <summary>
        /// Public so the caller can preset the account and the reference range.
        /// </summary>
        public TextBox cariaditxt, hesapnotxt, referans1txt, referans2txt;
        private MaskedTextBox tarih1txt, tarih2txt;
        private DataGridView extregrid;
        /// <summary>
        /// Null until the first listing; yazdir_Click does nothing before then.
        /// </summary>
        private DataTable extre;

        public cari_hesap_extresiform()
        {
            hesapnotxt = Kutu(new TextBox(), "hesapnotxt", "Cari Kodu", 78, 8, 120);
            cariaditxt = Kutu(new TextBox(), "cariaditxt", "Cari Adı", 78, 36, 260);
            referans1txt = Kutu(new TextBox(), "referans1txt", "Referans", 410, 8, 100);
            referans2txt = Kutu(new TextBox(), "referans2txt", "", 514, 8, 100);
            tarih1txt = Kutu(new MaskedTextBox { Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, "tarih1txt", "Tarih", 410, 36, 100);
            tarih2txt = Kutu(new MaskedTextBox { Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, "tarih2txt", "", 514, 36, 100);
            Button listele = new Button { Name = "listele", Text = "Listele", Location = new Point(620, 6), Size = new Size(80, 26) };
            Button yazdir = new Button { Name = "yazdir", Text = "Yazdır", Location = new Point(620, 34), Size = new Size(80, 26) };
            listele.Click += (s, e) => listele_Click();
            yazdir.Click += yazdir_Click;
            extregrid = new DataGridView { Name = "extregrid", Location = new Point(8, 66), Size = new Size(884, 380), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Controls.AddRange(new Control[] { listele, yazdir, extregrid });
            ClientSize = new Size(900, 454);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "cari_hesap_extresiform";
            Text = "Cari Hesap Extresi";
            Shown += (s, e) => listele_Click();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        // A box at (x, y) with its caption to its left.
        private T Kutu<T>(T c, string ad, string yazi, int x, int y, int en) where T : Control
        {
            // An empty caption adds no label, so the second box of a range sits under the first
            // one's caption.
            if (yazi != "") Controls.Add(new Label { Text = yazi, Location = new Point(x - 70, y + 3), Size = new Size(66, 18) });
            c.Name = ad;
            c.Location = new Point(x, y);
            c.Size = new Size(en, 22);
            Controls.Add(c);
            return c;
        }

        private void listele_Click()
        {
            if (hesapnotxt.Text == "")
            {
                MessageBox.Show("cari hesap seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                hesapnotxt.Focus();
                return;
            }
            // Each filter that is filled adds its own condition and parameter. An empty filter
            // leaves that side of the range open.
            string sart = "";
            List<SqlParameter> p = new List<SqlParameter> { new SqlParameter("@carikod", hesapnotxt.Text) };
            if (referans1txt.Text != "")
            {
                // The range runs by SIRANO, from the first line carrying referans1 to the last
                // line carrying referans2, and the subqueries search every account's lines. A
                // reference that no line carries gives NULL and therefore an empty list.
                sart += " and SIRANO >= (Select MIN(SIRANO) From CARIHAR Where REFNO = @refno1)";
                p.Add(new SqlParameter("@refno1", referans1txt.Text));
            }
            if (referans2txt.Text != "")
            {
                sart += " and SIRANO <= (Select MAX(SIRANO) From CARIHAR Where REFNO = @refno2)";
                p.Add(new SqlParameter("@refno2", referans2txt.Text));
            }
            foreach (MaskedTextBox t in new[] { tarih1txt, tarih2txt })
                if (t.MaskCompleted)
                {
                    sart += t == tarih1txt ? " and TARIH >= @tarih1" : " and TARIH <= @tarih2";
                    // A date box counts only when fully typed. Its dd/MM/yyyy text becomes
                    // yyyyMMdd.
                    p.Add(new SqlParameter(t == tarih1txt ? "@tarih1" : "@tarih2", t.Text.Substring(6, 4) + t.Text.Substring(3, 2) + t.Text.Substring(0, 2)));
                }
            extre = new DataTable();
            ANAMENUForm.baglanti.Close();
            // Lines with HARTIP 'S' are left out. Ordering by date and then SIRANO sets the order
            // in which the balance runs.
            SqlDataAdapter da = new SqlDataAdapter("Select SIRANO,TARIH,EVRAKNO,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,REFNO From CARIHAR Where CARIKOD = @carikod and HARTIP <> 'S'" + sart + " Order By TARIH,SIRANO", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddRange(p.ToArray());
            da.Fill(extre);
            ANAMENUForm.baglanti.Close();
            extre.Columns.Add("BAKIYE", typeof(double));
            // Each currency keeps its own running balance, with credits added and debits
            // subtracted. TL lines of 100 credit and then 30 debit show BAKIYE 100 and then 70,
            // while a USD line between them starts its own total.
            Dictionary<string, double> bakiye = new Dictionary<string, double>();
            foreach (DataRow r in extre.Rows)
            {
                string d = r["DOVIZ"].ToString();
                double b;
                bakiye.TryGetValue(d, out b);
                b += sayi(r["ALACAKTUTAR"]) - sayi(r["BORCTUTAR"]);
                bakiye[d] = b;
                // Only the shown value is rounded; the running sum keeps full precision.
                r["BAKIYE"] = Math.Round(b, 2);
            }
            extregrid.DataSource = extre;
        }

        private static double sayi(object v)
        {
            // DBNull counts as 0, so a line with only one side filled still adds correctly.
            return v == DBNull.Value ? 0 : Convert.ToDouble(v);
        }

        private void yazdir_Click(object sender, EventArgs e)
        {
            if (extre == null) return;
            cari_extre_maden_tas rapor = new cari_extre_maden_tas();
            // The report receives the same rows as the grid, BAKIYE included.
            rapor.SetDataSource(extre);
            rapor.SetParameterValue("CARIKOD", hesapnotxt.Text);
            rapor.SetParameterValue("CARIADI", cariaditxt.Text);
            previewform onizle = new previewform();
            onizle.ReportViewer.ReportSource = rapor;
            onizle.ShowDialog();
        }
    }
}
