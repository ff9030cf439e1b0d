/*
 * Creates, updates or deletes the account ledger rows in CARIHAR for a reservation's pax charge
 * and bus charge, using the reservation code in kodtxt as the key. The two methods follow the same
 * path. A positive amount with no existing row adds a new daily reference to REFERANS, calls
 * baslik_kayit and inserts the row. A positive amount with an existing row updates its account,
 * branch and amount. A zero or negative amount deletes the row. Both methods write to the form
 * fields hesapno, kisaunvan and refno, read carievrakno, and run on the shared connection
 * ANAMENUForm.baglanti.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using WebCam_Capture;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using CrystalDecisions.Web;

namespace FENSAZO
{
    public partial class rezervasyon_satis : System.Windows.Forms.Form
    {

        /// <summary>
        /// Keeps the pax ledger row in line with paxtutartxt. The row is always posted to the
        /// agency account. The commands in the positive branch do not open ANAMENUForm.baglanti, so
        /// that connection must already be open on that path.
        /// </summary>
        private void pax_cari()
        {
            // Any exception in this method is shown to the user, but the caller gets no signal
            // that the ledger was not written.
            try
            {
                // A null EditValue converts to 0 and goes to the delete branch. Text that is not a
                // number throws, and the catch below handles it.
                if (Convert.ToDouble(paxtutartxt.EditValue) > 0)
                {
                    hesapno = acentecarikodutxt.Text;
                    kisaunvan = acentetxt.Text;

                    SqlCommand komut = new
                  SqlCommand("Select count(*) from CARIHAR Where REZERVASYONPAXID = @paxid",
                ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@paxid", kodtxt.Text);
                    // Checks for an existing row so that saving the same reservation again updates
                    // its single pax row instead of adding another one.
                    int sonuc = (Int32)komut.ExecuteScalar();

                    if (sonuc == 0)
                    {
                        // The reference number is the six-character yyMMdd of today followed by
                        // the next sequence number for today. For example, with four REFERANS rows
                        // already dated today, the query returns 5, and refno becomes the yyMMdd
                        // string plus "5". From the tenth reference of the day onward, refno has
                        // eight characters.
                        refno = DateTime.Now.Date.ToString("yyMMdd");

                        komut =
                  new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih",
                ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));

                        // sonuc now holds the REFERANS sequence number instead of the CARIHAR
                        // count. It is also stored as FISNO below.
                        sonuc = (Int32)komut.ExecuteScalar();
                        refno += sonuc;

                        komut.CommandText =
                        "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                        // The reused command already holds an @tarih parameter. Without clearing
                        // it, adding @tarih again would leave two parameters with the same name.
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        komut.Parameters.AddWithValue("@refno", refno);
                        komut.Parameters.AddWithValue("@fisno", sonuc.ToString());
                        komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        komut.ExecuteNonQuery();

                        // Runs after the REFERANS row exists and after refno holds its new value,
                        // and before the ledger row is written.
                        baslik_kayit();

                        // Fixed values fill BOLUM and BANKO with 'ANA', HARTIP with 'A', TUR with
                        // 'T', DEPARTMAN with 'REZERVASYON PAX ' and SENETGONDERILDI with 'N'.
                        // ACIKLAMA, REFERANS, KARSICARIKODU, KARSIKISAUNVAN and MASRAF are left
                        // empty.
                        string sorgu =
                "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP," +
                "TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI," +
                "BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU," +
                "KARSIKISAUNVAN,MASRAF,REZERVASYONPAXID)" +
                "values ( @carikod,@cariadi,@sube," +
                "'ANA','ANA',@doviz,'A',@tarih,'T','',@aciklama2,@fiyat,@alacaktutar,'REZERVASYON PAX '," +
                "@kasa,'N',@belgeno,@evrakno,''," +
                "@refno,@odemetarihi,@firstuser," +
                "@firsttime,'','','',@paxid)";
                        komut = new SqlCommand(sorgu, ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@carikod", hesapno);
                        komut.Parameters.AddWithValue("@cariadi", kisaunvan);
                        komut.Parameters.AddWithValue("@sube", subetxt.Text);
                        komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        // Expects tarihtxt in dd?MM?yyyy form with any separators, and reorders it
                        // to yyyyMMdd by fixed positions. Text shorter than ten characters throws
                        // ArgumentOutOfRangeException.
                        komut.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        komut.Parameters.AddWithValue("@aciklama2", Convert.ToString(paxtutartxt.EditValue));
                        // When EditValue holds a number, F2 gives two decimals with the current
                        // culture's decimal separator. The amount is sent as text, not as a
                        // numeric parameter.
                        komut.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", paxtutartxt.EditValue));
                        komut.Parameters.AddWithValue("@alacaktutar", String.Format("{0:F2}", paxtutartxt.EditValue));
                        // The cash box column takes the same currency text as DOVIZ.
                        komut.Parameters.AddWithValue("@kasa", doviztxt.Text);
                        komut.Parameters.AddWithValue("@belgeno", carievrakno ?? "");
                        komut.Parameters.AddWithValue("@evrakno", carievrakno ?? "");
                        komut.Parameters.AddWithValue("@refno", refno);
                        // The yyy year specifier pads to at least three digits, so for four-digit
                        // years this gives the same eight characters as yyyyMMdd.
                        komut.Parameters.AddWithValue("@odemetarihi", DateTime.Now.Date.ToString("yyyMMdd"));
                        komut.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                        komut.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        komut.Parameters.AddWithValue("@paxid", kodtxt.Text);
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        // Only account, name, branch, amount and MASRAF change on an update.
                        // Currency, transaction date, reference and document numbers keep the
                        // values from the first insert, and every row with this pax id is updated.
                        komut =
                        new SqlCommand("UPDATE CARIHAR  SET CARIKOD =@carikod,CARIADI=@cariadi,SUBE=@sube,FIYAT=@fiyat,ALACAKTUTAR=@alacaktutar,MASRAF=''" + " Where REZERVASYONPAXID=@paxid",
                        FENSAZO.ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@carikod", hesapno);
                        komut.Parameters.AddWithValue("@cariadi", kisaunvan);
                        komut.Parameters.AddWithValue("@sube", subetxt.Text);
                        komut.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", paxtutartxt.EditValue));
                        komut.Parameters.AddWithValue("@alacaktutar", String.Format("{0:F2}", paxtutartxt.EditValue));
                        komut.Parameters.AddWithValue("@paxid", kodtxt.Text);
                        komut.ExecuteNonQuery();

                    }

                }
                else
                {

                    // The delete path is the only place in this method that opens the connection
                    // when it is closed.
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }

                    // Deleting leaves any REFERANS row created for this pax entry in place.
                    SqlCommand sil = new
                    SqlCommand("Delete CARIHAR Where REZERVASYONPAXID=@paxid",
                    FENSAZO.ANAMENUForm.baglanti);
                    sil.Parameters.AddWithValue("@paxid", kodtxt.Text);
                    sil.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Does the same work as pax_cari for the bus charge in otobustutartxt. It is keyed on
        /// REZERVASYONOTOBUSID, and it takes its currency from otobusdoviztxt.
        /// </summary>
        private void otobus_cari()
        {
            try
            {
                if (Convert.ToDouble(otobustutartxt.EditValue) > 0)
                {
                    // If no bus company short name is entered, the charge is posted to the agency
                    // account instead of a bus company account. Text that is only whitespace
                    // counts as blank.
                    if (otobuskisaunvantxt.Text.Trim() == "")
                    {
                        hesapno = acentecarikodutxt.Text;
                        kisaunvan = acentetxt.Text;
                    }
                    else
                    {
                        hesapno = otobuscarikodutxt.Text;
                        kisaunvan = otobuskisaunvantxt.Text;
                    }


                    SqlCommand komut = new
                  SqlCommand("Select count(*) from CARIHAR Where REZERVASYONOTOBUSID=@otobusid",
                ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@otobusid", kodtxt.Text);
                    // Uses the same reservation code as the pax row. The two rows are told apart
                    // only by the column that holds the id.
                    int sonuc = (Int32)komut.ExecuteScalar();

                    if (sonuc == 0)
                    {
                        // The numbering is the same as for pax references, and it shares today's
                        // REFERANS count with them. A pax entry and a bus entry saved in turn get
                        // consecutive numbers.
                        refno = DateTime.Now.Date.ToString("yyMMdd");

                        komut =
                  new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih",
                ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));

                        sonuc = (Int32)komut.ExecuteScalar();
                        refno += sonuc;

                        komut.CommandText =
                        "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        komut.Parameters.AddWithValue("@refno", refno);
                        komut.Parameters.AddWithValue("@fisno", sonuc.ToString());
                        komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        komut.ExecuteNonQuery();

                        baslik_kayit();

                        // Differs from the pax insert in DEPARTMAN ('REZERVASYON OTOBUS '), in
                        // MASRAF, which is set to 'N', and in the id column.
                        string sorgu =
                "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP," +
                "TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI," +
                "BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU," +
                "KARSIKISAUNVAN,MASRAF,REZERVASYONOTOBUSID)" +
                "values ( @carikod,@cariadi,@sube," +
                "'ANA','ANA',@doviz,'A',@tarih,'T','',@aciklama2,@fiyat,@alacaktutar,'REZERVASYON OTOBUS '," +
                "@kasa,'N',@belgeno,@evrakno,''," +
                "@refno,@odemetarihi,@firstuser," +
                "@firsttime,'','','N',@otobusid)";
                        komut = new SqlCommand(sorgu, ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@carikod", hesapno);
                        komut.Parameters.AddWithValue("@cariadi", kisaunvan);
                        komut.Parameters.AddWithValue("@sube", subetxt.Text);
                        komut.Parameters.AddWithValue("@doviz", otobusdoviztxt.Text);
                        // Uses the same fixed-position date conversion as the pax insert, so it
                        // has the same requirement of at least ten characters.
                        komut.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        komut.Parameters.AddWithValue("@aciklama2", Convert.ToString(otobustutartxt.EditValue));
                        komut.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", otobustutartxt.EditValue));
                        komut.Parameters.AddWithValue("@alacaktutar", String.Format("{0:F2}", otobustutartxt.EditValue));
                        komut.Parameters.AddWithValue("@kasa", otobusdoviztxt.Text);
                        komut.Parameters.AddWithValue("@belgeno", carievrakno ?? "");
                        komut.Parameters.AddWithValue("@evrakno", carievrakno ?? "");
                        komut.Parameters.AddWithValue("@refno", refno);
                        komut.Parameters.AddWithValue("@odemetarihi", DateTime.Now.Date.ToString("yyyMMdd"));
                        komut.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                        komut.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        komut.Parameters.AddWithValue("@otobusid", kodtxt.Text);
                        komut.ExecuteNonQuery();

                    }
                    else
                    {
                        // Unlike the pax update, this one leaves MASRAF unchanged. The account can
                        // switch between the bus company and the agency on each save, because
                        // hesapno was chosen above.
                        komut =
                        new SqlCommand("UPDATE CARIHAR  SET CARIKOD =@carikod,CARIADI=@cariadi,SUBE=@sube,FIYAT=@fiyat,ALACAKTUTAR=@alacaktutar" + " Where REZERVASYONOTOBUSID=@otobusid",
                        FENSAZO.ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@carikod", hesapno);
                        komut.Parameters.AddWithValue("@cariadi", kisaunvan);
                        komut.Parameters.AddWithValue("@sube", subetxt.Text);
                        komut.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", otobustutartxt.EditValue));
                        komut.Parameters.AddWithValue("@alacaktutar", String.Format("{0:F2}", otobustutartxt.EditValue));
                        komut.Parameters.AddWithValue("@otobusid", kodtxt.Text);
                        komut.ExecuteNonQuery();

                    }

                }
                else
                {

                    // The connection is opened here only if it is closed, as in the pax delete
                    // path.
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }

                    SqlCommand sil = new
                    SqlCommand("Delete CARIHAR Where REZERVASYONOTOBUSID=@otobusid",
                    FENSAZO.ANAMENUForm.baglanti);
                    sil.Parameters.AddWithValue("@otobusid", kodtxt.Text);
                    sil.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// The designer-style dispose releases the components container only on an explicit
        /// dispose, and not during finalization. It then lets the base Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
