/*
 * Load shows the remaining credit. The customer button fills the number box from MUSTERI. Sending
 * normalises and de-duplicates the typed numbers, reads the account from PARAMETRE and posts a
 * single request for all numbers. It then writes one log row per number, reduces the credit only
 * on success and refreshes the credit label. Each database use opens the shared
 * ANAMENUForm.baglanti connection and closes it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
    // Sends a text message (the main menu's SMS GÖNDER button) through the SMS gateway that the
    // SMSADRES setting names, with the account of PARAMETRE (SMSHESAP, SMSKOD, SMSSIFRE, SMSBASLIK)
    // in the gateway's data=<sms>...</sms> form, as isemirekleform does; a reply starting with "1"
    // is delivered. Each number is logged in SMS (TEL, TARIH, GITTI, USERID) and a delivered
    // message takes one per number off the credit in PARAMETRE.SMS.
    public partial class sms_gonder : Form
    {
        public sms_gonder()
        {
            InitializeComponent();
        }

        private void sms_gonder_Load(object sender, EventArgs e)
        {
            kalan_goster();
        }

        /// <summary>
        /// ExecuteScalar returns the SMS column of the first PARAMETRE row. Convert.ToString turns
        /// a missing row or a NULL into "", which leaves the label as "kalan sms : ".
        /// </summary>
        void kalan_goster()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            object kalan = new SqlCommand("Select SMS from PARAMETRE", ANAMENUForm.baglanti).ExecuteScalar();
            ANAMENUForm.baglanti.Close();
            kalanlbl.Text = "kalan sms : " + Convert.ToString(kalan);
        }

        // A number as the SMS table keeps it: ten digits, without 0 or 90 in front; "" when it is no number.
        public static string numara(string yazi)
        {
            // Digits are kept and everything else is dropped, and then the two prefix rules run in
            // order. A 12-digit string starting with 90 loses those two digits, and an 11-digit
            // one starting with 0 loses the 0. Anything that does not end up with 10 digits gives
            // "".
            string n = new string(yazi.Where(char.IsDigit).ToArray());
            if (n.Length == 12 && n.StartsWith("90")) n = n.Substring(2);
            if (n.Length == 11 && n.StartsWith("0")) n = n.Substring(1);
            return n.Length == 10 ? n : "";
        }

        // The mobile numbers of the active accounts that are not staff.
        private void musteribtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            new SqlDataAdapter("Select CEPTEL from MUSTERI Where ACTIVE = 'Y' and KATAGORI <> 'PERSONEL'", ANAMENUForm.baglanti).Fill(dt);
            ANAMENUForm.baglanti.Close();
            // Rows whose CEPTEL does not normalise are skipped without a message. Distinct keeps
            // one line per number even when several customers share it.
            numaralartxt.Text = string.Join(Environment.NewLine,
                dt.Rows.Cast<DataRow>().Select(r => numara(r["CEPTEL"].ToString())).Where(n => n != "").Distinct());
        }

        public void gonderbtn_Click(object sender, EventArgs e)
        {
            List<string> numaralar = new List<string>();
            // Entries may be separated by commas, semicolons or line breaks. The first entry that
            // does not normalise stops the whole send and shows that entry.
            foreach (string s in numaralartxt.Text.Split(new[] { ',', ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A piece made only of spaces, such as the one in ", ,", is skipped instead of
                // being reported.
                if (s.Trim() == "") continue;
                string n = numara(s);
                if (n == "")
                {
                    MessageBox.Show("telefon numarası hatalı : " + s.Trim(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Duplicates are detected after normalisation, so the 0-prefixed and 90-prefixed
                // forms of one number are sent and counted once.
                if (!numaralar.Contains(n)) numaralar.Add(n);
            }
            if (numaralar.Count == 0 || mesajtxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            string hesap = "", kod = "", sifre = "", baslik = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Only the first PARAMETRE row is read. With no row, all four values stay "".
            SqlDataReader dr = new SqlCommand("Select SMSHESAP,SMSKOD,SMSSIFRE,SMSBASLIK from PARAMETRE", ANAMENUForm.baglanti).ExecuteReader();
            if (dr.Read())
            {
                hesap = dr["SMSHESAP"].ToString();
                kod = dr["SMSKOD"].ToString();
                sifre = dr["SMSSIFRE"].ToString();
                baslik = dr["SMSBASLIK"].ToString();
            }
            dr.Close();
            // SecurityElement.Escape replaces <, >, &, " and ' with XML entities, so text such as
            // "A<B" cannot break the payload. The numbers get 90 put back in front and are joined
            // with commas.
            string veri = "data=<sms><kno>" + SecurityElement.Escape(hesap) + "</kno><kulad>" + SecurityElement.Escape(kod) +
                "</kulad><sifre>" + SecurityElement.Escape(sifre) + "</sifre><gonderen>" + SecurityElement.Escape(baslik) +
                "</gonderen><mesaj>" + SecurityElement.Escape(mesajtxt.Text.Trim()) + "</mesaj><numaralar>" +
                string.Join(",", numaralar.Select(n => "90" + n)) + "</numaralar><tur>Turkce</tur></sms>";
            string cevap;
            try
            {
                string adres = ANAMENUForm.ayar_oku("SMSADRES");
                using (WebClient web = new WebClient())
                {
                    web.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    cevap = Encoding.UTF8.GetString(web.UploadData(adres, "POST", Encoding.UTF8.GetBytes(veri)));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including reading the address, becomes a reply starting with "0:".
                // The batch is then logged as not delivered instead of the exception being thrown.
                cevap = "0:" + ex.Message;
            }
            cevaptxt.Text = cevap;
            // Delivery is decided once for the whole batch, so every number is logged with the
            // same Y or N.
            string gitti = cevap.StartsWith("1") ? "Y" : "N";
            foreach (string n in numaralar)
            {
                SqlCommand kayit = new SqlCommand("INSERT INTO SMS(TEL,TARIH,GITTI,USERID) values(@tel,@tarih,@gitti,@userid)", ANAMENUForm.baglanti);
                kayit.Parameters.AddWithValue("@tel", n);
                kayit.Parameters.AddWithValue("@tarih", DateTime.Now);
                kayit.Parameters.AddWithValue("@gitti", gitti);
                kayit.Parameters.AddWithValue("@userid", ANAMENUForm.userid);
                kayit.ExecuteNonQuery();
            }
            // The credit goes down by the number of distinct numbers, and only when delivered. For
            // example, three numbers take 3 off PARAMETRE.SMS.
            if (gitti == "Y")
            {
                SqlCommand dus = new SqlCommand("update PARAMETRE SET SMS = SMS - @adet", ANAMENUForm.baglanti);
                dus.Parameters.AddWithValue("@adet", numaralar.Count);
                dus.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
            // This runs after the connection is closed, because kalan_goster opens and closes it
            // on its own.
            kalan_goster();
        }

        private Label label1, label2, label3, kalanlbl;
        public TextBox numaralartxt, mesajtxt, cevaptxt;
        private Button musteribtn, gonderbtn, cikisbtn;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.numaralartxt = new TextBox();
            this.musteribtn = new Button();
            this.label2 = new Label();
            this.mesajtxt = new TextBox();
            this.gonderbtn = new Button();
            this.cikisbtn = new Button();
            this.label3 = new Label();
            this.cevaptxt = new TextBox();
            this.kalanlbl = new Label();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Text = "TELEFONLAR (her satıra bir numara)";
            this.numaralartxt.Location = new Point(12, 30);
            this.numaralartxt.Multiline = true;
            this.numaralartxt.Name = "numaralartxt";
            this.numaralartxt.ScrollBars = ScrollBars.Vertical;
            this.numaralartxt.Size = new Size(180, 200);
            this.musteribtn.Location = new Point(12, 236);
            this.musteribtn.Name = "musteribtn";
            this.musteribtn.Size = new Size(180, 26);
            this.musteribtn.Text = "TÜM MÜŞTERİLER";
            this.musteribtn.Click += new EventHandler(this.musteribtn_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(205, 12);
            this.label2.Text = "MESAJ";
            this.mesajtxt.Location = new Point(205, 30);
            this.mesajtxt.MaxLength = 900;
            this.mesajtxt.Multiline = true;
            this.mesajtxt.Name = "mesajtxt";
            this.mesajtxt.Size = new Size(320, 200);
            this.gonderbtn.Location = new Point(205, 236);
            this.gonderbtn.Name = "gonderbtn";
            this.gonderbtn.Size = new Size(100, 26);
            this.gonderbtn.Text = "GÖNDER";
            this.gonderbtn.Click += new EventHandler(this.gonderbtn_Click);
            this.cikisbtn.Location = new Point(445, 236);
            this.cikisbtn.Name = "cikisbtn";
            this.cikisbtn.Size = new Size(80, 26);
            this.cikisbtn.Text = "ÇIKIŞ";
            this.cikisbtn.Click += (s, e) => Close();
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 275);
            this.label3.Text = "CEVAP";
            this.cevaptxt.Location = new Point(60, 272);
            this.cevaptxt.Name = "cevaptxt";
            this.cevaptxt.ReadOnly = true;
            this.cevaptxt.Size = new Size(300, 20);
            this.kalanlbl.AutoSize = true;
            this.kalanlbl.Location = new Point(380, 275);
            this.kalanlbl.Name = "kalanlbl";
            this.ClientSize = new Size(540, 305);
            this.Controls.AddRange(new Control[] { this.label1, this.numaralartxt, this.musteribtn, this.label2, this.mesajtxt,
                this.gonderbtn, this.cikisbtn, this.label3, this.cevaptxt, this.kalanlbl });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "sms_gonder";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SMS GÖNDER";
            this.Load += new EventHandler(this.sms_gonder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
