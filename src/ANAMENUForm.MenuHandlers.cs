/*
 * Menu, button and label handlers of the main form, most of which open a dialog modally with
 * ShowDialog, so the code after the call waits until that dialog closes. Some handlers call
 * yetkiler first and continue only when the shared field sonuc is not "0" afterwards.
 * ciro_center_toplamalar works on the shared connection baglanti: it merges today's net sales per
 * REHBER into the temporary table #REZGUNLUKSATIS and shows the table in rehbergrid.
 * guncellbl_DoubleClick swaps in a new executable by renaming files. button20_Click reruns the
 * dashboard refresh calls in sequence.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Management;
using System.ServiceModel;
using ZeeUIUtility;
using System.Linq;

namespace FENSAZO {
    public partial class ANAMENUForm : Form {
        /// <summary>
        /// Builds per-REHBER totals in #REZGUNLUKSATIS after calling temp_olustur. It zeroes NULL
        /// amounts, reads net amounts grouped by guide and product type, and folds each row into
        /// the temp table by update or insert. It then binds the whole table to rehbergrid.
        /// </summary>
        private void ciro_center_toplamalar() {
            temp_olustur();
            DataTable dt1 = new DataTable();
            // A local temporary table (# prefix) exists only in the session that created it, so
            // every command here reuses baglanti. It is opened only when closed, so an already
            // open session is kept.
            if (baglanti.State == System.Data.ConnectionState.Closed) { baglanti.Open(); }

            // Permanently writes 0 into NULL amounts, because ORIJINALTUTAR - NULL would be NULL
            // and drop that movement from the sums below.
            SqlCommand komut1 = new SqlCommand("update REZHAREKET SET IADEORIJINALTUTAR = 0 Where IADEORIJINALTUTAR is NULL  update REZHAREKET SET ORIJINALTUTAR = 0 Where ORIJINALTUTAR is NULL", baglanti);
            komut1.ExecuteNonQuery();

            // NULLIF turns a net amount of exactly 0 into NULL, which SUM ignores. Because the
            // query groups by REHBER and URUNTUR, the CASE fills HALI for 'HALI' rows and KUYUM
            // for every other type. Guide A with HALI net 100 and two other types at 50 and 30
            // gives three rows: (A,100,null,100), (A,null,50,50) and (A,null,30,30).
            string sorgu2 = "Select REZERVASYON.REHBER, \r\n            HALI = Case WHEN URUNTUR = 'HALI'  THEN SUM(NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0))    end,\r\n            KUYUM = Case WHEN URUNTUR != 'HALI'  THEN SUM(NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0))    end, \r\n            SUM(NULLIF(ORIJINALTUTAR - IADEORIJINALTUTAR, 0)) as TOPLAM from REZHAREKET JOIN  REZERVASYON on REZHAREKET.KOD = REZERVASYON.KOD\r\n            Where REZERVASYON.TARIH >= @tarih";
            string sorgu3 = "select * from #REZGUNLUKSATIS ";
            SqlDataAdapter aTrD2 = new SqlDataAdapter(sorgu2 + " group by REZERVASYON.REHBER,URUNTUR order by REZERVASYON.REHBER", baglanti);
            // The date is sent as an unseparated yyyyMMdd string, a form SQL Server reads the same
            // under any language setting. TARIH >= today keeps only today's and later
            // reservations.
            aTrD2.SelectCommand.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            aTrD2.Fill(dt1);
            // A guide can appear in several rows, one per product type, so the rows are merged one
            // by one into a single temp-table row per REHBER.
            foreach (DataRow row1 in dt1.Rows) {
                komut1 = new SqlCommand("select Count(*) From  #REZGUNLUKSATIS Where REHBER = @rehber", baglanti);
                komut1.Parameters.AddWithValue("@rehber", row1["REHBER"].ToString());
                int yoz1 = Convert.ToInt32(komut1.ExecuteScalar());
                // The first row for a guide inserts it. Each later row adds its HALI, KUYUM and
                // TOPLAM to the stored values, so in the example above guide A ends with a TOPLAM
                // of 100 + 50 + 30 = 180.
                if (yoz1 > 0) {
                    komut1 = new SqlCommand("update #REZGUNLUKSATIS SET HALI = HALI + @hali,KUYUM=KUYUM+ @kuyum,TOPLAM =TOPLAM + @toplam Where REHBER = @rehber", baglanti);
                    komut1.Parameters.AddWithValue("@hali", row1["HALI"].ToString());
                    komut1.Parameters.AddWithValue("@kuyum", row1["KUYUM"].ToString());
                    komut1.Parameters.AddWithValue("@toplam", row1["TOPLAM"].ToString());
                    komut1.Parameters.AddWithValue("@rehber", row1["REHBER"].ToString());
                    komut1.ExecuteNonQuery();
                } else {
                    komut1 = new SqlCommand("INSERT INTO #REZGUNLUKSATIS(REHBER,HALI,KUYUM,TOPLAM) values(@rehber,@hali,@kuyum,@toplam)", baglanti);
                    komut1.Parameters.AddWithValue("@rehber", row1["REHBER"].ToString());
                    komut1.Parameters.AddWithValue("@hali", row1["HALI"].ToString());
                    komut1.Parameters.AddWithValue("@kuyum", row1["KUYUM"].ToString());
                    komut1.Parameters.AddWithValue("@toplam", row1["TOPLAM"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            // Reads the merged temp table back over the same session and shows it in the grid.
            DataTable dt3 = new DataTable();
            SqlDataAdapter aTrD3 = new SqlDataAdapter(sorgu3, baglanti);
            aTrD3.Fill(dt3);
            rehbergrid.DataSource = dt3;
            rehbergrid.Visible = true;
        }

        /// <summary>
        /// Reuses the workshop menu handler for this button.
        /// </summary>
        private void button12_Click(object sender, EventArgs e) {
            atölyeİşlemleriToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// Checks rights through yetkiler before opening the center report. The dialog opens only
        /// when sonuc is not "0".
        /// </summary>
        private void aCENTARAPORUToolStripMenuItem_Click(object sender, EventArgs e) {
            yetkiler(5, 1, 1);
            if (sonuc != "0") {
              
                centerraporu frm = new centerraporu();
                frm.ShowDialog();
            }
        }
        private void cİRORAPORUToolStripMenuItem_Click(object sender, EventArgs e) {
            gunlukciro frm = new gunlukciro();
            frm.ShowDialog();
        }
        private void sATIŞRAPORUToolStripMenuItem_Click(object sender, EventArgs e) {
            satis_raporu_new frm = new satis_raporu_new();
            frm.ShowDialog();
        }
        private void mASRAFRAPORUToolStripMenuItem_Click(object sender, EventArgs e) {
            hesap_plani_raporu frm = new hesap_plani_raporu();
            frm.ShowDialog();
        }
        private void iŞLEMRAPORUToolStripMenuItem_Click(object sender, EventArgs e) {
            gunlukislem_raporu frm = new gunlukislem_raporu();
            frm.ShowDialog();
        }
        private void guncellbl_DoubleClick(object sender, EventArgs e) {
            // Nothing is changed unless the user confirms with Yes.
            if (MessageBox.Show("güncelleme yapılacak onaylıyormusunuz", "ONAY", MessageBoxButtons.YesNo)==DialogResult.Yes) {
                try {
                    // The form is hidden while the new exe is copied beside the one in programpath.
                    // The running exe is locked, so the existing file is then renamed aside.
                    Hide();
                    string hedefexe = programpath + @"\fensazo.exe";
                    string eskiexe = programpath + @"\fensazo.old";
                    // Copies the update from resimpath\GUNCEL to fensazo.new in the program
                    // folder, overwriting any earlier fensazo.new.
                    File.Copy(resimpath + @"\GUNCEL\fensazo.exe", programpath + @"\fensazo.new", true);
                    // File.Move throws when the destination exists, so an older fensazo.old is
                    // deleted before the current exe is moved onto that name.
                    if (File.Exists(eskiexe)) { File.Delete(eskiexe); }
                    if (File.Exists(hedefexe)) { File.Move(hedefexe, eskiexe); }
                    
                    // The new file takes the exe name, and the next start of the program runs it.
                    // If any step throws, the later steps are skipped and the form is shown again
                    // with the error.
                    File.Move(programpath + @"\fensazo.new", hedefexe);

                    Show();

                } catch (Exception ex) {
                    Show();
                    MessageBox.Show(" HATA : " + ex);

                }


            }
        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e) {
            maden frm = new maden();
            frm.ShowDialog();
        }
        private void button7_Click(object sender, EventArgs e) {
            // The database name decides which dialog this button opens: teklifform for TAKIKA and
            // siparisler for every other value.
            if (database=="TAKIKA") {
                teklifform frm = new teklifform();
                frm.ShowDialog();
            } else {
                siparisler frm = new siparisler();
                frm.ShowDialog();

            }
        }
        private void şİRKETTANIMLARIToolStripMenuItem_Click(object sender, EventArgs e) {
            firma_sirket frm = new firma_sirket();
            frm.ShowDialog();
        }
        private void sertifikaKartToolStripMenuItem_Click(object sender, EventArgs e) {
            sertifika_kart frm = new sertifika_kart();
            frm.ShowDialog();
        }
        private void button29_Click(object sender, EventArgs e) {
            sertifika_kart frm = new sertifika_kart();
            frm.ShowDialog();
        }
        private void etiketlenenÜrünlerToolStripMenuItem_Click(object sender, EventArgs e) {
            gunluk_etiket frm = new gunluk_etiket();
            frm.ShowDialog();
        }
        private void bankaHaraketleriToolStripMenuItem_Click(object sender, EventArgs e) {
            // Bank movements open only when yetkiler leaves sonuc other than "0".
            yetkiler(6, 2, 1);
            if (sonuc != "0") {
                banka_hareketleri frm = new banka_hareketleri();
                frm.ShowDialog();
            }
        }
        private void hesapRaporuToolStripMenuItem_Click(object sender, EventArgs e) {
            gun_sonu frm = new gun_sonu();
            frm.ShowDialog();
        }
        private void kredilerToolStripMenuItem_Click(object sender, EventArgs e) {
            kredi_tanimi frm = new kredi_tanimi();
            frm.ShowDialog();
        }
        private void label15_Click(object sender, EventArgs e) {
            // Appends today.xml to the KURADRES setting and hands the result to the shell, which
            // opens it with the default handler.
            System.Diagnostics.Process.Start(ayar_oku("KURADRES") + "today.xml");
        }
        private void label30_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(ayar_oku("MADENADRES"));
        }

        private void button17_Click(object sender, EventArgs e) {
            rfid frm = new rfid();
            frm.ShowDialog();
        }
        private void ataKarnesiToolStripMenuItem_Click(object sender, EventArgs e) {
            atakarnesi frm = new atakarnesi();
            frm.ShowDialog();
        }
        private void kurlarBox_Click(object sender, EventArgs e) {
             // Clicking the rates box does the same as label15.
             label15_Click(sender, e);
        }
        private void ürünMamulVeKatalogToolStripMenuItem_Click(object sender, EventArgs e) {
            // Closes the shared connection before the product search dialog opens. Code that needs
            // baglanti later must reopen it, as ciro_center_toplamalar does.
            if (baglanti.State==ConnectionState.Open) {
                baglanti.Close();
            }
            urunara frm = new urunara();
            frm.ShowDialog();
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }
        private void posbtn_Click(object sender, EventArgs e) {
            pos frm = new pos();
            frm.ShowDialog();
            // ShowDialog blocks until the POS dialog closes, so the cash and bank figures are
            // refreshed after any POS work.
            kasa_durum();
            banka_durum();
        }
        private void bankaPosDökümüToolStripMenuItem_Click(object sender, EventArgs e) {
            banka_pos frm = new banka_pos();
            frm.ShowDialog();
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e) {
            grammamul_seri frm = new grammamul_seri();
            frm.ShowDialog();
        }
        private void masrafişçilikTanımlarıToolStripMenuItem_Click(object sender, EventArgs e) {
            iscilik_tanimlari frm = new iscilik_tanimlari();
            frm.ShowDialog();

        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e) {
            stokfrm frm = new stokfrm();
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the same stock form as toolStripMenuItem2.
        /// </summary>
        private void button19_Click_1(object sender, EventArgs e) {
            stokfrm frm = new stokfrm();
            frm.ShowDialog();
        }
        private void milyemTanımlarıToolStripMenuItem_Click(object sender, EventArgs e) {
            gram_milyem frm = new gram_milyem();
            frm.ShowDialog();
        }
        private void hazırMamulToolStripMenuItem_Click(object sender, EventArgs e) {
            hazirmamul_cari frm = new hazirmamul_cari();
            frm.ShowDialog();
        }
        private void hazirMamulListesiToolStripMenuItem_Click(object sender, EventArgs e) {
            hazirmamul_list frm = new hazirmamul_list();
            frm.ShowDialog();
        }
        private void button20_Click(object sender, EventArgs e) {
            // The refresh calls run in this order. Any exception ends the remaining steps silently
            // because the catch block is empty.
            try {
               havuz_sondurum();
                isemri_sayisi();
                atolye_sondurum();
                kasa_durum();
                banka_durum();
                ofis_isemir();
                anlik_madenler();
                anlik_kurlar();
                ciro_center_toplamalar();
                // Copies the current ounce texts for gold and silver into fields after the earlier
                // refresh calls have run.
                altinonstxt = altinons.Text;
                gumusonstxt = gumusons.Text;
                parite = Convert.ToDouble(eur_alistxt.Text) / Convert.ToDouble(usd_alistxt.Text);
                eksik_tamamla(baglanti);
            } catch {
            }
        }
        private void personelToolStripMenuItem_Click(object sender, EventArgs e) {
            personel_isleme frm = new personel_isleme();
            frm.ShowDialog();
        }
        private void fotosuOlmayanÜrünlerToolStripMenuItem_Click(object sender, EventArgs e) {
            fotoyok frm = new fotoyok();
            frm.ShowDialog();
        }
        private void button21_Click(object sender, EventArgs e) {
            // Reuses the handler for products without photos.
            fotosuOlmayanÜrünlerToolStripMenuItem_Click(sender,e);
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            model frm = new model();
            frm.ShowDialog();
        }
        private void ölçüTanımlarıToolStripMenuItem_Click(object sender, EventArgs e) {
            boy_tanimlari frm = new boy_tanimlari();
            frm.ShowDialog();
        }
        private void modelÖzellikleriToolStripMenuItem_Click(object sender, EventArgs e) {
            model_ozellikleri frm = new model_ozellikleri();
            frm.ShowDialog();

        }
        private void işçilikRaporuToolStripMenuItem_Click(object sender, EventArgs e) {
            iscilik_raporu frm = new iscilik_raporu();
            frm.ShowDialog();
        }
        private void button23_Click(object sender, EventArgs e) {
            fiyat_gor frm = new fiyat_gor();
            frm.ShowDialog();
        }
        private void button24_Click(object sender, EventArgs e) {
            // The SMS dialog opens only when yetkiler leaves sonuc other than "0".
            yetkiler(13, 7, 1);
            if (sonuc != "0") {
                sms_gonder frm = new sms_gonder();
                frm.ShowDialog();
            }
        }
        private void button25_Click(object sender, EventArgs e) {
            // The same check guards the SQL backup dialog.
            yetkiler(13, 8, 1);
            if (sonuc != "0") {

            sqlyedek frm = new sqlyedek();
            frm.ShowDialog();
            }
        }
        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e) {
            // The settings file is FENSAZO.INI in the program folder.
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = programpath + @"\FENSAZO.INI";
            // Stores the caption of the selected tab under MENU_SEC, with an empty section name,
            // in FENSAZO.INI in the program folder.
            ini.WriteIni("", "MENU_SEC", menusec.SelectedTab.Text);
        }




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Managed components are disposed only on an explicit Dispose, not from a finalizer.
            // The base form always gets its own cleanup call.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
