/*
 * Records the return of a reservation sale. sakla_Click checks that a date and a branch are filled
 * in, then runs three steps: rezhareket_yaz inserts one REZHAREKET row of type 'IA',
 * komisyon_geri_yukle posts CARIHAR rows that take back each commission share, and stok_iade, if
 * the stock box is ticked, lowers the open quantity in STOKDUR. Most of the data comes from public
 * static fields plus the form's public text boxes, and whatever they hold when SAKLA is pressed is
 * what gets written. Every statement is built by komut_hazirla on the shared ANAMENUForm.baglanti
 * connection. The order matters: REZHAREKET gets the incoming evraknotxt and refno, and the
 * commission step then overwrites both fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace FENSAZO
{
    public partial class rezervasyon_satis_iade : Form
    {
        /// <summary>
        /// These static fields feed the SQL parameters. This class assigns only refno and
        /// evraknotxt, so every other field holds whatever was last assigned to it anywhere in the
        /// program, or its initializer if nothing was. Because they are static, values survive
        /// after the form closes and are seen by the next instance.
        /// </summary>
        public static string gruplideriyansit = "";
        /// <summary>
        /// Used as REZHAREKET.EVRAKNO and CARIBASLIK.BELGENO. baslik_kayit then replaces it with
        /// the EVRAKNO of the new header, and the CARIHAR rows written afterwards use that new
        /// value.
        /// </summary>
        public static string evraknotxt = "";
        /// <summary>
        /// Written as both BELGENO and KOD in REZHAREKET, and as EVRAKNO in every CARIHAR row.
        /// </summary>
        public static string rezkod = "";
        /// <summary>
        /// Written only as REZHAREKET.DOVIZ; the CARIHAR rows use orijinaldoviztxt instead.
        /// </summary>
        public static string doviztxt = "";
        /// <summary>
        /// kom1txt to kom10txt go into REZHAREKET.KOM1 to KOM10. In komisyon_geri_yukle, a value
        /// that is blank after Trim skips that commission's CARIHAR row; otherwise the value is
        /// written as CARIADI.
        /// </summary>
        public static string kom1txt = "";
        public static string kom2txt = "";
        public static string kom3txt = "";
        public static string kom4txt = "";
        public static string kom5txt = "";
        public static string kom6txt = "";
        public static string kom7txt = "";
        public static string kom8txt = "";
        public static string kom9txt = "";
        public static string kom10txt = "";
        /// <summary>
        /// Written as KISAUNVAN in both REZHAREKET and the CARIBASLIK header.
        /// </summary>
        public static string kisaunvantxt = "";
        public static string orijinaldoviztxt = "";
        /// <summary>
        /// Written into REZHAREKET before komisyon_geri_yukle runs, so that row keeps the value
        /// refno had on entry. Each CARIHAR branch then rebuilds it from today's date and a
        /// counter.
        /// </summary>
        public static string refno = "";
        /// <summary>
        /// Each *yansit field must equal exactly "True", the text bool.ToString() gives, for its
        /// CARIHAR reversal to run; "true" or "1" does not match.
        /// </summary>
        public static string kaptanyansit = "";
        public static string canakyansit = "";
        /// <summary>
        /// kom1carikodu to kom10carikodu become the CARIKOD of each commission's CARIHAR row. An
        /// empty string skips that row.
        /// </summary>
        public static string kom1carikodu = "";
        public static string kom2carikodu = "";
        public static string kom3carikodu = "";
        public static string kom4carikodu = "";
        public static string kom5carikodu = "";
        public static string kom6carikodu = "";
        public static string kom7carikodu = "";
        public static string kom8carikodu = "";
        public static string kom9carikodu = "";
        public static string kom10carikodu = "";
        /// <summary>
        /// Written only as REZHAREKET.KASA.
        /// </summary>
        public static string kasatxt = "";
        public static string birim = "";
        /// <summary>
        /// Written as CARIBASLIK.KOD and REZHAREKET.HESAPKODU.
        /// </summary>
        public static string hesapnotxt = "";
        public static string ulketxt = "";
        public static string canakcarikodutxt = "";
        public static string canaktxt = "";
        public static string altacentecarikodutxt = "";
        public static string altacentetxt = "";
        public static string altacente2carikodutxt = "";
        public static string altacente2txt = "";
        /// <summary>
        /// The guide's name and account code are written as REHBER and REHBERCARIKODU on the main
        /// and sub-agency CARIHAR rows, besides driving the guide's own row.
        /// </summary>
        public static string rehbertxt = "";
        public static string rehbercarikodutxt = "";
        /// <summary>
        /// Goes into the REZHAREKET column URUNTUR, while satisuruntur goes into TUR.
        /// </summary>
        public static string satisturtxt = "";

        /// <summary>
        /// acentetxt and acentecarikodutxt have no initializer, so they stay null until assigned.
        /// komut_hazirla sends a null as an empty string.
        /// </summary>
        public static string acentetxt;
        public static string acentecarikodutxt;
        /// <summary>
        /// digeryansit and the other *yansit strings are also copied verbatim into the matching
        /// REZHAREKET *YANSIT columns.
        /// </summary>
        public static string digeryansit = "";
        public static string rehberyansit = "";
        public static string acenteyansit = "";
        public static string altacente2yansit = "";
        public static string grupcarikodutxt = "";
        public static string digercarikodutxt = "";
        public static string digertxt = "";
        public static string kaptancarikodutxt = "";
        public static string kaptantxt = "";
        public static string gruplidericarikodutxt = "";
        public static string gruplideritxt = "";
        public static string altacenteyansit = "";
        /// <summary>
        /// Written as REZHAREKET.TUR.
        /// </summary>
        public static string satisuruntur = "";

        /// <summary>
        /// saticitxt and saticicarikodutxt are only copied into REZHAREKET.SATICI and
        /// SATICICARIKODU.
        /// </summary>
        public static string saticitxt = "";
        public static string saticicarikodutxt = "";
        public static string ailetxt = "";
        /// <summary>
        /// Written as REZHAREKET.GRUP4. A value that is blank after Trim also skips the group's
        /// CARIHAR row.
        /// </summary>
        public static string gruptxt = "";
        public static string SIPARIS = "";
        public static string GONDERI = "";
        /// <summary>
        /// Written as REZHAREKET.ALACAKTUTAR with three decimals, e.g. 99.5 becomes "99.500".
        /// </summary>
        public static Double TUTAR = 0;
        public static Double MALIYET2 = 0;
        public static Double METREKARE = 0;
        /// <summary>
        /// Written as REZHAREKET.FIYAT after rounding to three decimals and converting back to a
        /// double, e.g. 10.12345 becomes "10.123" and then 10.123. It is the only amount here
        /// passed as a number rather than a string.
        /// </summary>
        public static Double fiyat = 0;
        public static Double eni = 0;
        /// <summary>
        /// ANAACENTETUTAR, ALTACENTETUTAR and the other role amounts must be above zero for their
        /// CARIHAR reversal to be written. A zero or negative amount only reaches REZHAREKET.
        /// </summary>
        public static Double ANAACENTETUTAR = 0;
        public static Double ALTACENTETUTAR = 0;
        public static Double ALTACENTE2TUTAR = 0;
        public static Double BOYU = 0;
        public static Double REHBERTUTAR = 0;
        public static Double CANAKTUTAR = 0;
        public static Double GRUPLIDERITUTAR = 0;
        public static Double KAPTANTUTAR = 0;
        public static Double DIGERTUTAR = 0;
        public static Double MALIYET = 0;
        /// <summary>
        /// The ratio fields are only stored in REZHAREKET, as two-decimal strings; none of them
        /// enters any calculation here.
        /// </summary>
        public static Double canakorantxt = 0;
        public static Double kom1orantxt = 0;
        public static Double kom2orantxt = 0;
        public static Double kom3orantxt = 0;
        public static Double kom4orantxt = 0;
        public static Double kom5orantxt = 0;
        public static Double kom6orantxt = 0;
        public static Double kom7orantxt = 0;
        public static Double kom8orantxt = 0;
        public static Double kom9orantxt = 0;
        public static Double kom10orantxt = 0;
        public static Double gruporantxt = 0;
        public static Double digerorantxt = 0;
        public static Double altacente2orantxt = 0;
        public static Double anaacenteorantxt = 0;
        /// <summary>
        /// The group commission amount. It is stored in REZHAREKET.GRUPTUTAR and, when positive,
        /// posted to grupcarikodutxt.
        /// </summary>
        public static Double gruptutartxt = 0;
        /// <summary>
        /// Goes into REZHAREKET.IADEORIJINALTUTAR; that row's ORIJINALTUTAR column is the literal
        /// '0'. In CARIHAR it becomes ACIKLAMA2, formatted in slightly different ways from branch
        /// to branch.
        /// </summary>
        public static Double ORIJINALTUTAR = 0;
        public static Double kom1tutartxt = 0;
        public static Double kaptanorantxt = 0;
        public static Double altacenteorantxt = 0;
        public static Double gruplideriorantxt = 0;
        public static Double rehberorantxt = 0;
        public static Double kom2tutartxt = 0;
        public static Double kom3tutartxt = 0;
        public static Double kom4tutartxt = 0;
        public static Double kom5tutartxt = 0;
        public static Double kom6tutartxt = 0;
        public static Double kom7tutartxt = 0;
        public static Double kom8tutartxt = 0;
        public static Double kom9tutartxt = 0;
        public static Double kom10tutartxt = 0;
        /// <summary>
        /// Written as REZHAREKET.GRAM using the default double-to-string conversion.
        /// </summary>
        public static Double GRAM = 0;
        /// <summary>
        /// Written as REZHAREKET.ADET. stok_iade lowers ACIKAN by one however large ADET is.
        /// </summary>
        public static int ADET = 0;


        /// <summary>
        /// Goes into CARIBASLIK.REZHAREKETDETAYID and twice into REZHAREKET, as BAGLANTI and
        /// REZHAREKETDETAYID.
        /// </summary>
        public static int ID = 0;
        /// <summary>
        /// Builds only the controls; no data is loaded here.
        /// </summary>
        public rezervasyon_satis_iade()
        {
            InitializeComponent();
        }

        private static SqlCommand komut_hazirla(string sql, params object[] degerler)
        {
            SqlCommand komut = new SqlCommand(sql, ANAMENUForm.baglanti);
            // A parameter may appear several times in the SQL text but is added only once, so
            // reusing @p3 or @p9 in CARIHAR needs no extra argument.
            for (int i = 0; i < degerler.Length; i++)
            {
                // A null value is replaced by an empty string, so no parameter is ever null.
                // AddWithValue infers the SQL type from the runtime type, so the many formatted
                // strings are sent as text, not numbers.
                komut.Parameters.AddWithValue("@p" + i.ToString(), degerler[i] ?? "");
            }
            return komut;
        }

        /// <summary>
        /// Nothing is written unless both the date and the branch are filled in. After a successful
        /// save the form closes itself; on a validation failure it stays open with focus on the
        /// offending box.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            // Compares with the text the masked box shows when no digit has been typed. Any other
            // text passes, and later steps slice it as dd/MM/yyyy.
            if (tarihtxt.Text == "  /  /")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                tarihtxt.Focus();
            }

            else if (subetxt.Text == "")
            {
                // Only an empty branch is rejected here; whether the code exists in SUBE is
                // checked by subetxt_Leave.
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                subetxt.Focus();
            }
            else
            {
                // rezhareket_yaz must come first: it opens the connection when closed, which
                // komisyon_geri_yukle relies on, and it stores evraknotxt and refno before
                // komisyon_geri_yukle overwrites them.
                this.rezhareket_yaz();
                this.komisyon_geri_yukle();
                // Stock is returned only when the box, checked by default, is still ticked.
                if (stokchk.Checked)
                {
                    stok_iade();
                }

                // The form closes without setting DialogResult.
                Close();
            }
        }

        /// <summary>
        /// Lowers the open quantity of the returned product lot in the selected branch. If no
        /// STOKDUR row matches product, lot and branch, nothing is changed and no row is created.
        /// </summary>
        private void stok_iade()
        {
            // stok_iade can run on its own, so it opens the shared connection if it is closed.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            // The key is madentxt, partitxt and subetxt, the product, lot and branch shown on the
            // form.
            SqlCommand yaz = komut_hazirla("Select Count(*) From STOKDUR  Where URUNKOD = @p0 and PARTI=@p1 and SUBE =@p2", madentxt.Text, partitxt.Text, subetxt.Text);
            // COUNT(*) comes back as an int, so the direct cast matches the result type.
            int sayi = (int)yaz.ExecuteScalar();
            if (sayi > 0)
            {
                // Reuses the same command, so @p0 to @p2 keep their values. The update takes one
                // from ACIKAN in every matching row.
                yaz.CommandText = "UPDATE STOKDUR SET ACIKAN=ACIKAN- 1  Where URUNKOD = @p0 and PARTI =@p1 and SUBE =@p2";
                yaz.ExecuteNonQuery();
            }


        }


        /// <summary>
        /// Writes one CARIBASLIK header (HARTIP 'B') for the reversal and replaces evraknotxt with
        /// its EVRAKNO.
        /// </summary>
        private void baslik_kayit()
        {
            // Reorders the dd/MM/yyyy mask text into yyyyMMdd by position: for example
            // "12/34/5678" becomes "56783412", taking characters 6 to 9, then 3 and 4, then 0 and
            // 1.
            string tarih = tarihtxt.Text;
            tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);
            // HARTIP is fixed to 'B', SAAT takes the current short time string, and ID is sent as
            // text for REZHAREKETDETAYID.
            SqlCommand baslikyaz = komut_hazirla("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE,REZHAREKETDETAYID) OUTPUT INSERTED.EVRAKNO values (@p0,@p1,@p2,@p3,@p4,'B',@p5,@p6)", evraknotxt, hesapnotxt, kisaunvantxt, tarih, System.DateTime.Now.ToShortTimeString(), subetxt.Text, ID.ToString());
            // The insert returns the EVRAKNO of the header it has just written, and it is copied
            // back into evraknotxt.
            SqlDataReader dr = baslikyaz.ExecuteReader();
            // If the insert returns no row, evraknotxt keeps its previous value.
            if (dr.Read()) { evraknotxt = dr["EVRAKNO"].ToString(); }
            // The reader must be closed before the next command runs on the same connection, since
            // one connection carries one open reader at a time unless multiple result sets are
            // enabled.
            dr.Close();

        }

        /// <summary>
        /// Posts one CARIHAR line for each role whose share of the sale is to be taken back, each
        /// with its own fresh REFERANS row. The agency roles, main and sub-agencies, run only when
        /// acentadustxt is ticked. The guide, canak, group leader, captain and other roles run only
        /// when rehberdustxt is ticked. The ten numbered commissions and the group commission run
        /// regardless of either box. Each line is written only when its name or flag, its amount
        /// above zero and its account code all pass the test.
        /// </summary>
        private void komisyon_geri_yukle()
        {
            // The checkbox starts ticked, so agency reversals happen unless the user clears it.
            if (acentadustxt.Checked)
            {
                // The single & evaluates all three operands every time. All three must hold, so an
                // unflagged role, a zero amount or an empty account code skips the entry.
                if ((acenteyansit=="True")&(ANAACENTETUTAR>0) & (acentecarikodutxt!=""))
                {
                    // Each reversal gets a reference number made of today's yyMMdd followed by
                    // that day's REFERANS row count plus one. For example, with four rows already
                    // dated today the count query returns 5 and refno is yyMMdd followed by "5".
                    // The counter is not zero-padded, so after nine rows it grows a digit.
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    // REFERANS.TARIH is matched in yyyyMMdd form, while refno uses the two-digit
                    // year.
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    // Inserting the REFERANS row right away raises the next branch's count by one,
                    // so each line posted in one save gets the next FISNO.
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();
                    // baslik_kayit is called only here, so a CARIHAR header is created only when
                    // the main agency branch runs. If it is skipped, all later lines use
                    // evraknotxt exactly as it came in.
                    baslik_kayit();
                    // CARIKOD and CARIADI come from the role's account. The form's date goes into
                    // TARIH, ORIJINALTUTAR into ACIKLAMA2, and the amount into both FIYAT and
                    // BORCTUTAR. BELGENO and REZHAREKETDETAYID both take evraknotxt, since @p9 is
                    // shared, and EVRAKNO takes rezkod. ODEMETARIHI uses "yyyMMdd", which prints a
                    // four-digit year in full. Only the main agency row gets DEPARTMAN
                    // 'REZERVASYON İPTAL'.
                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,REHBERCARIKODU,REHBER)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'T',@p5,@p6,@p7,@p8,'REZERVASYON İPTAL',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9,@p15,@p16)", acentecarikodutxt, acentetxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F}", ORIJINALTUTAR), string.Format("{0:F2}", ANAACENTETUTAR), string.Format("{0:F2}", ANAACENTETUTAR), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), rehbercarikodutxt, rehbertxt);
                    yaz.ExecuteNonQuery();
                }
                
                // Sub-agency reversal; it reuses the header and evraknotxt produced by the main
                // agency branch if that branch ran.
                if ((altacenteyansit=="True")&(ALTACENTETUTAR>0) & (altacentecarikodutxt!=""))
                {
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();

                    // Same layout as the main agency row but with DEPARTMAN 'GUNLUK_ISLEMLER'.
                    // ACIKLAMA2 is rounded and reparsed, so 12.5 gives "12.50" then "12.5", and
                    // the amounts use "{0:F}", which takes the culture's default number of
                    // decimals.
                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID,REHBERCARIKODU,REHBER)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'T',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9,@p15,@p16)", altacentecarikodutxt, altacentetxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, Convert.ToDouble(string.Format("{0:F2}", ORIJINALTUTAR)).ToString(), string.Format("{0:F}", ALTACENTETUTAR), string.Format("{0:F}", ALTACENTETUTAR), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), rehbercarikodutxt, rehbertxt);
                    yaz.ExecuteNonQuery();
                }
                
                // Second sub-agency reversal; from here on the rows are written with TUR 'O'
                // instead of 'T'.
                if ((altacente2yansit=="True")&(ALTACENTE2TUTAR>0) & (altacente2carikodutxt!=""))
                {
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();

                    // From this row on, the CARIHAR statement leaves out REHBERCARIKODU and
                    // REHBER, so it takes only @p0 to @p14.
                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", altacente2carikodutxt, altacente2txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, Convert.ToDouble(string.Format("{0:F2}", ORIJINALTUTAR)).ToString(), string.Format("{0:F}", ALTACENTE2TUTAR), string.Format("{0:F}", ALTACENTE2TUTAR), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    yaz.ExecuteNonQuery();
                }
            }

            // Covers the guide, canak, group leader, captain and other roles; the checkbox starts
            // ticked.
            if (rehberdustxt.Checked)
            {
                // Guide reversal, posted to rehbercarikodutxt.
                if ((rehberyansit=="True")&(REHBERTUTAR>0) &(rehbercarikodutxt!=""))
                {
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();

                    // FIYAT here uses "{0:F}" and BORCTUTAR "{0:F2}", so with a culture whose
                    // default is two decimals they print the same.
                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", rehbercarikodutxt, rehbertxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F}", ORIJINALTUTAR), string.Format("{0:F}", REHBERTUTAR), string.Format("{0:F2}", REHBERTUTAR), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    yaz.ExecuteNonQuery();
                }
                
                // Canak reversal, posted to canakcarikodutxt.
                if ((canakyansit=="True")&  (CANAKTUTAR>0) &(canakcarikodutxt!=""))
                {
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();

                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", canakcarikodutxt, canaktxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", CANAKTUTAR), string.Format("{0:F2}", CANAKTUTAR), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    yaz.ExecuteNonQuery();
                }
                
                // Group leader reversal, posted to gruplidericarikodutxt.
                if ((gruplideriyansit=="True")&(GRUPLIDERITUTAR>0) & (gruplidericarikodutxt!=""))
                {
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();

                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", gruplidericarikodutxt, gruplideritxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", GRUPLIDERITUTAR), string.Format("{0:F2}", GRUPLIDERITUTAR), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    yaz.ExecuteNonQuery();
                }
                
                // Captain reversal, posted to kaptancarikodutxt.
                if ((kaptanyansit=="True")&(KAPTANTUTAR>0)&(kaptancarikodutxt!=""))
                {
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();

                    // BORCTUTAR is rounded to two decimals and reprinted without trailing zeros,
                    // e.g. 40.00 becomes "40".
                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kaptancarikodutxt, kaptantxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", KAPTANTUTAR), Convert.ToDouble(string.Format("{0:F2}", KAPTANTUTAR)).ToString(), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    yaz.ExecuteNonQuery();
                }
                
                // Reversal for the remaining role, posted to digercarikodutxt.
                if ((digeryansit=="True")& (DIGERTUTAR>0) & (digercarikodutxt!=""))
                {
                    refno = System.DateTime.Now.Date.ToString("yyMMdd");
                    SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    int refsayi = (int)refcommand.ExecuteScalar();
                    refno = refno + refsayi.ToString();
                    refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    refcommand.ExecuteNonQuery();

                    SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", digercarikodutxt, digertxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", DIGERTUTAR), string.Format("{0:F2}", DIGERTUTAR), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    yaz.ExecuteNonQuery();
                }
            }
            
            // The ten numbered commissions follow, each guarded by its name, amount and account
            // code and unaffected by the checkboxes.
            if ((kom1txt.Trim() != "") & (kom1tutartxt > 0) & (kom1carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom1carikodu, kom1txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", kom1tutartxt), string.Format("{0:F2}", kom1tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }
            
            // Second commission; its ACIKLAMA2 drops trailing zeros, like the sixth and ninth.
            if ((kom2txt.Trim() != "") & (kom2tutartxt > 0) & (kom2carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom2carikodu, kom2txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, Convert.ToDouble(string.Format("{0:F2}", ORIJINALTUTAR)).ToString(), string.Format("{0:F2}", kom2tutartxt), string.Format("{0:F2}", kom2tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();

            }
            
            // Third commission.
            if ((kom3txt.Trim() != "") & (kom3tutartxt > 0) & (kom3carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom3carikodu, kom3txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", kom3tutartxt), string.Format("{0:F2}", kom3tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }
            
            // Fourth commission.
            if ((kom4txt.Trim() != "") & (kom4tutartxt > 0) & (kom4carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom4carikodu, kom4txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", kom4tutartxt), string.Format("{0:F2}", kom4tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }
            
            // Fifth commission.
            if ((kom5txt.Trim() != "") & (kom5tutartxt > 0) & (kom5carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom5carikodu, kom5txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", kom5tutartxt), string.Format("{0:F2}", kom5tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }
            
            // Sixth commission.
            if ((kom6txt.Trim() != "") & (kom6tutartxt > 0) & (kom6carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom6carikodu, kom6txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, Convert.ToDouble(string.Format("{0:F2}", ORIJINALTUTAR)).ToString(), string.Format("{0:F2}", kom6tutartxt), string.Format("{0:F2}", kom6tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }

            // Seventh commission.
            if ((kom7txt.Trim() != "") & (kom7tutartxt > 0) & (kom7carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom7carikodu, kom7txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", kom7tutartxt), string.Format("{0:F2}", kom7tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }
            
            // Eighth commission.
            if ((kom8txt.Trim() != "") & (kom8tutartxt > 0) & (kom8carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom8carikodu, kom8txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", kom8tutartxt), string.Format("{0:F2}", kom8tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }
            
            // Ninth commission.
            if ((kom9txt.Trim() != "") & (kom9tutartxt > 0) & (kom9carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom9carikodu, kom9txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, Convert.ToDouble(string.Format("{0:F2}", ORIJINALTUTAR)).ToString(), string.Format("{0:F2}", kom9tutartxt), string.Format("{0:F2}", kom9tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }
            
            // Tenth commission.
            if ((kom10txt.Trim() != "") & (kom10tutartxt > 0) & (kom10carikodu != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", kom10carikodu, kom10txt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", kom10tutartxt), string.Format("{0:F2}", kom10tutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }

            // Group commission, posted to grupcarikodutxt and also independent of the checkboxes.
            if ((gruptxt.Trim() != "") & (gruptutartxt > 0) & (grupcarikodutxt != ""))
            {
                refno = System.DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand refcommand = komut_hazirla("Select Count(*)+1 From REFERANS Where TARIH = @p0", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                int refsayi = (int)refcommand.ExecuteScalar();
                refno = refno + refsayi.ToString();
                refcommand = komut_hazirla("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')", ANAMENUForm.user, refno, refsayi.ToString(), System.DateTime.Now.Date.ToString("yyyyMMdd"));
                refcommand.ExecuteNonQuery();

                SqlCommand yaz = komut_hazirla("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZHAREKETDETAYID)values (@p0,@p1,@p2,'ANA','ANA',@p3,'B',@p4,'O',@p5,@p6,@p7,@p8,'GUNLUK_ISLEMLER',@p3,'N',@p9,@p10,'',@p11,@p12,@p13,@p14,'','','N',@p9)", grupcarikodutxt, gruptxt, subetxt.Text, orijinaldoviztxt, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), aciklamatxt.Text, string.Format("{0:F2}", ORIJINALTUTAR), string.Format("{0:F2}", gruptutartxt), string.Format("{0:F2}", gruptutartxt), evraknotxt, rezkod, refno, System.DateTime.Now.Date.ToString("yyyMMdd"), ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                yaz.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Inserts the single return movement into REZHAREKET, copying nearly every static field
        /// and the form's boxes into their columns.
        /// </summary>
        private void rezhareket_yaz()
        {
            // Opens the shared connection when it is closed; later steps in sakla_Click use it
            // without checking.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            // The values bind by position, @p0 to @p103, so adding or removing a column means
            // renumbering every later placeholder and argument. HARTIP is 'IA', IADE 'Y', and
            // ACIKLAMA2 ''. ORIJINALTUTAR and BORCTUTAR are '0', while TUTAR goes to ALACAKTUTAR
            // and ORIJINALTUTAR to IADEORIJINALTUTAR. ID goes to both BAGLANTI and
            // REZHAREKETDETAYID, and rezkod to both BELGENO and KOD.
            SqlCommand yaz = komut_hazirla("INSERT INTO REZHAREKET(SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,FIYAT,ALACAKTUTAR,KOM1,KOM2,KOM3,KOM4,KOM5,KOM6,KOM7,KOM8,KOM9,KOM10,KOM1CARIKODU,KOM2CARIKODU,KOM3CARIKODU,KOM4CARIKODU,KOM5CARIKODU,KOM6CARIKODU,KOM7CARIKODU,KOM8CARIKODU,KOM9CARIKODU,KOM10CARIKODU,REFNO,FIRSTID,FIRSTDATE,BIRIM,KOD,ACIKLAMA2,SIPARIS,GRUP4,ENI,BOYU,METREKARE,HESAPKODU,KISAUNVAN,ULKE,ORIJINALDOVIZ,ORIJINALTUTAR,SATICI,SATICICARIKODU,AILE,ANAACENTETUTAR,ALTACENTETUTAR,ALTACENTE2TUTAR,REHBERTUTAR,CANAKTUTAR,GRUPLIDERITUTAR,KAPTANTUTAR,DIGERTUTAR,GONDERI,MALIYET,MALIYET2,KOM1ORAN,KOM1TUTAR,KOM2ORAN,KOM2TUTAR,KOM3ORAN,KOM3TUTAR,KOM4ORAN,KOM4TUTAR,KOM5ORAN,KOM5TUTAR,KOM6ORAN,KOM6TUTAR,KOM7ORAN,KOM7TUTAR,KOM8ORAN,KOM8TUTAR,KOM9ORAN,KOM9TUTAR,KOM10ORAN,KOM10TUTAR,GRUPORAN,GRUPTUTAR,ACENTEYANSIT,ALTACENTEYANSIT,ALTACENTE2YANSIT,REHBERYANSIT,CANAKYANSIT,GRUPLIDERIYANSIT,KAPTANYANSIT,DIGERYANSIT,BAGLANTI,ACENTEORAN,ALTACENTEORAN,ALTACENTE2ORAN,REHBERORAN,CANAKORAN,GRUPLIDERIORAN,KAPTANORAN,DIGERORAN,URUNTUR,REZHAREKETDETAYID,IADE,BORCTUTAR,IADEORIJINALTUTAR)values (@p0,@p1,@p2,@p3,@p4,@p5,'IA',@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,@p25,@p26,@p27,@p28,@p29,@p30,@p31,@p32,@p33,@p34,@p35,@p36,@p37,@p38,'',@p39,@p40,@p41,@p42,@p43,@p44,@p45,@p46,@p47,'0',@p48,@p49,@p50,@p51,@p52,@p53,@p54,@p55,@p56,@p57,@p58,@p59,@p60,@p61,@p62,@p63,@p64,@p65,@p66,@p67,@p68,@p69,@p70,@p71,@p72,@p73,@p74,@p75,@p76,@p77,@p78,@p79,@p80,@p81,@p82,@p83,@p84,@p85,@p86,@p87,@p88,@p89,@p90,@p91,@p92,@p93,@p94,@p95,@p96,@p97,@p98,@p99,@p100,@p101,@p102,'Y','0',@p103)",
                subetxt.Text, tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2), evraknotxt, rezkod, doviztxt, kasatxt, satisuruntur, madentxt.Text, partitxt.Text, ADET.ToString(), GRAM.ToString(), aciklamatxt.Text, Convert.ToDouble(string.Format("{0:F3}", fiyat)), string.Format("{0:F3}", TUTAR),
                kom1txt, kom2txt, kom3txt, kom4txt, kom5txt, kom6txt, kom7txt, kom8txt, kom9txt, kom10txt,
                kom1carikodu, kom2carikodu, kom3carikodu, kom4carikodu, kom5carikodu, kom6carikodu, kom7carikodu, kom8carikodu, kom9carikodu, kom10carikodu,
                refno, ANAMENUForm.user, System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"), birim, rezkod, SIPARIS, gruptxt, string.Format("{0:F}", eni), string.Format("{0:F}", BOYU), string.Format("{0:F}", METREKARE), hesapnotxt, kisaunvantxt, ulketxt, orijinaldoviztxt, saticitxt, saticicarikodutxt, ailetxt,
                string.Format("{0:F}", ANAACENTETUTAR), string.Format("{0:F}", ALTACENTETUTAR), string.Format("{0:F}", ALTACENTE2TUTAR), string.Format("{0:F}", REHBERTUTAR), string.Format("{0:F}", CANAKTUTAR), string.Format("{0:F}", GRUPLIDERITUTAR), string.Format("{0:F}", KAPTANTUTAR), string.Format("{0:F}", DIGERTUTAR), GONDERI, string.Format("{0:F2}", MALIYET), string.Format("{0:F}", MALIYET2),
                string.Format("{0:F2}", kom1orantxt), string.Format("{0:F2}", kom1tutartxt), string.Format("{0:F2}", kom2orantxt), string.Format("{0:F2}", kom2tutartxt), string.Format("{0:F2}", kom3orantxt), string.Format("{0:F2}", kom3tutartxt), string.Format("{0:F2}", kom4orantxt), string.Format("{0:F2}", kom4tutartxt), string.Format("{0:F2}", kom5orantxt), string.Format("{0:F2}", kom5tutartxt), string.Format("{0:F2}", kom6orantxt), string.Format("{0:F2}", kom6tutartxt), string.Format("{0:F2}", kom7orantxt), string.Format("{0:F2}", kom7tutartxt), string.Format("{0:F2}", kom8orantxt), string.Format("{0:F2}", kom8tutartxt), string.Format("{0:F2}", kom9orantxt), string.Format("{0:F2}", kom9tutartxt), string.Format("{0:F2}", kom10orantxt), string.Format("{0:F2}", kom10tutartxt), string.Format("{0:F2}", gruporantxt), string.Format("{0:F2}", gruptutartxt),
                acenteyansit, altacenteyansit, altacente2yansit, rehberyansit, canakyansit, gruplideriyansit, kaptanyansit, digeryansit, ID.ToString(),
                string.Format("{0:F2}", anaacenteorantxt), string.Format("{0:F2}", altacenteorantxt), string.Format("{0:F2}", altacente2orantxt), string.Format("{0:F2}", rehberorantxt), string.Format("{0:F2}", canakorantxt), string.Format("{0:F2}", gruplideriorantxt), string.Format("{0:F2}", kaptanorantxt), string.Format("{0:F2}", digerorantxt),
                satisturtxt, ID.ToString(), string.Format("{0:F}", ORIJINALTUTAR));
            // A failing insert throws out of sakla_Click before any CARIHAR or stock change is
            // made.
            yaz.ExecuteNonQuery();
        }

        /// <summary>
        /// F2 in the branch box opens the same branch picker as the button next to it.
        /// </summary>
        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the branch picker dialog modally. Only a Yes result copies its static subekod into
        /// the box; any other result leaves the text unchanged.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            suberehber suberehberi = new suberehber();
            if (suberehberi.ShowDialog() == DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
            // Focus goes back to the box either way, so leaving it later runs the SUBE check on
            // the chosen code.
            subetxt.Focus();
        }

        /// <summary>
        /// Checks that the typed branch exists in SUBE when focus leaves the box. An empty box is
        /// not checked here; sakla_Click rejects it instead.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (subetxt.Text.Trim() != "")
                {
                    // Closing before opening gives a freshly opened connection whatever state the
                    // shared connection was in; Close on a closed connection does nothing.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    // The code is matched exactly against SUBE.KOD.
                    SqlCommand subesor = komut_hazirla("Select Count(*) from SUBE Where KOD=@p0", subetxt.Text);

                    int subesayi = (int)subesor.ExecuteScalar();
                    // On an unknown code the user is warned and focus is put back in the box, but
                    // the text is kept.
                    if (subesayi == 0)
                    {
                        MessageBox.Show("şube bulunamadı kontrol ediniz");
                        subetxt.Focus();
                        return;
                    }
                }
            }
            catch (Exception hata)
            {
                // Errors from the connection or query are shown with the exception's full text and
                // are not rethrown.
                MessageBox.Show("HATA : " + hata);
            }
        }
    }
}
