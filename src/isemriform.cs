/*
 * Lists HAVUZ work orders and relists them on every change to the order number, customer or
 * closed-orders filter. The toolbar buttons open the other work-order dialogs. They pass the
 * focused order through those forms' static fields before ShowDialog and usually relist
 * afterwards. State is shared through statics: Tagg is set by a caller and cleared on close,
 * islemtamam is raised on load, and uretimadeti is rewritten whenever the focused row is read.
 * Each database step closes and then reopens the shared ANAMENUForm.baglanti.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Work order list (HAVUZ): lists the open orders (all orders with "kapalılar" ticked, or when
    /// opened from a product card with Tagg "1"), searched by order number and customer, and
    /// opens the work order screens for the focused order. Opened with Tag 3 right after a new
    /// order was saved, which it reports through islemtamam.
    /// </summary>
    public partial class isemriform : Form
    {
        /// <summary>
        /// With "1", closed orders are listed too and the order number must match exactly. It is
        /// reset in FormClosed, so the next opening filters normally.
        /// </summary>
        public static string Tagg = "";
        /// <summary>
        /// Set to "Y" on load when Tag is 3; nothing in this form sets it back to "N".
        /// </summary>
        public static string islemtamam = "N";
        /// <summary>ADET of the focused order: the production count the workshop rows record.</summary>
        public static int uretimadeti = 0;

        public isemriform()
        {
            InitializeComponent();
        }

        private void listele()
        {
            string filtre = "";
            if (!kapalitxt.Checked && Tagg != "1") filtre += " and KAPALI = 'N'";
            // Example: typing "12" finds 12, 120 and 1234 as a prefix match, but with Tagg "1" it
            // finds only 12.
            if (isemrinotxt.Text != "") filtre += Tagg == "1" ? " and FISNO = @fisno" : " and FISNO LIKE (@fisno + '%')";
            if (musteritxt.Text != "") filtre += " and KIME LIKE ('%' + @kime + '%')";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // "Where 1=1" lets every filter piece start with " and". KAPALI and ACIL become
            // display text, and the newest orders come first.
            SqlDataAdapter da = new SqlDataAdapter("Select FISNO,TARIH,TTARIH,KIME,DEPARTMAN,YENIDEPARTMAN,TUR,URUNKOD,PARTI,ADET,AYAR,ACIKLA1,USERID,PSADE,PCILA,PMIHLAMA," +
                "KAPALI = case KAPALI When 'Y' Then 'KAPALI' else 'AÇIK' end,ACIL = case ACIL When 'Y' Then 'ACİL' else '' end From HAVUZ Where 1=1" + filtre + " order by TARIH DESC,FISNO DESC", ANAMENUForm.baglanti);
            if (isemrinotxt.Text != "") da.SelectCommand.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
            if (musteritxt.Text != "") da.SelectCommand.Parameters.AddWithValue("@kime", musteritxt.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ANAMENUForm.baglanti.Close();
            isemrigrid.DataSource = dt;
            // Reading the focused row right after binding refreshes uretimadeti for the new list.
            secili();
        }

        /// <summary>Order number of the focused row, "" when the list is empty.</summary>
        private string secili()
        {
            // Returns null when the grid has no rows, so an empty list yields "".
            object f = grd.GetFocusedRowCellValue("FISNO");
            if (f == null || f == DBNull.Value) return "";
            int adet;
            // An empty or non-numeric ADET fails TryParse and leaves adet at 0.
            int.TryParse(Convert.ToString(grd.GetFocusedRowCellValue("ADET")), out adet);
            uretimadeti = adet;
            return f.ToString();
        }

        private string secili_uyar()
        {
            string fisno = secili();
            if (fisno == "") MessageBox.Show("iş emri seçilmemiş, kontrol ediniz", "bilgi", MessageBoxButtons.OK);
            return fisno;
        }

        private void isemriform_Load(object sender, EventArgs e)
        {
            // Tag is an object, so Equals matches only a boxed int 3; the string "3" does not
            // match.
            if (Equals(Tag, 3)) islemtamam = "Y";
            listele();
        }

        private void isemriform_FormClosed(object sender, FormClosedEventArgs e)
        {
            Tagg = "";
        }

        private void filtre_Changed(object sender, EventArgs e)
        {
            listele();
        }

        private void yenibtn_Click(object sender, EventArgs e)
        {
            new isemirekleform().ShowDialog();
            listele();
        }

        private void gecisbtn_Click(object sender, EventArgs e)
        {
            isemri_gecis.tur = 0;
            new isemri_gecis().ShowDialog();
            listele();
        }

        private void gecisinfobtn_Click(object sender, EventArgs e)
        {
            string fisno = secili_uyar();
            if (fisno == "") return;
            isemri_gecisleri_info.fisno = fisno;
            isemri_gecisleri_info.parti = Convert.ToString(grd.GetFocusedRowCellValue("PARTI"));
            new isemri_gecisleri_info().ShowDialog();
        }

        private void firebtn_Click(object sender, EventArgs e)
        {
            string fisno = secili_uyar();
            if (fisno == "") return;
            fire_ekle.fisno = fisno;
            fire_ekle.parti = Convert.ToString(grd.GetFocusedRowCellValue("PARTI"));
            // Clears any orjin left in the static field by an earlier caller.
            fire_ekle.orjin = "";
            // The order's weight now: material put in less the losses already taken out.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Example: entries of 10 g and 5 g plus a 2 g loss row (FIRE 'Y') give 13.
            SqlCommand cm = new SqlCommand("Select SUM(CASE WHEN FIRE = 'Y' THEN -GRAM ELSE GRAM END) From HAVUZDETAY Where FISNO = @fisno", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@fisno", fisno);
            object t = cm.ExecuteScalar();
            ANAMENUForm.baglanti.Close();
            // SUM over no rows returns NULL, which arrives as DBNull and is mapped to 0.
            fire_ekle.toplamgram = t == null || t == DBNull.Value ? 0 : Convert.ToDouble(t);
            new fire_ekle().ShowDialog();
            listele();
        }

        private void puanbtn_Click(object sender, EventArgs e)
        {
            string fisno = secili_uyar();
            if (fisno == "") return;
            isemri_puan.fisno = fisno;
            new isemri_puan().ShowDialog();
            listele();
        }

        private void kapatbtn_Click(object sender, EventArgs e)
        {
            durum_degistir("Y");
        }

        private void acbtn_Click(object sender, EventArgs e)
        {
            durum_degistir("N");
        }

        /// <summary>
        /// Shared by both buttons: "Y" closes the order and "N" reopens it. The same confirm,
        /// update and relist steps apply to each.
        /// </summary>
        private void durum_degistir(string kapali)
        {
            string fisno = secili_uyar();
            if (fisno == "") return;
            // Any answer other than Yes, including closing the box, cancels without touching the
            // database.
            if (MessageBox.Show(fisno + (kapali == "Y" ? " nolu iş emri kapatılacak" : " nolu iş emri açılacak") + ", ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cm = new SqlCommand("UPDATE HAVUZ SET KAPALI = @kapali, LASTDATE = @tarih, LASTUSER = @user Where FISNO = @fisno", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@kapali", kapali);
            // The stamp is written as a yyyyMMdd HH:mm:ss string.
            cm.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            cm.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cm.Parameters.AddWithValue("@fisno", fisno);
            cm.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            listele();
        }

        private void akisbtn_Click(object sender, EventArgs e)
        {
            // Unlike the other dialogs, the list is not refreshed after this one closes.
            new isemri_akisi().ShowDialog();
        }

        private void otomatikbtn_Click(object sender, EventArgs e)
        {
            new isemri_otomatik().ShowDialog();
            listele();
        }

        private void hizlibtn_Click(object sender, EventArgs e)
        {
            new is_atolye_hizli().ShowDialog();
            listele();
        }

        private void isemriform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
