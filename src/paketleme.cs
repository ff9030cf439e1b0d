/*
 * Assigns scanned orders to a target branch and lists the orders already moved there. The user
 * picks a branch in subetxt (typed, or chosen from the suberehber dialog via button1 or F2).
 * Leaving barcodetxt checks that the order ID is open ('N'), then sets it to 'T' with the branch
 * and today's cargo date. silbtn reverses this for the focused grid row. Every change, and every
 * filter edit, ends in data_getir, which refills both grids through the shared static connection
 * ANAMENUForm.baglanti.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace FENSAZO
{
    public partial class paketleme : Form
    {

        public paketleme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag is set to 1 before the dialog opens; only a Yes result copies the static
        /// suberehber.subekod into subetxt, and focus returns to subetxt either way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            suberehber frm = new suberehber();
            frm.Tag = 1;
            if (frm.ShowDialog() == DialogResult.Yes)
            { subetxt.Text = suberehber.subekod; }
            subetxt.Focus();
        }

        /// <summary>
        /// Counts matching rows in SUBE; a count of 0 keeps focus in subetxt and skips the reload.
        /// Any exception is caught and ignored, so the grids stay as they were.
        /// </summary>
        private void hedeftxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (subetxt.Text != "")
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                    SqlCommand komutbl6 = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                    komutbl6.Parameters.AddWithValue("@kod", subetxt.Text);
                    int sonuc6 = (int)komutbl6.ExecuteScalar();
                    if (sonuc6 < 1) { MessageBox.Show("şube kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); subetxt.Focus(); return; }
                    data_getir();
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds one filter string that both queries share. The optional branch clause, the date
        /// bounds and the fixed KAPALI='T' test are joined so that exactly one Where leads.
        /// </summary>
        private void data_getir()
    {
        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
        DataTable dti = new DataTable();
        DataTable dtts = new DataTable();
        // Closing and reopening leaves the shared connection open whatever state it was in on
        // entry.
        ANAMENUForm.baglanti.Close();
        ANAMENUForm.baglanti.Open();
        string ssubecom = "";
        string tarih1 = "";
        string tarih2 = "";
        if (secimtxt.Checked) { ssubecom = "Where SUBE =@sube "; }

        // The code treats the text "  /  /" as an empty date box and then adds no bound for it.
        if (tarih1txt.Text!= "  /  /")
        {
            // Reorders DD/MM/YYYY into YYYYMMDD, the same text form siparistxt_Leave writes into
            // KARGOTARIHI, so the >= and <= string comparisons follow date order.
            tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
            if (ssubecom == "") { ssubecom = " Where SIPARISBASLIK.KARGOTARIHI >= @tarih1"; }
            else { ssubecom += " and SIPARISBASLIK.KARGOTARIHI >= @tarih1"; }
        }
        if (tarih2txt.Text != "  /  /")
        {
            tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
            if (ssubecom == "") { ssubecom = " Where SIPARISBASLIK.KARGOTARIHI <= @tarih2"; }
            else { ssubecom += " and SIPARISBASLIK.KARGOTARIHI <= @tarih2"; }
        }
        // With no other filters this gives " Where KAPALI='T'"; otherwise the test is appended
        // with AND, so only transferred orders are listed.
        string kapalicom = ssubecom == "" ? " Where KAPALI='T'" : ssubecom + " AND KAPALI='T'";
      
            // Turns the KAPALI letters Y/N/B/T into readable labels. It sums SIPARIS.ADET per
            // header row, and the LEFT JOIN keeps headers that have no lines.
            SqlDataAdapter daa = new SqlDataAdapter("Select SIPARISBASLIK.KISAUNVAN,ID,KAPALI = case KAPALI When'Y' Then 'KAPALI' else case KAPALI When 'N' then 'AÇIK' else case KAPALI When 'B' then 'BEKLEME' else " +
                     "\r\n            case KAPALI When 'T' then 'TRANSFER' end end end end, KARGOTARIHI, SIPARISBASLIK.MUSTERISIPARISNO, SIPARISBASLIK.SIPARISNO, SIPARISBASLIK.SUBE, SIPARISBASLIK.TARIH, SUM(SIPARIS.ADET) as ADET," +
                     "BITMISGRAM,AYAR,TESLIM,SIPARIS.URUNTUR from SIPARISBASLIK LEFT JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI\r\n" +
                     "            " + kapalicom + " group by KISAUNVAN, ID, KAPALI, KARGOTARIHI, SIPARISBASLIK.SIPARISNO, SUBE, SIPARISBASLIK.TARIH, MUSTERISIPARISNO,BITMISGRAM,AYAR,TESLIM,SIPARIS.URUNTUR order  by SIPARISBASLIK.SIPARISNO", ANAMENUForm.baglanti);
            parametre_ekle(daa.SelectCommand, tarih1, tarih2);
            daa.Fill(dti);
            anagrid.DataSource = dti;

            // The inner query groups by product type and header ID and takes MAX(BITMISGRAM), so
            // each order's gram counts once per type. Two lines of one type on an order with gram
            // 10 give 10, not 20. The outer query then sums per type for turgrid.
            daa = new SqlDataAdapter("Select T.TUR,SUM(T.ADET) as ADET,SUM(T.GRAM) as GRAM from (Select URUNMAMUL.TUR,SIPARISBASLIK.ID,SUM(SIPARIS.ADET) as ADET,MAX(SIPARISBASLIK.BITMISGRAM) as GRAM from SIPARIS LEFT JOIN SIPARISBASLIK on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI " +
                                     "  LEFT JOIN URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD  " + kapalicom + " group by URUNMAMUL.TUR, SIPARISBASLIK.ID) T group by T.TUR", ANAMENUForm.baglanti);
            parametre_ekle(daa.SelectCommand, tarih1, tarih2);
            daa.Fill(dtts);
            turgrid.DataSource = dtts;
            ANAMENUForm.baglanti.Close();
        }

        private void parametre_ekle(SqlCommand komut, string tarih1, string tarih2)
        {
            komut.Parameters.AddWithValue("@sube", subetxt.Text);
            komut.Parameters.AddWithValue("@tarih1", tarih1);
            komut.Parameters.AddWithValue("@tarih2", tarih2);
        }

        /// <summary>
        /// Runs when focus leaves the barcode box. An empty box does nothing, and a missing branch
        /// sends focus to subetxt. The order is updated only if its ID exists with KAPALI 'N'.
        /// </summary>
        private void siparistxt_Leave(object sender, EventArgs e)
        {
            if (barcodetxt.Text.Trim() != "")
            {
                if (subetxt.Text.Trim() == "") { MessageBox.Show("hedef şube seçilmemiş,kontrol ediniz "); subetxt.Focus(); }
                else
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                    SqlCommand komutbl = new SqlCommand("Select COUNT(*) from SIPARISBASLIK Where ID = @id and KAPALI IN('N') ", ANAMENUForm.baglanti);
                    komutbl.Parameters.AddWithValue("@id", barcodetxt.Text);
                    int sonuc4 = (int)komutbl.ExecuteScalar();
                    if (sonuc4 == 0) { MessageBox.Show("Sipariş kapatılmış yada Bekleme siparişdir, kontrol ediniz"); barcodetxt.Focus(); }
                    else
                    {
                        // Today's date is written in yyyyMMdd to match the text form that
                        // data_getir compares against.
                        komutbl = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='T',SUBE=@sube,KARGOTARIHI='" + DateTime.Now.ToString("yyyyMMdd") + "'  Where ID =@id ", ANAMENUForm.baglanti);
                        komutbl.Parameters.AddWithValue("@sube", subetxt.Text);
                        komutbl.Parameters.AddWithValue("@id", barcodetxt.Text);
                        komutbl.ExecuteNonQuery();
                        data_getir();
                        // Clearing and refocusing the box readies it for the next scan.
                        barcodetxt.Text = ""; barcodetxt.Focus();
                    }
                }
            }

        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here before the focused control.
        /// Enter or Down moves forward in tab order, Up moves back, and Escape closes the form.
        /// </summary>
        private void paketleme_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Rewrites every typed character as upper case before the focused control receives it.
        /// </summary>
        private void paketleme_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString().ToUpper();
            char[] ch = s.ToCharArray();
            e.KeyChar = ch[0];
        }

        private void silbtn_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("seçili işlem geri alınacak, ONAYLIYORMUSUNUZ?","",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
            {
                // Returns null when the grid has no focused row, in which case nothing is updated.
                object secilenid = grd.GetFocusedRowCellValue("ID");
                if (secilenid == null) { return; }
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                // Puts the order back to open, with branch 'ANA' and an empty cargo date, which
                // removes it from the 'T'-only list.
                SqlCommand komutbl = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='N',SUBE='ANA',KARGOTARIHI='' Where ID =@id ", ANAMENUForm.baglanti);
                komutbl.Parameters.AddWithValue("@id", secilenid.ToString());
                komutbl.ExecuteNonQuery();
                data_getir();
                barcodetxt.Text = ""; barcodetxt.Focus();
            }
        }

        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.F2)
            { button1_Click(sender, e); }
        }



        private void simpleButton2_Click(object sender, EventArgs e)
        {
            anagrid.ShowRibbonPrintPreview();
           

        }

        /// <summary>
        /// Sets up the preview opened by simpleButton2 as A4 portrait with zero margins on every
        /// side.
        /// </summary>
        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            var ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            ps.PageSettings.Landscape = false;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }



        /// <summary>
        /// Both date bounds start at today. Setting Text here does not fire Leave, so the grids
        /// stay empty until a Leave or the checkbox calls data_getir.
        /// </summary>
        private void paketleme_Load(object sender, EventArgs e)
        {
            tarih1txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            tarih2txt.Text= DateTime.Now.Date.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Both date boxes share this handler, so leaving either one reloads with the current
        /// bounds.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            data_getir();
        }

        private void secimtxt_CheckedChanged(object sender, EventArgs e)
        {
            data_getir();
        }

    }
}
