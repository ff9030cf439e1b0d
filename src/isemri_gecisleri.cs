/*
 * Moves work orders, or order headers, from one workshop to another. An order number typed or
 * scanned into fisnotxt is validated, and its remaining grams, quantity and current workshop are
 * loaded. A weight is read from a serial scale or typed in, and eklebtn queues each order as a row
 * in transfergrid. transferbtn then writes every queued row to HAVUZHAREKET, optionally posts the
 * weight difference as waste into REFERANS, HAVUZDETAY and ATOLYE, and records the new workshop on
 * the order. The static tur selects the order table, HAVUZ for 0 and SIPARISBASLIK for 1, and
 * every query shares the single connection ANAMENUForm.baglanti. The totals filled by
 * fisnotxt_Leave are read later by the gram handlers and eklebtn, so an order's field must be left
 * before its row is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TPS.Tr100.Base;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using System.Data;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Runtime.Remoting.Channels;
using System.IO.Ports;

namespace FENSAZO
{
    public partial class isemri_gecis : Form
    {
        /// <summary>
        /// Last RFID payload after Reader_OnAsyncRead strips its length prefix; it is public
        /// static, so every instance and other forms see the same value.
        /// </summary>
        public static string okunan = "";
        /// <summary>
        /// RFID reader opened by baglanti_port on the port stored for the current user.
        /// </summary>
        private Reader _reader;
        /// <summary>
        /// Filled by Reader.Open through its ref parameter; baglanti_port throws with this text
        /// when it is not blank.
        /// </summary>
        private string _lastError;
        /// <summary>
        /// Chooses the order table for lookups and updates: 0 uses HAVUZ keyed by FISNO, 1 uses
        /// SIPARISBASLIK keyed by SIPARISNO. It is static, so its value carries over between
        /// openings of the form.
        /// </summary>
        public static int tur = 0;
        /// <summary>
        /// Counts timer1 ticks; albtn_Click resets it to zero before each scale read.
        /// </summary>
        private int x = 0;
        /// <summary>
        /// Remaining order weight, bitmistoplam minus firetoplam, set by fisnotxt_Leave. The gram
        /// handlers subtract the weighed grams from it to get the waste figure, and eklebtn
        /// compares it with the weighed value.
        /// </summary>
        double toplamgram = 0;
        /// <summary>
        /// Sum of HAVUZDETAY.GRAM rows with FIRE = 'N' for the current order; falls back to 0 when
        /// the sum is NULL.
        /// </summary>
        double bitmistoplam = 0;
        /// <summary>
        /// Sum of HAVUZDETAY.GRAM rows with FIRE = 'Y' for the current order; falls back to 0 when
        /// the sum is NULL.
        /// </summary>
        double firetoplam = 0;
        /// <summary>
        /// Product code of the last HAVUZ order loaded by fisnotxt_Leave (tur 0 only). eklebtn uses
        /// it to find the model picture, so with tur 1 it keeps whatever value was set before.
        /// </summary>
        private static string urunkod = "";
        /// <summary>
        /// Thin wrapper over the kernel32 private-profile functions, used to read and write
        /// key/value pairs in FENSAZO.INI. Callers always pass an empty section name.
        /// </summary>
        public class RWIniFiles
        {
            //INI İşlemlerinin takibini sağlamak için kullanıyoruz
            [System.Runtime.InteropServices.DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section,
                string key, string val, string filePath);
            [System.Runtime.InteropServices.DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section,
                     string key, string def, global::System.Text.StringBuilder retVal,
                int size, string filePath);

            /// <summary>
            /// Full path of the INI file; it must be set through IniFile before ReadIni or WriteIni
            /// is called.
            /// </summary>
            private string mvarstrIniFile = "";
            public RWIniFiles()
            {
            }
            /// <summary>
            /// Returns the value for Section/Key, or an empty string when the key is missing,
            /// because "" is passed as the default.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                // The buffer holds 255 characters including the terminating null, so longer values
                // come back truncated.
                global::System.Text.StringBuilder temp = new global::System.Text.StringBuilder(255);
                // ini dosyasını okumaya yarayan dll fonksiyonu
                GetPrivateProfileString(Section, Key, "", temp, 255, mvarstrIniFile);
                return temp.ToString();

            }
            /// <summary>
            /// Writes Value under Section/Key, creating the file or key if needed; the returned
            /// status is ignored.
            /// </summary>
            public void WriteIni(string Section, string Key, string Value)
            {
                // ini dosyasına yazmaya yarayan dll fonksiyonu
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
            }
            public string IniFile
            {
                get
                {
                    return mvarstrIniFile;
                }
                set
                {
                    mvarstrIniFile = value;
                }
            }
        }
        public isemri_gecis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the RFID reader on the port configured for the logged-in user. Close then Open
        /// puts the shared connection into a known open state, since SqlConnection.Open throws if
        /// the connection is already open.
        /// </summary>
        private void baglanti_port()
        {
            //ANA MENU DE GIRISTE SEÇILI RFID PORTUNA AÇAR
            string pt = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Reads the port name from the MUSTERI row whose CARIKODU is the user id; if no row
            // matches, pt stays empty and the reader is opened with an empty port name.
            SqlCommand aktar = new SqlCommand("Select RFIDPORT from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            aktar.Parameters.AddWithValue("@carikodu", ANAMENUForm.userid);
            SqlDataReader oku_port = aktar.ExecuteReader();
            if (oku_port.Read())
            {
                pt = oku_port["RFIDPORT"].ToString();
            }
            _reader = new Reader();
            // Opens the reader at 115200 baud; any error text comes back through _lastError.
            var result = _reader.Open(pt, 115200, ref _lastError);
            if (result == -1)
            {
            }
            else if (!string.IsNullOrWhiteSpace(_lastError))
                throw new Exception(_lastError);
        }
        /// <summary>
        /// Handles a raw RFID read: the first character is a single decimal digit giving the
        /// payload length, and the payload follows it.
        /// </summary>
        private void Reader_OnAsyncRead(string data, DateTime date)
        {
            int len = 0;
            okunan = data;
            // Only one character is parsed, so lengths from 0 to 9 are supported; a non-digit
            // first character makes Convert.ToInt32 throw.
            len = Convert.ToInt32(okunan.Substring(0, 1));
            // Example: data "5ABCDEXYZ" gives len 5 and okunan "ABCDE". Data shorter than 1 + len
            // makes Substring throw.
            okunan = okunan.Substring(1, len);

            // The read event can arrive off the UI thread, so Invoke runs the assignment on the
            // thread that owns fisnotxt before the order number is shown.
            fisnotxt.Invoke(new Action(() => { fisnotxt.Text = okunan;  })); 
        }

        /// <summary>
        /// Opens the workshop search dialog and copies the chosen code into the read-only source
        /// workshop box; F2 in that box calls this handler too.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform dlg = new atolyerehform();
            // The static Tagdegeri is set on the class before ShowDialog, so the dialog reads it
            // while loading; the selection comes back in the static akod.
            atolyerehform.Tagdegeri = 2;
            // Only a Yes result with a non-empty code changes the box; otherwise its text stays as
            // it was.
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    kaynakatolyetxt.Text = atolyerehform.akod;
                }
            }
            // Returning focus to the box means leaving it again triggers kaynakatolyetxt_Leave,
            // which validates the code.
            kaynakatolyetxt.Focus();
        }

        /// <summary>
        /// Reads one weight line from the serial scale into gramtxt and, when waste is on,
        /// refreshes the waste grams. Every failure (bad port, timeout, unparsable text) is
        /// swallowed, so gramtxt simply keeps its previous value.
        /// </summary>
        private void albtn_Click(object sender, EventArgs e)
        {
                x = 0;
            try
            {
                // A new SerialPort is built on every click and closed at the end, so the port is
                // not held between reads.
                SerialPort seriport = new SerialPort();
                x = 0;
                // Baud rate and port name come from the main menu's static settings; a non-numeric
                // terazihiz throws here and the outer catch ends the method.
                int baud = Convert.ToInt32(ANAMENUForm.terazihiz);// baut
                int data = 8; // databut
                // Reads and writes time out after 500 ms, so ReadLine gives up half a second after
                // no full line arrives.
                int timer = 500; //timeout  okma
                int writetimer = 500;
                string port = ANAMENUForm.teraziport;// port
                string read = "";
                string parity = "none";// parity
                double stopbits = 1;// stopbits
                seriport.PortName = port;
                seriport.BaudRate = baud;
                seriport.DataBits = data;
                seriport.ReadTimeout = timer;
                seriport.WriteTimeout = writetimer;
                seriport.Handshake = Handshake.None;
                // parity and stopbits are fixed locals, so only the None parity branch and the One
                // stop-bit branch are taken; the other branches map the remaining textual and
                // numeric settings.
                if (parity == "even")
                {
                    seriport.Parity = global::System.IO.Ports.Parity.Even;
                }
                else if (parity == "odd")
                {
                    seriport.Parity = global::System.IO.Ports.Parity.Odd;
                }
                else if (parity == "mark")
                {
                    seriport.Parity = global::System.IO.Ports.Parity.Mark;
                }
                else if (parity == "space")
                {
                    seriport.Parity = global::System.IO.Ports.Parity.Space;
                }
                else
                {
                    seriport.Parity = global::System.IO.Ports.Parity.None;
                }
                if (stopbits == 0)
                {
                    seriport.StopBits = global::System.IO.Ports.StopBits.None;
                }
                else if (stopbits == 1.5)
                {
                    seriport.StopBits = global::System.IO.Ports.StopBits.OnePointFive;
                }
                else if (stopbits == 2)
                {
                    seriport.StopBits = global::System.IO.Ports.StopBits.Two;
                }
                else
                {
                    seriport.StopBits = global::System.IO.Ports.StopBits.One;
                }
                // An open failure is ignored here; the following ReadLine then throws on the
                // closed port and is caught below.
                try
                {
                    if (seriport.IsOpen == false)
                    {
                        seriport.Open();
                    }
                }
                catch (Exception) { }
                string gram = "";
                try
                {
                    // timer1 runs only while the read is in progress; the Tick handler increments
                    // x.
                    timer1.Start();
                    read = seriport.ReadLine().ToString();
                    gram = read;
                    // Skips the first character of the line and keeps the next seven. For example
                    // a line "X0012.50" gives "0012.50". Lines shorter than eight characters throw
                    // and are caught.
                    gram = gram.Substring(1, 7);
                    // Parsed with the current culture, then formatted with two decimals, so
                    // "0012.50" becomes 12.5 and is shown as "12.50" under a culture whose decimal
                    // mark is '.'.
                    gram = string.Format("{0:N2}", Convert.ToDouble(gram));
                    gramtxt.Text = gram;
                    // With waste enabled, waste = toplamgram − weighed grams, e.g. 118.00 − 117.25
                    // = 0.75.
                    if (firekestxt.Checked)
                    {
                        try
                        {
                            kaynakfiregramtxt.EditValue = (toplamgram - Convert.ToDouble(gramtxt.Text));
                        }
                        catch { }
                    }

                    timer1.Stop();
                }
                catch { }
                // Closing in its own try means a close failure cannot hide a weight that was
                // already read.
                try
                {
                    if (seriport.IsOpen == true)
                    {
                        seriport.Close();
                    }
                }
                catch
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// Checks that a non-empty source workshop code exists in ATOLYE_TANIMI; an empty box is
        /// accepted here and is caught later by eklebtn.
        /// </summary>
        private void kaynakatolyetxt_Leave(object sender, EventArgs e)
        {
            if (kaynakatolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cm2 = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                cm2.Parameters.AddWithValue("@kod", kaynakatolyetxt.Text);
                int kt2 = (int)cm2.ExecuteScalar();
                // On an unknown code it warns and pulls focus back, so the user cannot move on
                // until the code is fixed or cleared.
                if (kt2 == 0)
                {
                    MessageBox.Show("kaynak atöye kodu bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    kaynakatolyetxt.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Validates the target workshop: it must differ from the source and exist in
        /// ATOLYE_TANIMI. eklebtn also calls this handler directly before adding a row.
        /// </summary>
        private void hedefatolyetxt_Leave(object sender, EventArgs e)
        {
            if (hedefatolyetxt.Text != "")
            {
                // The comparison is exact and case-sensitive on the box texts; KeyPress
                // upper-cases typed letters, which keeps typed codes comparable.
                if (kaynakatolyetxt.Text == hedefatolyetxt.Text)
                {
                    MessageBox.Show("hedef atölye kodu kaynak atölye kodu ile aynı olamaz kontrol ediniz", "bilgi", MessageBoxButtons.OK);
                    hedefatolyetxt.Focus();
                    return;
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cm1 = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                cm1.Parameters.AddWithValue("@kod", hedefatolyetxt.Text);
                int kt1 = (int)cm1.ExecuteScalar();
                // A count of zero means the code is unknown; focus goes back to the target box.
                if (kt1 == 0)
                {
                    MessageBox.Show("kaynak atöye kodu bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    hedefatolyetxt.Focus();
                    return;
                }


            }
        }

        /// <summary>
        /// Form-level keys (KeyPreview is on, so the form sees them before the focused control). F7
        /// recomputes derived columns, Enter/Down/Up move between fields, and Escape closes the
        /// form.
        /// </summary>
        private void isemri_gecisleri_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F7)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();


                try
                {

                    // No WHERE clause, so every ATOLYE row gets GIRENCT = GIREN × 5 and CIKANCT =
                    // CIKAN × 5, the same factor transferbtn uses when it inserts waste rows.
                    // Errors are ignored.
                    SqlCommand com = new SqlCommand(" UPDATE ATOLYE SET GIRENCT = GIREN*5,CIKANCT= CIKAN*5 ", ANAMENUForm.baglanti);
                    com.ExecuteNonQuery();
                }
                catch { }

            }


            // Arrow and Enter navigation is skipped inside the grid so they keep their normal row
            // movement there.
            if (ActiveControl != transfergrid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }
            // Escape closes the form at once when nothing is queued; with queued rows only a Yes
            // answer closes it, while No or Cancel keep the form open.
            if (e.KeyCode == Keys.Escape)
            {
                if (transfergrid.RowCount > 0)
                {
                    if (MessageBox.Show("transfer yapılmamılmamış kayıtlar var, ONAYLIYORMUSUNUZ?", "Onay Mesajı",
                      MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                    else { return; }
                }
                else
                {
                    this.Close();
                }


            }
        }

        /// <summary>
        /// Normalises typed characters for the whole form: it upper-cases them, blocks letters in
        /// the numeric and order fields, and swaps comma and apostrophe for other characters.
        /// </summary>
        private void isemri_gecisleri_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ToUpper uses the current culture, so the resulting character depends on the culture
            // in use.
            string code = e.KeyChar.ToString().ToUpper();
            char[] sampleArray = code.ToCharArray();
            e.KeyChar = sampleArray[0];
            // Letters are rejected only in the gram, quantity and order-number boxes; other keys
            // still pass.
            if (ActiveControl == gramtxt || ActiveControl == adettxt || ActiveControl == fisnotxt)
            {
                e.Handled = Char.IsLetter(e.KeyChar);
            }
            // A comma is swallowed and a '.' is typed in its place through SendKeys, so decimals
            // are always entered with a point.
            if (e.KeyChar == Convert.ToChar(","))
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
            // An apostrophe is swallowed and replaced by a space, so the character never reaches
            // any text box.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                SendKeys.Send(" ");
            }
        }

        /// <summary>
        /// F2 in the source workshop box opens the same search dialog as the hesapsec button.
        /// </summary>
        private void kaynakatolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                hesapsec_Click(sender, e);
        }

        /// <summary>
        /// F2 in the target workshop box opens the target search through button1_Click.
        /// </summary>
        private void hedefatolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button1_Click(sender, e);
        }

        /// <summary>
        /// Same dialog flow as hesapsec_Click, but the chosen code goes to the target workshop box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            atolyerehform dlg = new atolyerehform();
            atolyerehform.Tagdegeri = 2;
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    hedefatolyetxt.Text = atolyerehform.akod;
                }
            }
            hedefatolyetxt.Focus();
        }

        /// <summary>
        /// Posts every queued grid row after a single confirmation and then empties the grid. For
        /// each row it records the movement, optionally books waste, and updates the order's
        /// department fields.
        /// </summary>
        private void transferbtn_Click(object sender, EventArgs e)
        {
            if (transfergrid.RowCount > 0)
            {
                if (MessageBox.Show("birimler arası sipariş transferi gerçekleştirilecek, ONAYLIYORMUSUNUZ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // The rows are processed one by one with no transaction, so a failure partway
                    // leaves earlier rows written while the grid is still not cleared.
                    for (int i = 0; i < transfergrid.RowCount; i++)
                    {
                        string faztar = null;
                        SqlCommand komt = ANAMENUForm.baglanti.CreateCommand();

                        // Default previous-date value, used when no earlier movement into the
                        // source workshop is found.
                        faztar = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
                        try
                        {
                            // Finds the latest movement of this order into its current source
                            // workshop (highest SIRANO), whose date becomes OLDTARIH on the new
                            // movement.
                            SqlCommand tarih0 = new SqlCommand("Select TOP 1 TARIH from HAVUZHAREKET Where FISNO=@fisno and HEDEFATOYLE =@hedefatolye order by SIRANO desc", ANAMENUForm.baglanti);
                            tarih0.Parameters.AddWithValue("@fisno", transfergrid.Rows[i].Cells["FISNO"].Value.ToString());
                            tarih0.Parameters.AddWithValue("@hedefatolye", transfergrid.Rows[i].Cells["OLDATOLYE"].Value.ToString());
                            SqlDataReader oku_tarih0 = tarih0.ExecuteReader();
                            if (oku_tarih0.Read())
                            {
                                faztar = oku_tarih0["TARIH"].ToString();
                                oku_tarih0.Close();
                                // Reorders text shaped like "DD.MM.YYYY hh:mm:ss" into "YYYYMMDD
                                // hh:mm:ss": year from index 6, month from 3, day from 0, then
                                // nine characters from index 10 (the space and the time). Text of
                                // another shape throws, is caught, and keeps the raw text already
                                // assigned.
                                faztar = faztar.Substring(6, 4) + faztar.Substring(3, 2) + faztar.Substring(0, 2) + faztar.Substring(10, 9);
                            }
                            else
                            {
                                faztar = System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
                            }
                            oku_tarih0.Close();

                        }
                        catch { }
                        // faztar is only null if an exception occurs before it is first assigned,
                        // so the current time then stands in.
                        if (faztar == null)
                        {
                            faztar = (System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        }
                        // The movement row: from OLDATOLYE to ATOLYE with the row's quantity,
                        // grams and waste grams, dated now and stamped with the user.
                        komt.CommandText = "insert into HAVUZHAREKET (FISNO,KAYNAKATOLYE,HEDEFATOYLE,ADET,GRAM,TARIH,USERID,FIRE,OLDTARIH)" +
                        "values (@fisno,@kaynakatolye,@hedefatolye,@adet,@gram,@tarih,@userid,@fire,@oldtarih)";
                        komt.Parameters.AddWithValue("@fisno", transfergrid.Rows[i].Cells["FISNO"].Value.ToString());
                        komt.Parameters.AddWithValue("@kaynakatolye", transfergrid.Rows[i].Cells["OLDATOLYE"].Value.ToString());
                        komt.Parameters.AddWithValue("@hedefatolye", transfergrid.Rows[i].Cells["ATOLYE"].Value.ToString());
                        komt.Parameters.AddWithValue("@adet", transfergrid.Rows[i].Cells["ADET"].Value.ToString());
                        // Grams are sent as text with two decimals ("F"), formatted with the
                        // current culture.
                        komt.Parameters.AddWithValue("@gram", string.Format("{0:F}", Convert.ToDouble(transfergrid.Rows[i].Cells["GRAM"].Value)));
                        komt.Parameters.AddWithValue("@tarih", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        komt.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                        komt.Parameters.AddWithValue("@fire", string.Format("{0:F}", Convert.ToDouble(transfergrid.Rows[i].Cells["FIREGRAM"].Value.ToString())));
                        komt.Parameters.AddWithValue("@oldtarih", faztar);

                        komt.ExecuteNonQuery();
                        //birimler arası ürün transferi




                        try
                        {
                            // Waste posting runs only when the checkbox is on, the row names a
                            // waste workshop, and its waste grams are above zero; a zero or
                            // negative value only shows a message.
                            if (firekestxt.Checked == true)
                            {
                                if (transfergrid.Rows[i].Cells["FIREATOLYE"].Value.ToString().Trim() != "")
                                {
                                    if (Convert.ToDouble(transfergrid.Rows[i].Cells["FIREGRAM"].Value) > 0)
                                    {
                                        DateTime starttarih = System.DateTime.Now;
                                        // The reference number starts from today's date as yyMMdd.
                                        starttarih = starttarih.Date;
                                        string refno = starttarih.ToString("yyMMdd");

                                        // komt is reused for several statements, so its parameters
                                        // are cleared before each new CommandText so that only
                                        // that statement's parameters are sent.
                                        komt.Parameters.Clear();
                                        // Row count of HAVUZDETAY plus one, stored in
                                        // REFERANS.KAYNAK.
                                        komt.CommandText = "Select Count(*)+1 From HAVUZDETAY";
                                        int kt1 = (int)komt.ExecuteScalar();
                                        komt.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                                        komt.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                                        int kt3 = (int)komt.ExecuteScalar();
                                        // The reference number is the six date digits followed by
                                        // the count of today's REFERANS rows plus one; e.g. with 3
                                        // rows already today the suffix is "4".
                                        refno += kt3.ToString();
                                        string no = refno;
                                        komt.Parameters.Clear();
                                        komt.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                                                            "values (@userid,@refno,@fisno,@tarih,'İŞEMRİ','İŞ EMRİ ÜRÜN EKLEME İŞLEMİ',@kaynak)";
                                        komt.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                                        komt.Parameters.AddWithValue("@refno", refno);
                                        // FISNO in REFERANS receives the daily sequence number,
                                        // not the order number.
                                        komt.Parameters.AddWithValue("@fisno", kt3.ToString());
                                        komt.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                                        komt.Parameters.AddWithValue("@kaynak", kt1.ToString());
                                        komt.ExecuteNonQuery();
                                        SqlCommand komatolyetest1 = new SqlCommand();
                                        komatolyetest1.CommandType = CommandType.Text;
                                        komatolyetest1.Connection = ANAMENUForm.baglanti;
                                        // Next sequence for the waste workshop (its ATOLYE row
                                        // count plus one), used as ATOLYEFISNO in HAVUZDETAY and
                                        // FISNO in ATOLYE.
                                        komatolyetest1.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
                                        komatolyetest1.Parameters.AddWithValue("@atolye", transfergrid.Rows[i].Cells["FIREATOLYE"].Value.ToString());
                                        int kt = (int)komatolyetest1.ExecuteScalar();
                                        int kty = kt;
                                        string urunid = "";
                                        double testgram = 0;
                                        // ürünün krat gramı alınıyor

                                        try
                                        {
                                            // Product code of the order's first non-waste 'MADEN'
                                            // detail row, by SIRANO; a failed lookup leaves it
                                            // empty.
                                            SqlCommand kratyukleme1 = new SqlCommand(" select TOP 1 URUNKOD from HAVUZDETAY Where FISNO=@fisno and FIRE='N' and DURUM='MADEN' order by SIRANO ", ANAMENUForm.baglanti);
                                            kratyukleme1.Parameters.AddWithValue("@fisno", transfergrid.Rows[i].Cells["FISNO"].Value.ToString());
                                            urunid = (string)kratyukleme1.ExecuteScalar();
                                        }
                                        catch { }
                                        try
                                        {
                                            SqlCommand kratyukleme = new SqlCommand(" select MILYEM from GRAM_MILYEM Where KOD=@kod", ANAMENUForm.baglanti);
                                            kratyukleme.Parameters.AddWithValue("@kod", urunid ?? "");
                                            // Looks up that product's MILYEM; the direct double
                                            // cast means a missing row or another column type is
                                            // caught and leaves 0.
                                            testgram = (double)kratyukleme.ExecuteScalar();
                                        }
                                        catch { }

                                        komt.Parameters.Clear();
                                        // Inserts the waste detail row with FIRE = 'Y', so later
                                        // SUM queries in fisnotxt_Leave subtract it from the order
                                        // total.
                                        komt.CommandText = "insert into HAVUZDETAY (FISNO,PARTI,GELYER,ADET,GRAM,KRAT,ACIKLAMA,USERID,TARIH,SAAT,REFNO,URUNKOD,MILYEM,DURUM,PERSONEL,ATOLYEFISNO,URETIMADET,FIRE,ORJIN)" +
                                            "values (@fisno,'',@gelyer,'0',@gram,'0','OTOMATİK FİRE',@userid,@tarih,@saat,@refno,@urunkod,@milyem,'MADEN',@personel,@atolyefisno,@uretimadet,'Y','')";
                                        komt.Parameters.AddWithValue("@fisno", transfergrid.Rows[i].Cells["FISNO"].Value.ToString());
                                        komt.Parameters.AddWithValue("@gelyer", transfergrid.Rows[i].Cells["FIREATOLYE"].Value.ToString());
                                        komt.Parameters.AddWithValue("@gram", transfergrid.Rows[i].Cells["FIREGRAM"].Value.ToString());
                                        komt.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                                        komt.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                                        komt.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
                                        komt.Parameters.AddWithValue("@refno", refno);
                                        komt.Parameters.AddWithValue("@urunkod", urunid ?? "");
                                        komt.Parameters.AddWithValue("@milyem", string.Format("{0:F2}", testgram));
                                        komt.Parameters.AddWithValue("@personel", ANAMENUForm.user);
                                        komt.Parameters.AddWithValue("@atolyefisno", kt.ToString());
                                        // The production quantity comes from a static field on
                                        // isemriform, set by other code.
                                        komt.Parameters.AddWithValue("@uretimadet", isemriform.uretimadeti.ToString());

                                        komt.ExecuteNonQuery();
                                        komt.Parameters.Clear();
                                        komt.CommandText = "Select Count(*)+1 From ATOLYE";
                                        int kt2 = (int)komt.ExecuteScalar();
                                        SqlCommand komatolye = new SqlCommand();
                                        komatolye.CommandType = CommandType.Text;
                                        komatolye.Connection = ANAMENUForm.baglanti;
                                        // Description built as "İŞEMRİ#<order>(REF#<refno>)" so
                                        // the workshop entry can be traced back to the order and
                                        // reference.
                                        string aciklama = "İŞEMRİ#" + transfergrid.Rows[i].Cells["FISNO"].Value.ToString() + "(REF#" + refno + ")";
                                        komatolye.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,ISEMRINO,KAYNAK)" +
                                            "values (@userid,@atolye,@kod,@milyem,'0',@giren,'0',@girenct,'MADEN',@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,@isemrino,'ISEMRI')";
                                        komatolye.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                                        komatolye.Parameters.AddWithValue("@atolye", transfergrid.Rows[i].Cells["FIREATOLYE"].Value?.ToString() ?? "");
                                        komatolye.Parameters.AddWithValue("@kod", urunid ?? "");
                                        komatolye.Parameters.AddWithValue("@milyem", string.Format("{0:F2}", testgram));
                                        komatolye.Parameters.AddWithValue("@giren", string.Format("{0:F2}", transfergrid.Rows[i].Cells["FIREGRAM"].Value));
                                        // GIRENCT is GIREN × 5, e.g. 0.75 g gives "3.75", matching
                                        // the F7 recalculation.
                                        komatolye.Parameters.AddWithValue("@girenct", string.Format("{0:F2}", (Convert.ToDouble(transfergrid.Rows[i].Cells["FIREGRAM"].Value) * 5)));
                                        komatolye.Parameters.AddWithValue("@aciklama", aciklama);
                                        komatolye.Parameters.AddWithValue("@carikod", ANAMENUForm.user);
                                        komatolye.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                                        komatolye.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
                                        // kty holds the same value as kt computed above.
                                        komatolye.Parameters.AddWithValue("@fisno", kty.ToString());
                                        komatolye.Parameters.AddWithValue("@refno", no);
                                        komatolye.Parameters.AddWithValue("@isemrino", transfergrid.Rows[i].Cells["FISNO"].Value.ToString());
                                        komatolye.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        MessageBox.Show("fire kesilmedi, fire gram sıfırdan büyük olmalıdır");
                                    }
                                }
                            }


                            // The try ends by closing the shared connection, whether or not waste
                            // was posted.
                            ANAMENUForm.baglanti.Close();
                        }
                        catch { }
                        // Reopens the connection, which is closed either by the line above or
                        // possibly by an exception, so the department update below can run.
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }
                        // Records old and new department on the order in the table chosen by tur;
                        // for any other tur value no update is made.
                        if (tur == 0)
                        {
                            komt.Parameters.Clear();
                            komt.CommandText = "Update HAVUZ SET ESKIDEPARTMAN=@eskidepartman,YENIDEPARTMAN=@yenidepartman,GELTARIH=@geltarih Where FISNO=@fisno ";
                            komt.Parameters.AddWithValue("@eskidepartman", transfergrid.Rows[i].Cells["OLDATOLYE"].Value.ToString());
                            komt.Parameters.AddWithValue("@yenidepartman", transfergrid.Rows[i].Cells["ATOLYE"].Value.ToString());
                            komt.Parameters.AddWithValue("@geltarih", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            komt.Parameters.AddWithValue("@fisno", transfergrid.Rows[i].Cells["FISNO"].Value.ToString());
                            komt.ExecuteNonQuery();
                        }
                        else if (tur == 1)
                        {
                            komt.Parameters.Clear();
                            komt.CommandText = "Update SIPARISBASLIK SET ESKIDEPARTMAN=@eskidepartman,YENIDEPARTMAN=@yenidepartman,GELTARIH=@geltarih Where SIPARISNO=@siparisno ";
                            komt.Parameters.AddWithValue("@eskidepartman", transfergrid.Rows[i].Cells["OLDATOLYE"].Value.ToString());
                            komt.Parameters.AddWithValue("@yenidepartman", transfergrid.Rows[i].Cells["ATOLYE"].Value.ToString());
                            komt.Parameters.AddWithValue("@geltarih", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            komt.Parameters.AddWithValue("@siparisno", transfergrid.Rows[i].Cells["FISNO"].Value.ToString());
                            komt.ExecuteNonQuery();
                        }



                    }
                    // Clears the queue only after every row has been processed; an exception in
                    // the loop skips this.
                    transfergrid.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Loads the order in fisnotxt: it rejects duplicates already queued, checks that the order
        /// exists, computes the remaining grams, fills source workshop and quantity, then fills the
        /// source waste workshop. Leaving the box empty only resets the totals and tries the final
        /// lookup.
        /// </summary>
        private void fisnotxt_Leave(object sender, EventArgs e)
        {
            // Totals are reset first, so a rejected or failed order leaves toplamgram at 0.
            toplamgram = 0;
            firetoplam = 0;
            bitmistoplam = 0;
            try
            {
                if (fisnotxt.Text != "")
                {


                    string kontrol = "Y";
                    string arananisemri = fisnotxt.Text;
                    int boolkontrolindex = -1;
                    // The duplicate check compares column 0 (FISNO) of each queued row with the
                    // typed text exactly.
                    foreach (DataGridViewRow dgviwitem in transfergrid.Rows)
                    {
                        if (dgviwitem.Cells[0].Value.ToString().Equals(arananisemri))
                        {
                            boolkontrolindex = dgviwitem.Index;
                            kontrol = "N";
                            break;
                        }
                    }
                    if (kontrol == "Y")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        int ft = 0;
                        // Existence is counted in HAVUZ or SIPARISBASLIK depending on tur; any
                        // other tur leaves ft at 0 and reports the order as not found.
                        if (tur == 0)
                        {
                            SqlCommand kam2 = new SqlCommand("Select Count(*) From HAVUZ Where FISNO = @fisno", ANAMENUForm.baglanti);
                            kam2.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                            ft = (int)kam2.ExecuteScalar();
                        }
                        else if (tur == 1)
                        {
                            SqlCommand kam2 = new SqlCommand("Select Count(*) From SIPARISBASLIK Where SIPARISNO = @siparisno", ANAMENUForm.baglanti);
                            kam2.Parameters.AddWithValue("@siparisno", fisnotxt.Text);
                            ft = (int)kam2.ExecuteScalar();
                        }
                        if (ft < 1)
                        {
                            MessageBox.Show("sipariş bulunamadı , kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                            fisnotxt.Focus();
                            return;
                        }
                        try
                        {
                            SqlCommand topgram = new SqlCommand("Select SUM(GRAM) From HAVUZDETAY Where FISNO = @fisno and FIRE ='N' ", ANAMENUForm.baglanti);
                            topgram.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                            // SUM over no rows returns DBNull, and the double cast then throws, so
                            // the catch sets 0.
                            bitmistoplam = (double)topgram.ExecuteScalar();

                        }
                        catch
                        {
                            bitmistoplam = 0;
                        }
                        try
                        {

                            SqlCommand topfiregram = new SqlCommand("Select SUM(GRAM) From HAVUZDETAY Where FISNO = @fisno and FIRE ='Y'  ", ANAMENUForm.baglanti);
                            topfiregram.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                            firetoplam = (double)topfiregram.ExecuteScalar();
                        }
                        catch
                        {
                            firetoplam = 0;
                        }

                        // Example: 120.500 g non-waste and 2.500 g waste give 118.000, shown with
                        // three decimals.
                        toplamgram = bitmistoplam - firetoplam;
                        toplamgramtxt.Text = "sipariş gramı: " + string.Format("{0:N3}", toplamgram);
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        if (tur == 0)
                        {
                            // Only open orders (KAPALI = 'N') are loaded; the current department
                            // becomes the source workshop.
                            SqlCommand urunkodal = new SqlCommand("Select * from HAVUZ Where FISNO = @fisno and KAPALI= 'N'", ANAMENUForm.baglanti);
                            urunkodal.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                            SqlDataReader hambilgi = urunkodal.ExecuteReader();
                            if (hambilgi.Read())
                            {
                                urunkod = hambilgi["URUNKOD"].ToString();
                                kaynakatolyetxt.Text = hambilgi["YENIDEPARTMAN"].ToString();
                                adettxt.Text = hambilgi["ADET"].ToString();
                                hambilgi.Close();
                            }
                            else
                            {
                                MessageBox.Show("sipariş kapalı yada yok, kontrol ediniz");
                                fisnotxt.Focus();
                                return;
                            }
                        }
                        else if (tur == 1)
                        {
                            // For order headers the quantity is summed across SIPARIS lines joined
                            // on number and batch and grouped by YENIDEPARTMAN; only the first
                            // group is used.
                            SqlCommand urunkodal = new SqlCommand("SELECT SUM(ADET) as ADET,YENIDEPARTMAN FROM SIPARISBASLIK INNER JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI Where SIPARISBASLIK.SIPARISNO = @siparisno and KAPALI= 'N' group by YENIDEPARTMAN ", ANAMENUForm.baglanti);
                            urunkodal.Parameters.AddWithValue("@siparisno", fisnotxt.Text);
                            SqlDataReader hambilgi = urunkodal.ExecuteReader();
                            if (hambilgi.Read())
                            {
                                kaynakatolyetxt.Text = hambilgi["YENIDEPARTMAN"].ToString();
                                adettxt.Text = hambilgi["ADET"].ToString();
                                hambilgi.Close();

                            }
                            else
                            {
                                MessageBox.Show("sipariş kapalı yada yok, kontrol ediniz");
                                fisnotxt.Focus();
                                return;
                            }
                        }
                        // Focus goes to the weight when a target is already set (for example a
                        // fixed one from the INI), otherwise to the target box.
                        if (hedefatolyetxt.Text != "")
                        {
                            gramtxt.Focus();
                        }
                        else
                        {
                            hedefatolyetxt.Focus();
                        }
                    }
                    else
                    {
                        // A duplicate order is refused, so each order appears in the grid at most
                        // once.
                        MessageBox.Show("aynı iş emrini birden fazla defa giremezsiniz, kontrol ediniz");
                        fisnotxt.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Hata meydana geldi." + ex?.ToString());
                return;
            }
            try
            {
                // Runs after a successful load or an empty order field; it needs both order and
                // source workshop text.
                if (fisnotxt.Text.Trim() != "" && kaynakatolyetxt.Text.Trim() != "")
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    // Looks up the waste workshop as the KOD whose ATOLYE equals the source
                    // workshop; no match leaves the box empty.
                    SqlCommand komkaynaktf = new SqlCommand(" select KOD from ATOLYE_TANIMI Where  ATOLYE=@atolye ", ANAMENUForm.baglanti);
                    komkaynaktf.Parameters.AddWithValue("@atolye", kaynakatolyetxt.Text);
                    kaynakfiretxt.Text = (string)komkaynaktf.ExecuteScalar();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// When the weight box is left it normalises an empty or invalid entry to "0.00" and
        /// recomputes waste as toplamgram − grams.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (gramtxt.Text == "")
                {
                    gramtxt.Text = "0.00";
                }
                // EditValue is used here rather than Text, so the value the editor holds is the
                // one used.
                kaynakfiregramtxt.EditValue = (toplamgram - Convert.ToDouble(gramtxt.EditValue));
            }
            catch
            {
                gramtxt.Text = "0.00";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fixes the current target workshop by storing it under ISEMRI_TRASFER and locking the
        /// box; isemri_gecisleri_Load restores it on the next opening.
        /// </summary>
        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RWIniFiles dosya = new RWIniFiles();
            dosya.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            dosya.WriteIni("", "ISEMRI_TRASFER", hedefatolyetxt.Text);
            sabitle_atolye.Visible = true;
            hedefatolyetxt.Enabled = false;

        }

        /// <summary>
        /// Releases the fixed target: it clears the INI value, hides this button and unlocks the
        /// target box.
        /// </summary>
        private void sabitle_aile_Click(object sender, EventArgs e)
        {
            RWIniFiles dosya = new RWIniFiles();
            dosya.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            dosya.WriteIni("", "ISEMRI_TRASFER", "");
            sabitle_atolye.Visible = false;
            hedefatolyetxt.Enabled = true;
        }

        /// <summary>
        /// Restores persisted settings from FENSAZO.INI. The target is read before the checkbox, so
        /// an empty or invalid boolean (Convert.ToBoolean throws) cannot stop the target from
        /// loading.
        /// </summary>
        private void isemri_gecisleri_Load(object sender, EventArgs e)
        {
            try
            {

                RWIniFiles dosya = new RWIniFiles();
                dosya.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                hedefatolyetxt.Text = dosya.ReadIni("", "ISEMRI_TRASFER");
                // With no fixed target the release button is hidden.
                if (hedefatolyetxt.Text == "")
                {
                    sabitle_atolye.Visible = false;
                }
                // Setting Checked here can raise firekestxt_CheckedChanged, which writes the value
                // back and calls fisnotxt_Leave.
                firekestxt.Checked = Convert.ToBoolean(dosya.ReadIni("", "isemri_fire_transfer"));
            }
            catch { }
        }

        /// <summary>
        /// After the form is first shown it takes one scale reading and reveals the waste controls
        /// if waste posting is enabled.
        /// </summary>
        private void isemri_gecisleri_Shown(object sender, EventArgs e)
        {
            albtn_Click(sender, e);
            if (firekestxt.Checked == true)
            {
                kaynaklbl.Visible = true;
                kaynakfiretxt.Visible = true;
                kaynakfiregramtxt.Visible = true;
            }
        }

        /// <summary>
        /// Persists the waste option as "true"/"false", toggles the waste controls, and reloads the
        /// current order through fisnotxt_Leave so the totals and waste workshop are refreshed.
        /// </summary>
        private void firekestxt_CheckedChanged(object sender, EventArgs e)
        {
            if (firekestxt.Checked == true)
            {
                RWIniFiles dosya = new RWIniFiles();
                dosya.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                dosya.WriteIni("", "isemri_fire_transfer", "true");
                kaynakfiregramtxt.Visible = true;
                kaynaklbl.Visible = true;
                kaynakfiretxt.Visible = true;
                fisnotxt_Leave(sender, e);
            }
            else
            {
                RWIniFiles dosya = new RWIniFiles();
                dosya.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                dosya.WriteIni("", "isemri_fire_transfer", "false");
                kaynakfiregramtxt.Visible = false;
                kaynaklbl.Visible = false;
                kaynakfiretxt.Visible = false;
                fisnotxt_Leave(sender, e);
            }
        }

        /// <summary>
        /// Recomputes waste while the weight is being edited; a non-numeric value is ignored.
        /// </summary>
        private void gramtxt_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // EditValue here can still be the value from before the change, so gramtxt_Leave
                // recomputes it again on exit.
                kaynakfiregramtxt.EditValue = (toplamgram - Convert.ToDouble(gramtxt.EditValue));
            }
            catch { }
        }

        /// <summary>
        /// Validates the entries and appends the current order as a grid row, then resets the entry
        /// fields for the next order.
        /// </summary>
        private void eklebtn_Click(object sender, EventArgs e)
        {

            // Re-runs target validation to show its messages; the check below then quietly stops
            // the add if the target is invalid.
            hedefatolyetxt_Leave(sender, e);
            try
            {
                if (hedefatolyetxt.Text != "")
                {
                    // Relies on the shared connection being open, as hedefatolyetxt_Leave leaves
                    // it; if it is closed, ExecuteScalar throws and the catch reports the error.
                    SqlCommand hedefkontrol = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                    hedefkontrol.Parameters.AddWithValue("@kod", hedefatolyetxt.Text);
                    if (kaynakatolyetxt.Text == hedefatolyetxt.Text || (int)hedefkontrol.ExecuteScalar() == 0)
                    {
                        return;
                    }
                }
                if (kaynakatolyetxt.Text == "")
                {
                    MessageBox.Show("kaynak atölye boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    kaynakatolyetxt.Focus();
                    return;
                }

                if (hedefatolyetxt.Text == "")
                {
                    MessageBox.Show("hedef atölye boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    hedefatolyetxt.Focus();
                    return;
                }
                if (fisnotxt.Text == "")
                {
                    MessageBox.Show("iş emri boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    fisnotxt.Focus();
                    return;
                }
                // An exact comparison: any difference between the weighed grams and toplamgram
                // asks for confirmation, and a non-numeric weight throws into the catch.
                if (toplamgram != Convert.ToDouble(gramtxt.Text))
                {
                    if (MessageBox.Show("Dikkat; tartılan gram bitmiş gramdan farklı, ONAYLIYORMUSUNUZ?", "Onay Mesajı",
                      MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // On Yes the weight is replaced by toplamgram with three decimals, so the
                        // queued grams equal the computed order total.
                        gramtxt.Text = string.Format("{0:N3}", toplamgram);
                        // Rows.Add appends at index RowCount, so this index points at the new row;
                        // e.g. with 2 rows queued the new row is index 2. Both branches below fill
                        // it the same way.
                        int indexsayisi = transfergrid.RowCount;
                        if (indexsayisi > 0)
                        {

                            transfergrid.Rows.Add();
                            transfergrid.Rows[indexsayisi].Cells[0].Value = fisnotxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[1].Value = adettxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[2].Value = gramtxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[3].Value = kaynakatolyetxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[4].Value = hedefatolyetxt.Text;
                            // In this branch the source waste workshop and waste grams are queued
                            // with the row.
                            transfergrid.Rows[indexsayisi].Cells["FIREATOLYE"].Value = kaynakfiretxt.Text;
                            transfergrid.Rows[indexsayisi].Cells["FIREGRAM"].Value = kaynakfiregramtxt.Text;
                            // The model picture is loaded from resimpath\MODEL\<urunkod>.jpg when
                            // it exists and is stored as bytes in the image column.
                            string path = ANAMENUForm.resimpath + "\\MODEL\\" + urunkod + ".jpg";
                            if (System.IO.File.Exists(path))
                            {
                                byte[] fileimage = System.IO.File.ReadAllBytes(path);
                                transfergrid.Rows[indexsayisi].Cells["RESIM"].Value = fileimage;
                            }
                        }
                        else
                        {
                            transfergrid.Rows.Add();
                            transfergrid.Rows[indexsayisi].Cells[0].Value = fisnotxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[1].Value = adettxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[2].Value = gramtxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[3].Value = kaynakatolyetxt.Text;
                            transfergrid.Rows[indexsayisi].Cells[4].Value = hedefatolyetxt.Text;
                            transfergrid.Rows[indexsayisi].Cells["FIREATOLYE"].Value = kaynakfiretxt.Text;
                            transfergrid.Rows[indexsayisi].Cells["FIREGRAM"].Value = kaynakfiregramtxt.Text;
                            string path = ANAMENUForm.resimpath + "\\MODEL\\" + urunkod + ".jpg";
                            if (System.IO.File.Exists(path))
                            {
                                byte[] fileimage = System.IO.File.ReadAllBytes(path);
                                transfergrid.Rows[indexsayisi].Cells["RESIM"].Value = fileimage;
                            }
                        }
                        // Clears the entry fields; toplamgram itself is kept until the next
                        // fisnotxt_Leave.
                        fisnotxt.Text = "";
                        adettxt.Text = "0";
                        gramtxt.Text = "0.00";
                        toplamgramtxt.Text = "";
                    }
                }
                else
                {
                    // The weight matched the order total, so the row is queued without asking.
                    int indexsayisi = transfergrid.RowCount;
                    if (indexsayisi > 0)
                    {

                        transfergrid.Rows.Add();
                        transfergrid.Rows[indexsayisi].Cells[0].Value = fisnotxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[1].Value = adettxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[2].Value = gramtxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[3].Value = kaynakatolyetxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[4].Value = hedefatolyetxt.Text;
                        // This branch sets FIREGRAM but not FIREATOLYE, unlike the branch above.
                        transfergrid.Rows[indexsayisi].Cells["FIREGRAM"].Value = kaynakfiregramtxt.Text;
                        string path = ANAMENUForm.resimpath + "\\MODEL\\" + urunkod + ".jpg";
                        if (System.IO.File.Exists(path))
                        {
                            byte[] fileimage = System.IO.File.ReadAllBytes(path);
                            transfergrid.Rows[indexsayisi].Cells["RESIM"].Value = fileimage;
                        }
                    }
                    else
                    {
                        transfergrid.Rows.Add();
                        transfergrid.Rows[indexsayisi].Cells[0].Value = fisnotxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[1].Value = adettxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[2].Value = gramtxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[3].Value = kaynakatolyetxt.Text;
                        transfergrid.Rows[indexsayisi].Cells[4].Value = hedefatolyetxt.Text;
                        transfergrid.Rows[indexsayisi].Cells["FIREGRAM"].Value = kaynakfiregramtxt.Text;
                        string path = ANAMENUForm.resimpath + "\\MODEL\\" + urunkod + ".jpg";
                        if (System.IO.File.Exists(path))
                        {
                            byte[] fileimage = System.IO.File.ReadAllBytes(path);
                            transfergrid.Rows[indexsayisi].Cells["RESIM"].Value = fileimage;
                        }
                    }
                    fisnotxt.Text = "";
                    adettxt.Text = "0";
                    gramtxt.Text = "0.00";
                    toplamgramtxt.Text = "";
                }
                // After adding, focus returns to the order field and the last row becomes current,
                // so satirsilbtn removes it by default.
                fisnotxt.Focus();
                if (transfergrid.RowCount > 0)
                {
                    transfergrid.Rows.OfType<DataGridViewRow>().Last().Selected = true;
                    transfergrid.CurrentCell = transfergrid.Rows.OfType<DataGridViewRow>().Last().Cells.OfType<DataGridViewCell>().First();
                }
                // Closes the shared connection; later handlers reopen it with Close/Open.
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
                // Any exception during validation or adding shows one general message and adds
                // nothing further.
                MessageBox.Show("hatalı yada eksik işlem var kayıt yapılamadı..!");
                fisnotxt.Focus();
            }
        }

        /// <summary>
        /// Removes the grid's current row after a Yes answer; with an empty grid nothing happens.
        /// </summary>
        private void satirsilbtn_Click(object sender, EventArgs e)
        {
            if (transfergrid.RowCount > 0)
            {
                if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    transfergrid.Rows.Remove(transfergrid.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Opens the product-add dialog for an open HAVUZ order after a permission check, passing
        /// the order's quantity, its process fields and the sum of queued grams through
        /// siparis_urunekle's static fields.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // This local shadows the static urunkod field, so the field is left unchanged here.
            string urunkod = "";
            double kriticgram = 0;
            if (fisnotxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Only open orders may continue; a closed or unknown number shows an error and
                // returns.
                SqlCommand komyetki6 = new SqlCommand("select COUNT(*) from HAVUZ Where KAPALI='N' and FISNO=@fisno", ANAMENUForm.baglanti);
                komyetki6.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                int host6kontrol = (int)komyetki6.ExecuteScalar();
                if (host6kontrol == 0)
                {
                    MessageBox.Show("bu iş emri kapatılmış,yada yanlış, işlem yapamazsınız!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    fisnotxt.Focus();
                    return;
                }

                // The permission result comes back in ANAMENUForm.sonuc; "0" skips the dialog.
                ANAMENUForm.yetkiler(9, 3, 2); //Bu özellik için kullanıcı ozellikleri
                if (ANAMENUForm.sonuc == "0")
                {

                }
                else
                {
                    // The order number must be integer text here; otherwise Convert.ToInt32
                    // throws.
                    siparis_urunekle.fisno = Convert.ToInt32(fisnotxt.Text);
                    SqlCommand uadetcom = new SqlCommand("select * from HAVUZ Where FISNO=@fisno", ANAMENUForm.baglanti);
                    uadetcom.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                    SqlDataReader uadetoku = uadetcom.ExecuteReader();
                    if (uadetoku.Read())
                    {
                        // The static fields are set before the form is created, so the dialog
                        // reads them during construction or load.
                        siparis_urunekle.uretimadeti = Convert.ToInt32(uadetoku["ADET"].ToString());
                        siparis_urunekle.psadetxt = uadetoku["PSADE"].ToString();
                        siparis_urunekle.pcilatxt = uadetoku["PCILA"].ToString();
                        siparis_urunekle.pmihlamatxt = uadetoku["PMIHLAMA"].ToString();
                        urunkod = uadetoku["URUNKOD"].ToString();
                    }
                    uadetoku.Close();
                    siparis_urunekle urunekleform;
                    //kriför için


                    try
                    {
                        DataTable havuzdt2 = new DataTable();
                        SqlDataAdapter havuzdt1 = new SqlDataAdapter("Select GRAM = CASE  WHEN FIRE<>'Y' THEN SUM(GRAM) ELSE - SUM(GRAM)  END From HAVUZDETAY Where FISNO = @fisno  group by FIRE ", ANAMENUForm.baglanti);
                        havuzdt1.SelectCommand.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                        havuzdt1.Fill(havuzdt2);


                        // kriticgram sums GRAM across every queued row, whichever order each row
                        // belongs to.
                        foreach (DataGridViewRow row in transfergrid.Rows)
                        {
                            kriticgram += Convert.ToDouble(row.Cells["GRAM"].Value);
                        }
                        // Blank process fields default to "0".
                        if (siparis_urunekle.psadetxt.Trim() == "")
                        {
                            siparis_urunekle.psadetxt = "0";
                        }
                        if (siparis_urunekle.pcilatxt.Trim() == "")
                        {
                            siparis_urunekle.pcilatxt = "0";
                        }
                        if (siparis_urunekle.pmihlamatxt.Trim() == "")
                        {
                            siparis_urunekle.pmihlamatxt = "0";
                        }
                    }
                    catch
                    {

                    }
                    //kriför son
                    urunekleform = new siparis_urunekle();
                    // The static toplamgram on the dialog receives the queued sum, not this form's
                    // toplamgram.
                    siparis_urunekle.toplamgram = kriticgram;
                    try
                    {
                        if (urunkod != "")
                        {
                            // Only when this form's toplamgram is 0 is the KASA value for the
                            // product preloaded into the dialog's raw-material box.
                            if (toplamgram == 0)
                            {
                                ANAMENUForm.baglanti.Close();
                                ANAMENUForm.baglanti.Open();
                                SqlCommand kasacek = new SqlCommand("Select KASA From GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                                kasacek.Parameters.AddWithValue("@kod", urunkod);
                                SqlDataReader oku_kasa = kasacek.ExecuteReader();
                                if (oku_kasa.Read())
                                {
                                    urunekleform.hammaddetxt.Text = oku_kasa["KASA"].ToString();
                                }
                                oku_kasa.Close();
                                ANAMENUForm.baglanti.Close();
                            }

                        }
                    }
                    catch
                    {

                    }





                    // Modal, so the connection is closed below only after the dialog returns.
                    urunekleform.ShowDialog();
                }
                ANAMENUForm.baglanti.Close();


            }
            fisnotxt.Focus();
        }

        /// <summary>
        /// Closes without the queued-rows confirmation that Escape shows.
        /// </summary>
        private void kapatbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Increments the tick counter while timer1 runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            x += 1;
            if (x > 5)
            {

            }
        }
    }
}
