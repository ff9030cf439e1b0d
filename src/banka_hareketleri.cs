/*
 * Lists the bank movements of a date range, opens the slip behind a row, and deletes a row
 * together with what is linked to it. Every query first closes and reopens the shared
 * ANAMENUForm.baglanti, whatever state other screens left it in. Each slip button shows its form
 * modally and then calls listele, so rows written there appear at once. fis_ac and sil are static,
 * so other screens can open or delete a movement by FISNO without this list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Bank movements: lists the BANKAHAR rows of a date range (and of one bank when one is
    /// chosen) and opens the bank screens: incoming and outgoing transfers, bank-to-cash and
    /// cash-to-bank slips, transfers between banks, collection of documents lodged at the bank and
    /// the cash movements. The chosen row opens in the slip that wrote it (told by ISLEMID: 0
    /// incoming, 1 outgoing, 2 bank-to-cash, 3 cash-to-bank, 9 a transfer's fee row whose
    /// MASRAFID names its transfer) or is deleted with the rows linked to it.
    /// </summary>
    public partial class banka_hareketleri : Form
    {
        public banka_hareketleri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid from BANKAHAR for the chosen dates and optional bank, ordered by FISNO.
        /// </summary>
        public void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select FISNO,TARIH,BANKA,KASA,DOVIZ,TIP,HARTIP,CARIKOD,CARIADI,ACIKLAMA,ALACAK,BORC,MASRAF,SUBE,REFNO,VADETARIH,ISLEMID,MASRAFID From BANKAHAR " +
                "Where TARIH >= @tarih1 and TARIH <= @tarih2 and (@banka = '' or BANKA = @banka) order by FISNO", ANAMENUForm.baglanti);
            // Both dates go as yyyyMMdd text, and both ends of the range are included by the
            // query's >= and <=.
            cmd.Parameters.AddWithValue("@tarih1", tarih1txt.Value.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@tarih2", tarih2txt.Value.ToString("yyyyMMdd"));
            // An empty bank box makes @banka = '' true, so rows of every bank are listed.
            cmd.Parameters.AddWithValue("@banka", bankatxt.Text.Trim());
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            // The grid is bound to a DataTable, so each grid row carries a DataRowView that secili
            // reads.
            hareketgrid.DataSource = dt;
        }

        private void banka_hareketleri_Load(object sender, EventArgs e) { listele(); }

        private void listelebtn_Click(object sender, EventArgs e) { listele(); }

        private void bankasec_Click(object sender, EventArgs e)
        {
            // Only a Yes answer copies the chosen bank code; the list is reloaded either way.
            if (new bankarehform().ShowDialog() == DialogResult.Yes) bankatxt.Text = bankarehform.bankakod;
            listele();
        }

        private void gelenbtn_Click(object sender, EventArgs e) { new banka_gelen_havale().ShowDialog(); listele(); }

        private void gidenbtn_Click(object sender, EventArgs e) { new banka_giden_havale().ShowDialog(); listele(); }

        private void bankakasabtn_Click(object sender, EventArgs e) { new banka_kasa_fisi().ShowDialog(); listele(); }

        private void kasabankabtn_Click(object sender, EventArgs e) { new kasa_banka_fisi().ShowDialog(); listele(); }

        private void virmanbtn_Click(object sender, EventArgs e) { new bankalar_arasi_virman().ShowDialog(); listele(); }

        private void evrakbtn_Click(object sender, EventArgs e) { new banka_evrak_tahsili().ShowDialog(); listele(); }

        private void kasabtn_Click(object sender, EventArgs e) { new kasa_hareketleri_form().ShowDialog(); listele(); }

        private DataRow secili()
        {
            // Null when no row is current or the row is not backed by a DataRowView; both callers
            // then do nothing.
            if (hareketgrid.CurrentRow == null || !(hareketgrid.CurrentRow.DataBoundItem is DataRowView v)) return null;
            return v.Row;
        }

        private void duzeltbtn_Click(object sender, EventArgs e)
        {
            DataRow r = secili();
            if (r == null) return;
            // The list is reloaded after the slip closes, so changes made there show.
            fis_ac(Convert.ToInt32(r["FISNO"]));
            listele();
        }

        /// <summary>Opens the slip that wrote the BANKAHAR row FISNO = fisno, in change mode.</summary>
        public static void fis_ac(int fisno)
        {
            // Reads the full row, because the slip forms need columns that the list does not
            // select.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select * From BANKAHAR Where FISNO = @fisno", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@fisno", fisno);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            // An unknown FISNO opens nothing.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            string islem = r["ISLEMID"].ToString();
            int masrafid;
            // A fee row redirects to its transfer: fee row 57 with ISLEMID 9 and MASRAFID 55 calls
            // fis_ac(55). The masrafid != fisno test stops a row that names itself from recursing
            // forever. A non-numeric MASRAFID falls through to the message.
            if (islem == "9" && int.TryParse(r["MASRAFID"].ToString(), out masrafid) && masrafid != fisno) { fis_ac(masrafid); return; }
            if (islem == "0")
            {
                // The slip number goes through the static bankaid field, and it is set before the
                // form is built.
                banka_gelen_havale.bankaid = fisno;
                banka_gelen_havale f = new banka_gelen_havale();
                f.Tag = "1";
                f.carikodutxt.Text = r["CARIKOD"].ToString();
                f.aciklamatxt.Text = r["ACIKLAMA"].ToString();
                f.kasatxt.Text = r["KASA"].ToString();
                f.doviztxt.Text = r["DOVIZ"].ToString();
                f.subetxt.Text = r["SUBE"].ToString();
                f.bankatxt.Text = r["BANKA"].ToString();
                f.masraftxt.Text = r["MASRAF"].ToString();
                f.masraf2txt.Text = r["MASRAF2"].ToString();
                f.exdoviztxt.Text = r["EXDOVIZ"].ToString();
                f.tarihtxt.Text = string.Format("{0:ddMMyyyy}", r["TARIH"]);
                // An incoming transfer's amount is the ALACAK column.
                f.tutartxt.EditValue = sayi(r["ALACAK"]);
                f.extutartxt.EditValue = sayi(r["EXTUTAR"]);
                f.tutarmasraftxt.EditValue = sayi(r["TUTARMASRAF"]);
                f.ShowDialog();
            }
            else if (islem == "1")
            {
                banka_giden_havale.bankaid = fisno;
                banka_giden_havale f = new banka_giden_havale();
                f.Tag = "1";
                f.carikodutxt.Text = r["CARIKOD"].ToString();
                f.cariadilbltxt.Text = r["CARIADI"].ToString();
                f.aciklamatxt.Text = r["ACIKLAMA"].ToString();
                f.kasatxt.Text = r["KASA"].ToString();
                f.doviztxt.Text = r["DOVIZ"].ToString();
                f.subetxt.Text = r["SUBE"].ToString();
                f.bankatxt.Text = r["BANKA"].ToString();
                f.masraftxt.Text = r["MASRAF"].ToString();
                f.masraf2txt.Text = r["MASRAF2"].ToString();
                f.exdoviztxt.Text = r["EXDOVIZ"].ToString();
                f.tarihtxt.Text = string.Format("{0:ddMMyyyy}", r["TARIH"]);
                // An outgoing transfer's amount is the BORC column.
                f.tutartxt.EditValue = sayi(r["BORC"]);
                f.extutartxt.EditValue = sayi(r["EXTUTAR"]);
                f.tutarmasraftxt.EditValue = sayi(r["TUTARMASRAF"]);
                f.ShowDialog();
            }
            else if (islem == "2")
            {
                banka_kasa_fisi.bankaid = fisno;
                // Bank-to-cash and cash-to-bank slips receive only the number and Tag; the fields
                // are not filled from here.
                new banka_kasa_fisi { Tag = "1" }.ShowDialog();
            }
            else if (islem == "3")
            {
                kasa_banka_fisi.bankaid = fisno;
                new kasa_banka_fisi { Tag = "1" }.ShowDialog();
            }
            else MessageBox.Show("bu hareket bir fişten yazılmamış, buradan düzeltilemez", "fensazo hata mesajı", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Turns a column value into a decimal: DBNull gives "" and so 0, and text that does not
        /// parse under the current culture also gives 0.
        /// </summary>
        static decimal sayi(object deger)
        {
            decimal d;
            return decimal.TryParse(deger.ToString(), out d) ? d : 0;
        }

        private void silbtn_Click(object sender, EventArgs e)
        {
            DataRow r = secili();
            if (r == null) return;
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("seçilen banka hareketi silinecek, onaylıyor musunuz?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            sil(Convert.ToInt32(r["FISNO"]));
            listele();
        }

        /// <summary>
        /// Deletes the bank row with its fee rows (MASRAFID), the account postings (CARIHAR.BANKAID)
        /// and the cash rows (KASAHAR.BANKAID) that the slips linked to it.
        /// </summary>
        public static void sil(int fisno)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The linked account postings and cash rows are deleted before the bank rows; all
            // three statements reuse the one @fisno parameter, sent as text.
            SqlCommand cmd = new SqlCommand("Delete From CARIHAR Where BANKAID = @fisno", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@fisno", fisno.ToString());
            cmd.ExecuteNonQuery();
            cmd.CommandText = "Delete From KASAHAR Where BANKAID = @fisno";
            cmd.ExecuteNonQuery();
            // Deleting transfer 55 also deletes its fee row 57, whose MASRAFID is 55.
            cmd.CommandText = "Delete From BANKAHAR Where FISNO = @fisno or MASRAFID = @fisno";
            cmd.ExecuteNonQuery();
        }

        private void banka_hareketleri_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the screen.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
