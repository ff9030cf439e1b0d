using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    /// <summary>
    /// Changes the two costs (MALIYET, MALIYET2) of a sold item: the caller sets the item code and
    /// lot in madenkodu and madenparti and seeds both boxes with the line's costs; saving writes
    /// them to the item's sale lines (REZHAREKET) and sheet lines (REZHAREKETDETAY).
    /// </summary>
    public class rez_fiyat_degistir : Form
    {
        public static string madenkodu = "";
        public static string madenparti = "";
        public CalcEdit maliyettxt = new CalcEdit { Name = "maliyettxt", Location = new Point(120, 14), Size = new Size(110, 20) };
        public CalcEdit maliyet2txt = new CalcEdit { Name = "maliyet2txt", Location = new Point(120, 40), Size = new Size(110, 20) };
        SimpleButton kaydet = new SimpleButton { Name = "kaydet", Text = "KAYDET", Location = new Point(80, 72), Size = new Size(72, 26) };
        SimpleButton kapat = new SimpleButton { Name = "kapat", Text = "KAPAT", Location = new Point(158, 72), Size = new Size(72, 26) };

        public rez_fiyat_degistir()
        {
            Text = "MALİYET DEĞİŞTİR";
            ClientSize = new Size(246, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            Controls.Add(new Label { Text = "MALİYET", Location = new Point(12, 17), AutoSize = true });
            Controls.Add(new Label { Text = "GERÇEK MALİYET", Location = new Point(12, 43), AutoSize = true });
            Controls.AddRange(new Control[] { maliyettxt, maliyet2txt, kaydet, kapat });
            kaydet.Click += kaydet_Click;
            kapat.Click += (s, e) => Close();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>A zero cost is refused; otherwise both tables take the new costs and the dialog closes with Yes.</summary>
        void kaydet_Click(object sender, EventArgs e)
        {
            if (maliyettxt.Value == 0 || maliyet2txt.Value == 0)
            {
                MessageBox.Show("maliyet girilmemiş, kontrol ediniz...!");
                maliyettxt.Focus();
                return;
            }
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            foreach (string tablo in new[] { "REZHAREKET", "REZHAREKETDETAY" })
            {
                SqlCommand komut = new SqlCommand("UPDATE " + tablo + " SET MALIYET=@maliyet, MALIYET2=@maliyet2 Where MADEN=@maden and PARTI=@parti", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@maliyet", (double)maliyettxt.Value);
                komut.Parameters.AddWithValue("@maliyet2", (double)maliyet2txt.Value);
                komut.Parameters.AddWithValue("@maden", madenkodu ?? "");
                komut.Parameters.AddWithValue("@parti", madenparti ?? "");
                komut.ExecuteNonQuery();
            }
            DialogResult = DialogResult.Yes;
        }
    }
}
