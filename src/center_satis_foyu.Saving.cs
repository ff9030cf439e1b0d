/*
 * Saves a sale form's detail lines as REZHAREKET movement rows, and records each share or
 * commission party's amount as a CARIHAR entry. ekleKomutu builds the parameterised INSERT
 * commands used for nearly every write in sakla_Click. sakla_Click first checks three required
 * selections. It then loads the REZHAREKETDETAY rows for the current rezkod and document number,
 * removes earlier movement rows tied to them, and writes one REFERANS record plus one REZHAREKET
 * row per detail row. After the loop, each party whose conditions hold gets its own REFERANS
 * record and a CARIHAR row. All commands share ANAMENUForm.baglanti and form fields such as refno;
 * an exception shows a message and leaves the form open, and a full run closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using CrystalDecisions.Shared;

namespace FENSAZO
{
    public partial class center_satis_foyu : Form
    {
        private SqlCommand ekleKomutu(string tabloVeKolonlar, params object[] degerler)
        {
            // The command starts with empty text on the shared connection because its text depends
            // on the parameter names generated in the loop below.
            SqlCommand komut = new SqlCommand("", ANAMENUForm.baglanti);
            string[] adlar = new string[degerler.Length];
            for (int i = 0; i < degerler.Length; i++)
            {
                // Names follow the argument index: three values give @p0, @p1 and @p2.
                adlar[i] = "@p" + i;
                // A null value is replaced by an empty string, so a missing value is stored as ""
                // rather than causing an error. AddWithValue infers the SQL type from the CLR
                // type, so a double goes in as a float and a string as nvarchar.
                komut.Parameters.AddWithValue(adlar[i], degerler[i] ?? "");
            }
            // The prefix is joined directly to "values (", with no space in between. For example,
            // ekleKomutu("INSERT INTO T(A,B)", x, null) yields "INSERT INTO T(A,B)values
            // (@p0,@p1)", with @p1 bound to "". This works because the prefix ends with a closing
            // parenthesis.
            komut.CommandText = tabloVeKolonlar + "values (" + string.Join(",", adlar) + ")";
            return komut;
        }

        /// <summary>
        /// Save-button handler that writes the whole sale in one pass. It runs in this order:
        /// validation, detail rows, party postings, and then closing the form. Each command
        /// executes on its own with no transaction. If an exception occurs partway, rows already
        /// written stay in the database, the error is shown, and the form remains open.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the shared connection only when its state is Closed; any other state is
                // used as it is.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // The transaction type, cash box and currency are checked in that order. The first
                // empty one produces a message and moves focus to it, and the method returns
                // before any database write.
                if (hartiptxt.Text == "")
                {
                    MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    hartiptxt.Focus();
                    return;
                }
                if (kasatxt.Text == "")
                {
                    MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    kasatxt.Focus();
                    return;
                }
                if (doviztxt.Text == "")
                {
                    MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    doviztxt.Focus();
                    return;
                }
                // Loads every detail line of this reservation and document into DT2. With no
                // matching rows, the loop writes nothing and only the party postings after it can
                // run.
                DataTable DT2 = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select * from REZHAREKETDETAY Where REZKOD=@rezkod and EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                // A null rezkod is sent as an empty string, so the query then matches only rows
                // whose REZKOD is empty.
                da.SelectCommand.Parameters.AddWithValue("@rezkod", rezkod ?? "");
                da.SelectCommand.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                da.Fill(DT2);
                // Each detail row produces exactly one REFERANS record and one REZHAREKET row. Any
                // earlier REZHAREKET rows linked to the same detail ID are removed first.
                foreach (DataRow dr in DT2.Rows)
                {
                    {
                        // REZHAREKET rows carry the detail row's ID in REZHAREKETDETAYID, which
                        // the inserts below also write. This count therefore tells whether the
                        // detail line was saved before.
                        SqlCommand cmd_ = new SqlCommand("Select Count(*) from REZHAREKET Where REZHAREKETDETAYID= @id ", ANAMENUForm.baglanti);
                        cmd_.Parameters.AddWithValue("@id", dr["ID"].ToString());
                        int count = (int)cmd_.ExecuteScalar();
                        // Deletion runs only when earlier rows exist, so a first save skips both
                        // DELETE statements.
                        if (count > 0)
                        {
                            // The CARIHAR postings written after the loop store evraknotxt.Text in
                            // REZHAREKETDETAYID. This DELETE therefore removes entries from an
                            // earlier save of this document before new ones are added. The != ''
                            // condition keeps rows with an empty value out of the match.
                            SqlCommand cmd1 = new SqlCommand(" delete from CARIHAR Where  REZHAREKETDETAYID=@evrakno and REZHAREKETDETAYID !=''   ", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                            cmd1.ExecuteNonQuery();
                            // Removes the previous movement rows of this detail line, so saving
                            // again replaces them instead of duplicating them.
                            SqlCommand cmd3 = new SqlCommand(" delete from REZHAREKET Where REZHAREKETDETAYID=@id ", ANAMENUForm.baglanti);
                            cmd3.Parameters.AddWithValue("@id", dr["ID"].ToString());
                            cmd3.ExecuteNonQuery();
                        }
                        // refno is a form field, rebuilt for every record written. After the
                        // method ends it holds the last number created.
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        // The day's next sequence number is the count of today's REFERANS rows
                        // plus one. With four rows already dated today, sirano is 5.
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        // sirano is appended without zero padding. Sequence 5 gives the
                        // six-character yyMMdd prefix plus "5", and sequence 12 gives the prefix
                        // plus "12", so refno length grows with the count.
                        refno += sirano;
                        // The REFERANS row is inserted right after its number is computed, so the
                        // next count on the same day returns one more. FISNO holds the bare
                        // sequence number and TARIH the full yyyyMMdd date.
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "SATIŞ HAREKETLERİ", "SATIŞ HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        try
                        {
                            if (Convert.ToDouble(anaacenteorantxt.Text) == 0)
                            {
                                anaacenteorantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            anaacenteorantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(anaacentetutartxt.Text) == 0)
                            {
                                anaacentetutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            anaacentetutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(altacenteorantxt.Text) == 0)
                            {
                                altacenteorantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            altacenteorantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(altacentetutartxt.Text) == 0)
                            {
                                altacentetutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            altacentetutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(altacente2orantxt.Text) == 0)
                            {
                                altacente2orantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            altacente2orantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(altacente2tutartxt.Text) == 0)
                            {
                                altacente2tutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            altacente2tutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(rehberorantxt.Text) == 0)
                            {
                                rehberorantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            rehberorantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(rehbertutartxt.Text) == 0)
                            {
                                rehbertutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            rehbertutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(canakorantxt.Text) == 0)
                            {
                                canakorantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            canakorantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(canaktutartxt.Text) == 0)
                            {
                                canaktutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            canaktutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kaptanorantxt.Text) == 0)
                            {
                                kaptanorantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kaptanorantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kaptantutartxt.Text) == 0)
                            {
                                kaptantutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kaptantutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(gruplideriorantxt.Text) == 0)
                            {
                                gruplideriorantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            gruplideriorantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(gruplideritutartxt.Text) == 0)
                            {
                                gruplideritutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            gruplideritutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(digerorantxt.Text) == 0)
                            {
                                digerorantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            digerorantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(digertutartxt.Text) == 0)
                            {
                                digertutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            digertutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kom1orantxt.Text) == 0)
                            {
                                kom1orantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kom1orantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kom1tutartxt.Text) == 0)
                            {
                                kom1tutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kom1tutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kom2orantxt.Text) == 0)
                            {
                                kom2orantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kom2orantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kom2tutartxt.Text) == 0)
                            {
                                kom2tutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kom2tutartxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kom3orantxt.Text) == 0)
                            {
                                kom3orantxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kom3orantxt.Text = "0.00";
                        }
                        try
                        {
                            if (Convert.ToDouble(kom3tutartxt.Text) == 0)
                            {
                                kom3tutartxt.Text = "0.00";
                            }
                        }
                        catch
                        {
                            kom3tutartxt.Text = "0.00";
                        }
                        // GONDERITARIH is turned into yyyyMMdd text. If the column is DBNull or
                        // not a date, Convert.ToDateTime throws and the value stays empty, which
                        // later selects the INSERT without that column.
                        string gonderitarih = "";
                        try
                        {
                            gonderitarih = Convert.ToDateTime(dr["GONDERITARIH"]).ToString("yyyyMMdd");
                        }
                        catch
                        {
                            gonderitarih = "";
                        }
                        // recomoran defaults to 0 and is stored as POSORAN. It stays 0 whenever
                        // the lookup below fails at any step.
                        double recomoran = 0.00;
                        try
                        {
                            // Finds the cash box of this document's credit-card collection row.
                            // When none exists, ExecuteScalar returns null and kasatip becomes
                            // null.
                            SqlCommand carikod1 = new SqlCommand("Select KASA From REZTAHSILAT Where TUR= 'KREDİ KARTI' and  EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                            carikod1.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                            String kasatip = (String)carikod1.ExecuteScalar();
                            // Looks up the rate for that bank at TAKSIT = 0. A null kasatip is
                            // sent as "", which matches no bank code unless one is empty.
                            carikod1 = new SqlCommand("Select ORAN from BANKA JOIN BANKAKOMISYON on KOD = BANKAKOMISYON.BANKA Where TAKSIT = 0 and KOD = @kasa", ANAMENUForm.baglanti);
                            carikod1.Parameters.AddWithValue("@kasa", kasatip ?? "");
                            // The cast needs ORAN to come back as a boxed double. A null result, a
                            // missing row or another numeric type throws here, and the empty catch
                            // leaves recomoran at 0.
                            recomoran = (double)carikod1.ExecuteScalar();
                        }
                        catch
                        {
                        }

                        // The two branches differ only in the GONDERITARIH column. With no
                        // shipment date, that column is left out of the INSERT; otherwise the
                        // yyyyMMdd text is written.
                        if (gonderitarih == "")
                        {
                            // Value order follows the column list exactly. TARIH is rebuilt from
                            // tarihtxt by taking characters 6–9 as the year, 3–4 as the month and
                            // 0–1 as the day; text shorter than ten characters throws and ends the
                            // save. BELGENO and KOD both receive rezkod, while BAGLANTI and
                            // REZHAREKETDETAYID both receive the detail ID checked at the start of
                            // the loop. KOM4 to KOM10 and their rates and amounts are zero, and
                            // checkbox states are stored as "True" or "False". Each KOMnTUTAR
                            // scales the form amount by this row's MALIYET2 over orijinalmaliyet:
                            // 30 with orijinalmaliyet 300 and MALIYET2 100 gives 10.00.
                            SqlCommand cmd = ekleKomutu("INSERT INTO REZHAREKET(SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,FIYAT,BORCTUTAR,KOM1,KOM2,KOM3,KOM4,KOM5,KOM6,KOM7,KOM8,KOM9,KOM10,KOM1CARIKODU,KOM2CARIKODU,KOM3CARIKODU,KOM4CARIKODU,KOM5CARIKODU,KOM6CARIKODU,KOM7CARIKODU,KOM8CARIKODU,KOM9CARIKODU,KOM10CARIKODU,REFNO,FIRSTID,FIRSTDATE,BIRIM,KOD,ACIKLAMA2,SIPARIS,GRUP4,ENI,BOYU,METREKARE,HESAPKODU,KISAUNVAN,ULKE,EYALET,ORIJINALDOVIZ,ORIJINALTUTAR,SATICI,SATICICARIKODU,AILE,ANAACENTETUTAR,ALTACENTETUTAR,ALTACENTE2TUTAR,REHBERTUTAR,CANAKTUTAR,GRUPLIDERITUTAR,KAPTANTUTAR,DIGERTUTAR,GONDERI,MALIYET,MALIYET2,KOM1ORAN,KOM1TUTAR,KOM2ORAN,KOM2TUTAR,KOM3ORAN,KOM3TUTAR,KOM4ORAN,KOM4TUTAR,KOM5ORAN,KOM5TUTAR,KOM6ORAN,KOM6TUTAR,KOM7ORAN,KOM7TUTAR,KOM8ORAN,KOM8TUTAR,KOM9ORAN,KOM9TUTAR,KOM10ORAN,KOM10TUTAR,GRUPORAN,GRUPTUTAR,ACENTEYANSIT,ALTACENTEYANSIT,ALTACENTE2YANSIT,REHBERYANSIT,CANAKYANSIT,GRUPLIDERIYANSIT,KAPTANYANSIT,DIGERYANSIT,BAGLANTI,ACENTEORAN,ALTACENTEORAN,ALTACENTE2ORAN,REHBERORAN,CANAKORAN,GRUPLIDERIORAN,KAPTANORAN,DIGERORAN,URUNTUR,URUNMARKA,REZHAREKETDETAYID,KATALOG,HEDIYE,KIRMIZI,CINS,SATICI2,SATICI2CARIKODU,CIROYANSIT,GONDERIACIKLAMA,VADELISATIS,POSORAN)",
                                dr["SUBE"].ToString(), tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), evraknotxt.Text, rezkod, doviztxt.Text, kasatxt.Text, hartiptxt.Text, urunturutxt.Text,
                                dr["MADEN"].ToString(), dr["PARTI"].ToString(), dr["ADET"].ToString(), dr["GRAM"].ToString(), dr["ACIKLAMA"].ToString(),
                                Convert.ToDouble(string.Format("{0:F3}", dr["FIYAT"].ToString())), Convert.ToDouble(string.Format("{0:F3}", dr["TUTAR"].ToString())),
                                kom1txt.Text, kom2txt.Text, kom3txt.Text, "0", "0", "0", "0", "0", "0", "0",
                                kom1carikodu.Text, kom2carikodu.Text, kom3carikodu.Text, "", "", "", "", kom2carikodu.Text, kom3carikodu.Text, "",
                                refno, ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), birim, rezkod, "", dr["SIPARIS"].ToString(), "",
                                Convert.ToDouble(String.Format("{0:F}", dr["ENI"])).ToString(), Convert.ToDouble(String.Format("{0:F}", dr["BOYU"])).ToString(), Convert.ToDouble(String.Format("{0:F}", dr["METREKARE"])).ToString(),
                                hesapnotxt.Text, kisaunvantxt.Text, ulketxt.Text, eyalettxt.Text, orijinaldoviztxt.Text,
                                Convert.ToDouble(String.Format("{0:F}", dr["ORIJINALTUTAR"].ToString())).ToString(),
                                saticitxt.Text, saticicarikodutxt.Text, ailetxt.Text,
                                string.Format("{0:F}", Convert.ToDouble(dr["ANAACENTETUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["ALTACENTETUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["ALTACENTE2TUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["REHBERTUTAR"]).ToString()),
                                string.Format("{0:F}", Convert.ToDouble(dr["CANAKTUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["GRUPLIDERITUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["KAPTANTUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["DIGERTUTAR"]).ToString()),
                                dr["GONDERI"].ToString(), string.Format("{0:F2}", Convert.ToDouble(dr["MALIYET"].ToString())), string.Format("{0:F}", Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", Convert.ToDouble(kom1orantxt.Text)), string.Format("{0:F2}", Convert.ToDouble(kom1tutartxt.Text) / orijinalmaliyet * Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", Convert.ToDouble(kom2orantxt.Text)), string.Format("{0:F2}", Convert.ToDouble(kom2tutartxt.Text) / orijinalmaliyet * Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", Convert.ToDouble(kom3orantxt.Text)), string.Format("{0:F2}", Convert.ToDouble(kom3tutartxt.Text) / orijinalmaliyet * Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0),
                                string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0),
                                acenteyansit.Checked.ToString(), altacenteyansit.Checked.ToString(), altacente2yansit.Checked.ToString(), rehberyansit.Checked.ToString(), canakyansit.Checked.ToString(), gruplideriyansit.Checked.ToString(), kaptanyansit.Checked.ToString(), digeryansit.Checked.ToString(),
                                dr["ID"].ToString(),
                                Convert.ToDouble(anaacenteorantxt.Text).ToString(), Convert.ToDouble(altacenteorantxt.Text).ToString(), Convert.ToDouble(altacente2orantxt.Text).ToString(), Convert.ToDouble(rehberorantxt.Text).ToString(),
                                Convert.ToDouble(canakorantxt.Text).ToString(), Convert.ToDouble(gruplideriorantxt.Text).ToString(), Convert.ToDouble(kaptanorantxt.Text).ToString(), Convert.ToDouble(digerorantxt.Text).ToString(),
                                satisturtxt.Text, dr["URUNMARKA"].ToString(), dr["ID"].ToString(), dr["KATALOG"].ToString(), dr["HEDIYE"].ToString(), dr["KIRMIZI"].ToString(), dr["URUNTUR"].ToString(),
                                satici2txt.Text, satici2carikodutxt.Text, ciroyansit.Checked.ToString(), dr["GONDERIACIKLAMA"].ToString(), vadelisatistxt.Checked.ToString(), recomoran.ToString());
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Same values as the branch above, with gonderitarih added between
                            // GONDERIACIKLAMA and VADELISATIS. A change to one column list must be
                            // made in both branches, keeping each value in the same position.
                            SqlCommand cmd = ekleKomutu("INSERT INTO REZHAREKET(SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,FIYAT,BORCTUTAR,KOM1,KOM2,KOM3,KOM4,KOM5,KOM6,KOM7,KOM8,KOM9,KOM10,KOM1CARIKODU,KOM2CARIKODU,KOM3CARIKODU,KOM4CARIKODU,KOM5CARIKODU,KOM6CARIKODU,KOM7CARIKODU,KOM8CARIKODU,KOM9CARIKODU,KOM10CARIKODU,REFNO,FIRSTID,FIRSTDATE,BIRIM,KOD,ACIKLAMA2,SIPARIS,GRUP4,ENI,BOYU,METREKARE,HESAPKODU,KISAUNVAN,ULKE,EYALET,ORIJINALDOVIZ,ORIJINALTUTAR,SATICI,SATICICARIKODU,AILE,ANAACENTETUTAR,ALTACENTETUTAR,ALTACENTE2TUTAR,REHBERTUTAR,CANAKTUTAR,GRUPLIDERITUTAR,KAPTANTUTAR,DIGERTUTAR,GONDERI,MALIYET,MALIYET2,KOM1ORAN,KOM1TUTAR,KOM2ORAN,KOM2TUTAR,KOM3ORAN,KOM3TUTAR,KOM4ORAN,KOM4TUTAR,KOM5ORAN,KOM5TUTAR,KOM6ORAN,KOM6TUTAR,KOM7ORAN,KOM7TUTAR,KOM8ORAN,KOM8TUTAR,KOM9ORAN,KOM9TUTAR,KOM10ORAN,KOM10TUTAR,GRUPORAN,GRUPTUTAR,ACENTEYANSIT,ALTACENTEYANSIT,ALTACENTE2YANSIT,REHBERYANSIT,CANAKYANSIT,GRUPLIDERIYANSIT,KAPTANYANSIT,DIGERYANSIT,BAGLANTI,ACENTEORAN,ALTACENTEORAN,ALTACENTE2ORAN,REHBERORAN,CANAKORAN,GRUPLIDERIORAN,KAPTANORAN,DIGERORAN,URUNTUR,URUNMARKA,REZHAREKETDETAYID,KATALOG,HEDIYE,KIRMIZI,CINS,SATICI2,SATICI2CARIKODU,CIROYANSIT,GONDERIACIKLAMA,GONDERITARIH,VADELISATIS,POSORAN)",
                                dr["SUBE"].ToString(), tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), evraknotxt.Text, rezkod, doviztxt.Text, kasatxt.Text, hartiptxt.Text, urunturutxt.Text,
                                dr["MADEN"].ToString(), dr["PARTI"].ToString(), dr["ADET"].ToString(), dr["GRAM"].ToString(), dr["ACIKLAMA"].ToString(),
                                Convert.ToDouble(string.Format("{0:F3}", dr["FIYAT"].ToString())), Convert.ToDouble(string.Format("{0:F3}", dr["TUTAR"].ToString())),
                                kom1txt.Text, kom2txt.Text, kom3txt.Text, "0", "0", "0", "0", "0", "0", "0",
                                kom1carikodu.Text, kom2carikodu.Text, kom3carikodu.Text, "", "", "", "", kom2carikodu.Text, kom3carikodu.Text, "",
                                refno, ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), birim, rezkod, "", dr["SIPARIS"].ToString(), "",
                                Convert.ToDouble(String.Format("{0:F}", dr["ENI"])).ToString(), Convert.ToDouble(String.Format("{0:F}", dr["BOYU"])).ToString(), Convert.ToDouble(String.Format("{0:F}", dr["METREKARE"])).ToString(),
                                hesapnotxt.Text, kisaunvantxt.Text, ulketxt.Text, eyalettxt.Text, orijinaldoviztxt.Text,
                                Convert.ToDouble(String.Format("{0:F}", dr["ORIJINALTUTAR"].ToString())).ToString(),
                                saticitxt.Text, saticicarikodutxt.Text, ailetxt.Text,
                                string.Format("{0:F}", Convert.ToDouble(dr["ANAACENTETUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["ALTACENTETUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["ALTACENTE2TUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["REHBERTUTAR"]).ToString()),
                                string.Format("{0:F}", Convert.ToDouble(dr["CANAKTUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["GRUPLIDERITUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["KAPTANTUTAR"]).ToString()), string.Format("{0:F}", Convert.ToDouble(dr["DIGERTUTAR"]).ToString()),
                                dr["GONDERI"].ToString(), string.Format("{0:F2}", Convert.ToDouble(dr["MALIYET"].ToString())), string.Format("{0:F}", Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", Convert.ToDouble(kom1orantxt.Text)), string.Format("{0:F2}", Convert.ToDouble(kom1tutartxt.Text) / orijinalmaliyet * Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", Convert.ToDouble(kom2orantxt.Text)), string.Format("{0:F2}", Convert.ToDouble(kom2tutartxt.Text) / orijinalmaliyet * Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", Convert.ToDouble(kom3orantxt.Text)), string.Format("{0:F2}", Convert.ToDouble(kom3tutartxt.Text) / orijinalmaliyet * Convert.ToDouble(dr["MALIYET2"].ToString())),
                                string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0),
                                string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0), string.Format("{0:F2}", 0),
                                acenteyansit.Checked.ToString(), altacenteyansit.Checked.ToString(), altacente2yansit.Checked.ToString(), rehberyansit.Checked.ToString(), canakyansit.Checked.ToString(), gruplideriyansit.Checked.ToString(), kaptanyansit.Checked.ToString(), digeryansit.Checked.ToString(),
                                dr["ID"].ToString(),
                                Convert.ToDouble(anaacenteorantxt.Text).ToString(), Convert.ToDouble(altacenteorantxt.Text).ToString(), Convert.ToDouble(altacente2orantxt.Text).ToString(), Convert.ToDouble(rehberorantxt.Text).ToString(),
                                Convert.ToDouble(canakorantxt.Text).ToString(), Convert.ToDouble(gruplideriorantxt.Text).ToString(), Convert.ToDouble(kaptanorantxt.Text).ToString(), Convert.ToDouble(digerorantxt.Text).ToString(),
                                satisturtxt.Text, dr["URUNMARKA"].ToString(), dr["ID"].ToString(), dr["KATALOG"].ToString(), dr["HEDIYE"].ToString(), dr["KIRMIZI"].ToString(), dr["URUNTUR"].ToString(),
                                satici2txt.Text, satici2carikodutxt.Text, ciroyansit.Checked.ToString(), dr["GONDERIACIKLAMA"].ToString(), gonderitarih, vadelisatistxt.Checked.ToString(), recomoran.ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // From here on, each party gets its own posting only when its conditions hold:
                // here a checked box, a non-empty party name and an amount above zero. Each
                // posting takes a fresh REFERANS number and inserts one CARIHAR row with HARTIP
                // "A", carrying the party's amount as ALACAKTUTAR.
                if (acenteyansit.Checked && acente != "" && Convert.ToDouble(anaacentetutartxt.Text) > 0)
                {
                    {
                        // The number is built as in the loop, so it continues the same day's
                        // REFERANS sequence after the sales records.
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        // baslik_kayit runs only in this branch, after the REFERANS insert and
                        // before the agency's CARIHAR row.
                        baslik_kayit();
                        // This posting uses the department "REZERVASYON SATIŞ", while the others
                        // use "GUNLUK_ISLEMLER". It also fills REHBERCARIKODU and REHBER, and its
                        // REZHAREKETDETAYID is the document number that the delete inside the loop
                        // matches on a later save.
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,REHBERCARIKODU,REHBER,VADELISATIS)",
                            acentecarikodu, acente, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            string.Format("{0:F}", orijinaltutar), anaacentetutartxt.Text, anaacentetutartxt.Text, "REZERVASYON SATIŞ", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, rehbercarikodu, rehber, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // Sub-agency posting. The same three conditions apply, with altacente as the party
                // name.
                if (altacenteyansit.Checked && altacente != "" && Convert.ToDouble(altacentetutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        // Unlike the other postings, EVRAKNO here is carievrakno rather than
                        // rezkod. Like the agency posting, it also fills the guide columns.
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,REHBERCARIKODU,REHBER,VADELISATIS)",
                            altacentecarikodu, altacente, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), altacentetutartxt.Text, Convert.ToDouble(altacentetutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, carievrakno, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, rehbercarikodu, rehber, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // Second sub-agency posting, under the same conditions on its own fields.
                if (altacente2yansit.Checked && altacente2 != "" && Convert.ToDouble(altacente2tutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        // From this block on, the column list stops at VADELISATIS without the
                        // guide columns, so each value list is three entries shorter than in the
                        // two blocks above.
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            altacente2carikodu, altacente2, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(altacente2tutartxt.Text).ToString(), Convert.ToDouble(altacente2tutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // Guide posting, under the same conditions with rehber as the name.
                if (rehberyansit.Checked && rehber != "" && Convert.ToDouble(rehbertutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            rehbercarikodu, rehber, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(rehbertutartxt.Text).ToString(), Convert.ToDouble(rehbertutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // This block tests only the checkbox and the amount. The party name is read from
                // the reservation record before it is checked.
                if (canakyansit.Checked && Convert.ToDouble(canaktutartxt.Text) > 0)
                {
                    // Reads the reservation row for rezkod to get the party name and account code
                    // to post against.
                    SqlCommand cmd1 = new SqlCommand("Select * From REZERVASYON Where KOD =@rezkod ", ANAMENUForm.baglanti);
                    cmd1.Parameters.AddWithValue("@rezkod", rezkod ?? "");
                    SqlDataReader rd1 = cmd1.ExecuteReader();
                    if (rd1.Read())
                    {
                        // If no reservation row is found, canak and canakcarikodu keep whatever
                        // values the form already held.
                        canak = rd1["CANAK"].ToString();
                        canakcarikodu = rd1["CANAKCARIKODU"].ToString();
                    }
                    // The reader must be closed before the REFERANS commands below. A
                    // SqlConnection cannot run another command while a reader is open on it,
                    // unless multiple active result sets are enabled.
                    rd1.Close();
                    // With an empty name, no REFERANS number or CARIHAR row is written for this
                    // party.
                    if (canak != "")
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        // Posting follows the same layout as the guide posting, with the canak
                        // account and amount.
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            canakcarikodu, canak, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(canaktutartxt.Text).ToString(), Convert.ToDouble(canaktutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }

                // Group-leader posting, under the same three conditions as the agency.
                if (gruplideriyansit.Checked && gruplideri != "" && Convert.ToDouble(gruplideritutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            gruplidericarikodu, gruplideri, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(gruplideritutartxt.Text).ToString(), Convert.ToDouble(gruplideritutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // Captain posting, under the same three conditions.
                if (kaptanyansit.Checked && kaptan != "" && Convert.ToDouble(kaptantutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            kaptancarikodu, kaptan, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            orijinaldoviztxt.Text, Convert.ToDouble(kaptantutartxt.Text).ToString(), Convert.ToDouble(kaptantutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // Posting for the remaining party, under the same three conditions.
                if (digeryansit.Checked && diger != "" && Convert.ToDouble(digertutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            digercarikodu, diger, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(digertutartxt.Text).ToString(), Convert.ToDouble(digertutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // The first commission party has no checkbox. A posting is made when its name box
                // is non-blank after trimming and its amount is above zero. Its account code comes
                // from the text box kom1carikodu rather than a field.
                if (kom1txt.Text.Trim() != "" && Convert.ToDouble(kom1tutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            kom1carikodu.Text, kom1txt.Text, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(kom1tutartxt.Text).ToString(), Convert.ToDouble(kom1tutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // Second commission posting, with the same rule as the first.
                if (kom2txt.Text.Trim() != "" && Convert.ToDouble(kom2tutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            kom2carikodu.Text, kom2txt.Text, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(kom2tutartxt.Text).ToString(), Convert.ToDouble(kom2tutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // Third commission posting, with the same rule as the first.
                if (kom3txt.Text.Trim() != "" && Convert.ToDouble(kom3tutartxt.Text) > 0)
                {
                    {
                        refno = "";
                        refno += DateTime.Now.Date.ToString("yyMMdd");
                        SqlCommand cmd2 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                        cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int sirano = (int)cmd2.ExecuteScalar();
                        refno += sirano;
                        cmd2 = ekleKomutu("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)", ANAMENUForm.user, refno, sirano.ToString(), DateTime.Now.Date.ToString("yyyyMMdd"), "TAHSİL HAREKETLERİ", "TAHSİL HAREKET FİŞİ");
                        cmd2.ExecuteNonQuery();
                        SqlCommand cmd = ekleKomutu("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,VADELISATIS)",
                            kom3carikodu.Text, kom3txt.Text, satissube, "ANA", "ANA", orijinaldoviztxt.Text, "A", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), "T", aciklamatxt.Text,
                            Convert.ToDouble(string.Format("{0:F2}", orijinaltutar)).ToString(), Convert.ToDouble(kom3tutartxt.Text).ToString(), Convert.ToDouble(kom3tutartxt.Text).ToString(), "GUNLUK_ISLEMLER", orijinaldoviztxt.Text, "N", evraknotxt.Text, rezkod, "", refno,
                            DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), "", "", "N", evraknotxt.Text, vadelisatistxt.Checked.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }


                // Empties DT2 once all writes have finished.
                DT2.Clear();
            }

            #region hata bloğu
            catch (Exception ex)
            {
                // Any exception from the writes or conversions above lands here. The full
                // exception text is shown, and the method returns without closing the form.
                MessageBox.Show("HATA : " + ex);
                return;
            }
            #endregion hata bloğu
            // Reached only when every step above finished without an exception.
            Close();
        }
    }
}
