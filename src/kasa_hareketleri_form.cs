using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Cash movements: lists the KASAHAR rows of a date range (and of one cash box when one is
    /// chosen) and opens the cash screens: a cash slip (new, or the chosen row to change), quick
    /// cash entries one after another, exchange at the till, transfer between branches, the cash
    /// list and the documents taken back from the bank; the chosen row can be deleted.
    /// </summary>
    public partial class kasa_hareketleri_form : Form
    {
        /// <summary>
        /// kasa_hizli sets it to 0 after it saves an entry, so the next quick entry opens, and to
        /// 1 when it is left with Escape.
        /// </summary>
        public static int eklemedevam = 1;

        public kasa_hareketleri_form()
        {
            InitializeComponent();
        }

        public void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select FISNO,TARIH,KASA,DOVIZ,TIP,HARTIP,CARIKOD,CARIADI,ACIKLAMA,ALACAK,BORC,MASRAF,SUBE,BANKA,REFNO,EVRAKNO,VADETARIH,BANKAID From KASAHAR " +
                "Where TARIH >= @tarih1 and TARIH <= @tarih2 and (@kasa = '' or KASA = @kasa) order by FISNO", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@tarih1", tarih1txt.Value.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@tarih2", tarih2txt.Value.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@kasa", kasatxt.Text.Trim());
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            hareketgrid.DataSource = dt;
        }

        private void kasa_hareketleri_form_Load(object sender, EventArgs e) { listele(); }

        private void listelebtn_Click(object sender, EventArgs e) { listele(); }

        private void kasasec_Click(object sender, EventArgs e)
        {
            if (new kasareh().ShowDialog() == DialogResult.Yes) kasatxt.Text = kasareh.kasakod;
            listele();
        }

        private void fisbtn_Click(object sender, EventArgs e)
        {
            new kasa_fisiform().ShowDialog();
            listele();
        }

        private void hizlibtn_Click(object sender, EventArgs e)
        {
            do
            {
                eklemedevam = 1;
                new kasa_hizli().ShowDialog();
            } while (eklemedevam == 0);
            listele();
        }

        private void exchangebtn_Click(object sender, EventArgs e) { new kasa_exchange().ShowDialog(); listele(); }

        private void virmanbtn_Click(object sender, EventArgs e) { new KASA_SUBE_VIRMAN().ShowDialog(); listele(); }

        private void listebtn_Click(object sender, EventArgs e) { new kasa_listesi().ShowDialog(); }

        private void evrakbtn_Click(object sender, EventArgs e) { new kasa_evrak_kasa().ShowDialog(); listele(); }

        private DataRow secili()
        {
            if (hareketgrid.CurrentRow == null || !(hareketgrid.CurrentRow.DataBoundItem is DataRowView v)) return null;
            return v.Row;
        }

        /// <summary>
        /// A row written with a bank slip (BANKAID set) opens that bank slip; any other row opens
        /// the cash slip in change mode, filled from the row.
        /// </summary>
        private void duzeltbtn_Click(object sender, EventArgs e)
        {
            DataRow r = secili();
            if (r == null) return;
            int bankaid;
            if (int.TryParse(r["BANKAID"].ToString(), out bankaid) && bankaid > 0)
            {
                banka_hareketleri.fis_ac(bankaid);
                listele();
                return;
            }
            kasa_fisiform f = new kasa_fisiform();
            f.Tag = "1";
            f.tmpsirano = Convert.ToInt32(r["FISNO"]);
            f.tarihtxt.Text = tarih(r["TARIH"]);
            f.vadetarihtxt.Text = tarih(r["VADETARIH"]);
            f.kasatxt.Text = r["KASA"].ToString();
            f.doviztxt.Text = r["DOVIZ"].ToString();
            f.aciklamatxt.Text = r["ACIKLAMA"].ToString();
            f.subetxt.Text = r["SUBE"].ToString();
            f.carikodutxt.Text = r["CARIKOD"].ToString();
            f.kisaunvantxt.Text = r["CARIADI"].ToString();
            f.masraftxt.Text = r["MASRAF"].ToString();
            f.evraknotxt.Text = r["EVRAKNO"].ToString();
            string hartip = r["HARTIP"].ToString();
            f.hartiptxt.Text = hartip == "C" ? "ÇEK" : hartip == "S" ? "SENET" : "NAKİT";
            bool tediye = r["TIP"].ToString() == "TEDİYE";
            f.TEDIYE.Checked = tediye;
            f.TAHSIL.Checked = !tediye;
            f.tutartxt.EditValue = Convert.ToDecimal(tediye ? r["BORC"] : r["ALACAK"]);
            f.ShowDialog();
            listele();
        }

        private void silbtn_Click(object sender, EventArgs e)
        {
            DataRow r = secili();
            if (r == null) return;
            if (MessageBox.Show("seçilen kasa hareketi silinecek, onaylıyor musunuz?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            sil(Convert.ToInt32(r["FISNO"]));
            listele();
        }

        /// <summary>Deletes the cash row and the account postings linked to it through KASAID.</summary>
        public static void sil(int fisno)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Delete From CARIHAR Where KASAID = @fisno", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@fisno", fisno.ToString());
            cmd.ExecuteNonQuery();
            cmd.CommandText = "Delete From KASAHAR Where FISNO = @fisno";
            cmd.ExecuteNonQuery();
        }

        internal static string tarih(object deger)
        {
            return deger is DateTime d ? d.ToString("dd/MM/yyyy") : deger.ToString();
        }

        private void kasa_hareketleri_form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
