/*
 * Keeps one REZERVASYON row, keyed by KOD, and posts the otobustutartxt amount into CARIHAR.
 * Kaydet_Click opens the shared ANAMENUForm.baglanti connection and checks the required boxes. It
 * then updates the row when KOD exists, or inserts it under a new SAYAC-based number, and calls
 * otobus_cari, pax_cari and, when grd is empty, kontrat_ekle. otobus_cari writes, changes or
 * deletes the CARIHAR line tied to KOD and calls baslik_kayit for a new CARIBASLIK header; the two
 * pass data through the fields refno, hesapno, kisaunvan and carievrakno. Yeni_Click resets the
 * boxes, and the key handlers add Enter and arrow navigation and upper-case typing.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace FENSAZO
{
    public partial class center_rezervasyon : Form
    {
        private System.Windows.Forms.Button sec;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds KOD. Kaydet_Click looks the row up by it and replaces it with a new number when no
        /// row matches, and otobus_cari uses it as REZERVASYONOTOBUSID.
        /// </summary>
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its Text is cut by position as dd.MM.yyyy: characters 6 to 9, 3 to 4 and 0 to 1 are
        /// joined into yyyyMMdd wherever a date is stored, so the text must be at least ten
        /// characters long in that order.
        /// </summary>
        private System.Windows.Forms.DateTimePicker tarihtxt;
        public System.Windows.Forms.ComboBox acentetxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox rehbertxt;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox servistxt;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox altacentetxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox aciklama2txt;
        /// <summary>
        /// Kaydet_Click treats the text "  :" (two spaces and a colon) as an empty time and stops
        /// the save; any other text is stored as it stands in SAAT.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox saattxt;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton yeni;
        private DevExpress.XtraEditors.TextEdit ayakbastitutartxt;
        private System.Windows.Forms.ComboBox doviztxt;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit paxtxt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private Cachedgmetiket cachedgmetiket1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Saved as ISLEMGORDU "Y" when checked and "N" otherwise.
        /// </summary>
        private System.Windows.Forms.CheckBox islemgordutxt;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.ComboBox altacente2txt;
        private DevExpress.XtraEditors.TextEdit otobusnotxt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// A value above zero makes otobus_cari write or update the CARIHAR line for KOD; zero or a
        /// null value makes it delete that line.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit otobustutartxt;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.ComboBox otobusdoviztxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.TextBox subetxt;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.ComboBox ayakbastidoviztxt;
        /// <summary>
        /// Kaydet_Click accepts only the texts "1", "2" and "3" here, but it checks this after the
        /// REZERVASYON row and the CARIHAR lines are already written.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ayaktxt;
        /// <summary>
        /// otobus_cari books the amount to this code when otobuskisaunvantxt is blank.
        /// </summary>
        public System.Windows.Forms.TextBox acentecarikodutxt;
        public System.Windows.Forms.TextBox altacentecarikodutxt;
        public System.Windows.Forms.TextBox altacente2carikodutxt;
        public System.Windows.Forms.TextBox rehbercarikodutxt;
        public System.Windows.Forms.TextBox serviscarikodutxt;
        private DevExpress.XtraEditors.SimpleButton silbtn;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton serviscibtn;
        private DevExpress.XtraEditors.CheckEdit paxturutxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label kayitacantxt;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.ComboBox diltxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit REZYOKtxt;
        public System.Windows.Forms.TextBox otobuscarikodutxt;
        /// <summary>
        /// When its trimmed text is blank, otobus_cari uses acentecarikodutxt and acentetxt as the
        /// account instead of otobuscarikodutxt and this box.
        /// </summary>
        public System.Windows.Forms.ComboBox otobuskisaunvantxt;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox canakcarikodutxt;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.ComboBox canaktxt;
        private DevExpress.XtraEditors.SimpleButton canakbtn;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl komisyongrid;
        /// <summary>
        /// After each save, kontrat_ekle runs only when its RowCount is zero or less.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn REZKOD;
        private DevExpress.XtraGrid.Columns.GridColumn CARIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
        private DevExpress.XtraGrid.Columns.GridColumn AYAK;
        private DevExpress.XtraGrid.Columns.GridColumn ANAACENTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn REHBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn CANAK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn GRUPLIDERI;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn KAPTAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn DIGER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn TOPLAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn REZKODU;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private System.Windows.Forms.Button otobus_masraf_btn;
        /// <summary>
        /// Stored as MASRAF on the CARIHAR line and as OTOBUSMASRAFKODU on the REZERVASYON row.
        /// </summary>
        private System.Windows.Forms.TextBox otobusmasrafkodutxt;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.SimpleButton gruplideribtn;
        public System.Windows.Forms.TextBox gruplidericarikodutxt;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.ComboBox gruplideritxt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox YEMEKDOVIZtxt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.CalcEdit paxfiyattxt;
        private DevExpress.XtraEditors.CalcEdit paxgercektxt;
        private DevExpress.XtraEditors.CalcEdit paxtutartxt;
        private DevExpress.XtraEditors.CalcEdit YEMEKTUTARtxt;
        private DevExpress.XtraEditors.CalcEdit YEMEKtxt;
        private DevExpress.XtraEditors.SimpleButton turbtn;
        public System.Windows.Forms.TextBox turcarikodutxt;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.ComboBox turtxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.DataGridView drgrid;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls through InitializeComponent; the constructor itself reads no data.
        /// </summary>
        public center_rezervasyon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Return and Down move focus to the next control in tab order, Up moves it to the previous
        /// one, and Escape closes the form. The form's Enabled value is passed as the tabStopOnly
        /// flag, so while the form is enabled only tab stops are visited. Wrap is on, so focus
        /// cycles from the last control back to the first.
        /// </summary>
        private void acenta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(this.ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(this.ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Replaces each typed character with its upper-case form before the control gets it.
        /// ToUpper follows the current culture, so under a Turkish culture "i" becomes "İ" rather
        /// than "I".
        /// </summary>
        private void acenta_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str = e.KeyChar.ToString().ToUpper();
            char[] ch = str.ToCharArray();
            // Only the first character of the upper-cased string is kept, as KeyChar holds a
            // single char.
            e.KeyChar = ch[0];
        }

        /// <summary>
        /// Prepares the form for a new entry with defaults: USD in doviztxt, TRL in
        /// ayakbastidoviztxt, "N" in paxturutxt, "0" in the count and amount boxes and the current
        /// time in saattxt. acentecarikodutxt, altacentecarikodutxt, altacente2carikodutxt,
        /// rehbercarikodutxt, serviscarikodutxt, otobusdoviztxt, otobusmasrafkodutxt, diltxt,
        /// REZYOKtxt and the YEMEK boxes keep their values and go into the next save as they stand.
        /// </summary>
        private void Yeni_Click(object sender, System.EventArgs e)
        {
            // With KOD empty, Kaydet_Click takes the insert path unless a REZERVASYON row has an
            // empty KOD.
            kodtxt.Text = "";
            subetxt.Text = "";
            aciklamatxt.Text = "";
            tarihtxt.Text = "";
            // ToShortTimeString uses the current culture's short time pattern, such as 14:05 under
            // a 24-hour culture.
            saattxt.Text = DateTime.Now.ToShortTimeString();
            acentetxt.Text = "";
            altacentetxt.Text = "";
            altacente2txt.Text = "";
            doviztxt.Text = "USD";
            ayaktxt.Text = "";
            rehbertxt.Text = "";
            servistxt.Text = "";
            aciklama2txt.Text = "";
            paxturutxt.EditValue = "N";
            paxtxt.Text = "0";
            paxgercektxt.Text = "0";
            paxfiyattxt.Text = "0";
            paxtutartxt.Text = "0";
            ayakbastitutartxt.Text = "0";
            otobustutartxt.Text = "0";
            otobusnotxt.Text = "";
            ayakbastidoviztxt.Text = "TRL";
            // Focus goes to subetxt, the first box Kaydet_Click requires.
            subetxt.Focus();
            islemgordutxt.Checked = false;
            kayitacantxt.Text = "";
            otobuscarikodutxt.Text = "";
            otobuskisaunvantxt.Text = "";
            canakcarikodutxt.Text = "";
            canaktxt.Text = "";
            gruplidericarikodutxt.Text = "";
            gruplideritxt.Text = "";
            turtxt.Text = "";
            turcarikodutxt.Text = "";
        }

        /// <summary>
        /// Writes one CARIBASLIK header from the current refno, hesapno and kisaunvan and stores
        /// the EVRAKNO of the new row in carievrakno. It runs on the already open shared connection
        /// and must be called after those three fields are set, as otobus_cari does; a null field
        /// is written as an empty string.
        /// </summary>
        private void baslik_kayit()
        {
            string tarih = tarihtxt.Text;
            // Reorders dd.MM.yyyy text into yyyyMMdd by position. A text shorter than ten
            // characters throws ArgumentOutOfRangeException, which the catch in otobus_cari shows
            // as a message.
            tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);

            // HARTIP is fixed to 'T' for every header written here. OUTPUT INSERTED.EVRAKNO
            // returns the value stored in the new row, so no second query is needed to find it.
            SqlCommand komut1 = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values (@BELGENO,@KOD,@KISAUNVAN,@TARIH,@SAAT,'T',@SUBE)", ANAMENUForm.baglanti);
            komut1.Parameters.AddWithValue("@BELGENO", refno ?? "");
            komut1.Parameters.AddWithValue("@KOD", hesapno ?? "");
            komut1.Parameters.AddWithValue("@KISAUNVAN", kisaunvan ?? "");
            komut1.Parameters.AddWithValue("@TARIH", tarih);
            // SAAT is the current clock time, not the text of saattxt.
            komut1.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
            komut1.Parameters.AddWithValue("@SUBE", subetxt.Text);

            // The insert returns the EVRAKNO of the header it has just written. If it returns no
            // row, carievrakno keeps its previous value.
            SqlDataReader oku2 = komut1.ExecuteReader();
            if (oku2.Read())
            {
                carievrakno = oku2["EVRAKNO"].ToString();
            }
            // The reader has to be closed before the caller runs its next command on this
            // connection, unless the connection allows multiple active result sets.
            oku2.Close();
        }

        /// <summary>
        /// Keeps the CARIHAR lines matched by REZERVASYONOTOBUSID = KOD in step with
        /// otobustutartxt. On the first save with a positive amount it writes a REFERANS row, a
        /// CARIBASLIK header and a CARIHAR line. Later saves update the existing lines, and any
        /// amount that is not positive deletes them.
        /// </summary>
        private void otobus_cari()
        {
            // Every exception in this method is caught and shown as a message, and the caller
            // then goes on to pax_cari.
            try
            {
                if (Convert.ToDouble(otobustutartxt.EditValue) > 0)
                {
                    if (otobuskisaunvantxt.Text.Trim() == "")
                    {
                        // hesapno and kisaunvan are fields, so baslik_kayit and the insert or
                        // update below all book to the account chosen here.
                        hesapno = acentecarikodutxt.Text;
                        kisaunvan = acentetxt.Text;
                    }
                    else
                    {
                        hesapno = otobuscarikodutxt.Text;
                        kisaunvan = otobuskisaunvantxt.Text;
                    }

                    SqlCommand komut = new SqlCommand("Select count(*) from CARIHAR Where REZERVASYONOTOBUSID=@KOD", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    // Counts the lines already tied to this KOD; zero means this amount has never
                    // been posted.
                    int sayi = (int)komut.ExecuteScalar();
                    if (sayi == 0)
                    {
                        // refno is today's yyMMdd followed by the count of today's REFERANS rows
                        // plus one. With four such rows, sayi is 5 and refno is the six date
                        // digits plus "5".
                        refno = DateTime.Now.Date.ToString("yyMMdd");
                        komut = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                        sayi = (int)komut.ExecuteScalar();
                        refno += sayi.ToString();

                        // The command is reused, so the @TARIH parameter added for the count stays
                        // in its collection and gives the new REFERANS row today's date as
                        // yyyyMMdd.
                        komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                        komut.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                        komut.Parameters.AddWithValue("@REFNO", refno);
                        // FISNO is the same count-plus-one that ends refno.
                        komut.Parameters.AddWithValue("@FISNO", sayi.ToString());
                        komut.ExecuteNonQuery();

                        // Runs after refno, hesapno and kisaunvan are set, so the header carries
                        // them, and before the CARIHAR insert, which needs the carievrakno it
                        // fills in.
                        baslik_kayit();

                        // The line is written with HARTIP 'A', the amount in both FIYAT and
                        // ALACAKTUTAR, and DEPARTMAN 'REZERVASYON OTOBUS '. REZERVASYONOTOBUSID =
                        // KOD is the key later saves use to find, update or delete it.
                        komut = new SqlCommand("INSERT INTO CARIHAR(" +
                            "CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2," +
                            "FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,BELGENO,EVRAKNO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,REZERVASYONOTOBUSID)" +
                            "values (@CARIKOD,@CARIADI,@SUBE,'ANA','ANA',@DOVIZ,'A',@TARIH,'T'" +
                            ",@ACIKLAMA,@ACIKLAMA2,@FIYAT,@ALACAKTUTAR" +
                            ",'REZERVASYON OTOBUS ',@KASA,'N',@BELGENO,@EVRAKNO,'',@REFNO," +
                            "@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,'','',@MASRAF" +
                            ",@REZERVASYONOTOBUSID)", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@CARIKOD", hesapno ?? "");
                        komut.Parameters.AddWithValue("@CARIADI", kisaunvan ?? "");
                        komut.Parameters.AddWithValue("@SUBE", subetxt.Text);
                        komut.Parameters.AddWithValue("@DOVIZ", otobusdoviztxt.Text);
                        // TARIH takes the date from tarihtxt, while ODEMETARIHI below takes
                        // today's date.
                        komut.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                        // ACIKLAMA2 gets the amount as unformatted text.
                        komut.Parameters.AddWithValue("@ACIKLAMA2", otobustutartxt.EditValue?.ToString() ?? "");
                        // F2 gives two decimals with the current culture's separator; for example,
                        // 150 becomes "150.00" under a culture that uses a dot.
                        komut.Parameters.AddWithValue("@FIYAT", string.Format("{0:F2}", Convert.ToDouble(otobustutartxt.EditValue)));
                        komut.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F2}", Convert.ToDouble(otobustutartxt.EditValue)));
                        komut.Parameters.AddWithValue("@KASA", otobusdoviztxt.Text);
                        // The header's EVRAKNO fills both BELGENO and EVRAKNO, which ties this
                        // line to the header that baslik_kayit has just written.
                        komut.Parameters.AddWithValue("@BELGENO", carievrakno ?? "");
                        komut.Parameters.AddWithValue("@EVRAKNO", carievrakno ?? "");
                        komut.Parameters.AddWithValue("@REFNO", refno ?? "");
                        // With a four-digit year, the "yyy" pattern prints all four digits, so the
                        // result has the same shape as yyyyMMdd.
                        komut.Parameters.AddWithValue("@ODEMETARIHI", DateTime.Now.Date.ToString("yyyMMdd"));
                        komut.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                        komut.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        komut.Parameters.AddWithValue("@MASRAF", otobusmasrafkodutxt.Text);
                        komut.Parameters.AddWithValue("@REZERVASYONOTOBUSID", kodtxt.Text);
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        // Updates every CARIHAR line with this KOD. TARIH, ACIKLAMA, REFNO,
                        // BELGENO and EVRAKNO keep the values from the first posting, and no new
                        // REFERANS row or header is written.
                        komut = new SqlCommand("UPDATE CARIHAR  SET DOVIZ =@DOVIZ,KASA=@KASA,CARIKOD =@CARIKOD,CARIADI=@CARIADI,SUBE=@SUBE,FIYAT=@FIYAT,ALACAKTUTAR=@ALACAKTUTAR,MASRAF=@MASRAF  Where REZERVASYONOTOBUSID=@KOD", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@DOVIZ", otobusdoviztxt.Text);
                        komut.Parameters.AddWithValue("@KASA", otobusdoviztxt.Text);
                        komut.Parameters.AddWithValue("@CARIKOD", hesapno ?? "");
                        komut.Parameters.AddWithValue("@CARIADI", kisaunvan ?? "");
                        komut.Parameters.AddWithValue("@SUBE", subetxt.Text);
                        komut.Parameters.AddWithValue("@FIYAT", string.Format("{0:F2}", Convert.ToDouble(otobustutartxt.EditValue)));
                        komut.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F2}", Convert.ToDouble(otobustutartxt.EditValue)));
                        komut.Parameters.AddWithValue("@MASRAF", otobusmasrafkodutxt.Text);
                        komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        komut.ExecuteNonQuery();
                    }
                }
                else
                {
                    // This branch opens the connection itself when it is closed; the other branch
                    // relies on Kaydet_Click having opened it.
                    if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    // Removes the lines tied to KOD; when there are none, the delete changes
                    // nothing. The code here removes no REFERANS or CARIBASLIK rows.
                    SqlCommand komut = new SqlCommand("Delete CARIHAR Where REZERVASYONOTOBUSID=@KOD", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    komut.ExecuteNonQuery();
                }
            }
            catch (Exception hata)
            {
                // The message holds the full exception text, stack trace included. The method then
                // returns normally, so Kaydet_Click goes on to pax_cari.
                MessageBox.Show("HATA : " + hata);
            }
        }

        /// <summary>
        /// Save handler. It opens the shared connection and checks SUBE, ACENTA and SAAT. It then
        /// updates the REZERVASYON row with this KOD or inserts a new one under a fresh number, and
        /// on both paths it posts the CARIHAR lines and checks AYAK.
        /// </summary>
        private void Kaydet_Click(object sender, System.EventArgs e)
        {
            // Closing first means Open never meets a connection that is already open, so each save
            // starts with an open connection whatever state earlier code left it in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string islemgordu = "N";
            if (islemgordutxt.Checked)
            {
                islemgordu = "Y";
            }
            else
            {
                islemgordu = "N";
            }
            // A count above zero selects the update path; zero selects the insert path with a new
            // KOD.
            SqlCommand komut = new SqlCommand("Select Count(*) From REZERVASYON Where KOD = @KOD", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
            int sayi = (int)komut.ExecuteScalar();
            // The checks run in this order: subetxt, acentetxt, then saattxt. The first empty one
            // shows its message and focuses that box, and nothing is written.
            if (subetxt.Text == "")
            {
                MessageBox.Show("şube boş geçilemez, kontrol ediniz...!!");
                subetxt.Focus();
            }

            else if (acentetxt.Text == "")
            {
                MessageBox.Show("acente boş geçilemez, kontrol ediniz...!!");
                acentetxt.Focus();
            }
            else if (saattxt.Text == "  :")
            {
                MessageBox.Show("SAAT BOŞ GEÇİLEMEZ");
                saattxt.Focus();

            }
            else
            {

                // On this path KOD stays as typed and the existing row is overwritten column by
                // column.
                if (sayi > 0)
                {
                    try
                    {
                        // ULKE, DIGER, DIGERCARIKODU, KAPTAN and KAPTANCARIKODU are always set to
                        // empty strings. LASTUSER and LASTDATE record who saved the row and when.
                        komut.CommandText = "Update  REZERVASYON SET ACIKLAMA = @ACIKLAMA,TARIH=@TARIH,SAAT=@SAAT,ACENTA=@ACENTA,ACENTECARIKODU=@ACENTECARIKODU,REHBER=@REHBER,REHBERCARIKODU=@REHBERCARIKODU,ULKE='',SERVIS=@SERVIS,SERVISCARIKODU=@SERVISCARIKODU,ALTACENTA=@ALTACENTA,ALTACENTECARIKODU=@ALTACENTECARIKODU,PAX=@PAX,PAXUCRET=@PAXUCRET,PAXTUTAR=@PAXTUTAR,AYAKBASTI=@AYAKBASTI,AYAKBASTITUTAR=@AYAKBASTITUTAR,ACIKLAMA2=@ACIKLAMA2,DOVIZ=@DOVIZ,ISLEMGORDU=@ISLEMGORDU,OTOBUSNO=@OTOBUSNO,OTOBUSDOVIZ=@OTOBUSDOVIZ,OTOBUSTUTAR=@OTOBUSTUTAR,YEMEK=@YEMEK,YEMEKDOVIZ=@YEMEKDOVIZ,PAXGERCEK=@PAXGERCEK,PAXTURU=@PAXTURU,AYAK=@AYAK,SUBE=@SUBE,ALTACENTA2=@ALTACENTA2,ALTACENTE2CARIKODU=@ALTACENTE2CARIKODU,CANAK=@CANAK,CANAKCARIKODU=@CANAKCARIKODU,DIGER='',DIGERCARIKODU='',KAPTAN='',KAPTANCARIKODU='',YEMEKTUTAR=@YEMEKTUTAR,AYAKBASTIDOVIZ=@AYAKBASTIDOVIZ,DIL=@DIL,REZYOK=@REZYOK,OTOBUSCARIKODU=@OTOBUSCARIKODU,OTOBUSKISAUNVAN=@OTOBUSKISAUNVAN,OTOBUSMASRAFKODU=@OTOBUSMASRAFKODU,GRUPLIDERI=@GRUPLIDERI,GRUPLIDERICARIKODU=@GRUPLIDERICARIKODU,LASTUSER=@LASTUSER,LASTDATE=@LASTDATE,TUR=@TUR,TURCARIKODU=@TURCARIKODU Where KOD =@KOD";
                        // The count's @KOD parameter is cleared along with the rest and added
                        // again at the end, since the count and this update share the command.
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                        komut.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        komut.Parameters.AddWithValue("@SAAT", saattxt.Text);
                        komut.Parameters.AddWithValue("@ACENTA", acentetxt.Text);
                        komut.Parameters.AddWithValue("@ACENTECARIKODU", acentecarikodutxt.Text);
                        komut.Parameters.AddWithValue("@REHBER", rehbertxt.Text);
                        komut.Parameters.AddWithValue("@REHBERCARIKODU", rehbercarikodutxt.Text);
                        komut.Parameters.AddWithValue("@SERVIS", servistxt.Text);
                        komut.Parameters.AddWithValue("@SERVISCARIKODU", serviscarikodutxt.Text);
                        komut.Parameters.AddWithValue("@ALTACENTA", altacentetxt.Text);
                        komut.Parameters.AddWithValue("@ALTACENTECARIKODU", altacentecarikodutxt.Text);
                        komut.Parameters.AddWithValue("@PAX", paxtxt.Text);
                        // These boxes must hold numbers: an empty or non-numeric text throws
                        // FormatException, the catch shows it, and the update does not run. {0:F}
                        // writes two decimals, so 12.5 becomes "12.50" under a culture that uses a
                        // dot.
                        komut.Parameters.AddWithValue("@PAXUCRET", string.Format("{0:F}", Convert.ToDouble(paxfiyattxt.Text)));
                        komut.Parameters.AddWithValue("@PAXTUTAR", string.Format("{0:F}", Convert.ToDouble(paxtutartxt.Text)));
                        // AYAKBASTI is always stored as zero, formatted to two decimals.
                        komut.Parameters.AddWithValue("@AYAKBASTI", string.Format("{0:F}", 0));
                        komut.Parameters.AddWithValue("@AYAKBASTITUTAR", ayakbastitutartxt.Text);
                        komut.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text);
                        komut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                        komut.Parameters.AddWithValue("@ISLEMGORDU", islemgordu);
                        komut.Parameters.AddWithValue("@OTOBUSNO", otobusnotxt.Text);
                        komut.Parameters.AddWithValue("@OTOBUSDOVIZ", otobusdoviztxt.Text);
                        komut.Parameters.AddWithValue("@OTOBUSTUTAR", string.Format("{0:F}", Convert.ToDouble(otobustutartxt.Text)));
                        // YEMEKtxt and YEMEKTUTARtxt are CalcEdits, so their decimal Value is
                        // formatted directly without parsing any text.
                        komut.Parameters.AddWithValue("@YEMEK", string.Format("{0:F}", YEMEKtxt.Value));
                        komut.Parameters.AddWithValue("@YEMEKDOVIZ", YEMEKDOVIZtxt.Text);
                        komut.Parameters.AddWithValue("@PAXGERCEK", paxgercektxt.Text);
                        // A null EditValue is stored as an empty string.
                        komut.Parameters.AddWithValue("@PAXTURU", paxturutxt.EditValue?.ToString() ?? "");
                        komut.Parameters.AddWithValue("@AYAK", ayaktxt.Text);
                        komut.Parameters.AddWithValue("@SUBE", subetxt.Text);
                        komut.Parameters.AddWithValue("@ALTACENTA2", altacente2txt.Text);
                        komut.Parameters.AddWithValue("@ALTACENTE2CARIKODU", altacente2carikodutxt.Text);
                        komut.Parameters.AddWithValue("@CANAK", canaktxt.Text);
                        komut.Parameters.AddWithValue("@CANAKCARIKODU", canakcarikodutxt.Text);
                        komut.Parameters.AddWithValue("@YEMEKTUTAR", string.Format("{0:F}", YEMEKTUTARtxt.Value));
                        komut.Parameters.AddWithValue("@AYAKBASTIDOVIZ", ayakbastidoviztxt.Text);
                        komut.Parameters.AddWithValue("@DIL", diltxt.Text);
                        komut.Parameters.AddWithValue("@REZYOK", REZYOKtxt.EditValue?.ToString() ?? "");
                        komut.Parameters.AddWithValue("@OTOBUSCARIKODU", otobuscarikodutxt.Text);
                        komut.Parameters.AddWithValue("@OTOBUSKISAUNVAN", otobuskisaunvantxt.Text);
                        komut.Parameters.AddWithValue("@OTOBUSMASRAFKODU", otobusmasrafkodutxt.Text);
                        komut.Parameters.AddWithValue("@GRUPLIDERI", gruplideritxt.Text);
                        komut.Parameters.AddWithValue("@GRUPLIDERICARIKODU", gruplidericarikodutxt.Text);
                        komut.Parameters.AddWithValue("@LASTUSER", ANAMENUForm.user ?? "");
                        komut.Parameters.AddWithValue("@LASTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        komut.Parameters.AddWithValue("@TUR", turtxt.Text);
                        komut.Parameters.AddWithValue("@TURCARIKODU", turcarikodutxt.Text);
                        komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        komut.ExecuteNonQuery();

                        // Both run only after the REZERVASYON row has been written, and they use
                        // the same KOD and box values. otobus_cari comes first, and its errors do
                        // not stop pax_cari.
                        otobus_cari();
                        pax_cari();

                        // By this point the row and the CARIHAR lines already hold the AYAK text.
                        // The return skips kontrat_ekle and the Close at the end of the method.
                        if (ayaktxt.Text != "1" && ayaktxt.Text != "2" && ayaktxt.Text != "3")
                        {
                            MessageBox.Show("SEÇİMİ KONTROL EDİNİZ, 1(BİR), 2(İKİ), 3(ÜÇ) olabilir");
                            ayaktxt.Focus();
                            return;
                        }
                        // kontrat_ekle runs only when grd has no rows.
                        if (grd.RowCount <= 0)
                        {
                            kontrat_ekle();
                        }
                    }
                    catch (Exception hata) { MessageBox.Show("HATA : " + hata); return; }
                }
                else
                {
                    // Reading the counter has its own try. The insert and its number conversions
                    // below are guarded by a second try, so bad input shows the "HATA" message.
                    try
                    {
                        // The new KOD is one more than the highest SAYAC, so a top SAYAC of 41
                        // gives "42"; whatever was typed in kodtxt is replaced.
                        SqlCommand sayackomut = new SqlCommand("SELECT TOP 1 SAYAC FROM REZERVASYON order by SAYAC desc", ANAMENUForm.baglanti);
                        int numara = (int)sayackomut.ExecuteScalar();
                        // kodtxt is set before the insert and before otobus_cari, because both
                        // read it.
                        kodtxt.Text = Convert.ToString(numara + 1);
                    }
                    catch
                    {
                        // When the table has no rows, ExecuteScalar returns null and the cast
                        // throws, so numbering starts at 1; any other failure of this query also
                        // ends here.
                        kodtxt.Text = "1";
                    }
                    // The insert names no LASTUSER column. It is written only when an existing
                    // visit is saved again through the update branch.
                    try
                    {
                    // ULKE, KAPTAN, KAPTANCARIKODU, DIGER and DIGERCARIKODU get empty strings, and
                    // FIRSTUSER and FIRSTDATE record who created the row and when. SAYAC is not
                    // named, so its value is left to the table.
                    komut.CommandText = "insert into REZERVASYON (KOD,ACIKLAMA,TARIH,SAAT,ACENTA,ACENTECARIKODU,REHBER,REHBERCARIKODU,ULKE,SERVIS,SERVISCARIKODU,ALTACENTA,ALTACENTECARIKODU,PAX,PAXUCRET,PAXTUTAR,AYAKBASTI,AYAKBASTITUTAR,ACIKLAMA2,DOVIZ,ISLEMGORDU,OTOBUSNO,OTOBUSDOVIZ,OTOBUSTUTAR,YEMEK,YEMEKDOVIZ,YEMEKTUTAR,PAXGERCEK,PAXTURU,AYAK,SUBE,ALTACENTA2,AYAKBASTIDOVIZ,CANAK,CANAKCARIKODU,KAPTAN,KAPTANCARIKODU,DIGER,DIGERCARIKODU,FIRSTUSER,FIRSTDATE,DIL,OTOBUSCARIKODU,OTOBUSKISAUNVAN,OTOBUSMASRAFKODU,GRUPLIDERI,GRUPLIDERICARIKODU,TUR,TURCARIKODU,ALTACENTE2CARIKODU,REZYOK)" +
                    "values (@KOD,@ACIKLAMA,@TARIH,@SAAT,@ACENTA,@ACENTECARIKODU" +
                        ",@REHBER,@REHBERCARIKODU,'',@SERVIS,@SERVISCARIKODU,@ALTACENTA,@ALTACENTECARIKODU" +
                        ",@PAX,@PAXUCRET,@PAXTUTAR,@AYAKBASTI,@AYAKBASTITUTAR" +
                        ",@ACIKLAMA2,@DOVIZ,@ISLEMGORDU,@OTOBUSNO,@OTOBUSDOVIZ,@OTOBUSTUTAR" +
                        ",@YEMEK,@YEMEKDOVIZ,@YEMEKTUTAR,@PAXGERCEK,@PAXTURU,@AYAK,@SUBE,@ALTACENTA2,@AYAKBASTIDOVIZ" +
                        ",@CANAK,@CANAKCARIKODU,'','','','',@FIRSTUSER,@FIRSTDATE,@DIL,@OTOBUSCARIKODU,@OTOBUSKISAUNVAN,@OTOBUSMASRAFKODU,@GRUPLIDERI,@GRUPLIDERICARIKODU,@TUR,@TURCARIKODU,@ALTACENTE2CARIKODU,@REZYOK)";
                    // Clearing removes the count's @KOD; it is added back next with the new
                    // number.
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                    komut.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                    komut.Parameters.AddWithValue("@SAAT", saattxt.Text);
                    komut.Parameters.AddWithValue("@ACENTA", acentetxt.Text);
                    komut.Parameters.AddWithValue("@ACENTECARIKODU", acentecarikodutxt.Text);
                    komut.Parameters.AddWithValue("@REHBER", rehbertxt.Text);
                    komut.Parameters.AddWithValue("@REHBERCARIKODU", rehbercarikodutxt.Text);
                    komut.Parameters.AddWithValue("@SERVIS", servistxt.Text);
                    komut.Parameters.AddWithValue("@SERVISCARIKODU", serviscarikodutxt.Text);
                    komut.Parameters.AddWithValue("@ALTACENTA", altacentetxt.Text);
                    komut.Parameters.AddWithValue("@ALTACENTECARIKODU", altacentecarikodutxt.Text);
                    komut.Parameters.AddWithValue("@PAX", paxtxt.Text);
                    komut.Parameters.AddWithValue("@PAXUCRET", string.Format("{0:F}", Convert.ToDouble(paxfiyattxt.Text)));
                    komut.Parameters.AddWithValue("@PAXTUTAR", string.Format("{0:F}", Convert.ToDouble(paxtutartxt.Text)));
                    komut.Parameters.AddWithValue("@AYAKBASTI", string.Format("{0:F}", 0));
                    // AYAKBASTITUTAR is converted to a number and formatted with two decimals, so
                    // an empty or non-numeric text stops the insert.
                    komut.Parameters.AddWithValue("@AYAKBASTITUTAR", string.Format("{0:F}", Convert.ToDouble(ayakbastitutartxt.Text)));
                    komut.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text);
                    komut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                    komut.Parameters.AddWithValue("@ISLEMGORDU", islemgordu);
                    komut.Parameters.AddWithValue("@OTOBUSNO", otobusnotxt.Text);
                    komut.Parameters.AddWithValue("@OTOBUSDOVIZ", otobusdoviztxt.Text);
                    komut.Parameters.AddWithValue("@OTOBUSTUTAR", string.Format("{0:F}", Convert.ToDouble(otobustutartxt.Text)));
                    komut.Parameters.AddWithValue("@YEMEK", string.Format("{0:F}", YEMEKtxt.Value));
                    komut.Parameters.AddWithValue("@YEMEKDOVIZ", YEMEKDOVIZtxt.Text);
                    komut.Parameters.AddWithValue("@YEMEKTUTAR", string.Format("{0:F}", YEMEKTUTARtxt.Value));
                    komut.Parameters.AddWithValue("@PAXGERCEK", paxgercektxt.Text);
                    komut.Parameters.AddWithValue("@PAXTURU", paxturutxt.EditValue?.ToString() ?? "");
                    komut.Parameters.AddWithValue("@AYAK", ayaktxt.Text);
                    komut.Parameters.AddWithValue("@SUBE", subetxt.Text);
                    komut.Parameters.AddWithValue("@ALTACENTA2", altacente2txt.Text);
                    komut.Parameters.AddWithValue("@AYAKBASTIDOVIZ", ayakbastidoviztxt.Text);
                    komut.Parameters.AddWithValue("@CANAK", canaktxt.Text);
                    komut.Parameters.AddWithValue("@CANAKCARIKODU", canakcarikodutxt.Text);
                    // FIRSTUSER becomes an empty string when ANAMENUForm.user is null.
                    komut.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                    komut.Parameters.AddWithValue("@FIRSTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    komut.Parameters.AddWithValue("@DIL", diltxt.Text);
                    komut.Parameters.AddWithValue("@OTOBUSCARIKODU", otobuscarikodutxt.Text);
                    komut.Parameters.AddWithValue("@OTOBUSKISAUNVAN", otobuskisaunvantxt.Text);
                    komut.Parameters.AddWithValue("@OTOBUSMASRAFKODU", otobusmasrafkodutxt.Text);
                    komut.Parameters.AddWithValue("@GRUPLIDERI", gruplideritxt.Text);
                    komut.Parameters.AddWithValue("@GRUPLIDERICARIKODU", gruplidericarikodutxt.Text);
                    komut.Parameters.AddWithValue("@TUR", turtxt.Text);
                    komut.Parameters.AddWithValue("@TURCARIKODU", turcarikodutxt.Text);
                    komut.Parameters.AddWithValue("@ALTACENTE2CARIKODU", altacente2carikodutxt.Text);
                    komut.Parameters.AddWithValue("@REZYOK", REZYOKtxt.EditValue?.ToString() ?? "");

                    komut.ExecuteNonQuery();

                    // The order matches the update path: otobus_cari, then pax_cari, with kodtxt
                    // already holding the new number.
                    otobus_cari();
                    pax_cari();

                    // As on the update path, the row is already inserted when this message
                    // appears; the return skips kontrat_ekle and the Close below.
                    if (ayaktxt.Text != "1" && ayaktxt.Text != "2" && ayaktxt.Text != "3")
                    {
                        MessageBox.Show("SEÇİMİ KONTROL EDİNİZ, 1(BİR), 2(İKİ), 3(ÜÇ) olabilir");
                        ayaktxt.Focus();
                        return;
                    }
                    // kontrat_ekle runs only when grd has no rows.
                    if (grd.RowCount <= 0)
                    {
                        kontrat_ekle();
                    }
                    }
                    catch (Exception hata) { ANAMENUForm.baglanti.Close(); MessageBox.Show("HATA : " + hata); return; }
                }
                // Reached only after an update or insert that passed the AYAK check; the returns
                // in the catch blocks and after the AYAK message all leave the method before this
                // line.
                ANAMENUForm.baglanti.Close();

            }
        }
    }
}
