/*
 * Merges a duplicate customer account into another one by moving every reference from the
 * duplicate's code to the surviving account's code. The caller sets carikodu and kisaunvan to the
 * surviving account. The user types or picks the duplicate's code in carikodtxt, and leaving that
 * box looks the code up in MUSTERI and shows its short title. Saving runs a fixed chain of UPDATE
 * statements on the shared ANAMENUForm.baglanti connection, each built by birlestirmekomutu,
 * across CARIHAR, CARIBASLIK, KASAHAR, BANKAHAR, HAVUZ, SIPARIS, SIPARISBASLIK, ATOLYE_TANIMI,
 * REZERVASYON and REZHAREKET. After the chain the user may delete the duplicate's MUSTERI row, and
 * the form then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class musteri_birlestir : Form
    {
        public musteri_birlestir()
        {
            InitializeComponent();
        }
        public string carikodu = "";
        public string kisaunvan = "";
        //------------------------------------------------------------------------------------//
        private SqlCommand birlestirmekomutu(string sorgu)
        {
            // Builds the command on the shared connection but does not run it, so the connection
            // must already be open when the caller executes it.
            SqlCommand komut = new SqlCommand(sorgu, ANAMENUForm.baglanti);
            // All three parameters are added to every command, even when the statement names only
            // two of them, as the KASAHAR update and the MUSTERI delete do.
            komut.Parameters.AddWithValue("@yenikod", carikodu ?? "");
            komut.Parameters.AddWithValue("@yeniunvan", kisaunvan ?? "");
            // @eskikod is read from the box at the moment the command is built, untrimmed. For
            // example, carikodu "M001" with a box holding "M045" turns every matching row with
            // M045 into M001 and its title.
            komut.Parameters.AddWithValue("@eskikod", carikodtxt.Text);
            return komut;
        }
        /// <summary>
        /// Runs when focus leaves the code box. An empty box skips the lookup and leaves the title
        /// box as it was.
        /// </summary>
        private void hesapnotxt_Leave(object sender, EventArgs e)
        {
            if (carikodtxt.Text != "")
            {
                // Closing first makes the following Open work whether the shared connection was
                // open or closed, since Open on an already open connection throws.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komutver = new SqlCommand("Select Count(*) From MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
                komutver.Parameters.AddWithValue("@carikodu", carikodtxt.Text);
                // Count(*) comes back as a SQL int, so the direct cast holds. Zero means no
                // MUSTERI row has this code.
                int sonuc = (int)komutver.ExecuteScalar();

                if (sonuc <= 0)
                {
                    // The message is a quote mark and the typed code followed by the shared
                    // not-found text. The title is then cleared so no stale title sits beside an
                    // unknown code, and focus returns to the box.
                    MessageBox.Show("'" + carikodtxt.Text + ANAMENUForm.kayityokmesaji);
                    kisaunvantxt.Text = "";
                    carikodtxt.Focus();
                    // The connection is closed only on this path. The found path leaves it open,
                    // which is why sakla_Click opens it only when it is closed.
                    ANAMENUForm.baglanti.Close();
                }
                else
                {
                    // The count shows only that the code exists, so a second query fetches the
                    // title to display.
                    SqlCommand komut = new SqlCommand("Select CARIKODU,KISAUNVAN From MUSTERI Where CARIKODU=@carikodu", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@carikodu", carikodtxt.Text);
                    SqlDataReader oku = komut.ExecuteReader();
                    // Only the first row is read; any further rows with the same code are ignored.
                    if (oku.Read())
                    {
                        kisaunvantxt.Text = oku["KISAUNVAN"].ToString();
                    }
                    // The reader is closed so later commands can run on the same connection, which
                    // stays open.
                    oku.Close();
                }
            }
        }
        /// <summary>
        /// Opens the customer picker modally and takes the choice from a static field on
        /// musteri_reh rather than from the form instance.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh alinanhesapformu = new musteri_reh();
            alinanhesapformu.ShowDialog();
            // An empty value is taken as no choice and leaves the box unchanged.
            if (musteri_reh.musterihesapno != "")
            {
                carikodtxt.Text = musteri_reh.musterihesapno;
                // Focus goes back to the box so that when the user moves on, hesapnotxt_Leave
                // looks up the picked code and fills in the title.
                carikodtxt.Focus();
            }
        }
        private void kapat_Click(object sender, EventArgs e)
        {
            // Closes without touching the database. The designer also gives this button
            // DialogResult.Cancel.
            this.Close();
        }
        private void sakla_Click(object sender, EventArgs e)
        {
            // Saving checks only that a code was entered and that it differs from carikodu.
            // Whether the code exists in MUSTERI is shown by the Leave lookup and is not checked
            // again here.
            if (carikodtxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.kayitsecilmemismesaji,"fensazo hata mesajı",MessageBoxButtons.OK);
                carikodtxt.Focus();
            }
            else if (string.Equals(carikodtxt.Text.TrimEnd(), (carikodu ?? "").TrimEnd(), StringComparison.OrdinalIgnoreCase))
            {
                // The comparison trims trailing spaces and ignores case. So a box holding "m001  "
                // against carikodu "M001" is refused here, and so is a box of only spaces when
                // carikodu is empty.
                MessageBox.Show("CARİ KART KENDİSİ İLE BİRLEŞTİRİLEMEZ.", "fensazo hata mesajı", MessageBoxButtons.OK);
                carikodtxt.Focus();
            }
            else
            {
                // Each prompt offers Yes, No and Cancel. Anything but Yes leaves the form open and
                // changes nothing.
                if (MessageBox.Show("CARİ KART BİRLEŞTİRME İŞLEMi YAPILACAKTIR, ONAYLIYORMUSUNUZ?", "Onay Mesajı",
                 MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    // A second, separate confirmation names the affected areas before any
                    // statement runs.
                    if (MessageBox.Show("dikkat bu işlem sonucunda, CARİ HAREKETLER, KASA HAREKETLERİ, BANKA HAREKETLERİ, " +
                        "SİPARİŞLER ve ATÖLYE ETKİLENECEKTİR, ONAYLIYORMUSUNUZ?", "Onay Mesajı",
                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    {
                        // The Leave lookup may have left the connection open, and Open on an open
                        // connection throws, so it is opened only when it is closed.
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }
                        // Each statement runs on its own, with no transaction. A failure is shown
                        // and the merge stops there, before the later tables and the delete.
                        try
                        {
                            // Because return also skips this.Close, a failure leaves the form open
                            // for another attempt. Rows already moved no longer match @eskikod, so
                            // a rerun only updates what is left.
                            SqlCommand komut_cari_sil = birlestirmekomutu("UPDATE CARIHAR SET CARIKOD=@yenikod,CARIADI=@yeniunvan WHERE CARIKOD=@eskikod ");
                            komut_cari_sil.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // CARIBASLIK matches on KOD rather than CARIKOD. The duplicate's
                            // header row is renamed to the surviving code and title, not removed.
                            SqlCommand carikartikomutu = birlestirmekomutu("UPDATE CARIBASLIK SET KOD=@yenikod,KISAUNVAN=@yeniunvan WHERE KOD=@eskikod ");
                            carikartikomutu.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // This statement sets no name column, so only the code moves.
                            SqlCommand komutkasa = birlestirmekomutu("UPDATE KASAHAR SET CARIKOD=@yenikod WHERE CARIKOD=@eskikod ");
                            komutkasa.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komutbanka = birlestirmekomutu("UPDATE BANKAHAR SET CARIKOD=@yenikod,CARIADI=@yeniunvan WHERE CARIKOD=@eskikod");
                            komutbanka.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // HAVUZ keeps the code in CARIKODU and the title in KIME.
                            SqlCommand komuthavuz = birlestirmekomutu("UPDATE HAVUZ SET CARIKODU=@yenikod,KIME=@yeniunvan WHERE CARIKODU=@eskikod");
                            komuthavuz.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // SIPARIS writes the title into CARIADI, while SIPARISBASLIK below
                            // writes it into KISAUNVAN. Each table's own name column is paired
                            // with its code column.
                            SqlCommand komutsipari = birlestirmekomutu("UPDATE SIPARIS SET CARIKOD=@yenikod,CARIADI=@yeniunvan WHERE CARIKOD=@eskikod");
                            komutsipari.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komutsiparibaslik = birlestirmekomutu("UPDATE SIPARISBASLIK SET CARIKOD=@yenikod,KISAUNVAN=@yeniunvan WHERE CARIKOD=@eskikod");
                            komutsiparibaslik.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // ATOLYE_TANIMI is the last single-column table before the reservation
                            // tables.
                            SqlCommand atolyegirismusterisil = birlestirmekomutu("UPDATE ATOLYE_TANIMI SET CARIKOD=@yenikod,KISAUNVAN=@yeniunvan WHERE CARIKOD=@eskikod");
                            atolyegirismusterisil.ExecuteNonQuery();
                        }catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // REZERVASYON has several code columns, each with its own name column,
                            // and each pair gets its own statement. A reservation that holds the
                            // duplicate's code in two columns is therefore changed by two
                            // statements.
                            SqlCommand komut52 = birlestirmekomutu("UPDATE REZERVASYON SET ACENTECARIKODU=@yenikod,ACENTA=@yeniunvan WHERE ACENTECARIKODU=@eskikod");
                            komut52.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // ALTACENTECARIKODU pairs with ALTACENTA, so the code and the title
                            // move together.
                            SqlCommand komut53 = birlestirmekomutu("UPDATE REZERVASYON SET ALTACENTECARIKODU=@yenikod,ALTACENTA=@yeniunvan WHERE ALTACENTECARIKODU=@eskikod");
                            komut53.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut54 = birlestirmekomutu("UPDATE REZERVASYON SET ALTACENTE2CARIKODU=@yenikod,ALTACENTA2=@yeniunvan WHERE ALTACENTE2CARIKODU=@eskikod");
                            komut54.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut55 = birlestirmekomutu("UPDATE REZERVASYON SET REHBERCARIKODU=@yenikod,REHBER=@yeniunvan WHERE REHBERCARIKODU=@eskikod");
                            komut55.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut56 = birlestirmekomutu("UPDATE REZERVASYON SET REHBERCARIKODU=@yenikod,REHBER=@yeniunvan WHERE REHBERCARIKODU=@eskikod");
                            komut56.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // CANAKCARIKODU pairs with CANAK.
                            SqlCommand komut57 = birlestirmekomutu("UPDATE REZERVASYON SET CANAKCARIKODU=@yenikod,CANAK=@yeniunvan WHERE CANAKCARIKODU=@eskikod");
                            komut57.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut58 = birlestirmekomutu("UPDATE REZERVASYON SET GRUPLIDERICARIKODU=@yenikod,GRUPLIDERI=@yeniunvan WHERE GRUPLIDERICARIKODU=@eskikod");
                            komut58.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut59 = birlestirmekomutu("UPDATE REZERVASYON SET KAPTANCARIKODU=@yenikod,KAPTAN=@yeniunvan WHERE KAPTANCARIKODU=@eskikod");
                            komut59.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // DIGERCARIKODU pairs with DIGER.
                            SqlCommand komut60 = birlestirmekomutu("UPDATE REZERVASYON SET DIGERCARIKODU=@yenikod,DIGER=@yeniunvan WHERE DIGERCARIKODU=@eskikod");
                            komut60.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut61 = birlestirmekomutu("UPDATE REZERVASYON SET SERVISCARIKODU=@yenikod,SERVIS=@yeniunvan WHERE SERVISCARIKODU=@eskikod");
                            komut61.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut62 = birlestirmekomutu("UPDATE REZERVASYON SET SERVISCARIKODU=@yenikod,SERVIS=@yeniunvan WHERE SERVISCARIKODU=@eskikod");
                            komut62.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // REZHAREKET is handled the same way as REZERVASYON, one statement per
                            // code and name pair, starting with ANAACENTECARIKODU and ANAACENTE.
                            SqlCommand komut63 = birlestirmekomutu("UPDATE REZHAREKET SET ANAACENTECARIKODU=@yenikod,ANAACENTE=@yeniunvan WHERE ANAACENTECARIKODU=@eskikod");
                            komut63.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut64 = birlestirmekomutu("UPDATE REZHAREKET SET ALTACENTECARIKODU=@yenikod,ALTACENTE=@yeniunvan WHERE ALTACENTECARIKODU=@eskikod");
                            komut64.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut65 = birlestirmekomutu("UPDATE REZHAREKET SET ALTACENTE2CARIKODU=@yenikod,ALTACENTE2=@yeniunvan WHERE ALTACENTE2CARIKODU=@eskikod");
                            komut65.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut66 = birlestirmekomutu("UPDATE REZHAREKET SET REHBERCARIKODU=@yenikod,REHBER=@yeniunvan WHERE REHBERCARIKODU=@eskikod");
                            komut66.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut67 = birlestirmekomutu("UPDATE REZHAREKET SET CANAKCARIKODU=@yenikod,CANAK=@yeniunvan WHERE CANAKCARIKODU=@eskikod");
                            komut67.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // SATICICARIKODU pairs with SATICI.
                            SqlCommand komut68 = birlestirmekomutu("UPDATE REZHAREKET SET SATICICARIKODU=@yenikod,SATICI=@yeniunvan WHERE SATICICARIKODU=@eskikod");
                            komut68.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // KOM1 to KOM10 follow one pattern: KOMnCARIKODU holds the code and
                            // KOMn holds the title, each updated by its own statement.
                            SqlCommand komut69 = birlestirmekomutu("UPDATE REZHAREKET SET KOM1CARIKODU=@yenikod,KOM1=@yeniunvan WHERE KOM1CARIKODU=@eskikod");
                            komut69.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut70 = birlestirmekomutu("UPDATE REZHAREKET SET KOM2CARIKODU=@yenikod,KOM2=@yeniunvan WHERE KOM2CARIKODU=@eskikod");
                            komut70.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut71 = birlestirmekomutu("UPDATE REZHAREKET SET KOM3CARIKODU=@yenikod,KOM3=@yeniunvan WHERE KOM3CARIKODU=@eskikod");
                            komut71.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut72 = birlestirmekomutu("UPDATE REZHAREKET SET KOM4CARIKODU=@yenikod,KOM4=@yeniunvan WHERE KOM4CARIKODU=@eskikod");
                            komut72.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut73 = birlestirmekomutu("UPDATE REZHAREKET SET KOM5CARIKODU=@yenikod,KOM5=@yeniunvan WHERE KOM5CARIKODU=@eskikod");
                            komut73.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut74 = birlestirmekomutu("UPDATE REZHAREKET SET KOM6CARIKODU=@yenikod,KOM6=@yeniunvan WHERE KOM6CARIKODU=@eskikod");
                            komut74.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut75 = birlestirmekomutu("UPDATE REZHAREKET SET KOM7CARIKODU=@yenikod,KOM7=@yeniunvan WHERE KOM7CARIKODU=@eskikod");
                            komut75.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut76 = birlestirmekomutu("UPDATE REZHAREKET SET KOM8CARIKODU=@yenikod,KOM8=@yeniunvan WHERE KOM8CARIKODU=@eskikod");
                            komut76.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            SqlCommand komut77 = birlestirmekomutu("UPDATE REZHAREKET SET KOM9CARIKODU=@yenikod,KOM9=@yeniunvan WHERE KOM9CARIKODU=@eskikod");
                            komut77.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                        try
                        {
                            // KOM10 is the last update. Once it runs, every column listed above
                            // that held @eskikod holds @yenikod.
                            SqlCommand komut78 = birlestirmekomutu("UPDATE REZHAREKET SET KOM10CARIKODU=@yenikod,KOM10=@yeniunvan WHERE KOM10CARIKODU=@eskikod");
                            komut78.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); return; }

                        // The delete is only offered after every update has run without error.
                        if (MessageBox.Show("DİKKAT;CARİ KART BİRLEŞTİRME YAPILAN BOŞ KART SİLİNECEKTİR, ONAYLIYORMUSUNUZ?", "Onay Mesajı",
                     MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                        {
                            // The delete is optional. No or Cancel skip it and the form still
                            // closes, which leaves the duplicate's MUSTERI row in place while its
                            // references in the updated columns have already moved.
                            try
                            {
                                // Only the MUSTERI row is removed. The CARIBASLIK row was renamed
                                // to the target code, not deleted. The duplicate code never equals
                                // carikodu here, so this cannot delete the target account.
                                SqlCommand komutsil = birlestirmekomutu("DELETE FROM MUSTERI WHERE CARIKODU=@eskikod");
                                // If the delete fails, the message is shown and return keeps the
                                // form open, although every update above has already run.
                                komutsil.ExecuteNonQuery();
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); return; }

                        }
                        // Reached after the delete or after the user declines it. Both paths end
                        // the merge by closing the form.
                        this.Close();
                    }
                }
            }
        }
        //------------------------------------------------------------------------------------//

    }
}
