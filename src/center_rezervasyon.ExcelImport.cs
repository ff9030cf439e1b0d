/*
 * Imports reservation rows from an Excel sheet into the REZERVASYON table, and keeps the MUSTERI
 * customer table in step with the sub-agency, guide and bus boxes on the reservation form. The
 * import reads the sheet into drgrid and checks every row against SUBE and MUSTERI. It writes rows
 * only when all of them pass. The two add buttons insert a MUSTERI card when the typed name is
 * unknown, using the code held in refno after referans() runs, and only if ANAMENUForm.sonuc
 * allows it. All database work goes through the shared connection ANAMENUForm.baglanti, which each
 * handler closes and reopens itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
namespace FENSAZO
{
    public partial class center_rezervasyon : Form
    {
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            DataTable tablo = new DataTable();

            OpenFileDialog dosya = new OpenFileDialog();
            dosya.Title = "fensazo inport dosyası seçimi";
            dosya.Filter = "(*.*)|*.*";

            try
            {
                {
                    // Drops the grid's current row before the dialog opens, so the row is gone
                    // even if the dialog is later cancelled. Any error here, for example when
                    // there is no current row, is ignored.
                    drgrid.Rows.Remove(drgrid.CurrentRow);
                }
            }
            catch
            {
            }

            // If the dialog is cancelled, nothing is checked or inserted.
            if (dosya.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // ACE OLEDB opens the chosen file as an Excel workbook. HDR=YES turns the sheet's
                // first row into column names, so the header cells must read şube, Acenta, Servis
                // and Rehber exactly for the cell lookups below to find them.
                OleDbConnection baglanti = new 
                OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source="+
                dosya.FileName + "; Extended Properties='Excel 12.0 Xml;HDR=YES'");

                baglanti.Open();
                tablo.Clear();
                // The sheet must be named REZERVASYON, and the $ suffix addresses the whole
                // worksheet. The grid is bound to the filled table, so both loops below walk the
                // rows in sheet order.
                OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [REZERVASYON$]", baglanti);
                da.Fill(tablo);
                drgrid.DataSource = tablo;
                baglanti.Close();
            }
            else
            {
                return;
            }

            // Resets the shared SQL connection to an open state; Close on an already closed
            // SqlConnection does nothing.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand("", ANAMENUForm.baglanti);

            int kontrol = 0;

            try
            {
                // This first pass checks every row before anything is written. The first blank or
                // unknown branch, agency, service or guide shows a message and returns, so one bad
                // row anywhere means no row is inserted.
                for (int t = 0; t < drgrid.RowCount; t++)
                {
                    // Empty Excel cells arrive as DBNull, whose ToString() is empty, so this test
                    // catches them. A missing column makes Cells throw, which the catch below
                    // reports before ending the import.
                    if (drgrid.Rows[t].Cells["şube"].Value.ToString() == "")
                    {
                        MessageBox.Show("şube boş geçilemez");
                        kontrol = 1;
                        return;
                    }

                    // The branch must exist as a SUBE.KOD value; a count of zero stops the import.
                    komut = new SqlCommand("Select count(*) from SUBE Where KOD =@KOD", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KOD", drgrid.Rows[t].Cells["şube"].Value.ToString());
                    int kontrol42 = Convert.ToInt32(komut.ExecuteScalar());

                    if (kontrol42 <= 0)
                    {
                        MessageBox.Show(drgrid.Rows[t].Cells["şube"].Value.ToString() + "  şube tanımlı değil");
                        kontrol = 1;
                        return;
                    }

                    if (drgrid.Rows[t].Cells["Acenta"].Value.ToString() == "")
                    {
                        MessageBox.Show("Acenta boş geçilemez");
                        kontrol = 1;
                        return;
                    }

                    // The agency is matched on MUSTERI.KISAUNVAN, the same short-name column used
                    // to fetch its CARIKODU in the insert loop.
                    komut = new SqlCommand("Select count(*) from MUSTERI Where KISAUNVAN =@KISAUNVAN", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KISAUNVAN", drgrid.Rows[t].Cells["Acenta"].Value.ToString());
                    int kontrol41 = Convert.ToInt32(komut.ExecuteScalar());

                    if (kontrol41 <= 0)
                    {
                        MessageBox.Show(drgrid.Rows[t].Cells["Acenta"].Value.ToString() + "  Acenta tanımlı değil");
                        kontrol = 1;
                        return;
                    }

                    // Service and guide are optional. A blank value passes, but any non-blank name
                    // must match a MUSTERI card.
                    if (drgrid.Rows[t].Cells["Servis"].Value.ToString() != "")
                    {
                        komut = new SqlCommand("Select count(*) from MUSTERI Where KISAUNVAN =@KISAUNVAN", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@KISAUNVAN", drgrid.Rows[t].Cells["Servis"].Value.ToString());
                        int kontrol411 = Convert.ToInt32(komut.ExecuteScalar());

                        if (kontrol411 <= 0)
                        {
                            MessageBox.Show(drgrid.Rows[t].Cells["Servis"].Value.ToString() + "  Servisci tanımlı değil");
                            kontrol = 1;
                            return;
                        }
                    }

                    if (drgrid.Rows[t].Cells["Rehber"].Value.ToString() != "")
                    {
                        komut = new SqlCommand("Select count(*) from MUSTERI Where KISAUNVAN =@KISAUNVAN", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@KISAUNVAN", drgrid.Rows[t].Cells["Rehber"].Value.ToString());
                        int kontrol412 = Convert.ToInt32(komut.ExecuteScalar());

                        if (kontrol412 <= 0)
                        {
                            MessageBox.Show(drgrid.Rows[t].Cells["Rehber"].Value.ToString() + "  Rehber tanımlı değil");
                            kontrol = 1;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                kontrol = 1;
                return;
            }

            if (kontrol == 0)
            {
                for (int a = 0; a < drgrid.RowCount; a++)
                {
                    string sayac = ""; //sayaç;
                    string acentakod, servisciacentakod, rehberacentakod;
                    try
                    {
                        // The next code is the highest SAYAC plus one; for example, a top SAYAC of
                        // 41 gives KOD "42". The value is re-read before each row, after the
                        // previous row's insert, and it is written into KOD, not SAYAC.
                        SqlCommand komutkod = new SqlCommand("SELECT TOP 1 SAYAC FROM REZERVASYON order by SAYAC desc", ANAMENUForm.baglanti);
                        int songirilen = (int)komutkod.ExecuteScalar();
                        sayac = Convert.ToString(songirilen + 1);
                    }
                    catch
                    {
                        // When the table is empty, ExecuteScalar returns null and the unboxing
                        // cast throws, so the code falls back to "1". Any other failure in the
                        // query falls back the same way.
                        sayac = "1";
                    }

                    // Fetches the CARIKODU for each name. A blank Servis or Rehber normally finds
                    // no card, and the ?? operators below store the resulting null as an empty
                    // string.
                    komut = new SqlCommand("Select CARIKODU from MUSTERI Where KISAUNVAN =@KISAUNVAN", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KISAUNVAN", drgrid.Rows[a].Cells["Acenta"].Value.ToString());
                    acentakod = (string)komut.ExecuteScalar();

                    komut = new SqlCommand("Select CARIKODU from MUSTERI Where KISAUNVAN =@KISAUNVAN", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KISAUNVAN", drgrid.Rows[a].Cells["Servis"].Value.ToString());
                    servisciacentakod = (string)komut.ExecuteScalar();

                    komut = new SqlCommand("Select CARIKODU from MUSTERI Where KISAUNVAN =@KISAUNVAN", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KISAUNVAN", drgrid.Rows[a].Cells["Rehber"].Value.ToString());
                    rehberacentakod = (string)komut.ExecuteScalar();

                    // komut still holds the Rehber lookup's parameter, so its parameters are
                    // cleared before the insert text and its own parameters are set.
                    komut.Parameters.Clear();
                    // Only the code, time stamps, agency, guide, service, branch and user come
                    // from outside. Every other column gets a fixed literal, including the fixed
                    // ACIKLAMA text, ISLEMGORDU 'N' and AYAK '1'.
                    komut.CommandText = "insert into REZERVASYON (KOD,ACIKLAMA,TARIH,SAAT,ACENTA,ACENTECARIKODU,REHBER,REHBERCARIKODU,ULKE,SERVIS,SERVISCARIKODU,ALTACENTA,ALTACENTECARIKODU,PAX,PAXUCRET,PAXTUTAR,AYAKBASTI,AYAKBASTITUTAR,ACIKLAMA2,DOVIZ,ISLEMGORDU,OTOBUSNO,OTOBUSDOVIZ,OTOBUSTUTAR,YEMEK,YEMEKDOVIZ,YEMEKTUTAR,PAXGERCEK,PAXTURU,AYAK,SUBE,ALTACENTA2,AYAKBASTIDOVIZ,CANAK,CANAKCARIKODU,KAPTAN,KAPTANCARIKODU,DIGER,DIGERCARIKODU,FIRSTUSER,FIRSTDATE,DIL,OTOBUSCARIKODU,OTOBUSKISAUNVAN,OTOBUSMASRAFKODU,GRUPLIDERI,GRUPLIDERICARIKODU,TUR,TURCARIKODU)values (@KOD,'EXCELDEN YAPILAN YÜKLEME',@TARIH,@SAAT,@ACENTA,@ACENTECARIKODU,@REHBER,@REHBERCARIKODU,'',@SERVIS,@SERVISCARIKODU,'','','','0','0','0','0','','','N','','','0','0','','0','','','1',@SUBE,'','','','','','','','',@FIRSTUSER,@FIRSTDATE,'','','','','','','','')";
                    komut.Parameters.AddWithValue("@KOD", sayac);
                    // Dates are stored as text: TARIH as yyyyMMdd, SAAT on a 24-hour clock (an
                    // import at 14:05 gives "14:05"), and FIRSTDATE joins both with a space. Each
                    // of these calls reads the clock separately.
                    komut.Parameters.AddWithValue("@TARIH", System.DateTime.Now.ToString("yyyyMMdd"));
                    komut.Parameters.AddWithValue("@SAAT", System.DateTime.Now.ToString("HH:mm"));
                    komut.Parameters.AddWithValue("@ACENTA", drgrid.Rows[a].Cells["Acenta"].Value.ToString());
                    komut.Parameters.AddWithValue("@ACENTECARIKODU", acentakod ?? "");
                    komut.Parameters.AddWithValue("@REHBER", drgrid.Rows[a].Cells["Rehber"].Value.ToString());
                    komut.Parameters.AddWithValue("@REHBERCARIKODU", rehberacentakod ?? "");
                    komut.Parameters.AddWithValue("@SERVIS", drgrid.Rows[a].Cells["Servis"].Value.ToString());
                    komut.Parameters.AddWithValue("@SERVISCARIKODU", servisciacentakod ?? "");
                    komut.Parameters.AddWithValue("@SUBE", drgrid.Rows[a].Cells["şube"].Value.ToString());
                    komut.Parameters.AddWithValue("@FIRSTUSER", "" + ANAMENUForm.user);
                    komut.Parameters.AddWithValue("@FIRSTDATE", System.DateTime.Now.ToString("yyyyMMdd HH:mm"));
                    // Inserts run one at a time, with no transaction and no catch. A failure part
                    // way through leaves the earlier rows written and skips the success message.
                    komut.ExecuteNonQuery();
                }
            }

            // Also shown for a sheet with no data rows, when neither loop runs.
            MessageBox.Show("dataları okuma işlemi başarı ile tamamlandı");

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Blank or space-only text does nothing, but the count below uses the text as typed,
            // without trimming.
            if (altacentetxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                SqlCommand komut = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@KISAUNVAN", altacentetxt.Text);
                // An existing name leaves altacentecarikodutxt unchanged; only a count of zero
                // leads to a new card.
                int kayit = (int)komut.ExecuteScalar();

                if (kayit == 0)
                {
                    // referans() is called before refno is read for CARIKODU. The insert happens
                    // only if ANAMENUForm.sonuc is not "0" after yetkiler(1, 1, 2), and the
                    // connection is reopened if it is closed at that point.
                    referans();
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }
                        komut.Parameters.Clear();
                        // The new card is inactive (ACTIVE 'N') and tagged GRUP4 'ALTACENTA', the
                        // tag that otobuskisaunvantxt_Enter filters on when it builds the bus name
                        // list.
                        komut.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,GRUP4)values (@CARIKODU,@KISAUNVAN,'TURKEY','MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet','N','ALTACENTA')";
                        komut.Parameters.AddWithValue("@CARIKODU", refno ?? "");
                        komut.Parameters.AddWithValue("@KISAUNVAN", altacentetxt.Text);
                        komut.ExecuteNonQuery();
                        altacentecarikodutxt.Text = refno;
                    }
                }
            }
        }


        private void otobuskisaunvantxt_Enter(object sender, EventArgs e)
        {
            // The list is filled only while it is empty. It therefore loads once, on first entry,
            // and names added later, for example by simpleButton2_Click, appear only if the items
            // are cleared.
            if (otobuskisaunvantxt.Items.Count <= 0)
            {
                // The connection is reopened here and left open after the list is filled.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                DataTable tablo = new DataTable();
                SqlCommand komut = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='ALTACENTA'   order by KISAUNVAN", ANAMENUForm.baglanti);

                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                adaptor.Fill(tablo);

                foreach (DataRow satir in tablo.Rows)
                {
                    otobuskisaunvantxt.Items.Add(satir[0].ToString());
                }
            }
        }

        private void otobuskisaunvantxt_Leave(object sender, EventArgs e)
        {
            // Empty text skips the check and leaves otobuscarikodutxt as it was.
            if (otobuskisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                try
                {
                    // Existence is counted on the trimmed text, while the code lookup below uses
                    // the text as typed.
                    SqlCommand komut = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KISAUNVAN", otobuskisaunvantxt.Text.Trim());
                    int sayi = (int)komut.ExecuteScalar();

                    if (sayi == 0)
                    {
                        // If no customer card exists, the account code is cleared and focus goes
                        // back to the box.
                        otobuscarikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        otobuskisaunvantxt.Focus();
                        // This return skips the Close at the end, so the shared connection stays
                        // open.
                        return;
                    }

                    SqlCommand kodbul = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    kodbul.Parameters.AddWithValue("@KISAUNVAN", otobuskisaunvantxt.Text);
                    // If several cards share the short name, only the first row read supplies the
                    // CARIKODU.
                    SqlDataReader oku = kodbul.ExecuteReader();
                    if (oku.Read())
                    {
                        otobuscarikodutxt.Text = oku["CARIKODU"].ToString();
                    }
                    oku.Close();
                }
                catch
                {
                    // Any error during the check or the lookup clears the code instead of
                    // reporting the error.
                    otobuscarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        private void simpleButton17_Click(object sender, EventArgs e)
        {
            if (rehbertxt.Text.Trim() != "")
            {
                // Unlike simpleButton2_Click, this handler always closes and reopens the
                // connection. Otherwise the flow is the same, with GRUP4 'REHBER' and the code
                // going to rehbercarikodutxt.
                ANAMENUForm.baglanti.Close();

                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;

                ANAMENUForm.baglanti.Open();
                komut.CommandText = "Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN";
                komut.Parameters.AddWithValue("@KISAUNVAN", rehbertxt.Text);
                int kayit = (int)komut.ExecuteScalar();

                if (kayit == 0)
                {
                    referans();
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();

                        komut.Parameters.Clear();
                        komut.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,GRUP4)values (@CARIKODU,@KISAUNVAN,'TURKEY','MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet','N','REHBER')";
                        komut.Parameters.AddWithValue("@CARIKODU", refno ?? "");
                        komut.Parameters.AddWithValue("@KISAUNVAN", rehbertxt.Text);
                        komut.ExecuteNonQuery();
                        rehbercarikodutxt.Text = refno;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components are released only on an explicit Dispose call, when disposing is true,
            // and never on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
