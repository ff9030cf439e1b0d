/*
 * Records a TAHSİL entry against a current account, or edits one, through the shared connection
 * ANAMENUForm.baglanti. A new entry goes through data_yaz, which allocates a reference in
 * REFERANS, writes a KASAHAR row or a BANKAHAR pair as the type requires, writes the main CARIHAR
 * row, and adds counter-account rows when a counter code is set. In edit mode (Tag "1") the Shown
 * handler loads the CARIHAR row keyed by tahsilfisiform.sirano into the controls and the static
 * old* fields, and saving runs kasa_yeniden and then cari_yeniden. Leave handlers check typed
 * codes against their tables, and the form's key handlers move focus and rewrite typed characters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;


namespace FENSAZO
{
    public partial class tahsil_yeniform : Form
    {
        /// <summary>
        /// Snapshot of the row being edited, filled by the Shown handler in edit mode; kasa_yeniden
        /// reads several of these to find and rewrite the side rows. Because they are static, these
        /// values are shared by every instance of the form and stay set after it closes. data_yaz
        /// does not read them, so a new entry is unaffected by values left over from an earlier
        /// edit.
        /// </summary>
        public static string oldevrakno = "", oldbelgeno = "", oldcarikod = "", oldcariadi = "", oldtutar = "", oldsube = "", oldtur = "", oldhartip = "", oldrefno = "", olddoviz = "",  oldkasa = "", oldbanko = "", oldbolum = "";
        /// <summary>
        /// Static inputs that this form reads but, apart from tahsilislemtipi and refno, never
        /// assigns, so they hold whatever other code stored in them. tahsiltarih must hold at least
        /// ten characters in day, month, year order, with the four-digit year starting at index 6,
        /// because each save slices it into yyyyMMdd. The sube, cari, bolum and banko values fall
        /// back to empty strings when null.
        /// </summary>
        public static string tahsilislemtipi, tahsildoviz, tahsilcarikodu, tahsilcariadi, tahsilsube, tahsiltarih, tahsilevrakno, tahsilbelgeno, refno, tahsilbolum, tahsilbanko;
        /// <summary>
        /// odemetarih is data_yaz's copy of the payment-date text. evrakno is the CARIBASLIK header
        /// number that baslik_kayit receives and karsi_hesap_yansit writes on the counter account's
        /// debit row. It keeps its previous value if the header insert returns no row.
        /// </summary>
        string odemetarih = "", evrakno = "";
        /// <summary>
        /// vadegunu takes the VADE days found by kasabankatxt_Leave for the chosen bank and
        /// installment count. kasaid holds the FISNO of the last KASAHAR row inserted by
        /// kasa_guncelle and is written into CARIHAR.KASAID. On a fresh form it stays 0 when no
        /// cash row is written, as happens for the KT and A types.
        /// </summary>
        int vadegunu = 0,kasaid=0;
        /// <summary>
        /// Set to the ORAN rate in kasabankatxt_Leave. banka_guncelle_kart later overwrites it with
        /// the computed commission amount, which becomes the BORC of the commission row.
        /// </summary>
        double poskomisyon = 0;

        public tahsil_yeniform()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Save path for edit mode, run before cari_yeniden. It deletes the counter-account CARIHAR
        /// rows and the BANKAHAR rows that carry the old reference, and rebuilds the counter row if
        /// a counter code is present. It then works out the new type code, reconciles the KASAHAR
        /// row against the old type, and reinserts the card rows for KT. The type code it leaves in
        /// tahsilislemtipi is what cari_yeniden saves as HARTIP.
        /// </summary>
        private void kasa_yeniden()
        {
            // Edit mode keeps the reference number of the row being edited.
            refno = oldrefno;
            // The REFNO!='' and KARSIHESAPID!='' guards stop a blank reference from matching every
            // row whose column is blank. Any error in these deletes is swallowed, so the rest of
            // the method runs even when they fail.
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komut;
                komut = new SqlCommand("delete from CARIHAR Where KARSIHESAPID=@refno and KARSIHESAPID!='' ", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@refno", oldrefno);
                komut.ExecuteNonQuery();
                komut = new SqlCommand("Delete from BANKAHAR Where REFNO=@refno and REFNO!=''", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@refno", oldrefno);
                komut.ExecuteNonQuery();
            }
            catch
            {

            }
            // The counter row is recreated before the cash step, with refno already equal to
            // oldrefno. It therefore carries the same KARSIHESAPID that the delete above matched,
            // and a later edit can find it again.
            if (karsicarikodutxt.Text != "")
            {
                karsi_hesap_yansit();
            }

            // Maps the displayed type to its stored code. Text that matches none of the five
            // leaves tahsilislemtipi at whatever value the static field already held.
            // islemtipitxt_Leave normally replaces such text with NAKİT before a save.
            if (islemtipitxt.Text == "NAKİT")
            {
                tahsilislemtipi = "NA";
            }
            else if (islemtipitxt.Text == "ÇEK")
            {
                tahsilislemtipi = "CT";

            }
            else if (islemtipitxt.Text == "SENET")
            {
                tahsilislemtipi = "ST";

            }
            else if (islemtipitxt.Text == "KREDİ KARTI")
            {
                tahsilislemtipi = "KT";

            }
            else if (islemtipitxt.Text == "ALACAKLANDIR")
            {
                tahsilislemtipi = "A";
            }
            // There are four cases keyed on whether the old and new types have a cash row
            // (neither A nor KT). Old and new both cash update the cash row in place. Old cash
            // with new non-cash deletes it. Old non-cash with new cash inserts a new one below.
            // Old and new both non-cash leave KASAHAR untouched.
            if (oldhartip != "A" && oldhartip != "KT")
            {
                if (tahsilislemtipi != "A" && tahsilislemtipi != "KT")
                {
                    SqlCommand ekle;
                    ekle = new SqlCommand();
                    ekle.CommandType = System.Data.CommandType.Text;
                    ekle.Connection = ANAMENUForm.baglanti;

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();


                    string tarih = odemetarihitxt.Text;
                    ekle.CommandText = "update KASAHAR  SET ALACAK = @alacak,SUBE=@sube,DOVIZ=@doviz,KASA=@kasa,ACIKLAMA=@aciklama,TIP=@tip,HARTIP=@hartip,TARIH=@tarih,VADETARIH=@vadetarih,MASRAF=@masraf,CARIKOD=@carikod,CARIADI=@cariadi Where REFNO =@refno";
                    // String.Format with a string argument returns the text unchanged, so the
                    // amount is parsed straight from the editor text under the current culture.
                    ekle.Parameters.AddWithValue("@alacak", System.Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)));
                    ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
                    ekle.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    ekle.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                    ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    ekle.Parameters.AddWithValue("@tip", islemtipitxt.Text);
                    // KASAHAR keeps only the first letter of the type code, for example N for NA
                    // and C for CT.
                    ekle.Parameters.AddWithValue("@hartip", tahsilislemtipi.Substring(0, 1));
                    // Slicing characters 6–9, 3–4 and 0–1 turns a ten-character day-month-year
                    // text into yyyyMMdd with the separators dropped. A shorter string throws
                    // ArgumentOutOfRangeException. The payment-date and due-date texts are
                    // converted the same way throughout this form.
                    ekle.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
                    ekle.Parameters.AddWithValue("@vadetarih", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));
                    ekle.Parameters.AddWithValue("@masraf", masraftxt.Text);
                    // The updated cash row takes the customer code and name loaded from the edited
                    // row, not the static tahsilcarikodu and tahsilcariadi.
                    ekle.Parameters.AddWithValue("@carikod", oldcarikod);
                    ekle.Parameters.AddWithValue("@cariadi", oldcariadi);
                    ekle.Parameters.AddWithValue("@refno", oldrefno);
                    ekle.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();

                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    string tarih = odemetarihitxt.Text;
                    SqlCommand komut = new SqlCommand("delete from KASAHAR Where REFNO =@refno and REFNO!=''", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@refno", oldrefno);
                    komut.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
            }

            if ((oldhartip == "A" || oldhartip == "KT") && tahsilislemtipi != "A" && tahsilislemtipi != "KT")
            {
                // Here refno equals oldrefno, so the inserted cash row reuses the edited entry's
                // reference, and kasaid receives its FISNO before the link update.
                kasa_guncelle();
                // The collection row is linked to its new cash row, so that deleting it removes both.
                SqlCommand bagla = new SqlCommand("UPDATE CARIHAR SET KASAID = @kasaid Where SIRANO = @sirano", ANAMENUForm.baglanti);
                bagla.Parameters.AddWithValue("@kasaid", kasaid.ToString());
                bagla.Parameters.AddWithValue("@sirano", "" + tahsilfisiform.sirano);
                bagla.ExecuteNonQuery();
            }

            // The BANKAHAR rows for the old reference were deleted above. A KT entry therefore
            // gets a fresh TAHSİL and TEDİYE pair, computed from the current amount and
            // installment count.
            if (tahsilislemtipi == "KT")
            {

                banka_guncelle_kart();
            }
        }



        /// <summary>
        /// Updates the main CARIHAR row, found by tahsilfisiform.sirano, from the current controls.
        /// Columns missing from the SET list, such as CARIKOD, EVRAKNO, BELGENO and REFNO, keep
        /// their saved values, while SAAT, LASTUSER and LASTTIME are refreshed. HARTIP comes from
        /// tahsilislemtipi, so kasa_yeniden must run first to set it.
        /// </summary>
        private void cari_yeniden()
        {
            SqlCommand ekle;
            ekle = new SqlCommand();
            ekle.CommandType = System.Data.CommandType.Text;
            ekle.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            string tarih = odemetarihitxt.Text;
            // Same rule as data_yaz. When an extra currency is named and its amount is above zero,
            // the row is stored in the extra currency: DOVIZ and KASA both get the extra currency
            // code, and the form's own currency and amount move to EXDOVIZ and EXALACAK. Otherwise
            // the form's currency and amount are the main values.
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                ekle.CommandText = "UPDATE CARIHAR  SET SUBE=@sube,TARIH=@tarih,DOVIZ=@doviz,KASA=@kasa,HARTIP=@hartip,BOLUM=@bolum,BANKO=@banko,ACIKLAMA=@aciklama,ACIKLAMA2=@aciklama2,FIYAT=@fiyat,ALACAKTUTAR=@alacaktutar,SAAT=@saat,ODEMETARIHI=@odemetarihi,LASTUSER=@lastuser,LASTTIME=@lasttime,KARSICARIKODU =@karsicarikodu,KARSIKISAUNVAN=@karsikisaunvan,KARSIDOVIZ=@karsidoviz,KARSITUTAR=@karsitutar,REFERANS=@referans,MASRAF=@masraf,EXDOVIZ=@exdoviz,EXALACAK=@exalacak Where SIRANO = @sirano";
                ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
                ekle.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
                ekle.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                ekle.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
                ekle.Parameters.AddWithValue("@hartip", tahsilislemtipi ?? "");
                ekle.Parameters.AddWithValue("@bolum", tahsilbolum ?? "");
                ekle.Parameters.AddWithValue("@banko", tahsilbanko ?? "");
                ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                ekle.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
                ekle.Parameters.AddWithValue("@fiyat", extutartxt.Value.ToString());
                ekle.Parameters.AddWithValue("@alacaktutar", System.Convert.ToDouble(String.Format("{0:n2}", extutartxt.Text)).ToString());
                ekle.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
                ekle.Parameters.AddWithValue("@odemetarihi", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));
                ekle.Parameters.AddWithValue("@lastuser", ANAMENUForm.user ?? "");
                ekle.Parameters.AddWithValue("@lasttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                ekle.Parameters.AddWithValue("@karsicarikodu", karsicarikodutxt.Text);
                ekle.Parameters.AddWithValue("@karsikisaunvan", karsikisaunvantxt.Text);
                ekle.Parameters.AddWithValue("@karsidoviz", karsidoviztxt.Text);
                ekle.Parameters.AddWithValue("@karsitutar", String.Format("{0:F2}", karsitutartxt.Value));
                ekle.Parameters.AddWithValue("@referans", referanstxt.Text);
                ekle.Parameters.AddWithValue("@masraf", masraftxt.Text);
                ekle.Parameters.AddWithValue("@exdoviz", doviztxt.Text);
                ekle.Parameters.AddWithValue("@exalacak", tutartxt.Value.ToString());
                // SIRANO is bound as a string. An UPDATE that matches no row changes nothing and
                // raises no error.
                ekle.Parameters.AddWithValue("@sirano", "" + tahsilfisiform.sirano);
                ekle.ExecuteNonQuery();

            }
            else
            {
                ekle.CommandText = "UPDATE CARIHAR  SET SUBE=@sube,TARIH=@tarih,DOVIZ=@doviz,KASA=@kasa,HARTIP=@hartip,BOLUM=@bolum,BANKO=@banko,ACIKLAMA=@aciklama,ACIKLAMA2=@aciklama2,FIYAT=@fiyat,ALACAKTUTAR=@alacaktutar,SAAT=@saat,ODEMETARIHI=@odemetarihi,LASTUSER=@lastuser,LASTTIME=@lasttime,KARSICARIKODU =@karsicarikodu,KARSIKISAUNVAN=@karsikisaunvan,KARSIDOVIZ=@karsidoviz,KARSITUTAR=@karsitutar,REFERANS=@referans,MASRAF=@masraf,EXDOVIZ=@exdoviz,EXALACAK=@exalacak Where SIRANO = @sirano";
                ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
                ekle.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
                ekle.Parameters.AddWithValue("@doviz", doviztxt.Text);
                ekle.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                ekle.Parameters.AddWithValue("@hartip", tahsilislemtipi ?? "");
                ekle.Parameters.AddWithValue("@bolum", tahsilbolum ?? "");
                ekle.Parameters.AddWithValue("@banko", tahsilbanko ?? "");
                ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                ekle.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
                ekle.Parameters.AddWithValue("@fiyat", System.Convert.ToDouble(String.Format("{0:n2}", tutartxt.Value)).ToString());
                ekle.Parameters.AddWithValue("@alacaktutar", System.Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)).ToString());
                ekle.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
                ekle.Parameters.AddWithValue("@odemetarihi", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));
                ekle.Parameters.AddWithValue("@lastuser", ANAMENUForm.user ?? "");
                ekle.Parameters.AddWithValue("@lasttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                ekle.Parameters.AddWithValue("@karsicarikodu", karsicarikodutxt.Text);
                ekle.Parameters.AddWithValue("@karsikisaunvan", karsikisaunvantxt.Text);
                ekle.Parameters.AddWithValue("@karsidoviz", karsidoviztxt.Text);
                ekle.Parameters.AddWithValue("@karsitutar", String.Format("{0:F2}", karsitutartxt.Value));
                ekle.Parameters.AddWithValue("@referans", referanstxt.Text);
                ekle.Parameters.AddWithValue("@masraf", masraftxt.Text);
                ekle.Parameters.AddWithValue("@exdoviz", exdoviztxt.Text);
                ekle.Parameters.AddWithValue("@exalacak", extutartxt.Value.ToString());
                ekle.Parameters.AddWithValue("@sirano", "" + tahsilfisiform.sirano);
                ekle.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Inserts one KASAHAR row with TIP 'TAHSİL' and ODENDI 'N' for the current entry, using
        /// refno for both REFNO and BAGLANTI, and sets kasaid from the returned FISNO. refno and
        /// tahsilislemtipi must be set before the call, because a null tahsilislemtipi makes the
        /// Substring call throw.
        /// </summary>
        private void kasa_guncelle()
        {
            SqlCommand ekle;
            ekle = new SqlCommand();
            ekle.CommandType = System.Data.CommandType.Text;
            ekle.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            string tarih = odemetarihitxt.Text;
            ekle.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,MASRAF,FATURANO) OUTPUT INSERTED.FISNO values (@aciklama,@kasa,@carikod,@cariadi,@doviz,@alacak,'TAHSİL',@hartip,@tarih,@vadetarih,@sube,@refno,@baglanti,'N',@masraf,@faturano)";
            ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            ekle.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            ekle.Parameters.AddWithValue("@carikod", tahsilcarikodu ?? "");
            ekle.Parameters.AddWithValue("@cariadi", tahsilcariadi ?? "");
            ekle.Parameters.AddWithValue("@doviz", doviztxt.Text);
            ekle.Parameters.AddWithValue("@alacak", System.Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)));
            ekle.Parameters.AddWithValue("@hartip", tahsilislemtipi.Substring(0, 1));
            // TARIH is the day of saving, not tahsiltarih. VADETARIH comes from the payment-date
            // text.
            ekle.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
            ekle.Parameters.AddWithValue("@vadetarih", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));
            ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
            ekle.Parameters.AddWithValue("@refno", refno ?? "");
            ekle.Parameters.AddWithValue("@baglanti", refno ?? "");
            ekle.Parameters.AddWithValue("@masraf", masraftxt.Text);
            ekle.Parameters.AddWithValue("@faturano", referanstxt.Text);
            // The insert returns the FISNO of the row it has just written, kept as kasaid.
            kasaid = (int)ekle.ExecuteScalar();



        }


        /// <summary>
        /// Writes the KT entry's two BANKAHAR rows: a TAHSİL row crediting the full amount and a
        /// TEDİYE row debiting the commission. Both rows use refno and put the bank code in KASA
        /// and BANKA. The rate and due days come from the BANKAKOMISYON row for the chosen bank and
        /// installment count. If no such row exists, it shows a message, focuses the installment
        /// box and returns without writing.
        /// </summary>
        private void banka_guncelle_kart()
        {
            double oran = 0;
            int vade = 0;
            // Unlike most methods in this form, it reuses an open connection instead of closing
            // and reopening it.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            try
            {
                SqlCommand ekle2 = new SqlCommand("Select * from BANKAKOMISYON Where BANKA = @banka and TAKSIT=@taksit", ANAMENUForm.baglanti);
                ekle2.Parameters.AddWithValue("@banka", kasabankatxt.Text);
                ekle2.Parameters.AddWithValue("@taksit", taksittxt.Text);
                SqlDataReader oku2 = ekle2.ExecuteReader();
                // Only the first matching row is used. An error in the lookup is swallowed, and
                // any value not yet read stays 0. With oran 0 the commission is 0, and with vade 0
                // the due date is today.
                if (oku2.Read())
                {
                    vade = Convert.ToInt32(oku2["VADE"].ToString());
                    oran = Convert.ToDouble(oku2["ORAN"].ToString());
                }
                else
                {
                    MessageBox.Show("banka bilgisi bulunamadı");
                    taksittxt.Focus();
                    oku2.Close();
                    return;
                }
                oku2.Close();
            }
            catch
            {

            }

            // The due date is today plus the VADE days, formatted with the current culture's short
            // date pattern. The slicing below assumes that pattern puts day, month and a
            // four-digit year at the same positions as the form's date texts.
            DateTime vadetarihi = System.DateTime.Now;
            vadetarihi = vadetarihi.AddDays(vade);
            String tarih = vadetarihi.ToString("d");
            double kartkomis = 0;
            // kartkomis is the amount net of the rate, and poskomisyon is the remainder. With an
            // amount of 1000 and ORAN 2, kartkomis is 1000 × 98 / 100 = 980 and poskomisyon is 20,
            // which becomes the BORC of the TEDİYE row.
            kartkomis = System.Convert.ToDouble(String.Format("{0:F}", tutartxt.Text)) * ((100 - oran) / 100);
            poskomisyon = System.Convert.ToDouble(String.Format("{0:F}", tutartxt.Text)) - kartkomis;
            SqlCommand ekle;
            ekle = new SqlCommand();
            ekle.CommandType = System.Data.CommandType.Text;
            ekle.Connection = ANAMENUForm.baglanti;

            ekle.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,BANKA,MASRAF)values (@aciklama,@kasa,@carikod,@cariadi,@doviz,@alacak,'TAHSİL','N',@tarih,@vadetarih,@sube,@refno,@baglanti,'N',@banka,@masraf)";
            ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            ekle.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            ekle.Parameters.AddWithValue("@carikod", tahsilcarikodu ?? "");
            ekle.Parameters.AddWithValue("@cariadi", tahsilcariadi ?? "");
            ekle.Parameters.AddWithValue("@doviz", doviztxt.Text);
            ekle.Parameters.AddWithValue("@alacak", Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)));
            ekle.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
            ekle.Parameters.AddWithValue("@vadetarih", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));
            ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
            ekle.Parameters.AddWithValue("@refno", refno ?? "");
            ekle.Parameters.AddWithValue("@baglanti", refno ?? "");
            ekle.Parameters.AddWithValue("@banka", kasabankatxt.Text);
            ekle.Parameters.AddWithValue("@masraf", masraftxt.Text);
            ekle.ExecuteNonQuery();

            // The same command object is reused, so clearing the parameters lets the second INSERT
            // bind only its own values. Its MASRAF column is the literal 'KOMISYON' instead of the
            // expense code.
            ekle.Parameters.Clear();
            ekle.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,BANKA,MASRAF)values (@aciklama,@kasa,@carikod,@cariadi,@doviz,@borc,'TEDİYE','N',@tarih,@vadetarih,@sube,@refno,@baglanti,'N',@banka,'KOMISYON')";
            ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            ekle.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            ekle.Parameters.AddWithValue("@carikod", tahsilcarikodu ?? "");
            ekle.Parameters.AddWithValue("@cariadi", tahsilcariadi ?? "");
            ekle.Parameters.AddWithValue("@doviz", doviztxt.Text);
            ekle.Parameters.AddWithValue("@borc", Convert.ToDouble(String.Format("{0:n2}", poskomisyon)));
            ekle.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
            ekle.Parameters.AddWithValue("@vadetarih", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));
            ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
            ekle.Parameters.AddWithValue("@refno", refno ?? "");
            ekle.Parameters.AddWithValue("@baglanti", refno ?? "");
            ekle.Parameters.AddWithValue("@banka", kasabankatxt.Text);
            ekle.ExecuteNonQuery();
        }

        /// <summary>
        /// Save path for a new entry. It maps the displayed type to its code, allocates refno
        /// through REFERANS, writes the KASAHAR row or BANKAHAR pair when the type calls for one,
        /// then writes the main CARIHAR row and finally the counter-account rows. The cash step
        /// must come before the CARIHAR insert, because that insert stores kasaid. No step is
        /// wrapped in a try, so a database error propagates out of sakla_Click before the form
        /// closes.
        /// </summary>
        private void data_yaz()
        {

            if (islemtipitxt.Text == "NAKİT")
            {
                tahsilislemtipi = "NA";
            }
            else if (islemtipitxt.Text == "ÇEK")
            {
                tahsilislemtipi = "CT";

            }
            else if (islemtipitxt.Text == "SENET")
            {
                tahsilislemtipi = "ST";

            }
            else if (islemtipitxt.Text == "KREDİ KARTI")
            {
                tahsilislemtipi = "KT";

            }
            else if (islemtipitxt.Text == "ALACAKLANDIR")
            {
                tahsilislemtipi = "A";
            }


            SqlCommand ekle;
            ekle = new SqlCommand();
            ekle.CommandType = System.Data.CommandType.Text;
            ekle.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // refno is today's date as yyMMdd followed by one more than the number of REFERANS
            // rows dated today. With three such rows, the count query returns 4 and refno ends in
            // 4. The new REFERANS row stores that number as FISNO, so the next entry on the same
            // day gets 5.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            ekle.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            // This local evrakno hides the evrakno field, which karsi_hesap_yansit fills
            // separately from the CARIBASLIK header.
            int evrakno = (int)ekle.ExecuteScalar();
            refno += evrakno.ToString();
            ekle.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
            ekle.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            ekle.Parameters.AddWithValue("@refno", refno);
            ekle.Parameters.AddWithValue("@fisno", evrakno.ToString());
            ekle.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            ekle.ExecuteNonQuery();

            SqlCommand ekle2;
            ekle2 = new SqlCommand();
            ekle2.CommandType = System.Data.CommandType.Text;
            ekle2.Connection = ANAMENUForm.baglanti;

            odemetarih = odemetarihitxt.Text;

            // Only codes starting with neither K nor A get a cash row, which among the five codes
            // means NA, CT and ST. For KT and A, kasaid keeps its current value. KT then gets its
            // BANKAHAR pair below, and A writes neither table.
            if (tahsilislemtipi.Substring(0, 1) != "K" && tahsilislemtipi.Substring(0, 1)!="A")
            {
                kasa_guncelle();
            }


            if (tahsilislemtipi == "KT")
            {
                banka_guncelle_kart();
            }

            // Same rule as cari_yeniden: with an extra currency and a positive extra amount, the
            // row is recorded in the extra currency. The form's own amount and currency are kept
            // in EXALACAK and EXDOVIZ and also appended to ACIKLAMA. For example, an amount of 100
            // with an extra amount of 93.75 gives FIYAT and ALACAKTUTAR of 93.75 and EXALACAK of
            // 100.00.
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                ekle2.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KARSIDOVIZ,KARSITUTAR,EXDOVIZ,EXALACAK,KASAID)values (@carikod,@cariadi,@sube,@bolum,@banko,@doviz,@hartip,@tarih,'T',@aciklama,@aciklama2,@fiyat,@alacaktutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,@referans,@refno,@odemetarihi,@firstuser,@firsttime,@karsicarikodu,@karsikisaunvan,@masraf,'0',@karsidoviz,@karsitutar,@exdoviz,@exalacak,@kasaid)";
                ekle2.Parameters.AddWithValue("@carikod", tahsilcarikodu ?? "");
                ekle2.Parameters.AddWithValue("@cariadi", tahsilcariadi ?? "");
                ekle2.Parameters.AddWithValue("@sube", tahsilsube ?? "");
                ekle2.Parameters.AddWithValue("@bolum", tahsilbolum ?? "");
                ekle2.Parameters.AddWithValue("@banko", tahsilbanko ?? "");
                ekle2.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                ekle2.Parameters.AddWithValue("@hartip", tahsilislemtipi);
                ekle2.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
                ekle2.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + String.Format("{0:F2}", tutartxt.Value) + " " + doviztxt.Text);
                // In both branches, ACIKLAMA2 gets the payment-date text appended after a space
                // and '#'.
                ekle2.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text + " #" + odemetarihitxt.Text);
                ekle2.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", extutartxt.Value));
                ekle2.Parameters.AddWithValue("@alacaktutar", String.Format("{0:F2}", extutartxt.Value));
                ekle2.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
                ekle2.Parameters.AddWithValue("@evrakno", tahsilevrakno ?? "");
                ekle2.Parameters.AddWithValue("@belgeno", tahsilbelgeno ?? "");
                ekle2.Parameters.AddWithValue("@referans", referanstxt.Text);
                ekle2.Parameters.AddWithValue("@refno", refno);
                ekle2.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                ekle2.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                ekle2.Parameters.AddWithValue("@firsttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                ekle2.Parameters.AddWithValue("@karsicarikodu", karsicarikodutxt.Text);
                ekle2.Parameters.AddWithValue("@karsikisaunvan", karsikisaunvantxt.Text);
                ekle2.Parameters.AddWithValue("@masraf", masraftxt.Text);
                ekle2.Parameters.AddWithValue("@karsidoviz", karsidoviztxt.Text);
                ekle2.Parameters.AddWithValue("@karsitutar", String.Format("{0:F2}", karsitutartxt.Value));
                ekle2.Parameters.AddWithValue("@exdoviz", doviztxt.Text);
                ekle2.Parameters.AddWithValue("@exalacak", String.Format("{0:F2}", tutartxt.Value));
                ekle2.Parameters.AddWithValue("@kasaid", kasaid.ToString());
                ekle2.ExecuteNonQuery();
            }
            else
            {

                ekle2.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KARSIDOVIZ,KARSITUTAR,EXDOVIZ,EXALACAK,KASAID)values (@carikod,@cariadi,@sube,@bolum,@banko,@doviz,@hartip,@tarih,'T',@aciklama,@aciklama2,@fiyat,@alacaktutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,@referans,@refno,@odemetarihi,@firstuser,@firsttime,@karsicarikodu,@karsikisaunvan,@masraf,'0',@karsidoviz,@karsitutar,@exdoviz,@exalacak,@kasaid)";
                ekle2.Parameters.AddWithValue("@carikod", tahsilcarikodu ?? "");
                ekle2.Parameters.AddWithValue("@cariadi", tahsilcariadi ?? "");
                ekle2.Parameters.AddWithValue("@sube", tahsilsube ?? "");
                ekle2.Parameters.AddWithValue("@bolum", tahsilbolum ?? "");
                ekle2.Parameters.AddWithValue("@banko", tahsilbanko ?? "");
                ekle2.Parameters.AddWithValue("@doviz", doviztxt.Text);
                ekle2.Parameters.AddWithValue("@hartip", tahsilislemtipi);
                ekle2.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
                ekle2.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                ekle2.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text + " #" + odemetarihitxt.Text);
                ekle2.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", tutartxt.Value));
                ekle2.Parameters.AddWithValue("@alacaktutar", String.Format("{0:F2}", tutartxt.Value));
                ekle2.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                ekle2.Parameters.AddWithValue("@evrakno", tahsilevrakno ?? "");
                ekle2.Parameters.AddWithValue("@belgeno", tahsilbelgeno ?? "");
                ekle2.Parameters.AddWithValue("@referans", referanstxt.Text);
                ekle2.Parameters.AddWithValue("@refno", refno);
                ekle2.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                ekle2.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                ekle2.Parameters.AddWithValue("@firsttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                ekle2.Parameters.AddWithValue("@karsicarikodu", karsicarikodutxt.Text);
                ekle2.Parameters.AddWithValue("@karsikisaunvan", karsikisaunvantxt.Text);
                ekle2.Parameters.AddWithValue("@masraf", masraftxt.Text);
                ekle2.Parameters.AddWithValue("@karsidoviz", karsidoviztxt.Text);
                ekle2.Parameters.AddWithValue("@karsitutar", String.Format("{0:F2}", karsitutartxt.Value));
                ekle2.Parameters.AddWithValue("@exdoviz", exdoviztxt.Text);
                ekle2.Parameters.AddWithValue("@exalacak", extutartxt.Value.ToString());
                ekle2.Parameters.AddWithValue("@kasaid", kasaid.ToString());
                ekle2.ExecuteNonQuery();
            }
            // Runs only when a counter account code is filled in, so an empty code writes no
            // header and no debit row.
            if (karsicarikodutxt.Text != "")
            {
                karsi_hesap_yansit();
            }
        }
        /// <summary>
        /// Books the counter side of the entry. baslik_kayit first creates a CARIBASLIK header and
        /// sets the evrakno field. Then a CARIHAR debit row (HARTIP 'B') is inserted for the
        /// counter account, with the counter amount in FIYAT and BORCTUTAR and the counter currency
        /// in DOVIZ and KASA. The header must come first, because its EVRAKNO is written on the
        /// row.
        /// </summary>
        private void karsi_hesap_yansit()
        {
            baslik_kayit();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand ekle;
            ekle = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSIHESAPID)values (@carikod,@cariadi,@sube,@bolum,@banko,@doviz,'B',@tarih,'T',@aciklama,@aciklama2,@fiyat,@borctutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,@referans,@refno,@odemetarihi,@firstuser,@firsttime,@karsihesapid)", ANAMENUForm.baglanti);
            ekle.Parameters.AddWithValue("@carikod", karsicarikodutxt.Text);
            ekle.Parameters.AddWithValue("@cariadi", karsikisaunvantxt.Text);
            ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
            ekle.Parameters.AddWithValue("@bolum", tahsilbolum ?? "");
            ekle.Parameters.AddWithValue("@banko", tahsilbanko ?? "");
            ekle.Parameters.AddWithValue("@doviz", karsidoviztxt.Text);
            ekle.Parameters.AddWithValue("@tarih", tahsiltarih.Substring(6, 4) + tahsiltarih.Substring(3, 2) + tahsiltarih.Substring(0, 2));
            ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            ekle.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text + " #" + odemetarihitxt.Text);
            ekle.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", karsitutartxt.Value));
            ekle.Parameters.AddWithValue("@borctutar", String.Format("{0:F2}", karsitutartxt.Value));
            ekle.Parameters.AddWithValue("@kasa", karsidoviztxt.Text);
            ekle.Parameters.AddWithValue("@evrakno", evrakno);
            ekle.Parameters.AddWithValue("@belgeno", tahsilbelgeno ?? "");
            ekle.Parameters.AddWithValue("@referans", referanstxt.Text);
            ekle.Parameters.AddWithValue("@refno", refno ?? "");
            // Unlike data_yaz, this slices the payment date straight from the control text, which
            // must have the same ten-character layout.
            ekle.Parameters.AddWithValue("@odemetarihi", odemetarihitxt.Text.Substring(6, 4) + odemetarihitxt.Text.Substring(3, 2) + odemetarihitxt.Text.Substring(0, 2));
            ekle.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
            ekle.Parameters.AddWithValue("@firsttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            // KARSIHESAPID repeats refno. kasa_yeniden matches this column when it deletes counter
            // rows during an edit.
            ekle.Parameters.AddWithValue("@karsihesapid", refno ?? "");
            ekle.ExecuteNonQuery();
        }




        /// <summary>
        /// The form has KeyPreview set, so these keys reach the form before the focused control.
        /// Enter and Down move to the next tab stop and Up to the previous one, wrapping at either
        /// end. Escape closes the form without saving.
        /// </summary>
        private void tahsil_yeniform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                this.Close();

        }

        /// <summary>
        /// Rewrites each typed character before the control sees it. Letters are upper-cased using
        /// the current culture, an apostrophe is swallowed and a space sent instead, and a comma is
        /// swallowed and a period sent instead. The sent replacements pass through this handler
        /// again but match no rule, so they are typed as sent.
        /// </summary>
        private void tahsil_yeniform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string keycode;
            keycode = e.KeyChar.ToString().ToUpper();
            char[] sayi;
            sayi = keycode.ToCharArray();
            e.KeyChar = sayi[0];

            // In the amount editor letters are rejected. A minus sign is also dropped, because
            // sending an empty string types nothing, so a minus cannot be typed there.
            if (ActiveControl == tutartxt)
            {
                e.Handled = Char.IsLetter(e.KeyChar);

                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                    System.Windows.Forms.SendKeys.Send("");
                }

            }
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(" ");
            }

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");
            }
        }

        /// <summary>
        /// Sets the payment date to today. It then fills the counter-account combo with the short
        /// names of MUSTERI rows whose KATAGORI starts with MUSTERI, ALICI, SATICI or FINANS,
        /// sorted by name.
        /// </summary>
        private void tahsil_yeniform_Load(object sender, EventArgs e)
        {
            odemetarihitxt.Text = System.DateTime.Now.Date.ToString("ddMMyyyy");

            DataSet DS = new DataSet();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand(" Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%') or KATAGORI LIKE('FINANS%')  order by KISAUNVAN ", ANAMENUForm.baglanti);
            SqlDataAdapter ADAPTER = new SqlDataAdapter(komut);
            ADAPTER.Fill(DS);

            foreach (DataRow satir in DS.Tables[0].Rows)
            {
                karsikisaunvantxt.Items.Add(satir[0].ToString());
            }


        }


        /// <summary>
        /// Recomputes the extra-currency amount from the form amount, using the latest KURLAR row.
        /// For each currency, the rate column is the kurtipi prefix plus the currency code, or
        /// ONS_GOLD for HAS. The result is the amount × the form currency's rate ÷ the extra
        /// currency's rate. Any error, including an amount that cannot be parsed, is swallowed and
        /// leaves the extra amount unchanged.
        /// </summary>
        private void ex_orijinal()
        {
            try
            {
                if (doviztxt.Text != "")
                {
                    double usdak = 0, orjinalak = 0;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    string doviz = doviztxt.Text;
                    string exdoviz = exdoviztxt.Text;

                    // ANAMENUForm.kurtipi selects the rate column prefix: "0" gives DA_, "2" gives
                    // EA_, "3" gives ES_, and "1" or any other value gives DS_.
                    string kurtipi = "DS_";
                    if (ANAMENUForm.kurtipi == "0")
                    {
                        kurtipi = "DA_";
                    }
                    else if (ANAMENUForm.kurtipi == "1")
                    {
                        kurtipi = "DS_";
                    }
                    else if (ANAMENUForm.kurtipi == "2")
                    {
                        kurtipi = "EA_";
                    }
                    else if (ANAMENUForm.kurtipi == "3")
                    {
                        kurtipi = "ES_";
                    }
                    else
                    {
                        kurtipi = "DS_";
                    }
                    if (doviz == "HAS")
                    {
                        doviz = "ONS_GOLD";
                    }
                    else
                    {
                        doviz = kurtipi + doviz;
                    }
                    if (exdoviz == "HAS")
                    {
                        exdoviz = "ONS_GOLD";
                    }
                    else
                    {
                        exdoviz = kurtipi + exdoviz;
                    }
                    // Brackets around the built column names, with any ']' doubled, keep them
                    // valid identifiers. TOP 1 with TARIH descending takes the most recent rates.
                    // If no row exists, both rates stay 0.
                    SqlCommand araurun = new SqlCommand("Select TOP 1 [" + doviz.Replace("]", "]]") + "],[" + exdoviz.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    SqlDataReader oku = araurun.ExecuteReader();
                    if (oku.Read())
                    {

                        // For HAS, the ONS_GOLD value is divided by 31.1 and multiplied by
                        // ANAMENUForm.USD before use. Other currencies use the column value as
                        // read.
                        if (doviztxt.Text == "HAS")
                        {
                            usdak = System.Convert.ToDouble(oku[0].ToString()) / 31.1 * ANAMENUForm.USD;
                        }
                        else
                        {
                            usdak = System.Convert.ToDouble(oku[0].ToString());
                        }
                        if (exdoviztxt.Text == "HAS")
                        {
                            orjinalak = System.Convert.ToDouble(oku[1].ToString()) / 31.1 * ANAMENUForm.USD;
                        }
                        else
                        {
                            orjinalak = System.Convert.ToDouble(oku[1].ToString());
                        }
                    }
                    oku.Close();

                    // For example, an amount of 100 with a form-currency rate of 30 and an
                    // extra-currency rate of 32 gives 100 × 30 / 32 = 93.75.
                    double orjinal = Convert.ToDouble(tutartxt.Text);
                    extutartxt.EditValue = (orjinal * usdak) / orjinalak;
                }

            }
            catch
            {
            }


        }


        /// <summary>
        /// If Convert.ToDateTime cannot parse the payment-date text under the current culture, this
        /// shows a message and puts focus back on the box.
        /// </summary>
        private void odemetarihitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime tarih = Convert.ToDateTime(odemetarihitxt.Text);
            }
            catch
            {
                MessageBox.Show("Hatalı tarih..!");
                odemetarihitxt.Focus();
            }
        }

        /// <summary>
        /// Opens a picker and, on a Yes result, copies the chosen code and currency into the form.
        /// KREDİ KARTI uses the bank picker and every other type uses the cash picker. Focus then
        /// returns to kasabankatxt, so its Leave handler checks the code when the user moves on.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (islemtipitxt.Text == "KREDİ KARTI")
            {
                bankarehform forma = new bankarehform();
                // bankatur is a static on the picker class and is set before ShowDialog. Its value
                // matches the TUR='MEVDUAT' check in kasabankatxt_Leave.
                bankarehform.bankatur = "MEVDUAT";
                if (forma.ShowDialog() == DialogResult.Yes)
                {
                    kasabankatxt.Text = bankarehform.bankakod;
                    doviztxt.Text = bankarehform.bankadoviz;
                }

            }
            else
            {
                kasareh forma = new kasareh();
                if (forma.ShowDialog() == DialogResult.Yes)
                {
                    kasabankatxt.Text = kasareh.kasakod;
                    doviztxt.Text = kasareh.kasadoviz;
                }
            }
            kasabankatxt.Focus();
        }

        /// <summary>
        /// Checks the typed cash or bank code and fills the currency from it. Non-card types are
        /// looked up in KASA, and KREDİ KARTI in BANKA rows with TUR 'MEVDUAT'. For card entries it
        /// then normalises the installment count and reads the commission terms. Blank text skips
        /// all of this.
        /// </summary>
        private void kasabankatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            if (kasabankatxt.Text.Trim() != "")
            {
                if (islemtipitxt.Text != "KREDİ KARTI")
                {
                    SqlCommand araurun = new SqlCommand("select  DOVIZ from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                    araurun.Parameters.AddWithValue("@kod", kasabankatxt.Text);
                    SqlDataReader oku = araurun.ExecuteReader();
                    if (oku.Read())
                    {
                        doviztxt.Text = oku["DOVIZ"].ToString();

                    }
                    else
                    {
                        // A code that is not found clears the currency, shows the shared not-found
                        // message and returns with focus back on the code box.
                        doviztxt.Text = "";
                        MessageBox.Show(ANAMENUForm.kayityokmesaji);
                        kasabankatxt.Focus();
                        return;
                    }
                    oku.Close();
                }
                else
                {
                    SqlCommand komut = new SqlCommand("select  KOD,DOVIZ,TUR from BANKA Where KOD = @kod and  TUR='MEVDUAT'", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kod", kasabankatxt.Text);
                    SqlDataReader oku = komut.ExecuteReader();
                    if (oku.Read())
                    {
                        doviztxt.Text = oku["DOVIZ"].ToString();

                    }
                    else
                    {
                        doviztxt.Text = "";
                        MessageBox.Show(ANAMENUForm.kayityokmesaji);
                        kasabankatxt.Focus();
                        return;
                    }
                    oku.Close();
                }
                ANAMENUForm.baglanti.Close();
                // Installment normalisation: empty text becomes "0", and text longer than one
                // character is cut to its first character, so "12" becomes "1". A single digit
                // above 8, which can only be "9", becomes "8". A non-digit single character makes
                // ToInt32 throw, and the catch sets "0".
                if (islemtipitxt.Text == "KREDİ KARTI")
                {
                    try
                    {
                        if (taksittxt.Text == "")
                        {
                            taksittxt.Text = "0";
                        }
                        else if (taksittxt.Text.Length > 1)
                        {
                            taksittxt.Text = taksittxt.Text.Substring(0, 1);
                        }
                        else if (Convert.ToInt32(taksittxt.Text) > 8)
                        {
                            taksittxt.Text = "8";
                        }
                        if (kasabankatxt.Text != "")
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            // Reads VADE and ORAN for the bank and installment count. If no row
                            // matches, focus moves to the installment box and vadegunu and
                            // poskomisyon keep their previous values.
                            SqlCommand ekle2 = new SqlCommand("Select * from BANKAKOMISYON Where BANKA = @banka and TAKSIT=@taksit", ANAMENUForm.baglanti);
                            ekle2.Parameters.AddWithValue("@banka", kasabankatxt.Text);
                            ekle2.Parameters.AddWithValue("@taksit", taksittxt.Text);
                            SqlDataReader oku2 = ekle2.ExecuteReader();
                            if (oku2.Read())
                            {
                                vadegunu = Convert.ToInt32(oku2["VADE"].ToString());
                                poskomisyon = Convert.ToDouble(oku2["ORAN"].ToString());
                            }
                            else
                            {
                                taksittxt.Focus();
                                return;
                            }
                            oku2.Close();
                        }
                    }
                    catch
                    {
                        taksittxt.Text = "0";
                    }
                }
            }
        }
        /// <summary>
        /// F2 in the code box opens the same picker as the button.
        /// </summary>
        private void kasabankatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
            }
        }


        /// <summary>
        /// Runs once the form is visible. It first prefills the cash or bank code from the
        /// tahsil_doviz key of FENSAZO.INI in the program folder, and hides the unpin button when
        /// that value is empty. In edit mode it then loads the row being edited. Errors while
        /// reading the INI file are swallowed.
        /// </summary>
        private void tahsil_yeniform_Shown(object sender, EventArgs e)
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            try
            {
                ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                // The stored value goes into both kasabankatxt and doviztxt. In edit mode, when
                // the row is found, both are overwritten below from that row.
                kasabankatxt.Text = doviztxt.Text = ini.ReadIni("", "tahsil_doviz");
                if (kasabankatxt.Text == "")
                {
                    sabitle_kasabanka.Visible = false;
                }
            }
            catch
            {
            }
            // Tag "1" marks edit mode. The form's own setup sets Tag to "0", so edit mode requires
            // Tag to be changed to "1" before the form is shown.
            if (this.Tag.ToString() == "1")
            {
                SqlCommand ekle2 = new SqlCommand("Select * from CARIHAR Where SIRANO = @sirano", ANAMENUForm.baglanti);
                ekle2.Parameters.AddWithValue("@sirano", "" + tahsilfisiform.sirano);
                SqlDataReader oku2 = ekle2.ExecuteReader();
                if (oku2.Read())
                {

                    // Reverses the mapping used on save. An unknown HARTIP leaves the type combo
                    // unchanged, although oldhartip still receives the raw code.
                    if (oku2["HARTIP"].ToString() == "NA")
                    {
                        islemtipitxt.Text = "NAKİT";
                    }
                    else if (oku2["HARTIP"].ToString() == "CT")
                    {
                        islemtipitxt.Text = "ÇEK";

                    }
                    else if (oku2["HARTIP"].ToString() == "ST")
                    {
                        islemtipitxt.Text = "SENET";

                    }
                    else if (oku2["HARTIP"].ToString() == "KT")
                    {
                        islemtipitxt.Text = "KREDİ KARTI";

                    }
                    else if (oku2["HARTIP"].ToString() == "A")
                    {
                        islemtipitxt.Text = "ALACAKLANDIR";
                    }



                    // These old* values feed kasa_yeniden: oldhartip decides the cash-row case,
                    // oldrefno finds the side rows, and oldcarikod and oldcariadi go onto the
                    // updated KASAHAR row.
                    oldhartip = oku2["HARTIP"].ToString();
                    kasabankatxt.Text = oldkasa = oku2["KASA"].ToString();
                    aciklamatxt.Text = oku2["ACIKLAMA"].ToString();
                    aciklama2txt.Text = oku2["ACIKLAMA2"].ToString();

                    oldrefno = oku2["REFNO"].ToString();
                    oldsube = oku2["SUBE"].ToString();
                    referanstxt.Text = oku2["BELGENO"].ToString();
                    oldcarikod = oku2["CARIKOD"].ToString();
                    oldcariadi = oku2["CARIADI"].ToString();
                    oldevrakno = oku2["EVRAKNO"].ToString();
                    oldbelgeno = oku2["BELGENO"].ToString();
                    // referanstxt is assigned twice, and this REFERANS value replaces the BELGENO
                    // value assigned above.
                    referanstxt.Text = oku2["REFERANS"].ToString();

                    masraftxt.Text = oku2["MASRAF"].ToString();

                    odemetarihitxt.Text = oku2["ODEMETARIHI"].ToString();

                    karsicarikodutxt.Text = oku2["KARSICARIKODU"].ToString();
                    karsikisaunvantxt.Text = oku2["KARSIKISAUNVAN"].ToString();
                    karsidoviztxt.Text = oku2["KARSIDOVIZ"].ToString();
                    karsitutartxt.Value = Convert.ToDecimal(oku2["KARSITUTAR"].ToString());

                    // A non-empty EXDOVIZ is read as a row saved in the extra currency, so the
                    // swap is undone. The form amount and currency come from EXALACAK and EXDOVIZ,
                    // the extra amount and currency from ALACAKTUTAR and DOVIZ, and the code box
                    // is set to EXDOVIZ.
                    if (oku2["EXDOVIZ"].ToString() != "")
                    {
                        tutartxt.Text = oldtutar = oku2["EXALACAK"].ToString();
                        doviztxt.Text = olddoviz = oku2["EXDOVIZ"].ToString();

                        exdoviztxt.Text = oku2["DOVIZ"].ToString();
                        extutartxt.Value = Convert.ToDecimal(oku2["ALACAKTUTAR"].ToString());
                        kasabankatxt.Text = oldkasa = oku2["EXDOVIZ"].ToString();
                    }
                    else
                    {
                        tutartxt.Text =  oldtutar = oku2["ALACAKTUTAR"].ToString();
                        doviztxt.Text = olddoviz = oku2["DOVIZ"].ToString();

                        exdoviztxt.Text = oku2["EXDOVIZ"].ToString();
                        extutartxt.Value = Convert.ToDecimal(oku2["EXALACAK"].ToString());
                        kasabankatxt.Text = oldkasa = oku2["KASA"].ToString();
                    }
                }
                oku2.Close();
            }
        }

        /// <summary>
        /// When focus leaves the combo, any text outside the five known types, including empty
        /// text, is replaced with NAKİT.
        /// </summary>
        private void islemtipitxt_Leave(object sender, EventArgs e)
        {
            if (islemtipitxt.Text != "NAKİT" && islemtipitxt.Text != "ÇEK" && islemtipitxt.Text != "SENET" && islemtipitxt.Text != "KREDİ KARTI" && islemtipitxt.Text != "ALACAKLANDIR")
            {
                islemtipitxt.Text = "NAKİT";
            }
        }

        private void islemtipitxt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Checks a typed expense code against KASATIP. A match rewrites the code as stored and
        /// shows its ACIKLAMA in masraflbl. A miss clears the label, shows a message and returns
        /// focus to the box. Blank text is accepted without a lookup.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komut = new SqlCommand("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", masraftxt.Text);
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    masraftxt.Text = oku["KOD"].ToString();
                    masraflbl.Text = oku["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    masraflbl.Text = "";
                    masraftxt.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the account picker and, on Yes, copies its static akod when that is not empty. It
        /// then focuses the expense box so its Leave handler checks the code.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            hesapreh forma = new hesapreh();
            if (forma.ShowDialog() == DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    masraftxt.Text = hesapreh.akod;
                }
            }
            masraftxt.Focus();
        }

        private void masraftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button5_Click(sender, e);
        }

        /// <summary>
        /// Opens the customer form modally. It then appends to the counter-account combo the short
        /// names of MUSTERI rows whose KATAGORI starts with MUSTERI, ALICI or SATICI, so names
        /// added in that form can be selected.
        /// </summary>
        private void simpleButton17_Click(object sender, EventArgs e)
        {
            musteriform forma = new musteriform();
            forma.ShowDialog();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable tablo = new DataTable();
            SqlCommand komut = new SqlCommand();
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandType = System.Data.CommandType.Text;
            komut.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN";
            SqlDataAdapter ADAPTER = new SqlDataAdapter(komut);
            ADAPTER.Fill(tablo);
            foreach (DataRow satir in tablo.Rows)
            {
                karsikisaunvantxt.Items.Add(satir[0].ToString());
            }
            tablo.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// When an extra currency is entered, this runs a DOVCINS lookup on the code and then
        /// recalculates the extra amount through ex_orijinal.
        /// </summary>
        private void exdoviztxt_Leave(object sender, EventArgs e)
        {
            if (exdoviztxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komut = new SqlCommand("Select COUNT(*) from DOVCINS Where KOD=@kod", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", exdoviztxt.Text.Trim());
                int sayi = (int)komut.ExecuteScalar();
                try
                {
                    ex_orijinal();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Pins the current cash or bank code by writing it to the tahsil_doviz key of FENSAZO.INI,
        /// which the Shown handler reads the next time the form opens. It also shows the unpin
        /// button and disables the code box.
        /// </summary>
        private void sABİTLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "tahsil_doviz", kasabankatxt.Text);
            sabitle_kasabanka.Visible = true;
            kasabankatxt.Enabled = false;
        }

        /// <summary>
        /// Unpins by writing an empty tahsil_doviz value, so the next Shown finds it empty and
        /// hides this button again.
        /// </summary>
        private void sabitle_kasabanka_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "tahsil_doviz", "");
            sabitle_kasabanka.Visible = false;
        }

        /// <summary>
        /// Creates the CARIBASLIK header for the counter account with an empty BELGENO, HARTIP 'O',
        /// today's date and time, and the branch. It stores the returned EVRAKNO in the evrakno
        /// field for karsi_hesap_yansit. The connection is opened only if it is closed.
        /// </summary>
        private void baslik_kayit()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand ekle = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '',@kod,@kisaunvan,@tarih,@saat,'O',@sube)", ANAMENUForm.baglanti);
            ekle.Parameters.AddWithValue("@kod", karsicarikodutxt.Text);
            ekle.Parameters.AddWithValue("@kisaunvan", karsikisaunvantxt.Text);
            ekle.Parameters.AddWithValue("@tarih", System.DateTime.Now.ToString("yyyyMMdd"));
            ekle.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
            ekle.Parameters.AddWithValue("@sube", tahsilsube ?? "");
            // The insert returns the EVRAKNO of the header it has just written.
            SqlDataReader oku = ekle.ExecuteReader();
            if (oku.Read())
            {
                evrakno = oku["EVRAKNO"].ToString();
            }
            oku.Close();
        }

        /// <summary>
        /// Attached to both TabIndexChanged and Enter, this selects the whole date, so typing
        /// replaces it instead of inserting into it.
        /// </summary>
        private void odemetarihitxt_TabIndexChanged(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).Focus();
            ((MaskedTextBox)sender).SelectAll();
        }

        /// <summary>
        /// Checks the type, cash or bank code, currency, payment date and amount, in that order.
        /// The first missing value gets a message and focus, and nothing is saved. The date check
        /// compares against one fixed blank text, so any other content passes here, and parsing is
        /// left to the Leave handler.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            if (islemtipitxt.Text == "")
            {
                MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                islemtipitxt.Focus();
            }
            else if (kasabankatxt.Text == "")
            {
                MessageBox.Show("hedef kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasabankatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
            }
            else if (odemetarihitxt.Text == "  /  /  ")
            {
                MessageBox.Show("ödeme tarihi girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                odemetarihitxt.Focus();
            }
            else if (tutartxt.Text == "")
            {
                MessageBox.Show("tutar girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                tutartxt.Focus();
            }
            else
            {
                // In edit mode, kasa_yeniden must run before cari_yeniden, because it sets
                // tahsilislemtipi, which cari_yeniden writes as HARTIP. A new entry goes through
                // data_yaz alone.
                if (this.Tag.ToString() == "1")
                {
                    kasa_yeniden();
                    cari_yeniden();
                }
                else
                {
                    data_yaz();
                }
                // Reached only after the save calls return, so an exception from them leaves the
                // form open.
                this.Close();
            }
        }

        /// <summary>
        /// Opens the document picker and, on Yes, puts its faturano into the reference box.
        /// data_yaz and cari_yeniden save that box as REFERANS, and kasa_guncelle saves it as
        /// FATURANO.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            siparis_fatura_reh forma = new siparis_fatura_reh();
            if (forma.ShowDialog() == DialogResult.Yes)
            {
                referanstxt.Text = siparis_fatura_reh.faturano;
            }
            referanstxt.Focus();
        }

        /// <summary>
        /// Looks up the chosen counter-account short name in MUSTERI and takes CARIKODU from the
        /// first matching row; an error clears the code. An empty name clears the counter code,
        /// currency and amount, so no counter rows are written on save.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (karsikisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand komut = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kisaunvan", karsikisaunvantxt.Text);
                    SqlDataReader oku = komut.ExecuteReader();
                    if (oku.Read())
                    {
                        karsicarikodutxt.Text = oku["CARIKODU"].ToString();
                    }
                }
                catch
                {
                    karsicarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
            else
            {
                karsicarikodutxt.Text = "";
                karsidoviztxt.Text = "";
                karsitutartxt.Value = 0;
            }
        }


    }
}
