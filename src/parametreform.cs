/*
 * Shows the settings held in the PARAMETRE table in one tabbed form, lets the user edit them, and
 * writes them back with a single UPDATE when sakla is clicked. Load first fills two pick lists:
 * branch codes from SUBE and customer short titles from MUSTERI. It then reads the first PARAMETRE
 * row and copies each column into its control. Two Leave handlers check typed codes against
 * URUNMAMUL and MUSTERI. Two buttons recompute detail prices and product costs from the gold and
 * silver rates held on ANAMENUForm. Every handler uses the shared connection ANAMENUForm.baglanti:
 * some open it only when it is closed, others close and reopen it, and several leave it open when
 * they return.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;

namespace FENSAZO
{
    public partial class parametreform : Form
    {
        /// <summary>
        /// Rate-type code written to KURTIPI, one of "0" to "3". sakla_Click sets it from the four
        /// radio buttons, and the catch in Load resets it to "1". Because it is static, all
        /// instances of the form share one value.
        /// </summary>
        static string kurtipi = "1";
        /// <summary>
        /// "Y" or "N". Load reads it from ISCILIK and uses it to set isciliktxt, and sakla_Click
        /// rebuilds it from that box. This detour exists because isciliktxt, unlike most CheckEdits
        /// here, has no Y/N ValueChecked mapping in the designer.
        /// </summary>
        static string iscilik = "N";
        /// <summary>
        /// "Y" or "N", mirrored to and from urunstoktxt the same way iscilik is mirrored to
        /// isciliktxt, and written to URUNSTOK.
        /// </summary>
        static string urunstok = "N";
        private TabControl tabControl2;
        private TabPage genel;
        private Label label13;
        private TextBox VERGINO;
        private Label label8;
        private TextBox EMAIL;
        private Label label9;
        private TextBox WEB;
        private Label label10;
        private TextBox FAKS;
        private Label label11;
        private TextBox TEL1;
        private Label label12;
        private TextBox VERGIDAIRESI;
        private Label label6;
        private TextBox SEHIR;
        private Label label5;
        private TextBox POSTAKODU;
        private Label label4;
        private TextBox ADR2;
        private Label label3;
        private TextBox ADR1;
        private Label label2;
        private TextBox ADI;
        private Label label1;
        private TextBox KISAADI;
        private TextBox TEL2;
        /// <summary>
        /// Has no Click handler of its own. Leaving the form through it, or through Escape, writes
        /// nothing to PARAMETRE.
        /// </summary>
        private Button çıkış;
        /// <summary>
        /// Its Click runs sakla_Click, the only method here that writes to PARAMETRE.
        /// </summary>
        private Button sakla;
        private TabPage detay;
        private RichTextBox HESAPBILGISI;
        private Label label14;
        private TextBox RESIM;
        private Label label15;
        private TextBox BARKODISIM;
        private Label label16;
        private TextBox ETIKET;
        private Label label17;
        private Label label7;
        private TabPage kurlar;
        /// <summary>
        /// The four radio buttons stand for KURTIPI codes "0" (btn1txt) through "3" (btn4txt). The
        /// designer checks btn1txt, so a row whose KURTIPI is outside that range shows the first
        /// option.
        /// </summary>
        private RadioButton btn4txt;
        private RadioButton btn3txt;
        private RadioButton btn2txt;
        private RadioButton btn1txt;
        private Label label18;
        private ComboBox DOVIZ;
        private TabPage tabPage1;
        private Label label19;
        private TextBox smssifretxt;
        private Label label20;
        private TextBox smskodtxt;
        private Label label21;
        private TextBox smshesaptxt;
        private Label label22;
        private TextBox smsbasliktxt;
        private TabPage tabPage2;
        private Label label23;
        private TextBox kampanyaorantxt;
        private Label label24;
        private TextBox kampanyatxt;
        private TextBox kampanyaoran2txt;
        private Label label25;
        private TextBox gramtxt;
        private TabPage tabPage3;
        private Label label26;
        private Label label27;
        /// <summary>
        /// Saved as the URUNMAMUL column. Its Leave handler puts "6" into the box when it is left
        /// empty.
        /// </summary>
        private DomainUpDown urunmamultxt;
        /// <summary>
        /// Saved as the GRAMMAMUL column. Its Leave handler puts "10" into the box when it is left
        /// empty.
        /// </summary>
        private DomainUpDown grammamultxt;
        private Label label28;
        /// <summary>
        /// Read and written through Checked and the static iscilik field, not through EditValue
        /// like the Y/N CheckEdits.
        /// </summary>
        private CheckEdit isciliktxt;
        private Label label29;
        private Label label30;
        private CheckEdit urunstoktxt;
        private Label label31;
        private TextBox TEL3;
        private ComboBox carisiratxt;
        private Label label32;
        private Label RFID;
        private ComboBox rfidtxt;
        private Label label34;
        private ComboBox KASASIRALAMATXT;
        private TabPage tabPage4;
        private Label label35;
        private TextBox b2bsifretxt;
        private CheckEdit tahsilatpersoneltxt;
        private Label label36;
        private ComboBox merkezdatabasetxt;
        private Label label37;
        private TextBox mailsifretxt;
        private CheckEdit urunmamuldetaygostertxt;
        private CheckEdit urunmamulgostertxt;
        private CheckEdit grammamulgostertxt;
        private CheckEdit webgramtxt;
        private Label label38;
        private Label label39;
        private CheckEdit kargoyansittxt;
        private TabPage tabPage5;
        private Label label47;
        private TextBox media1txt;
        private Label label46;
        private TextBox media2txt;
        private Label assldss;
        private TextBox media4txt;
        private Label label49;
        private TextBox media3txt;
        /// <summary>
        /// Saved as KOD. On Leave, a non-blank code must exist in URUNMAMUL.KOD, or focus is sent
        /// back here.
        /// </summary>
        private TextBox kodtxt;
        private Label label48;
        private Label label51;
        private TextBox instagramsifretxt;
        private Label label50;
        private TextBox instagramkullaniciaditxt;
        private LabelControl labelControl20;
        /// <summary>
        /// Public and filled in Load with customer short titles, which feed its list-item
        /// autocomplete. On Leave, the text must match a MUSTERI.KISAUNVAN.
        /// </summary>
        public ComboBox atolye_kisaunvantxt;
        /// <summary>
        /// Both cost editors are loaded by assigning EditValue and saved from
        /// EditValue?.ToString(), so an empty editor is written as "".
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit kargolimititxt;
        private DevExpress.XtraEditors.CalcEdit kargotutartxt;
        private GroupBox groupBox1;
        /// <summary>
        /// The four port editors in the B2B and B2C groups are filled through EditValue in Load but
        /// saved from Text in sakla_Click.
        /// </summary>
        private TextEdit B2BSMTPPORTtxt;
        private TextBox B2BMAILtxt;
        private TextEdit B2BPOP3PORTtxt;
        private TextBox B2BMAILSIFREtxt;
        private Label label44;
        private Label label41;
        private TextBox B2BSMTPtxt;
        private Label label40;
        private Label label45;
        private Label label43;
        private Label label42;
        private TextBox B2BPOP3txt;
        private GroupBox groupBox2;
        private TextBox magaza_numarasitxt;
        private TextBox magaza_anahtaritxt;
        private Label label52;
        private TextBox odeme_turutxt;
        private Label label53;
        private Label label54;
        /// <summary>
        /// Its text, chosen from the designer's resource items or typed, is saved as STOK.
        /// </summary>
        private DomainUpDown stoktxt;
        private Label label55;
        private Button button1;
        private CheckEdit konsinyeayirtxt;
        private CheckEdit siparisaktiftxt;
        private CheckEdit sonbakiyetxt;
        private CheckEdit takoztxt;
        private CheckEdit cariaciktxt;
        private LabelControl labelControl1;
        public ComboBox cinsturtxt;
        private CheckEdit kursortxt;
        private CheckEdit siparisaciklamatxt;
        private LabelControl labelControl2;
        public ComboBox siparissiralamatxt;
        private Button button4;
        private GroupBox groupBox3;
        private TextEdit B2CSMTPPORTtxt;
        private TextBox B2CMAILtxt;
        private TextEdit B2CPOP3PORTtxt;
        private TextBox B2CMAILSIFREtxt;
        private Label label56;
        private Label label57;
        private TextBox B2CSMTPtxt;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private TextBox B2CPOP3txt;
        private CheckEdit ikincifirmatxt;
        private Label label33;
        private TextBox ortaktxt;
        private Button button2;
        /// <summary>
        /// Used only by button2_Click, which copies the chosen folder path into ortaktxt.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label62;
        private CalcEdit b2bindirimorantxt;
        private Label label63;
        private TextBox ULKE;
        private Label label64;
        private TextBox BINANO;
        private Label label65;
        private TextBox ILCE;
        private TabPage tabPage6;
        private CheckEdit TAMGUNCELtxt;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private LabelControl labelControl3;
        private Label label66;
        private LabelControl labelControl4;
        private Label label69;
        private Label label70;
        private Label label67;
        private Label label68;
        private Label label71;
        private TabPage tabPage9;
        private CalcEdit FATURAORANtxt;
        private Label label72;
        private Label label73;
        private Label label74;
        private TextBox E_FATURA_URLtxt;
        private Label label75;
        private TextBox E_FATURA_SIFREtxt;
        private Label label76;
        private TextBox E_FATURA_KULLANICI_ADItxt;
        private Label label77;
        private CheckEdit gecisotomatiktxt;
        private TabPage tabPage10;
        private LabelControl labelControl5;
        private CheckEdit kuyumsertifikaozeltxt;
        /// <summary>
        /// Its items are the SUBE.KOD values added at the start of Load. Its Text is assigned from
        /// CENTERSUBE and saved back to it unchanged.
        /// </summary>
        private CheckedComboBoxEdit CENTERSUBETXT;
        private Label label78;
        private GroupBox groupBox4;
        private TextBox apiadrestxt;
        private TextBox apisecrettxt;
        private Label label79;
        private TextBox apikeytxt;
        private Label label80;
        private Label label81;
        private TabPage tabPage11;
        private RichTextBox hakkimizdatxt;
        private TabPage tabPage12;
        private RichTextBox duyurutxt;
        private CheckEdit STOKGOSTERtxt;
        private TextBox SWIFT_CODEtxt;
        private Label label82;
        private Label label83;
        /// <summary>
        /// Unlike the other CalcEdits, it is loaded and saved through Text rather than EditValue.
        /// </summary>
        private CalcEdit KDVtxt;
        private CheckEdit ureticidatatxt;
        private Label label84;
        private CheckEdit ETSYtxt;
        private Label label85;
        private CheckEdit SIPARISETIKETtxt;
        private Label label86;
        private TextBox HALIETIKET;
        /// <summary>
        /// Its text is written to HALIKODU as shown, with no Leave default.
        /// </summary>
        private DomainUpDown halikodutxt;
        private Label label87;
        private Label label88;
        private CheckEdit aciklamatektxt;

        /// <summary>
        /// Only builds the controls. Every database read happens later, in parametreform_Load.
        /// </summary>
        public parametreform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the focused control does.
        /// Enter and Down move focus forward, Up moves it back, and Escape closes the form without
        /// saving.
        /// </summary>
        private void parametreform_KeyDown(object sender, KeyEventArgs e)
        {
            // The third argument limits the walk to tab stops while the form is enabled. The last
            // argument wraps around the ends. Controls set with TabStop false, such as most
            // CheckEdits, are skipped.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }
        /// <summary>
        /// Writes every field to PARAMETRE. An error is shown and the form stays open; the
        /// connection is closed whether or not the update ran.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the connection if another handler left it open. It is opened here only
                // when its state is Closed.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

                // Example: with btn3txt checked, kurtipi becomes "2", and Load later maps "2" back
                // to btn3txt. If no button is checked, "1" is used.
                if (btn1txt.Checked) { kurtipi = "0"; } else if (btn2txt.Checked) { kurtipi = "1"; } else if (btn3txt.Checked) { kurtipi = "2"; } else if (btn4txt.Checked) { kurtipi = "3"; } else { kurtipi = "1"; }
                // Turns the bool of the two unmapped CheckEdits into the "Y"/"N" text stored in
                // ISCILIK and URUNSTOK.
                if (isciliktxt.Checked) { iscilik = "Y"; } else { iscilik = "N"; }
                if (urunstoktxt.Checked) { urunstok = "Y"; } else { urunstok = "N"; }

                // There is no WHERE clause, so the statement sets these columns on every row of
                // PARAMETRE, while Load shows only the first row returned. Adding a setting takes
                // three matching edits: this SET list, a parameter below, and an assignment in
                // Load.
                SqlCommand komut = new SqlCommand("Update  PARAMETRE SET "
                + "KISAADI = @KISAADI,"
                + "ADI =@ADI,"
                + "ADR1 =@ADR1,"
                + "ADR2 =@ADR2,"
                + "POSTAKODU =@POSTAKODU,"
                + "SEHIR =@SEHIR,"
                + "VERGIDAIRESI =@VERGIDAIRESI,"
                + "VERGINO =@VERGINO,"
                + "TEL1 =@TEL1,"
                + "TEL2 =@TEL2,"
                + "TEL3 =@TEL3,"
                + "FAKS =@FAKS,"
                + "EMAIL =@EMAIL,"
                + "WEB =@WEB,"
                + "DOVIZ =@DOVIZ,"
                + "ETIKET =@ETIKET,"
                + "HALIETIKET=@HALIETIKET,"
                + "BARKODISIM =@BARKODISIM,"
                + "RESIM =@RESIM,"
                + "HESAPBILGISI =@HESAPBILGISI,"
                + "SMSHESAP=@SMSHESAP,"
                + "SMSKOD=@SMSKOD,"
                + "SMSSIFRE=@SMSSIFRE,"
                + "SMSBASLIK=@SMSBASLIK,"
                + "KAMPANYA=@KAMPANYA,"
                + "KAMPANYAORAN=@KAMPANYAORAN,"
                + "KAMPANYAORAN2=@KAMPANYAORAN2,"
                + "GRAM=@GRAM,"
                + "URUNMAMUL=@URUNMAMUL,"
                + "GRAMMAMUL=@GRAMMAMUL,"
                + "KURTIPI=@KURTIPI,"
                  + "ISCILIK=@ISCILIK,"
                + "URUNSTOK=@URUNSTOK,"
                + "CARISIRA=@CARISIRA,"
                + "IKINCIFIRMA=@IKINCIFIRMA,"
                + "RFID=@RFID,"
                + "KASASIRALAMA=@KASASIRALAMA,"
                + "B2BSIFRE=@B2BSIFRE,"
                + "TAHSILATPERSONEL=@TAHSILATPERSONEL,"
                + "MERKEZDATABASE=@MERKEZDATABASE,"
                + "MAILSIFRE=@MAILSIFRE,"
                + "WEBGRAM=@WEBGRAM,"
                + "GRAMMAMULGOSTER=@GRAMMAMULGOSTER,"
                + "URUNMAMULGOSTER=@URUNMAMULGOSTER,"
                + "URUNMAMULDETAYGOSTER=@URUNMAMULDETAYGOSTER,"
                + "KARGOLIMITI=@KARGOLIMITI,"
                + "KARGOTUTAR=@KARGOTUTAR,"
                + "KARGOYANSIT=@KARGOYANSIT,"
                + "B2BMAIL=@B2BMAIL,"
                + "B2BMAILSIFRE=@B2BMAILSIFRE,"
                + "B2BPOP3=@B2BPOP3,"
                + "B2BPOP3PORT=@B2BPOP3PORT,"
                + "B2BSMTP=@B2BSMTP,"
                + "B2BSMTPPORT=@B2BSMTPPORT,"
                + "MEDIA1=@MEDIA1,"
                + "MEDIA2=@MEDIA2,"
                + "MEDIA3=@MEDIA3,"
                + "MEDIA4=@MEDIA4,"
                + "KOD=@KOD,"
                + "INSTAGRAMKULLANICIADI=@INSTAGRAMKULLANICIADI,"
                + "INSTAGRAMSIFRE=@INSTAGRAMSIFRE,"
                + "ATOLYE_KISAUNVAN=@ATOLYE_KISAUNVAN,"
                + "MAGAZA_NUMARASI=@MAGAZA_NUMARASI,"
                + "ODEME_TURU=@ODEME_TURU,"
                + "MAGAZA_ANAHTARI=@MAGAZA_ANAHTARI,"
                + "STOK=@STOK,"
                + "KONSINYEAYIR=@KONSINYEAYIR,"
                + "SIPARISAKTIF=@SIPARISAKTIF,"
                + "SONBAKIYE=@SONBAKIYE,"
                + "TAKOZ=@TAKOZ,"
                + "CARIACIK=@CARIACIK,"
                + "CINSTUR=@CINSTUR,"
                + "KURSOR=@KURSOR,"
                + "SIPARISACIKLAMA=@SIPARISACIKLAMA,"
                + "SIPARISSIRALAMA=@SIPARISSIRALAMA,"
                + "B2CMAIL=@B2CMAIL,"
                + "B2CMAILSIFRE=@B2CMAILSIFRE,"
                + "B2CPOP3=@B2CPOP3,"
                + "B2CPOP3PORT=@B2CPOP3PORT,"
                + "B2CSMTP=@B2CSMTP,"
                + "B2CSMTPPORT=@B2CSMTPPORT,"
                + "ORTAK=@ORTAK,"
                + "B2BINDIRIMORAN=@B2BINDIRIMORAN,"
                +"ULKE=@ULKE,"
                +"BINANO=@BINANO,"
                +"ILCE=@ILCE,"
                +"FATURAORAN=@FATURAORAN,"
                +"TAMGUNCEL=@TAMGUNCEL,"
                +"E_FATURA_KULLANICI_ADI=@E_FATURA_KULLANICI_ADI,"
                +"E_FATURA_SIFRE=@E_FATURA_SIFRE,"
                +"E_FATURA_URL=@E_FATURA_URL,"
                +"GECISOTOMATIK=@GECISOTOMATIK,"
                +"KUYUMSERTIFIKAOZEL=@KUYUMSERTIFIKAOZEL,"
                + "CENTERSUBE=@CENTERSUBE,"
                 + "APIADRES=@APIADRES,"
                 + "APIKEY=@APIKEY,"
                 + "APISECRET=@APISECRET,"
                 +"HAKKIMIZDA=@HAKKIMIZDA,"
                 +"DUYURU=@DUYURU,"
                 +"STOKGOSTER=@STOKGOSTER,"
                 +"SWIFT_CODE=@SWIFT_CODE,"
                 +"KDV=@KDV,"
                 +"URETICIDATA=@URETICIDATA,"
                 +"ETSY=@ETSY,"
                 +"SIPARISETIKET=@SIPARISETIKET,"
                 +"HALIKODU=@HALIKODU,"
                 +"ACIKLAMATEK=@ACIKLAMATEK"
      , ANAMENUForm.baglanti);
                // AddWithValue takes the .NET type of each value. Every value here is a string, so
                // numeric columns depend on SQL Server converting the text. Text that does not
                // convert makes ExecuteNonQuery throw, and the catch below then shows the message.
                komut.Parameters.AddWithValue("@KISAADI", KISAADI.Text);
                komut.Parameters.AddWithValue("@ADI", ADI.Text);
                komut.Parameters.AddWithValue("@ADR1", ADR1.Text);
                komut.Parameters.AddWithValue("@ADR2", ADR2.Text);
                komut.Parameters.AddWithValue("@POSTAKODU", POSTAKODU.Text);
                komut.Parameters.AddWithValue("@SEHIR", SEHIR.Text);
                komut.Parameters.AddWithValue("@VERGIDAIRESI", VERGIDAIRESI.Text);
                komut.Parameters.AddWithValue("@VERGINO", VERGINO.Text);
                komut.Parameters.AddWithValue("@TEL1", TEL1.Text);
                komut.Parameters.AddWithValue("@TEL2", TEL2.Text);
                komut.Parameters.AddWithValue("@TEL3", TEL3.Text);
                komut.Parameters.AddWithValue("@FAKS", FAKS.Text);
                komut.Parameters.AddWithValue("@EMAIL", EMAIL.Text);
                komut.Parameters.AddWithValue("@WEB", WEB.Text);
                komut.Parameters.AddWithValue("@DOVIZ", DOVIZ.Text);
                komut.Parameters.AddWithValue("@ETIKET", ETIKET.Text);
                komut.Parameters.AddWithValue("@HALIETIKET", HALIETIKET.Text);
                komut.Parameters.AddWithValue("@BARKODISIM", BARKODISIM.Text);
                komut.Parameters.AddWithValue("@RESIM", RESIM.Text);
                komut.Parameters.AddWithValue("@HESAPBILGISI", HESAPBILGISI.Text);
                komut.Parameters.AddWithValue("@SMSHESAP", smshesaptxt.Text);
                komut.Parameters.AddWithValue("@SMSKOD", smskodtxt.Text);
                komut.Parameters.AddWithValue("@SMSSIFRE", smssifretxt.Text);
                komut.Parameters.AddWithValue("@SMSBASLIK", smsbasliktxt.Text);
                komut.Parameters.AddWithValue("@KAMPANYA", kampanyatxt.Text);
                komut.Parameters.AddWithValue("@KAMPANYAORAN", kampanyaorantxt.Text);
                komut.Parameters.AddWithValue("@KAMPANYAORAN2", kampanyaoran2txt.Text);
                komut.Parameters.AddWithValue("@GRAM", gramtxt.Text);
                komut.Parameters.AddWithValue("@URUNMAMUL", urunmamultxt.Text);
                komut.Parameters.AddWithValue("@GRAMMAMUL", grammamultxt.Text);
                // These three values come from the mapping just above, not straight from controls.
                komut.Parameters.AddWithValue("@KURTIPI", kurtipi);
                komut.Parameters.AddWithValue("@ISCILIK", iscilik);
                komut.Parameters.AddWithValue("@URUNSTOK", urunstok);
                komut.Parameters.AddWithValue("@CARISIRA", carisiratxt.Text);
                // Mapped CheckEdits give "Y" when checked and "N" when unchecked or grayed, as set
                // in the designer. A null EditValue is written as "".
                komut.Parameters.AddWithValue("@IKINCIFIRMA", ikincifirmatxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@RFID", rfidtxt.Text);
                komut.Parameters.AddWithValue("@KASASIRALAMA", KASASIRALAMATXT.Text);
                komut.Parameters.AddWithValue("@B2BSIFRE", b2bsifretxt.Text);
                komut.Parameters.AddWithValue("@TAHSILATPERSONEL", tahsilatpersoneltxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@MERKEZDATABASE", merkezdatabasetxt.Text);
                komut.Parameters.AddWithValue("@MAILSIFRE", mailsifretxt.Text);
                komut.Parameters.AddWithValue("@WEBGRAM", webgramtxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@GRAMMAMULGOSTER", grammamulgostertxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@URUNMAMULGOSTER", urunmamulgostertxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@URUNMAMULDETAYGOSTER", urunmamuldetaygostertxt.EditValue?.ToString() ?? "");
                // EditValue of the CalcEdits is turned into text with ToString, so a null value
                // becomes "" rather than zero.
                komut.Parameters.AddWithValue("@KARGOLIMITI", kargolimititxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@KARGOTUTAR", kargotutartxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@KARGOYANSIT", kargoyansittxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@B2BMAIL", B2BMAILtxt.Text);
                komut.Parameters.AddWithValue("@B2BMAILSIFRE", B2BMAILSIFREtxt.Text);
                komut.Parameters.AddWithValue("@B2BPOP3", B2BPOP3txt.Text);
                // The port editors are written from Text, whatever their EditValue holds.
                komut.Parameters.AddWithValue("@B2BPOP3PORT", B2BPOP3PORTtxt.Text);
                komut.Parameters.AddWithValue("@B2BSMTP", B2BSMTPtxt.Text);
                komut.Parameters.AddWithValue("@B2BSMTPPORT", B2BSMTPPORTtxt.Text);
                komut.Parameters.AddWithValue("@MEDIA1", media1txt.Text);
                komut.Parameters.AddWithValue("@MEDIA2", media2txt.Text);
                komut.Parameters.AddWithValue("@MEDIA3", media3txt.Text);
                komut.Parameters.AddWithValue("@MEDIA4", media4txt.Text);
                komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                komut.Parameters.AddWithValue("@INSTAGRAMKULLANICIADI", instagramkullaniciaditxt.Text);
                komut.Parameters.AddWithValue("@INSTAGRAMSIFRE", instagramsifretxt.Text);
                komut.Parameters.AddWithValue("@ATOLYE_KISAUNVAN", atolye_kisaunvantxt.Text);
                komut.Parameters.AddWithValue("@MAGAZA_NUMARASI", magaza_numarasitxt.Text);
                komut.Parameters.AddWithValue("@ODEME_TURU", odeme_turutxt.Text);
                komut.Parameters.AddWithValue("@MAGAZA_ANAHTARI", magaza_anahtaritxt.Text);
                komut.Parameters.AddWithValue("@STOK", stoktxt.Text);
                komut.Parameters.AddWithValue("@KONSINYEAYIR", konsinyeayirtxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@SIPARISAKTIF", siparisaktiftxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@SONBAKIYE", sonbakiyetxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@TAKOZ", takoztxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@CARIACIK", cariaciktxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@CINSTUR", cinsturtxt.Text);
                komut.Parameters.AddWithValue("@KURSOR", kursortxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@SIPARISACIKLAMA", siparisaciklamatxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@SIPARISSIRALAMA", siparissiralamatxt.Text);
                komut.Parameters.AddWithValue("@B2CMAIL", B2CMAILtxt.Text);
                komut.Parameters.AddWithValue("@B2CMAILSIFRE", B2CMAILSIFREtxt.Text);
                komut.Parameters.AddWithValue("@B2CPOP3", B2CPOP3txt.Text);
                komut.Parameters.AddWithValue("@B2CPOP3PORT", B2CPOP3PORTtxt.Text);
                komut.Parameters.AddWithValue("@B2CSMTP", B2CSMTPtxt.Text);
                komut.Parameters.AddWithValue("@B2CSMTPPORT", B2CSMTPPORTtxt.Text);
                komut.Parameters.AddWithValue("@ORTAK", ortaktxt.Text);
                komut.Parameters.AddWithValue("@B2BINDIRIMORAN", b2bindirimorantxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@ULKE", ULKE.Text);
                komut.Parameters.AddWithValue("@BINANO", BINANO.Text);
                komut.Parameters.AddWithValue("@ILCE", ILCE.Text);
                komut.Parameters.AddWithValue("@FATURAORAN", FATURAORANtxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@TAMGUNCEL", TAMGUNCELtxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@E_FATURA_KULLANICI_ADI", E_FATURA_KULLANICI_ADItxt.Text);
                komut.Parameters.AddWithValue("@E_FATURA_SIFRE", E_FATURA_SIFREtxt.Text);
                komut.Parameters.AddWithValue("@E_FATURA_URL", E_FATURA_URLtxt.Text);
                komut.Parameters.AddWithValue("@GECISOTOMATIK", gecisotomatiktxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@KUYUMSERTIFIKAOZEL", kuyumsertifikaozeltxt.EditValue?.ToString() ?? "");
                // Saves whatever text the checked-combo shows, in the same form Load assigned it.
                komut.Parameters.AddWithValue("@CENTERSUBE", CENTERSUBETXT.Text);
                komut.Parameters.AddWithValue("@APIADRES", apiadrestxt.Text);
                komut.Parameters.AddWithValue("@APIKEY", apikeytxt.Text);
                komut.Parameters.AddWithValue("@APISECRET", apisecrettxt.Text);
                komut.Parameters.AddWithValue("@HAKKIMIZDA", hakkimizdatxt.Text);
                komut.Parameters.AddWithValue("@DUYURU", duyurutxt.Text);
                komut.Parameters.AddWithValue("@STOKGOSTER", STOKGOSTERtxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@SWIFT_CODE", SWIFT_CODEtxt.Text);
                komut.Parameters.AddWithValue("@KDV", KDVtxt.Text);
                komut.Parameters.AddWithValue("@URETICIDATA", ureticidatatxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@ETSY", ETSYtxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@SIPARISETIKET", SIPARISETIKETtxt.EditValue?.ToString() ?? "");
                komut.Parameters.AddWithValue("@HALIKODU", halikodutxt.Text);
                komut.Parameters.AddWithValue("@ACIKLAMATEK", aciklamatektxt.EditValue?.ToString() ?? "");
                // The affected-row count is not checked. If PARAMETRE has no rows, nothing is
                // stored and no message appears.
                komut.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // Shows only the exception message. The connection is closed before the early
                // return, so the next handler can open it again.
                MessageBox.Show(ex.Message);
                ANAMENUForm.baglanti.Close();
                return;
            }

            ANAMENUForm.baglanti.Close();
            // Reached only after ExecuteNonQuery returns, so the form closes only when the UPDATE
            // ran without throwing.
            Close();
        }

        private void parametreform_Load(object sender, EventArgs e)
        {

            // Opens the shared connection if it is closed. The branch query below runs outside the
            // try, so an error here leaves Load.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

            DataTable t = new DataTable();
            // Branch codes are added before the PARAMETRE read, so the items already exist when
            // CENTERSUBE text is assigned to CENTERSUBETXT. Each call appends, and Load runs once
            // for each form instance.
            SqlCommand k = new SqlCommand("Select KOD From SUBE ", ANAMENUForm.baglanti);
            SqlDataAdapter x = new SqlDataAdapter(k);
            x.Fill(t);
            foreach (DataRow dr in t.Rows)
            {
                this.CENTERSUBETXT.Properties.Items.Add(dr[0].ToString());
            }
            // Removes the rows only; the table is not used again.
            t.Clear();

            try
            {
                // Only the first row the reader returns is used, because Read is called once.
                SqlCommand komut = new SqlCommand("Select * from PARAMETRE ", ANAMENUForm.baglanti);
                SqlDataReader reader = komut.ExecuteReader();
                // With no row, every control keeps its designer default, and kurtipi keeps
                // whatever static value it already had.
                if (reader.Read())
                {
                    // Each reader[...] lookup is by column name. A column missing from PARAMETRE
                    // throws, which jumps to the catch and leaves all later controls unfilled. A
                    // NULL column becomes "" through ToString.
                    KISAADI.Text = reader["KISAADI"].ToString();
                    ADI.Text = reader["ADI"].ToString();
                    ADR1.Text = reader["ADR1"].ToString();
                    ADR2.Text = reader["ADR2"].ToString();
                    POSTAKODU.Text = reader["POSTAKODU"].ToString();
                    SEHIR.Text = reader["SEHIR"].ToString();
                    VERGIDAIRESI.Text = reader["VERGIDAIRESI"].ToString();
                    VERGINO.Text = reader["VERGINO"].ToString();
                    TEL1.Text = reader["TEL1"].ToString();
                    TEL2.Text = reader["TEL2"].ToString();
                    TEL3.Text = reader["TEL3"].ToString();
                    FAKS.Text = reader["FAKS"].ToString();
                    WEB.Text = reader["WEB"].ToString();
                    EMAIL.Text = reader["EMAIL"].ToString();
                    // The combo's text is set directly, so a stored currency that is not one of
                    // the resource items still shows.
                    DOVIZ.Text = reader["DOVIZ"].ToString();
                    ETIKET.Text = reader["ETIKET"].ToString();
                    HALIETIKET.Text = reader["HALIETIKET"].ToString();
                    BARKODISIM.Text = reader["BARKODISIM"].ToString();
                    RESIM.Text = reader["RESIM"].ToString();
                    HESAPBILGISI.Text = reader["HESAPBILGISI"].ToString();
                    smskodtxt.Text = reader["SMSKOD"].ToString();
                    smshesaptxt.Text = reader["SMSHESAP"].ToString();
                    smssifretxt.Text = reader["SMSSIFRE"].ToString();
                    smsbasliktxt.Text = reader["SMSBASLIK"].ToString();
                    kampanyatxt.Text = reader["KAMPANYA"].ToString();
                    kampanyaorantxt.Text = reader["KAMPANYAORAN"].ToString();
                    kampanyaoran2txt.Text = reader["KAMPANYAORAN2"].ToString();
                    gramtxt.Text = reader["GRAM"].ToString();
                    // DomainUpDown accepts the stored text as it is. An empty value stays empty
                    // until the user leaves the box, when the Leave default applies.
                    urunmamultxt.Text = reader["URUNMAMUL"].ToString();
                    grammamultxt.Text = reader["GRAMMAMUL"].ToString();
                    // Kept in the static fields first and applied to the check boxes after all
                    // other columns are copied.
                    iscilik = reader["ISCILIK"].ToString();
                    urunstok = reader["URUNSTOK"].ToString();
                    carisiratxt.Text = reader["CARISIRA"].ToString();
                    // Assigning "Y" or "N" to a mapped CheckEdit checks or unchecks it through its
                    // ValueChecked and ValueUnchecked settings.
                    ikincifirmatxt.EditValue = reader["IKINCIFIRMA"].ToString();
                    rfidtxt.Text = reader["RFID"].ToString();
                    KASASIRALAMATXT.Text = reader["KASASIRALAMA"].ToString();
                    b2bsifretxt.Text = reader["B2BSIFRE"].ToString();
                    tahsilatpersoneltxt.EditValue = reader["TAHSILATPERSONEL"].ToString();
                    merkezdatabasetxt.Text = reader["MERKEZDATABASE"].ToString();
                    mailsifretxt.Text = reader["MAILSIFRE"].ToString();
                    webgramtxt.EditValue = reader["WEBGRAM"].ToString();
                    grammamulgostertxt.EditValue = reader["GRAMMAMULGOSTER"].ToString();
                    urunmamulgostertxt.EditValue = reader["URUNMAMULGOSTER"].ToString();
                    urunmamuldetaygostertxt.EditValue = reader["URUNMAMULDETAYGOSTER"].ToString();
                    kargoyansittxt.EditValue = reader["KARGOYANSIT"].ToString();
                    // The cost limits and amounts are handed to the CalcEdits as strings taken
                    // from the reader.
                    kargotutartxt.EditValue = reader["KARGOTUTAR"].ToString();
                    kargolimititxt.EditValue = reader["KARGOLIMITI"].ToString();
                    B2BMAILtxt.Text = reader["B2BMAIL"].ToString();
                    B2BMAILSIFREtxt.Text = reader["B2BMAILSIFRE"].ToString();
                    B2BPOP3txt.Text = reader["B2BPOP3"].ToString();
                    B2BPOP3PORTtxt.EditValue = reader["B2BPOP3PORT"].ToString();
                    B2BSMTPtxt.Text = reader["B2BSMTP"].ToString();
                    B2BSMTPPORTtxt.EditValue = reader["B2BSMTPPORT"].ToString();
                    media1txt.Text = reader["MEDIA1"].ToString();
                    media2txt.Text = reader["MEDIA2"].ToString();
                    media3txt.Text = reader["MEDIA3"].ToString();
                    media4txt.Text = reader["MEDIA4"].ToString();
                    kodtxt.Text = reader["KOD"].ToString();
                    instagramsifretxt.Text = reader["INSTAGRAMSIFRE"].ToString();
                    instagramkullaniciaditxt.Text = reader["INSTAGRAMKULLANICIADI"].ToString();
                    atolye_kisaunvantxt.Text = reader["ATOLYE_KISAUNVAN"].ToString();
                    magaza_numarasitxt.Text = reader["MAGAZA_NUMARASI"].ToString();
                    odeme_turutxt.Text = reader["ODEME_TURU"].ToString();
                    magaza_anahtaritxt.Text = reader["MAGAZA_ANAHTARI"].ToString();
                    stoktxt.Text = reader["STOK"].ToString();
                    konsinyeayirtxt.EditValue = reader["KONSINYEAYIR"].ToString();
                    siparisaktiftxt.EditValue= reader["SIPARISAKTIF"].ToString();
                    sonbakiyetxt.EditValue= reader["SONBAKIYE"].ToString();
                    takoztxt.EditValue = reader["TAKOZ"].ToString();
                    cariaciktxt.EditValue = reader["CARIACIK"].ToString();
                    cinsturtxt.Text = reader["CINSTUR"].ToString();
                    kursortxt.EditValue = reader["KURSOR"].ToString();
                    siparisaciklamatxt.EditValue= reader["SIPARISACIKLAMA"].ToString();
                    siparissiralamatxt.Text = reader["SIPARISSIRALAMA"].ToString();
                    ortaktxt.Text= reader["ORTAK"].ToString();
                    b2bindirimorantxt.EditValue= reader["B2BINDIRIMORAN"].ToString();
                    gecisotomatiktxt.EditValue= reader["GECISOTOMATIK"].ToString();
                    kuyumsertifikaozeltxt.EditValue=reader["KUYUMSERTIFIKAOZEL"].ToString();

                    B2CMAILtxt.Text = reader["B2CMAIL"].ToString();
                    B2CMAILSIFREtxt.Text = reader["B2CMAILSIFRE"].ToString();
                    B2CPOP3txt.Text = reader["B2CPOP3"].ToString();
                    B2CPOP3PORTtxt.EditValue = reader["B2CPOP3PORT"].ToString();
                    B2CSMTPtxt.Text = reader["B2CSMTP"].ToString();
                    B2CSMTPPORTtxt.EditValue = reader["B2CSMTPPORT"].ToString();
                    ULKE.Text=reader["ULKE"].ToString();
                    BINANO.Text=reader["BINANO"].ToString();
                    ILCE.Text=reader["ILCE"].ToString();
                    apiadrestxt.Text=reader["APIADRES"].ToString();
                    apikeytxt.Text=reader["APIKEY"].ToString();
                    apisecrettxt.Text=reader["APISECRET"].ToString();
                    hakkimizdatxt.Text=reader["HAKKIMIZDA"].ToString();
                    duyurutxt.Text=reader["DUYURU"].ToString();
                    STOKGOSTERtxt.EditValue=reader["STOKGOSTER"].ToString();
                    SWIFT_CODEtxt.Text=reader["SWIFT_CODE"].ToString();
                    ureticidatatxt.EditValue=reader["URETICIDATA"].ToString();
                    
                    // Only the exact text "Y" checks the box. "N", "" from NULL, or any other text
                    // leaves it unchecked.
                    if (iscilik=="Y") 
                    {
                        isciliktxt.Checked = true;
                    }
                    else
                    {
                        isciliktxt.Checked = false;
                    }
                    if (urunstok == "Y")
                    {
                        urunstoktxt.Checked = true;
                    }
                    else
                    {
                        urunstoktxt.Checked = false;
                    }
                  
                        // Reads KURTIPI up to four times. Example: "1" fails the first test,
                        // passes the second, and checks btn2txt. A value outside "0" to "3" leaves
                        // the designer default btn1txt selected.
                        if (reader["KURTIPI"].ToString() == "0") { btn1txt.Checked = true; } else if (reader["KURTIPI"].ToString() == "1") { btn2txt.Checked = true; } else if (reader["KURTIPI"].ToString() == "2") { btn3txt.Checked = true; } else if (reader["KURTIPI"].ToString() == "3") { btn4txt.Checked = true; }
                    TAMGUNCELtxt.EditValue=reader["TAMGUNCEL"].ToString();
                    FATURAORANtxt.EditValue=reader["FATURAORAN"].ToString();
                    E_FATURA_KULLANICI_ADItxt.Text = reader["E_FATURA_KULLANICI_ADI"].ToString();
                    E_FATURA_SIFREtxt.Text = reader["E_FATURA_SIFRE"].ToString();
                    E_FATURA_URLtxt.Text = reader["E_FATURA_URL"].ToString();
                    CENTERSUBETXT.Text=reader["CENTERSUBE"].ToString();
                    KDVtxt.Text = reader["KDV"].ToString();
                    ETSYtxt.EditValue = reader["ETSY"].ToString();
                    SIPARISETIKETtxt.EditValue = reader["SIPARISETIKET"].ToString();
                    halikodutxt.Text = reader["HALIKODU"].ToString();
                    aciklamatektxt.EditValue=reader["ACIKLAMATEK"].ToString();
                    
                }
                // Must run before any other command on this connection. Without MARS in the
                // connection string, a SqlConnection allows no new command while a reader is open.
                reader.Close();
            }
            catch
            {
                // Runs for any error in the read. It resets only the rate-type code, gives no
                // message, and controls already filled keep their values.
                kurtipi = "1";
            }
            // Closing also ends the reader if the try left it open. That makes the plain Open
            // below valid, since Open throws on a connection that is already open.
            ANAMENUForm.baglanti.Close();
          

          
            DataTable dt = new DataTable();
            // Selects customers whose KATAGORI begins with MUSTERI, ALICI or SATICI, sorted by
            // short title, to fill the workshop combo.
            SqlCommand cmd2 = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN", ANAMENUForm.baglanti);
            
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
            // The connection was opened before Fill, so Fill leaves it open and Load ends with the
            // connection still open.
            da2.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                atolye_kisaunvantxt.Items.Add(dr[0].ToString());
            }
            dt.Clear();
        }
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            // A blank or whitespace-only code is accepted without a lookup.
            if (kodtxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

                // Count(*) returns an int, so the cast on the next line holds. Example: a code
                // with no URUNMAMUL row gives 0 and the message.
                SqlCommand stokvarmi = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
                stokvarmi.Parameters.AddWithValue("@KOD", kodtxt.Text);
                int sonuc = (int)stokvarmi.ExecuteScalar();
                if (sonuc <= 0)
                {
                    MessageBox.Show("kod bulunamadı, kontrol ediniz");
                    // Puts focus back in the box so the user corrects the code. The connection
                    // opened above stays open.
                    kodtxt.Focus();
                    return;
                }
            }
        }

        private void atolye_kisaunvantxt_Leave(object sender, EventArgs e)
        {
            // Only the empty string skips the check. Unlike kodtxt, the text is not trimmed, so
            // spaces are still looked up.
            if (atolye_kisaunvantxt.Text != "")
            {
                // Closing and then reopening gives a freshly opened connection, whatever state an
                // earlier handler left it in.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand stokvarmi = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    stokvarmi.Parameters.AddWithValue("@KISAUNVAN", atolye_kisaunvantxt.Text);
                    int sonuc = (int)stokvarmi.ExecuteScalar();
                    if (sonuc <= 0)
                    {
                        // The message text is the shared ANAMENUForm.kayityokmesaji. This return
                        // skips the Close below, so the connection stays open.
                        MessageBox.Show(ANAMENUForm.kayityokmesaji);
                        atolye_kisaunvantxt.Focus();
                        return;
                    }
                }
                catch
                {

                }
                ANAMENUForm.baglanti.Close();

            }
        }

        /// <summary>
        /// Recomputes the price of MADEN detail lines, then each product's cost and label price,
        /// from the rates on ANAMENUForm. Only Yes proceeds; No and Cancel do nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("güncel kur ve fiyatlara göre ürün fiyatı güncellenecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    DataTable t = new DataTable();
                    DataTable tt = new DataTable();

                    // These are declared outside the loops but reset to zero at the start of each
                    // MADEN line.
                    double miktar = 0;
                    double milyem = 0;
                    double fiyat = 0;
                    double ttutar = 0;

                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                    SqlDataAdapter da;
                    // Loads every product. Each row supplies KOD, PARTI and CARPAN, which are used
                    // for that product's cost update.
                    da = new SqlDataAdapter("select * from URUNMAMUL ", ANAMENUForm.baglanti);
                    da.Fill(t);
                    foreach (DataRow dr in t.Rows)
                    {
                        // Fetches STOK and MADEN lines for this product and lot. Only MADEN lines
                        // are repriced below, but the SUM further on adds TTUTAR from every detail
                        // line.
                        da = new SqlDataAdapter("select * from URUNMAMULDETAY Where URUNKOD=@URUNKOD and PARTI=@PARTI and(ISLEMTIP='STOK' or ISLEMTIP='MADEN')", ANAMENUForm.baglanti);
                        da.SelectCommand.Parameters.AddWithValue("@URUNKOD", dr["KOD"].ToString());
                        da.SelectCommand.Parameters.AddWithValue("@PARTI", dr["PARTI"].ToString());
                        da.Fill(tt);
                        foreach (DataRow drr in tt.Rows)
                        {
                            if (drr["ISLEMTIP"].ToString() == "MADEN")
                            {
                                miktar = 0;
                                milyem = 0;
                                fiyat = 0;
                                ttutar = 0;
                                string taki = "";
                                // The multiplier for a detail comes from the GRAMMAMUL row whose
                                // KOD matches the detail's KOD.
                                SqlCommand readcmd = new SqlCommand("select TAKIP,CARPAN from GRAMMAMUL Where KOD=@KOD", ANAMENUForm.baglanti);
                                readcmd.Parameters.AddWithValue("@KOD", drr["KOD"]?.ToString());
                                SqlDataReader readrd = readcmd.ExecuteReader();
                                // With no GRAMMAMUL row, miktar stays 0. milyem, fiyat and ttutar
                                // then come out 0, and the line is still updated with those zeros.
                                if (readrd.Read())
                                {
                                    miktar = Convert.ToDouble(readrd["CARPAN"]);
                                    taki = readrd["TAKIP"].ToString();
                                }
                                readrd.Close();
                                // Example: MILYEM 0.916 and CARPAN 1.1 give milyem 1.0076. With a
                                // gold rate of 2000 that gives fiyat 2015.2, and MIKTAR 5 gives
                                // ttutar 10076.
                                milyem = Convert.ToDouble(drr["MILYEM"]) * miktar;
                                // AU or ALTIN lines use the gold rate, and AG or GUMUS lines use
                                // the silver rate. Any other TUR keeps fiyat and ttutar at 0, but
                                // HMILYEM is still updated.
                                if (drr["TUR"].ToString() == "AU" || drr["TUR"].ToString() == "ALTIN")
                                {
                                    fiyat = milyem * ANAMENUForm.kurlarALTIN;
                                    ttutar = fiyat * Convert.ToDouble(drr["MIKTAR"]);
                                }
                                else if (drr["TUR"].ToString() == "AG" || drr["TUR"].ToString() == "GUMUS")
                                {
                                    fiyat = milyem * ANAMENUForm.kurlarGUMUS;
                                    ttutar = fiyat * Convert.ToDouble(drr["MIKTAR"]);
                                }
                                readrd.Close();
                                // Updates the single detail by ID. HMILYEM receives the multiplied
                                // milyem.
                                readcmd = new SqlCommand("UPDATE URUNMAMULDETAY SET FIYAT=@FIYAT,TTUTAR=@TTUTAR,HMILYEM=@HMILYEM  Where ID=@ID", ANAMENUForm.baglanti);
                                readcmd.Parameters.AddWithValue("@FIYAT", fiyat);
                                readcmd.Parameters.AddWithValue("@TTUTAR", ttutar);
                                readcmd.Parameters.AddWithValue("@HMILYEM", milyem);
                                readcmd.Parameters.AddWithValue("@ID", drr["ID"]?.ToString());
                                readcmd.ExecuteNonQuery();
                            }
                        }

                        double maliyet = 0;
                        try
                        {
                            SqlCommand cmdd = new SqlCommand("Select SUM(TTUTAR) from URUNMAMULDETAY Where URUNKOD =@URUNKOD and PARTI=@PARTI ", ANAMENUForm.baglanti);
                            cmdd.Parameters.AddWithValue("@URUNKOD", dr["KOD"]?.ToString());
                            cmdd.Parameters.AddWithValue("@PARTI", dr["PARTI"]?.ToString());
                            // The cast needs SUM to return a float. No detail rows (DBNull) or
                            // another column type makes it throw, and the catch turns the cost
                            // into 0.
                            maliyet = (double)cmdd.ExecuteScalar();
                        }
                        catch
                        {
                            maliyet = 0;
                        }

                        // Example: maliyet 10076.004 and product CARPAN 1.5 store 10076.00 in
                        // MALIYET and MALIYET2, and 15114.01 in ETIKET. FIYATTARIH is not touched
                        // here.
                        SqlCommand cmd = new SqlCommand("UPDATE URUNMAMUL SET MALIYET=@MALIYET,MALIYET2=@MALIYET2,ETIKET=@ETIKET  Where KOD=@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@MALIYET", Math.Round(maliyet, 2));
                        cmd.Parameters.AddWithValue("@MALIYET2", Math.Round(maliyet, 2));
                        cmd.Parameters.AddWithValue("@ETIKET", Math.Round(maliyet * Convert.ToDouble(dr["CARPAN"]), 2));
                        cmd.Parameters.AddWithValue("@KOD", dr["KOD"]?.ToString());
                        cmd.Parameters.AddWithValue("@PARTI", dr["PARTI"]?.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
              
                catch

                {
                    MessageBox.Show("işlem başarız oldu");
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {

            // Unlike button1_Click, this reprices only products not yet stamped with FIYATTARIH,
            // and it also fills GTUTAR. Only Yes proceeds.
            if (MessageBox.Show("DİKKAT!: güncel kur ve fiyatlara göre stokta olan tüm ürünlerin fiyatı güncellenecektir, ONAYLIYORMUSUNUZ?","Onay Mesajı",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question)==DialogResult.Yes)
            {
                // Close-then-Open gives a freshly opened connection for the adapter and commands
                // below.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // GROUP BY turns duplicate rows into one KOD and PARTI pair. The FIYATTARIH IS
                // NULL filter means a product stamped by an earlier run is skipped.
                SqlDataAdapter da = new SqlDataAdapter("Select KOD,PARTI from  URUNMAMUL Where FIYATTARIH is NULL  group by KOD,PARTI " , ANAMENUForm.baglanti);
                DataTable dt = new DataTable();
                da.Fill(dt);
                DataTable dt1 = new DataTable();
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        double MALIYET = 0;
                        double MALIYET2 = 0;
                        // Only MADEN lines are repriced. STOK lines are left as they are, but
                        // still count in the sums below.
                        da = new SqlDataAdapter("select * from URUNMAMULDETAY Where URUNKOD=@URUNKOD and PARTI=@PARTI and ISLEMTIP='MADEN'", ANAMENUForm.baglanti);
                        da.SelectCommand.Parameters.AddWithValue("@URUNKOD", dr["KOD"]?.ToString());
                        da.SelectCommand.Parameters.AddWithValue("@PARTI", dr["PARTI"]?.ToString());
                        da.Fill(dt1);
                        foreach (DataRow drr in dt1.Rows)
                        {
                            double miktar = 0;
                            double milyem = 0;
                            double fiyat = 0;
                            double ttutar = 0;
                            double gtutar = 0;
                            double hmilyem = 0;

                            string taki = "";
                            // Same multiplier lookup as in button1_Click. A missing GRAMMAMUL row
                            // leaves miktar at 0, which zeroes fiyat and ttutar, though gtutar
                            // still uses the plain MILYEM.
                            SqlCommand readcmd = new SqlCommand("select TAKIP,CARPAN from GRAMMAMUL Where KOD=@KOD", ANAMENUForm.baglanti);
                            readcmd.Parameters.AddWithValue("@KOD", drr["KOD"]?.ToString());
                            SqlDataReader readrd = readcmd.ExecuteReader();
                            if (readrd.Read())
                            {
                                miktar = Convert.ToDouble(readrd["CARPAN"]);
                                taki = readrd["TAKIP"].ToString();
                            }
                            readrd.Close();
                            // As in button1_Click, HMILYEM is overwritten with MILYEM times the
                            // multiplier, so a detail already repriced is not multiplied again.
                            // GTUTAR uses the plain MILYEM. Example: MILYEM 0.585, CARPAN 1.05, a
                            // gold rate of 2000 and MIKTAR 10 give milyem 0.61425, fiyat 1228.5,
                            // ttutar 12285 and gtutar 11700.
                            milyem = Convert.ToDouble(drr["MILYEM"]) * miktar;
                            hmilyem = Convert.ToDouble(drr["MILYEM"]);
                            // A TUR other than AU, ALTIN, AG or GUMUS keeps fiyat, ttutar and
                            // gtutar at 0.
                            if (drr["TUR"].ToString() == "AU" || drr["TUR"].ToString() == "ALTIN")
                            {
                                fiyat = milyem * ANAMENUForm.kurlarALTIN;
                                ttutar = fiyat * Convert.ToDouble(drr["MIKTAR"]);
                                gtutar = hmilyem * ANAMENUForm.kurlarALTIN * Convert.ToDouble(drr["MIKTAR"]);
                            }
                            else if (drr["TUR"].ToString() == "AG" || drr["TUR"].ToString() == "GUMUS")
                            {
                                fiyat = milyem * ANAMENUForm.kurlarGUMUS;
                                ttutar = fiyat * Convert.ToDouble(drr["MIKTAR"]);
                                gtutar = hmilyem * ANAMENUForm.kurlarGUMUS * Convert.ToDouble(drr["MIKTAR"]);
                            }
                            readrd.Close();
                            SqlCommand commandupdate = new SqlCommand("UPDATE URUNMAMULDETAY SET FIYAT=@FIYAT,TTUTAR=@TTUTAR,HMILYEM=@HMILYEM,GTUTAR=@GTUTAR  Where ID=@ID" , ANAMENUForm.baglanti);
                            commandupdate.Parameters.AddWithValue("@FIYAT", fiyat);
                            commandupdate.Parameters.AddWithValue("@TTUTAR", ttutar);
                            commandupdate.Parameters.AddWithValue("@HMILYEM", milyem);
                            commandupdate.Parameters.AddWithValue("@GTUTAR", gtutar);
                            commandupdate.Parameters.AddWithValue("@ID", drr["ID"]?.ToString());
                            commandupdate.ExecuteNonQuery();
                            // A non-empty database2 makes the same update run on the second
                            // connection. Each parameter is copied by name and value into a new
                            // command, because a SqlParameter object can belong to only one
                            // command's collection.
                            if (ANAMENUForm.database2 != "")
                            {
                                SqlCommand cmd2 = new SqlCommand(commandupdate.CommandText, ANAMENUForm.baglanti2);
                                foreach (SqlParameter prm in commandupdate.Parameters)
                                {
                                    cmd2.Parameters.AddWithValue(prm.ParameterName, prm.Value);
                                }
                                // The second connection is closed and reopened around each detail
                                // update, and left closed afterwards.
                                ANAMENUForm.baglanti2.Close();
                                ANAMENUForm.baglanti2.Open();
                                cmd2.ExecuteNonQuery();
                                ANAMENUForm.baglanti2.Close();
                            }
                        }

                        // Sums TTUTAR and GTUTAR over all detail lines of the product and lot, of
                        // any ISLEMTIP.
                        SqlCommand cmdd = new SqlCommand("select SUM(TTUTAR) as MALIYET,SUM(GTUTAR) AS MALIYET2 from URUNMAMULDETAY Where URUNKOD=@URUNKOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                        cmdd.Parameters.AddWithValue("@URUNKOD", dr["KOD"]?.ToString());
                        cmdd.Parameters.AddWithValue("@PARTI", dr["PARTI"]?.ToString());
                        SqlDataReader rddr = cmdd.ExecuteReader();
                        if (rddr.Read())
                        {
                            try
                            {
                                MALIYET2 = Convert.ToDouble(rddr["MALIYET2"]);
                            }
                            catch
                            {
                                MALIYET2 = 0;
                            }
                            try
                            {
                                MALIYET = Convert.ToDouble(rddr["MALIYET"]);
                            }
                            catch
                            {
                                MALIYET = 0;
                            }
                        }
                        rddr.Close();
                        // ETIKET is computed by the server as the row's own CARPAN times MALIYET,
                        // without rounding. Stamping FIYATTARIH removes the product from the
                        // filter used at the start, so it is not repriced on a later run.
                        cmdd = new SqlCommand("UPDATE URUNMAMUL SET MALIYET=@MALIYET,MALIYET2=@MALIYET2,ETIKET= CARPAN* @MALIYET,FIYATTARIH=@FIYATTARIH Where KOD=@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                        cmdd.Parameters.AddWithValue("@MALIYET", MALIYET);
                        cmdd.Parameters.AddWithValue("@MALIYET2", MALIYET2);
                        // Stored as text: an eight-digit date, a space, then a 24-hour time with
                        // seconds.
                        cmdd.Parameters.AddWithValue("@FIYATTARIH", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        cmdd.Parameters.AddWithValue("@KOD", dr["KOD"]?.ToString());
                        cmdd.Parameters.AddWithValue("@PARTI", dr["PARTI"]?.ToString());
                        cmdd.ExecuteNonQuery();
                    }
                    catch(Exception ex)
                    {
                        // Shows the full exception with the failing product's KOD, then stops.
                        // Products already stamped are skipped next time, so a rerun carries on
                        // with the rest.
                        MessageBox.Show(ex.ToString() + " => " + dr["KOD"].ToString());
                        kodtxt.Focus();
                        return;
                    }
                   
                }
            } 
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Changes ortaktxt only when a folder is confirmed. Cancelling keeps the old path.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                ortaktxt.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void urunmamultxt_Leave(object sender, EventArgs e)
        {
            // Whitespace-only text also counts as empty and is replaced with "6", which
            // sakla_Click then saves as URUNMAMUL.
            if(urunmamultxt.Text.Trim()=="") urunmamultxt.Text = "6";
        }

        private void grammamultxt_Leave(object sender, EventArgs e)
        {
            // Same rule for the other box: blank text becomes "10" before it can be saved as
            // GRAMMAMUL.
            if(grammamultxt.Text.Trim()=="")grammamultxt.Text="10";
        }
    }
}
