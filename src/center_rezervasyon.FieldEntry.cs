/*
 * Handles data entry on the reservation form against SQL Server. Leaving kodtxt loads a
 * REZERVASYON row into the controls or resets them to defaults, leaving a lookup field checks its
 * code in DOVCINS, SUBE or MUSTERI, and the pax price and total fields recompute each other. Most
 * handlers run on the shared static ANAMENUForm.baglanti, usually closing and reopening it first,
 * and komisyon_yukle closes it when done, so code after it must not assume it is still open.
 * Leaving ayaktxt saves through Kaydet_Click, reloads the REZ_KOMISYON grid and, when grd is
 * empty, copies CARI_KOMISYON rates through kontrat_ekle. pax_cari keeps the CARIHAR row linked by
 * REZERVASYONPAXID in step with the pax total, and Sil_Click deletes the reservation with its
 * CARIHAR rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace FENSAZO
{
    public partial class center_rezervasyon : Form
    {

        /// <summary>
        /// Keeps the CARIHAR rows keyed by REZERVASYONPAXID = kodtxt in step with paxtutartxt. A
        /// positive total inserts a row, after writing a REFERANS row, or updates the existing
        /// rows. A zero or negative total deletes them. The positive branch does not open the
        /// connection itself, so ANAMENUForm.baglanti must already be open. Only the delete branch
        /// opens it when it is closed.
        /// </summary>
        void pax_cari()
        {
            try
            {
                if (Convert.ToDouble(paxtutartxt.EditValue) > 0)
                {
                    // hesapno and kisaunvan are form fields, filled here from the agency controls.
                    // Both the insert and the update read them as @carikod and @cariadi.
                    hesapno = acentecarikodutxt.Text;
                    kisaunvan = acentetxt.Text;
                    SqlCommand kayitsayisi = new SqlCommand("Select count(*) from CARIHAR Where REZERVASYONPAXID =@kod", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", kodtxt.Text);
                    int Sonuc = (int)kayitsayisi.ExecuteScalar();
                    // Zero matching rows means this reservation has no CARIHAR entry yet. Any
                    // other count takes the update branch, which rewrites every matching row.
                    if (Sonuc == 0)
                    {
                        // refno is the six-digit date followed by an unpadded sequence number. If
                        // three REFERANS rows already carry today's yyyyMMdd TARIH, Count(*)+1
                        // gives 4, so refno is the date followed by 4. The eleventh of the day
                        // gets 11 and is one character longer.
                        refno = DateTime.Now.Date.ToString("yyMMdd");
                        kayitsayisi = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                        Sonuc = (int)kayitsayisi.ExecuteScalar();
                        refno += Sonuc.ToString();
                        //referans kayıt
                        kayitsayisi.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,'" + Sonuc + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                        // The count command above was created without parameters, so @userid and
                        // @refno are the only parameters on this reused command. Sonuc, the
                        // sequence number, goes into FISNO.
                        kayitsayisi.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        kayitsayisi.Parameters.AddWithValue("@refno", refno ?? "");
                        kayitsayisi.ExecuteNonQuery();

                        baslik_kayit();


                        // TARIH is rebuilt from tarihtxt.Text by position: characters 6 to 9, then
                        // 3 to 4, then 0 to 1. The text must therefore be at least ten characters
                        // laid out as day, month, year. Shorter text throws
                        // ArgumentOutOfRangeException and nothing is inserted. FIYAT and
                        // ALACAKTUTAR both receive the same total, formatted with two decimals.
                        kayitsayisi.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZERVASYONPAXID)values ( @carikod,@cariadi,@sube,'ANA','ANA',@doviz,'A','" + tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2) + "','T',@aciklama,@aciklama2,'" + String.Format("{0:F2}", Convert.ToDouble(paxtutartxt.EditValue)) + "','" + String.Format("{0:F2}", Convert.ToDouble(paxtutartxt.EditValue)) + "','REZERVASYON PAX ',@kasa,'N',@belgeno,@evrakno,'',@refno,'" + DateTime.Now.Date.ToString("yyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','','','',@kod)";
                        // A new command is built from the same text so that the parameters from
                        // the REFERANS insert are dropped. Re-adding @refno to the old command
                        // would fail as a duplicate name.
                        kayitsayisi = new SqlCommand(kayitsayisi.CommandText, ANAMENUForm.baglanti);
                        kayitsayisi.Parameters.AddWithValue("@carikod", hesapno ?? "");
                        kayitsayisi.Parameters.AddWithValue("@cariadi", kisaunvan ?? "");
                        kayitsayisi.Parameters.AddWithValue("@sube", subetxt.Text);
                        kayitsayisi.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        kayitsayisi.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                        // ACIKLAMA2 stores the total as raw editor text, next to the formatted
                        // numeric columns.
                        kayitsayisi.Parameters.AddWithValue("@aciklama2", paxtutartxt.EditValue?.ToString() ?? "");
                        // KASA takes the same currency code as DOVIZ.
                        kayitsayisi.Parameters.AddWithValue("@kasa", doviztxt.Text);
                        // carievrakno fills both BELGENO and EVRAKNO.
                        kayitsayisi.Parameters.AddWithValue("@belgeno", carievrakno ?? "");
                        kayitsayisi.Parameters.AddWithValue("@evrakno", carievrakno ?? "");
                        kayitsayisi.Parameters.AddWithValue("@refno", refno ?? "");
                        kayitsayisi.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                        kayitsayisi.Parameters.AddWithValue("@kod", kodtxt.Text);
                        kayitsayisi.ExecuteNonQuery();
                    }
                    else
                    {
                        // The update touches only the account code, name, branch and both amounts,
                        // and it empties MASRAF. TARIH, DOVIZ, the descriptions and REFNO keep the
                        // values from the first insert.
                        kayitsayisi = new SqlCommand("UPDATE CARIHAR  SET CARIKOD =@carikod,CARIADI=@cariadi,SUBE=@sube,FIYAT='" + String.Format("{0:F2}", Convert.ToDouble(paxtutartxt.EditValue)) + "',ALACAKTUTAR='" + String.Format("{0:F2}", Convert.ToDouble(paxtutartxt.EditValue)) + "',MASRAF=''  Where REZERVASYONPAXID=@kod", ANAMENUForm.baglanti);
                        kayitsayisi.Parameters.AddWithValue("@carikod", hesapno ?? "");
                        kayitsayisi.Parameters.AddWithValue("@cariadi", kisaunvan ?? "");
                        kayitsayisi.Parameters.AddWithValue("@sube", subetxt.Text);
                        kayitsayisi.Parameters.AddWithValue("@kod", kodtxt.Text);
                        kayitsayisi.ExecuteNonQuery();
                    }
                }
                else
                {
                    // This branch can run without the positive branch ever having opened the
                    // connection, so it opens the connection only when it is closed.
                    if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    // Deleting by REZERVASYONPAXID removes the entry entirely once the total drops
                    // to zero. Saving a positive total again starts a new insert with a fresh
                    // REFERANS number.
                    SqlCommand kayitsayisi = new SqlCommand("Delete CARIHAR Where REZERVASYONPAXID=@kod", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", kodtxt.Text);
                    kayitsayisi.ExecuteNonQuery();
                }
            }
            catch (Exception ert)
            {
                // The whole exception, including its stack trace, goes into the message box. No
                // rows are rolled back, so a REFERANS row can remain without its CARIHAR row.
                MessageBox.Show("HATA : " + ert);

            }
        }


        /// <summary>
        /// Runs only when ANAMENUForm.sonuc is not "0". After confirmation it deletes the
        /// REZERVASYON row and then the CARIHAR rows linked through REZERVASYONOTOBUSID and
        /// REZERVASYONPAXID, all by the code in kodtxt.
        /// </summary>
        private void Sil_Click(object sender, EventArgs e)
        {
            if (ANAMENUForm.sonuc != "0")
            {
                DialogResult dr;
                dr = MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // Closing and then opening guarantees an open connection whatever state
                    // earlier handlers left it in. Close on a closed connection does nothing.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    SqlCommand kayitsayisi = new SqlCommand("Delete From REZERVASYON Where KOD = @kod", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", kodtxt.Text);
                    kayitsayisi.ExecuteNonQuery();

                    kayitsayisi = new SqlCommand("Delete CARIHAR Where REZERVASYONOTOBUSID=@kod", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", kodtxt.Text);
                    kayitsayisi.ExecuteNonQuery();

                    kayitsayisi = new SqlCommand("Delete CARIHAR Where REZERVASYONPAXID=@kod", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", kodtxt.Text);
                    kayitsayisi.ExecuteNonQuery();

                    kodtxt.Focus();
                    // After the deletes, control passes to Yeni_Click with the same sender and
                    // event args.
                    Yeni_Click(sender, e);

                }
                else
                {
                    // Declining closes the shared connection and returns focus to kodtxt without
                    // deleting anything.
                    ANAMENUForm.baglanti.Close();
                    kodtxt.Focus();
                }
            }

        }

        /// <summary>
        /// Prepares the form once when it loads. It sets today's date and time, fills diltxt from
        /// DILLER, removes commission rows without a reservation code, and sets the default branch.
        /// </summary>
        private void rezervasyon_Load(object sender, EventArgs e)
        {
            // The round trip through a dd/MM/yyyy string keeps only the date part, so the time of
            // day is dropped from tarihtxt.Value.
            tarihtxt.Value = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
            saattxt.Text = DateTime.Now.ToShortTimeString();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataTable listablo = new DataTable();
            SqlCommand sqlkaynaklar = new SqlCommand("Select ACIKLAMA From DILLER ", ANAMENUForm.baglanti);
            SqlDataAdapter adapter = new SqlDataAdapter(sqlkaynaklar);
            adapter.Fill(listablo);
            // Items are appended in the order the query returns them. diltxt is never cleared
            // here, so this relies on Load running once per form.
            foreach (DataRow item in listablo.Rows)
            {
                diltxt.Items.Add(item[0].ToString());
            }

            
            // kontrat_ekle writes REZKOD from kodtxt.Text, so rows with an empty REZKOD can exist
            // when it ran while kodtxt was blank. They are removed each time the form loads.
            SqlCommand kayitsil = new SqlCommand("delete from REZ_KOMISYON Where REZKOD ='' ", ANAMENUForm.baglanti);
            kayitsil.ExecuteNonQuery();

            // New entries start on the branch held in ANAMENUForm.musterisube. kodtxt_Leave
            // overwrites it for a stored reservation and blanks it for a new code.
            subetxt.Text = ANAMENUForm.musterisube;



        }

        /// <summary>
        /// Binds komisyongrid to the REZ_KOMISYON rows of the current kodtxt, sorted by AYAK and
        /// then URUNTUR. The connection is closed on success. Errors are swallowed, so the grid
        /// keeps its previous data source.
        /// </summary>
        void komisyon_yukle()
        {
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dt = new DataTable();
                SqlCommand Komut = new SqlCommand();
                Komut.Connection = ANAMENUForm.baglanti;
                Komut.CommandType = CommandType.Text;

                Komut.CommandText = " Select * From REZ_KOMISYON Where REZKOD=@kod order by AYAK,URUNTUR";
                Komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                SqlDataAdapter da = new SqlDataAdapter(Komut);
                da.Fill(dt);
                komisyongrid.DataSource = dt;
                ANAMENUForm.baglanti.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Converts a stored amount to double for display. Convert.ToString turns DBNull into an
        /// empty string. TryParse then fails, and on failure it leaves sonuc at 0, so empty or
        /// non-numeric values show as 0 rather than throwing. Parsing uses the current culture's
        /// number format.
        /// </summary>
        private static double tutar_oku(object deger)
        {
            double sonuc;
            double.TryParse(Convert.ToString(deger), out sonuc);
            return sonuc;
        }

        /// <summary>
        /// Loads the reservation named in kodtxt into the controls, or resets them for a new code,
        /// and then reloads the commission grid. Any failure is swallowed, so fields assigned
        /// before an error keep their new values.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            
                try
                {
                    // The connection is closed before the command is built and opened just before
                    // use. This gives a known open state regardless of earlier handlers.
                    ANAMENUForm.baglanti.Close();

                    SqlCommand Komut = new SqlCommand();
                    Komut.CommandType = CommandType.Text;
                    Komut.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Open();
                    Komut.CommandText = "Select Count(*) From REZERVASYON Where KOD = @kod";
                    Komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                    int Sonuc = (int)Komut.ExecuteScalar();

                    // A count above zero means the code exists and the full row is read. Otherwise
                    // every field is reset to the defaults for a new reservation.
                    if (Sonuc > 0)
                    {
                        SqlCommand Cmd = new SqlCommand("Select * from REZERVASYON Where KOD = @kod", ANAMENUForm.baglanti);
                        Cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
                        SqlDataReader dataread = Cmd.ExecuteReader();
                        if (dataread.Read() == true)
                        {
                            // This branch never assigns doviztxt, so the currency field keeps the
                            // value it had before the lookup.
                            subetxt.Text = dataread["SUBE"].ToString();
                            aciklamatxt.Text = dataread["ACIKLAMA"].ToString();
                            tarihtxt.Text = dataread["TARIH"].ToString();
                            saattxt.Text = dataread["SAAT"].ToString();
                            acentetxt.Text = dataread["ACENTA"].ToString();
                            altacentetxt.Text = dataread["ALTACENTA"].ToString();
                            altacente2txt.Text = dataread["ALTACENTA2"].ToString();
                            rehbertxt.Text = dataread["REHBER"].ToString();
                            servistxt.Text = dataread["SERVIS"].ToString();
                            acentecarikodutxt.Text = dataread["ACENTECARIKODU"].ToString();
                            altacentecarikodutxt.Text = dataread["ALTACENTECARIKODU"].ToString();
                            altacente2carikodutxt.Text = dataread["ALTACENTE2CARIKODU"].ToString();
                            rehbercarikodutxt.Text = dataread["REHBERCARIKODU"].ToString();
                            serviscarikodutxt.Text = dataread["SERVISCARIKODU"].ToString();
                            // REZYOK and PAXTURU go through EditValue as strings, so the editors
                            // must accept the stored text as a value.
                            REZYOKtxt.EditValue = dataread["REZYOK"].ToString();
                            diltxt.Text = dataread["DIL"].ToString();
                            ayaktxt.Text = dataread["AYAK"].ToString();
                            aciklama2txt.Text = dataread["ACIKLAMA2"].ToString();
                            paxturutxt.EditValue = dataread["PAXTURU"].ToString();
                            paxtxt.Text = dataread["PAX"].ToString();
                            paxgercektxt.Text = dataread["PAXGERCEK"].ToString();
                            // PAXUCRET and the other amounts are parsed from text. An empty or
                            // non-numeric value is read as 0, so filling continues with the
                            // remaining fields.
                            paxfiyattxt.Text = string.Format("{0:N2}", tutar_oku(dataread["PAXUCRET"]));
                            paxtutartxt.Text = string.Format("{0:N2}", tutar_oku(dataread["PAXTUTAR"]));
                            ayakbastidoviztxt.Text = dataread["AYAKBASTIDOVIZ"].ToString();
                            // AYAKBASTITUTAR uses F2 (no group separators) while the other amounts
                            // use N2.
                            ayakbastitutartxt.Text = String.Format("{0:F2}", tutar_oku(dataread["AYAKBASTITUTAR"]));
                            otobustutartxt.Text = string.Format("{0:N2}", tutar_oku(dataread["OTOBUSTUTAR"]));
                            otobusnotxt.Text = dataread["OTOBUSNO"].ToString();
                            // FIRSTUSER and FIRSTDATE are joined with two spaces for display only.
                            kayitacantxt.Text = dataread["FIRSTUSER"].ToString() + "  " + dataread["FIRSTDATE"].ToString();
                            otobuscarikodutxt.Text = dataread["OTOBUSCARIKODU"].ToString();
                            otobuskisaunvantxt.Text = dataread["OTOBUSKISAUNVAN"].ToString();
                            canaktxt.Text = dataread["CANAK"].ToString();
                            canakcarikodutxt.Text = dataread["CANAKCARIKODU"].ToString();
                            gruplideritxt.Text = dataread["GRUPLIDERI"].ToString();
                            gruplidericarikodutxt.Text = dataread["GRUPLIDERICARIKODU"].ToString();
                            otobusmasrafkodutxt.Text = dataread["OTOBUSMASRAFKODU"].ToString();
				turcarikodutxt.Text = dataread["TURCARIKODU"].ToString();
				turtxt.Text = dataread["TUR"].ToString();
                            // Only the exact text "Y" checks the box. Null, empty or any other
                            // value leaves it unchecked.
                            if (dataread["ISLEMGORDU"].ToString() == "Y")
                            {
                                islemgordutxt.Checked = true;
                            }
                            else
                            {
                                islemgordutxt.Checked = false;
                            }





                            // komisyon_yukle closes and reopens the shared connection, which also
                            // ends dataread. Nothing reads from the reader after this call.
                            try
                            {
                                komisyon_yukle();
                            }
                            catch
                            {

                            }



                        }
                    }
                    else
                    {
                        // The defaults for an unknown code are USD for doviztxt, TRL for
                        // ayakbastidoviztxt, leg "1", pax type "N" and zero amounts. kodtxt is
                        // kept, so a later save creates the reservation under that code.
                        subetxt.Text = "";
                        aciklamatxt.Text = "";
                        tarihtxt.Text = "";
                        saattxt.Text = DateTime.Now.ToShortTimeString();
                        doviztxt.Text = "USD";
                        ayaktxt.Text = "1";
                        aciklamatxt.Text = "";
                        rehbertxt.Text = "";
                        servistxt.Text = "";
                        aciklama2txt.Text = "";
                        paxturutxt.EditValue = "N";
                        paxtxt.Text = "0";
                        paxgercektxt.Text = "0";
                        paxfiyattxt.Text = "0";
                        paxtutartxt.Text = "0";
                        ayakbastidoviztxt.Text = "TRL";
                        ayakbastitutartxt.Text = "0";
                        otobustutartxt.Text = "0";
                        otobusnotxt.Text = "";
                        acentetxt.Text = "";
                        altacentetxt.Text = "";
                        altacente2txt.Text = "";
                        rehbertxt.Text = "";
                        acentecarikodutxt.Text = "";
                        altacentecarikodutxt.Text = "";
                        altacente2carikodutxt.Text = "";
                        rehbercarikodutxt.Text = "";
                        serviscarikodutxt.Text = "";
                        islemgordutxt.Checked = false;
                        kayitacantxt.Text = "";
                        otobuscarikodutxt.Text = "";
                        otobuskisaunvantxt.Text = "";
                        canakcarikodutxt.Text = "";
                        canaktxt.Text = "";
                        gruplidericarikodutxt.Text = "";
                        gruplideritxt.Text = "";
                        otobusmasrafkodutxt.Text = "";
				turtxt.Text = "";
				turcarikodutxt.Text = "";

                    // For a new code this usually binds an empty table, clearing commissions left
                    // from the previously loaded reservation.
                    try
                    {
                        komisyon_yukle();
                    }
                    catch
                    {

                    }
                    }
                }
                catch
                {

                }
            
        }
        /// <summary>
        /// Opens center_rez_reh modally. Only a Yes result copies the static center_rez_reh.subekod
        /// into kodtxt. Focus returns to kodtxt in both cases, so the next time focus leaves it
        /// kodtxt_Leave loads the chosen code.
        /// </summary>
        private void sec_Click(object sender, EventArgs e)
        {
            center_rez_reh yenile = new center_rez_reh();
            if (yenile.ShowDialog() == DialogResult.Yes)
            {
                kodtxt.Text = center_rez_reh.subekod;
            }
            kodtxt.Focus();
        }

        /// <summary>
        /// F2 in the code box opens the same picker as the select button.
        /// </summary>
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                sec_Click(sender, e);
            }
        }

        /// <summary>
        /// Recomputes the total as unit price times paxgercek, the actual pax count, not paxtxt.
        /// For example, 12.50 and 4 give 50, shown with two decimals. Non-numeric input throws, the
        /// catch swallows it, and the total stays unchanged.
        /// </summary>
        private void paxfiyattxt_Leave(object sender, EventArgs e)
        {
            try
            {
                paxtutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(paxfiyattxt.Text) * Convert.ToDouble(paxgercektxt.Text));
                // Resets the total to 0 when the formatted product comes out as NaN.
                if (paxtutartxt.Text == "NaN")
                {
                    paxtutartxt.Text = "0";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The reverse of paxfiyattxt_Leave: unit price is total divided by paxgercek, so 50 and 4
        /// give 12.50. A total of 0 over 0 pax gives NaN, which the check below turns into 0.
        /// </summary>
        private void paxtutartxt_Leave(object sender, EventArgs e)
        {
            try
            {
                paxfiyattxt.Text = string.Format("{0:N2}", Convert.ToDouble(paxtutartxt.Text) / Convert.ToDouble(paxgercektxt.Text));
                if (paxfiyattxt.Text == "NaN")
                {
                    paxfiyattxt.Text = "0";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Performs no calculation. It only replaces the text NaN in ayakbastitutartxt with 0, and
        /// the try block swallows any error.
        /// </summary>
        private void ayakbastitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ayakbastitutartxt.Text == "NaN")
                {
                    ayakbastitutartxt.Text = "0";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Rejects a currency code that has no row in DOVCINS, shows a message and puts focus back
        /// on the field. Blank or whitespace-only input is not checked.
        /// </summary>
        private void doviztxt_Leave(object sender, EventArgs e)
        {
            if (doviztxt.Text.Trim() != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand kayitsayisi = new SqlCommand("select count(*) from DOVCINS Where KOD = @kod ", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", doviztxt.Text);
                    int Sonuc = (int)kayitsayisi.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        MessageBox.Show(" döviz bulunamadı, kontrol ediniz ");
                        doviztxt.Focus();
                        return;
                    }
                }
                catch (Exception ert)
                {
                    MessageBox.Show("HATA : " + ert);
                }
            }
        }

        /// <summary>
        /// The same DOVCINS check as doviztxt_Leave, applied to otobusdoviztxt.
        /// </summary>
        private void otobusdoviztxt_Leave(object sender, EventArgs e)
        {
            if (otobusdoviztxt.Text.Trim() != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand kayitsayisi = new SqlCommand("select count(*) from DOVCINS Where KOD = @kod ", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", otobusdoviztxt.Text);
                    int Sonuc = (int)kayitsayisi.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        MessageBox.Show(" döviz bulunamadı, kontrol ediniz ");
                        otobusdoviztxt.Focus();
                        return;
                    }
                }
                catch (Exception ert)
                {
                    MessageBox.Show("HATA : " + ert);
                }
            }
        }

        /// <summary>
        /// Opens the suberehber picker. Only a Yes result copies the static suberehber.subekod into
        /// subetxt, and focus returns to subetxt either way.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            suberehber yenile = new suberehber();
            if (yenile.ShowDialog() == DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
            subetxt.Focus();

        }

        /// <summary>
        /// Checks that a non-blank branch code exists in SUBE. When it does not, a message is shown
        /// and focus is returned to the field. A blank code passes without a query.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (subetxt.Text.Trim() != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand kayitsayisi = new SqlCommand("Select Count(*) from SUBE Where KOD=@kod", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", subetxt.Text);
                    int Sonuc = (int)kayitsayisi.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        MessageBox.Show("şube bulunamadı kontrol ediniz");
                        subetxt.Focus();
                        return;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("HATA : " + err);
                return;
            }
        }

        /// <summary>
        /// F2 in the branch box opens the branch picker.
        /// </summary>
        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// The same DOVCINS check, applied to ayakbastidoviztxt.
        /// </summary>
        private void ayakbastidoviztxt_Leave(object sender, EventArgs e)
        {
            if (ayakbastidoviztxt.Text.Trim() != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand kayitsayisi = new SqlCommand("select count(*) from DOVCINS Where KOD = @kod ", ANAMENUForm.baglanti);
                    kayitsayisi.Parameters.AddWithValue("@kod", ayakbastidoviztxt.Text);
                    int Sonuc = (int)kayitsayisi.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        MessageBox.Show(" döviz bulunamadı, kontrol ediniz ");
                        ayakbastidoviztxt.Focus();
                        return;
                    }
                }
                catch (Exception ert)
                {
                    MessageBox.Show("HATA : " + ert);
                }
            }
        }



        void kontrat_ekle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(" Select * from CARI_KOMISYON Where CARIKODU =@carikodu and (ALTACENTECARIKODU=@altcarikodu   or ALTACENTECARIADI=@altcariadi) and AYAK =@ayak", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@carikodu", acentecarikodutxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@altcarikodu", altacentecarikodutxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@altcariadi", altacentetxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@ayak", ayaktxt.Text);
            // All matches are loaded into dt first, so the inserts below do not compete with an
            // open reader on the shared connection.
            da.Fill(dt);
            foreach (DataRow koms in dt.Rows)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The F format without a precision uses the culture's default number of decimals.
                // The values are written into the SQL as quoted text, and all nine amount columns
                // start at '0'.
                SqlCommand kayit = new SqlCommand(" INSERT INTO REZ_KOMISYON(REZKOD,CARIKODU,URUNTUR,AYAK,ANAACENTE,ALTACENTE,ALTACENTE2,REHBER,CANAK,GRUPLIDERI,KAPTAN,DIGER,TOPLAM,ANAACENTETUTAR,ALTACENTETUTAR,ALTACENTE2TUTAR,REHBERTUTAR,CANAKTUTAR,GRUPLIDERITUTAR,KAPTANTUTAR,DIGERTUTAR,TTUTAR) values(@kod,@carikodu,@uruntur,@ayak,'" + string.Format("{0:F}", Convert.ToDouble(koms["ANAACENTE"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["ALTACENTE"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["ALTACENTE2"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["REHBER"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["CANAK"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["GRUPLIDERI"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["KAPTAN"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["DIGER"])) + "','" + string.Format("{0:F}", Convert.ToDouble(koms["TOPLAM"])) + "','0','0','0','0','0','0','0','0','0') ", ANAMENUForm.baglanti);
                kayit.Parameters.AddWithValue("@kod", kodtxt.Text);
                kayit.Parameters.AddWithValue("@carikodu", acentecarikodutxt.Text);
                // URUNTUR comes from the contract row, while CARIKODU and AYAK come from the form.
                // The filter has already made AYAK equal to ayaktxt.Text.
                kayit.Parameters.AddWithValue("@uruntur", koms["URUNTUR"]?.ToString() ?? "");
                kayit.Parameters.AddWithValue("@ayak", ayaktxt.Text);
                kayit.ExecuteNonQuery();
            }

        }




        /// <summary>
        /// Saves through Kaydet_Click before the leg value is validated, so an invalid leg reaches
        /// the save before the warning appears. It then reloads the grid and, for a valid leg,
        /// copies the contract only when grd reports no rows. This keeps the copy from adding the
        /// same rates twice.
        /// </summary>
        private void ayaktxt_Leave(object sender, EventArgs e)
        {
            Kaydet_Click(sender, e);
            komisyon_yukle();
            // Only the texts 1, 2 and 3 are accepted. Anything else, including an empty field,
            // shows the warning and refocuses the field.
            if (ayaktxt.Text != "1" && ayaktxt.Text != "2" && ayaktxt.Text != "3")
            {
                MessageBox.Show("SEÇİMİ KONTROL EDİNİZ, 1(BİR), 2(İKİ), 3(ÜÇ) olabilir");
                ayaktxt.Focus();
            }
            else
            {
                if (grd.RowCount <= 0)
                {
                    kontrat_ekle();
                }
            }


        }

        /// <summary>
        /// Resolves the agency's short name to its CARIKODU in MUSTERI. With no match the code box
        /// is cleared and focus returns to acentetxt. With several matches the first row read is
        /// used. Any error also clears the code box.
        /// </summary>
        private void acentatxt_Leave(object sender, EventArgs e)
        {
            if (acentetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@unvan", acentetxt.Text.Trim());
                    int Sonuc = (int)cmd.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        acentecarikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        acentetxt.Focus();
                        return;
                    }
                    else
                    {
                        SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@unvan", acentetxt.Text);
                        SqlDataReader oku = cmd1.ExecuteReader();
                        if (oku.Read() == true)
                        {
                            acentecarikodutxt.Text = oku["CARIKODU"].ToString();
                        }
                        oku.Close();
                    }
                }
                catch
                {
                    acentecarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }



        /// <summary>
        /// Resolves the sub-agency name to its CARIKODU in MUSTERI the same way as acentatxt_Leave.
        /// When there is no match, the user can open a new account through simpleButton2_Click or
        /// go back to the field. An empty name clears the sub-agency code.
        /// </summary>
        private void altacentetxt_Leave(object sender, EventArgs e)
        {
            if (altacentetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@unvan", altacentetxt.Text.Trim());
                    int Sonuc = (int)cmd.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        if (MessageBox.Show("alt acenta cari kartı bulunamadı, yeni alt acenta cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // After simpleButton2_Click returns, execution continues to the
                            // account-change check below with whatever code is now in
                            // altacentecarikodutxt.
                            simpleButton2_Click(sender, e);
                        }
                        else
                        {
                            altacentetxt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@unvan", altacentetxt.Text);
                        SqlDataReader oku = cmd1.ExecuteReader();
                        if (oku.Read() == true)
                        {
                            altacentecarikodutxt.Text = oku["CARIKODU"].ToString();
                        }
                        oku.Close();
                    }
                }
                catch
                {
                    altacentecarikodutxt.Text = "";
                }
                // When the sub-agency account differs from eskicarikodu on a saved reservation, the
                // commission rows are dropped and the leg handler re-runs. That handler saves and
                // copies the contract again when grd has no rows.
                if (eskicarikodu != altacentecarikodutxt.Text.Trim() && kodtxt.Text.Trim() != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand kyt = new SqlCommand("delete from REZ_KOMISYON  Where REZKOD=@kod", ANAMENUForm.baglanti);
                    kyt.Parameters.AddWithValue("@kod", kodtxt.Text);
                    kyt.ExecuteNonQuery();
                    komisyon_yukle();
                    ayaktxt_Leave(sender, e);
                }
            }
            else
            {
                altacentecarikodutxt.Text = "";
            }
        }
        /// <summary>
        /// The same MUSTERI lookup as acentatxt_Leave, for altacente2txt. The reader is not closed
        /// explicitly and ends when the connection is closed at the end of the method.
        /// </summary>
        private void altacente2txt_Leave(object sender, EventArgs e)
        {
            if (altacente2txt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@unvan", altacente2txt.Text.Trim());
                    int Sonuc = (int)cmd.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        altacente2carikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        altacente2txt.Focus();
                        return;
                    }
                    else
                    {
                        SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@unvan", altacente2txt.Text);
                        SqlDataReader oku = cmd1.ExecuteReader();
                        if (oku.Read() == true)
                        {
                            altacente2carikodutxt.Text = oku["CARIKODU"].ToString();
                        }
                    }
                }
                catch
                {
                    altacente2carikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Resolves the guide's name to its CARIKODU in MUSTERI. When there is no match, the user
        /// can open a new account through simpleButton17_Click or return to the field. Errors clear
        /// rehbercarikodutxt, and the connection is closed when the method finishes normally.
        /// </summary>
        private void rehbertxt_Leave(object sender, EventArgs e)
        {
            if (rehbertxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@unvan", rehbertxt.Text.Trim());
                    int Sonuc = (int)cmd.ExecuteScalar();
                    if (Sonuc == 0)
                    {
                        if (MessageBox.Show("rehber cari kartı bulunamadı, yeni rehber cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            simpleButton17_Click(sender, e);
                        }
                        else
                        {
                            rehbertxt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@unvan", rehbertxt.Text);
                        SqlDataReader oku = cmd1.ExecuteReader();
                        if (oku.Read() == true)
                        {
                            rehbercarikodutxt.Text = oku["CARIKODU"].ToString();
                        }
                    }
                }
                catch
                {
                    rehbercarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }

        }
    }
}
