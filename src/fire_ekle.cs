/*
 * Collects waste entries in a grid and, on save, writes each one to the database in a single
 * transaction. A row is built from a workshop, a staff name, a material code, a count, a gram
 * value and a krat value. Leave handlers fill or check the fields against the database, the serial
 * scale reading fills the gram field, and ekle_Click accepts a row only after fire_kontrol
 * compares the gram with the HAVUZDETAY total for the current fisno. Kaydet_Click then inserts
 * REFERANS, HAVUZDETAY and ATOLYE records for every row. All SQL runs on the shared
 * ANAMENUForm.baglanti connection, which most handlers close and reopen before they use it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.Shared;
using System.Collections.Generic;
using System.Linq;
using FENSAZO.ADO;
using FENSAZO.DAO;
using System.ComponentModel.Design;
using DevExpress.XtraEditors;
using System.Data.SqlTypes;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using FENSAZO.REPORT;
using ZeeUIUtility;
using Newtonsoft;
using Newtonsoft.Json;
using System.ServiceModel;

namespace FENSAZO
{
    public partial class fire_ekle : Form
    {
        /// <summary>
        /// Windows spooler call that sets the current user's default printer; atolye_fisi uses it
        /// to switch to a stored printer for the report and then switch back.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Winspool.drv")]
        private static extern bool SetDefaultPrinter(string printerName);
        /// <summary>
        /// Set by textBox3_Leave from the GRAMMAMUL row's MILYEM, or to "1" for TAS codes.
        /// ekle_Click copies it into the new row's MMILYEM cell, and Kaydet_Click reloads it from
        /// each row before the ATOLYE insert.
        /// </summary>
        private static string milyem;
        /// <summary>
        /// Rebuilt for each saved row as "İŞEMRİ#" + fisno + "(REF#" + refno + ")" and written to
        /// ATOLYE.ACIKLAMA.
        /// </summary>
        private static string aaciklama;
        /// <summary>
        /// The row's workshop count in ATOLYE plus one, computed per saved row and written to
        /// ATOLYE.FISNO.
        /// </summary>
        private static int sirano;
        /// <summary>
        /// Six-digit date in yyMMdd form followed by the count of today's REFERANS rows plus one,
        /// built once per saved row.
        /// </summary>
        private string refno;
        /// <summary>
        /// Public static, so one value is shared by every instance of the form; written to
        /// HAVUZDETAY.ORJIN, with null sent as an empty string.
        /// </summary>
        public static string orjin="";
        /// <summary>
        /// Key for the stock check, the HAVUZDETAY and ATOLYE inserts and the report query; null is
        /// sent as an empty string everywhere.
        /// </summary>
        public static string fisno="";
        /// <summary>
        /// Written to HAVUZDETAY.PARTI; starts as "0".
        /// </summary>
        public static string parti="0";
        /// <summary>
        /// Set only inside fire_kontrol: "Y" while a matching HAVUZDETAY row is assumed, "N" when
        /// the count query fails or finds none.
        /// </summary>
        private static string yok="N";       
        /// <summary>
        /// Outcome of the add checks. ekle_Click sets it to "Y", fire_kontrol sets it to "N" on any
        /// failure, and a grid row is added only while it is still "Y".
        /// </summary>
        private static string tamamdir="Y";
        /// <summary>
        /// Starts at 0 and is read only in al_Click, where the scale reading is subtracted from it.
        /// </summary>
        public static double toplamgram = 0;
        /// <summary>
        /// Default workshop loaded for the current user in the Shown handler; each successful add
        /// puts it back into atolyetxt.
        /// </summary>
        private static string standartatolye = "";
        /// <summary>
        /// Incremented by timer1_Tick and reset to 0 at the start of each scale read.
        /// </summary>
        int x = 0;
        /// <summary>
        /// Built in Kaydet_Click from the MADEN rows, for example " and ( KOD ='A'or KOD ='B'".
        /// atolye_fisi closes the group with ")" and appends the fragment to its stock summary
        /// query.
        /// </summary>
        private string filtre = "";
        public fire_ekle()
        {
            InitializeComponent();
        }
        

        private void islem()
        {
            // Modal, so this method returns only after the dialog closes.
            bekleyinfrom islemform = new bekleyinfrom();
            islemform.ShowDialog();
        }

        /// <summary>
        /// Checks the entered waste against HAVUZDETAY for the current fisno and material code. A
        /// matching row must exist, and the gram must be below the summed GRAM of rows with
        /// FIRE='N'. On failure it shows a message, focuses the field concerned and sets tamamdir
        /// to "N". On success it leaves tamamdir unchanged. It expects an open connection, so
        /// ekle_Click opens one first.
        /// </summary>
        private void fire_kontrol()
        {
            double toplam = 0;
            int kontrol = 0;
            // Both a failed count query and a zero count end with yok "N", so either case produces
            // the same message.
            yok = "Y";
            try
            {
                SqlCommand cm = new SqlCommand("select Count(*) from HAVUZDETAY Where FISNO  =@fisno and URUNKOD=@urunkod", ANAMENUForm.baglanti);
                cm.Parameters.AddWithValue("@fisno", fisno ?? "");
                cm.Parameters.AddWithValue("@urunkod", hammaddetxt.Text);
                kontrol = (int)cm.ExecuteScalar();
            }
            catch
            {
                yok = "N";
            }

            if (!(kontrol > 0))
            {
                yok = "N";
            }

            if (yok == "N")
            {
                tamamdir = "N";
                MessageBox.Show("hammadde girilmeden fire girilemez,kontrol ediniz");
                hammaddetxt.Focus();
            }
            else
            {
                // If the sum query or the cast to double throws, toplam becomes 0, so any gram of
                // 0 or more fails the check below.
                try
                {
                    SqlCommand cm = new SqlCommand("select SUM(GRAM) as GRAM from HAVUZDETAY Where FISNO  =@fisno and URUNKOD=@urunkod and FIRE='N'", ANAMENUForm.baglanti);
                    cm.Parameters.AddWithValue("@fisno", fisno ?? "");
                    cm.Parameters.AddWithValue("@urunkod", hammaddetxt.Text);
                    toplam = (double)cm.ExecuteScalar();
                }
                catch
                {
                    toplam = 0;
                }

                // The gram must be strictly smaller than the total. With a total of 10.0, an entry
                // of 10.0 is rejected and 9.5 passes.
                if (toplam <= Convert.ToDouble(gramtxt.Text))
                {
                    tamamdir = "N";
                    MessageBox.Show("fire miktari hammadde miktarına eşit yada büyük olamaz, kontrol ediniz");
                    gramtxt.Focus();
                }
            }
        }

        /// <summary>
        /// Prints the workshop movements of the current work order with a stock summary subreport.
        /// It shows a preview on the user's stored workshop printer, then restores the previous
        /// default printer. The connection is reset at the start and closed at the end.
        /// </summary>
        private void atolye_fisi()
        {
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            dt.Clear();
            dt2.Clear();
            previewform frm = new previewform();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // GRAM takes CIKAN when GIREN is 0 and GIREN when CIKAN is 0. If both are non-zero, no
            // branch matches and the CASE yields NULL. ISLEMTIP follows the same rule to pick
            // 'ÇIKIŞ' or 'GİRİŞ', and KRAT applies it to CIKANCT and GIRENCT.
            SqlDataAdapter sda = new SqlDataAdapter("Select SIRANO,TARIH,SAAT,KOD,MILYEM,ACIKLAMA,CARIKOD,SUBE,DURUM,USERID,FISNO,ATOLYE,FIRE,DEPARTMAN,REFNO,GRAM  = CASE GIREN When  0 Then CIKAN else case CIKAN When  0 Then GIREN end end,ISLEMTIP  = CASE GIREN When  0 Then 'ÇIKIŞ' else case CIKAN When  0 Then 'GİRİŞ' end end,KRAT  = CASE GIRENCT When  0 Then CIKANCT else case CIKANCT When  0 Then GIRENCT end end  From ATOLYE Where ISEMRINO =@fisno and IPTAL <> 'Y'", ANAMENUForm.baglanti);
            sda.SelectCommand.Parameters.AddWithValue("@fisno", fisno ?? "");
            isemri_atolye_kapama rapor = new isemri_atolye_kapama();
            sda.Fill(dt);

            // The fragment from Kaydet_Click leaves its parenthesis open, so it is closed here.
            // When filtre is empty, the summary covers every MADEN code.
            if (filtre != "")
            {
                filtre += ")";
            }
            SqlDataAdapter sda2 = new SqlDataAdapter(" Select SUM(GIREN-CIKAN) as GRAM,SUM(GIRENCT-CIKANCT) as CRAT,ATOLYE,KOD From ATOLYE Where DURUM= 'MADEN' " + filtre + "  and ( IPTAL <> 'Y' ) group by ATOLYE,KOD order by ATOLYE ", ANAMENUForm.baglanti);

            sda2.Fill(dt2);
            rapor.SetDataSource(dt);
            rapor.Subreports["isemri_atolye_stok"].SetDataSource(dt2);
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The current default printer name is kept so it can be restored after the preview
            // closes.
            string str = pd.PrinterSettings.PrinterName;

            SqlCommand cmb = new SqlCommand("Select ATOLYEYAZICISI from MUSTERI Where CARIKODU = @userid", ANAMENUForm.baglanti);
            cmb.Parameters.AddWithValue("@userid", ANAMENUForm.userid + "");
            SqlDataReader drb = cmb.ExecuteReader();
            // The printer is switched only when the user has a MUSTERI row; otherwise the report
            // uses the current default printer.
            if (drb.Read())
            {
                SetDefaultPrinter(drb["ATOLYEYAZICISI"].ToString());
            }

            frm.ReportViewer.ReportSource = rapor;
            frm.ShowDialog();
            rapor.Dispose();
            frm.ReportViewer.Dispose();
            frm.Dispose();
            SetDefaultPrinter(str);
            ANAMENUForm.baglanti.Close();
        }

        private void isemri_fire_ekle_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control does. Enter and
            // Down move focus to the next tab-stop control, and Up moves it to the previous one.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void isemri_fire_ekle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is uppercased before it reaches the control.
            String harf = e.KeyChar.ToString().ToUpper();
            Char[] c = harf.ToCharArray();
            e.KeyChar = c[0];

            if (this.ActiveControl == gramtxt || this.ActiveControl == adettxt)
            {
                // Letters are blocked only in the gram and count fields; digits and symbols still
                // pass.
                e.Handled = char.IsLetter(e.KeyChar);
            }

            // A typed comma is swallowed and a period is sent in its place, so decimal input
            // reaches the fields with a period.
            if (e.KeyChar == (char)44)
            {
                e.Handled = true;
                SendKeys.Send(".");
            }

            // An apostrophe is replaced by a space, so no field receives one from the keyboard.
            if (e.KeyChar == (char)39)
            {
                e.Handled = true;
                SendKeys.Send(" ");
            }
        }

        /// <summary>
        /// Fills the workshop list with FIRE-department workshop codes and the staff list with
        /// names from MUSTERI rows in the PERSONEL category.
        /// </summary>
        private void isemri_fire_ekle_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataSet ds = new DataSet();
            SqlCommand cms = new SqlCommand();
            cms .Connection =  ANAMENUForm.baglanti;
            cms.CommandType = CommandType.Text;
            cms.CommandText = "Select KOD From ATOLYE_TANIMI Where DEPARTMAN='FIRE' ";
            SqlDataAdapter sda = new SqlDataAdapter(cms);
            sda.Fill(ds);

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                atolyetxt.Items.Add(row[0].ToString());
                

            }
            ds.Clear();
            DataTable dt = new DataTable();
            SqlCommand cm = new SqlCommand();
            cm.Connection = ANAMENUForm.baglanti;
            cm.CommandType = CommandType.Text;
            cm.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter sd = new SqlDataAdapter(cm);
            sd.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {

                // Each name is inserted at index 0, which reverses the query order: rows A, B, C
                // are listed as C, B, A.
                personeltxt.Items.Insert(0,row[0].ToString());

            }
            dt.Clear();
        }

        /// <summary>
        /// Looks up the material code when its field loses focus and fills the description, the
        /// type (MADEN or STOK) and milyem. An empty field skips the lookup and leaves earlier
        /// values in place.
        /// </summary>
        private void textBox3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (hammaddetxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand cmm = new SqlCommand("Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N' ", ANAMENUForm.baglanti);
                    cmm.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    int cn = (int)cmm.ExecuteScalar();

                    SqlCommand cmb = new SqlCommand("Select Count(*) From TAS Where KOD = @kod ", ANAMENUForm.baglanti);
                    cmb.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    int cnn = (int)cmb.ExecuteScalar();


                    // GRAMMAMUL is checked first, so a code found in both tables is treated as
                    // MADEN.
                    if (cn > 0)
                    {
                        SqlCommand cmv = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'", ANAMENUForm.baglanti);
                        cmv.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        SqlDataReader drr = cmv.ExecuteReader();
                        if (drr.Read())
                        {
                            aciklamatxt.Text = drr["ACIKLAMA"].ToString();
                            tanimtxt.Text = "MADEN";
                            milyem =drr["MILYEM"].ToString();
                        }
                    }
                    else if (cnn > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand cmn = new SqlCommand("Select Count(*) From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                        cmn.Parameters.AddWithValue("@kod", hammaddetxt.Text);

                        int cnnn = (int)cmn.ExecuteScalar();

                        if (cnnn > 0)
                        {
                            SqlCommand cm = new SqlCommand("Select * From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                            cm.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                            SqlDataReader dr = cm.ExecuteReader();
                            if (dr.Read())
                            {
                                aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                                tanimtxt.Text = "STOK";
                                // TAS codes always get milyem "1".
                                milyem = "1";
                            }
                            dr.Close();
                        }
                    }
                    else
                    {
                        // A code found in neither table keeps focus on the field until it is
                        // corrected.
                        MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                        hammaddetxt.Focus();
                    }

                }
            }
            catch
            {
                // Any database error returns focus to the field without a message.
                hammaddetxt.Focus();
            }

        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the lookup dialog. On a Yes result, only the code is copied; the details
            // are filled when the field later loses focus.
            if (e.KeyCode == Keys.F2)
            {
                tas_maden_reh m = new tas_maden_reh();
                if (m.ShowDialog() == DialogResult.Yes)
                {

                    hammaddetxt.Text = tas_maden_reh.kod;
                }
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure: material, staff, gram
        /// empty, gram negative, workshop, type. It then runs fire_kontrol. A row is appended only
        /// if every check passes, and then the inputs are reset for the next entry.
        /// </summary>
        private void ekle_Click(object sender, EventArgs e)
        {
            
            tamamdir = "Y";

            if (hammaddetxt.Text == "")
            {
                MessageBox.Show("hammadde girilmemiş, kontrol ediniz");
                hammaddetxt.Focus();
            }
            else
            {
                if (personeltxt.Text == "")
                {
                    MessageBox.Show("atölye personeli seçilmemiş, kontrol ediniz");
                    personeltxt.Focus();
                }
                else
                {
                    if (gramtxt.Text == "")
                    {
                        MessageBox.Show("gram boş olamaz, kontrol ediniz");
                        gramtxt.Focus();
                    }
                    else
                    {
                        if (Convert.ToDouble(gramtxt.Text) < 0)
                        {
                            MessageBox.Show("gram eksi olamaz, kontrol ediniz");
                            gramtxt.Focus();
                        }
                        else
                        {
                            if (atolyetxt.Text == "")
                            {
                                MessageBox.Show("kaynak atölye seçilmemiş, kontrol ediniz");
                                atolyetxt.Focus();
                            }
                            else
                            {
                                if (tanimtxt.Text == "")
                                {
                                    // tanimtxt is read-only and is filled only by the material
                                    // lookup, so an empty type means the code was never resolved.
                                    // Only focus moves here; no message is shown.
                                    tanimtxt.Focus();
                                }
                                else
                                {

                                    if (gramtxt.Text == "")
                                    {
                                        MessageBox.Show("gram girilmemiş , kontrol ediniz");
                                        gramtxt.Focus();
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // fire_kontrol runs its queries on the connection as
                                            // it finds it, so the connection is reset first.
                                            // Exceptions from the check are swallowed, and only
                                            // tamamdir decides what happens next.
                                            ANAMENUForm.baglanti.Close();
                                            ANAMENUForm.baglanti.Open();
                                            fire_kontrol();
                                        }
                                        catch
                                        {
                                        }

                                        if (tamamdir == "Y")
                                        {
                                            // The grid does not allow user-added rows, so the new
                                            // row's index equals RowCount before Add. Both
                                            // branches fill the row just appended; with 3 rows
                                            // present, row 3 is filled.
                                            int row = urungrid.RowCount;
                                            if (row > 0)
                                            {
                                                 urungrid.Rows.Add();
                                                urungrid.Rows[row].Cells["ATOLYE"].Value = atolyetxt.Text;
                                                urungrid.Rows[row].Cells["PERSONEL"].Value = personeltxt.Text;
                                                urungrid.Rows[row].Cells["HAMMADDE"].Value = hammaddetxt.Text;
                                                urungrid.Rows[row].Cells["ADET"].Value = adettxt.Text;
                                                urungrid.Rows[row].Cells["GRAM"].Value = gramtxt.Text;
                                                urungrid.Rows[row].Cells["KRAT"].Value = krattxt.Text;
                                                urungrid.Rows[row].Cells["ACIKLAMA"].Value = aciklamatxt.Text;
                                                urungrid.Rows[row].Cells["TANIM"].Value = tanimtxt.Text;
                                                // milyem holds the value from the most recent
                                                // material lookup.
                                                urungrid.Rows[row].Cells["MMILYEM"].Value = milyem;
                                            }
                                            else
                                            {
                                                urungrid.Rows.Add();
                                                urungrid.Rows[0].Cells["ATOLYE"].Value = atolyetxt.Text;
                                                urungrid.Rows[0].Cells["PERSONEL"].Value = personeltxt.Text;
                                                urungrid.Rows[0].Cells["HAMMADDE"].Value = hammaddetxt.Text;
                                                urungrid.Rows[0].Cells["ADET"].Value = adettxt.Text;
                                                urungrid.Rows[0].Cells["GRAM"].Value = gramtxt.Text;
                                                urungrid.Rows[0].Cells["KRAT"].Value = krattxt.Text;
                                                urungrid.Rows[0].Cells["ACIKLAMA"].Value = aciklamatxt.Text;
                                                urungrid.Rows[0].Cells["TANIM"].Value = tanimtxt.Text;
                                                urungrid.Rows[0].Cells["MMILYEM"].Value = milyem;
                                            }
                                            // The workshop goes back to the user's default instead
                                            // of being cleared; the other inputs are emptied.
                                            atolyetxt.Text = standartatolye;

                                            personeltxt.Text = "";
                                            hammaddetxt.Text = "";
                                            adettxt.Text = "";
                                            gramtxt.Text = "";
                                            krattxt.Text = "";
                                            aciklamatxt.Text = "";
                                            tanimtxt.Text = "";
                                            atolyetxt.Focus();
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Derives krat as gram times 5, shown with four decimals: 1.25 becomes 6.2500. Unparsable
        /// input shows a message and leaves krattxt unchanged.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            if (gramtxt.Text != "")
            {
                try
                {
                    double kart;
                    kart = Convert.ToDouble(gramtxt.Text);
                    kart = kart * 5;
                    krattxt.Text = string.Format("{0:F4}", kart);
                }
                catch
                {
                    MessageBox.Show("yanlış format girdiniz, noktalara dikkat ediniz..");
                }

            }
        }

        /// <summary>
        /// The inverse of gramtxt_Leave: gram is krat divided by 5, shown with three decimals, and
        /// krat is reformatted to four. For example, 6.25 gives gram 1.250 and krat 6.2500. Parse
        /// errors are ignored silently.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (krattxt.Text != "")
                {
                    double gram;
                    gram = Convert.ToDouble(krattxt.Text);
                    gram = gram / 5;
                    gramtxt.Text = Convert.ToString(gram);
                    gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text));
                    krattxt.Text = string.Format("{0:F4}", Convert.ToDouble(krattxt.Text));
                }
            }
            catch
            {

            }

        }

        private void Sil_Click(object sender, EventArgs e)
        {
            if (urungrid.RowCount > 0)
            {
                // Only Yes removes the current row; No and Cancel leave the grid unchanged.
                if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    urungrid.Rows.Remove(urungrid.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Checks that the typed code is a FIRE-department workshop and fills the staff field from
        /// that workshop's YETKILI.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (atolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmm = new SqlCommand();
                cmm.CommandType = CommandType.Text;
                cmm.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmm.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod and DEPARTMAN='FIRE'";
                cmm.Parameters.AddWithValue("@kod", atolyetxt.Text);
                int cn = (int)cmm.ExecuteScalar();

                if (!(cn > 0))
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }
                else
                {
                    SqlCommand cmb = new SqlCommand("Select * from ATOLYE_TANIMI Where KOD = @kod and DEPARTMAN='FIRE'", ANAMENUForm.baglanti);
                    cmb.Parameters.AddWithValue("@kod", atolyetxt.Text);
                    SqlDataReader drr = cmb.ExecuteReader();
                    if (drr.Read())
                    {
                        // Overwrites any staff name already typed or chosen.
                        personeltxt.Text = drr["YETKILI"].ToString();

                    }
                }
                // The connection is closed on both outcomes.
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Checks the typed name against KISAUNVAN in MUSTERI with no category filter, so any
        /// MUSTERI name passes, not only names from the PERSONEL list.
        /// </summary>
        private void personeltxt_Leave(object sender, EventArgs e)
        {
            if (personeltxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmm = new SqlCommand();
                cmm.CommandType = CommandType.Text;
                cmm.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmm.CommandText = "Select Count(*) From MUSTERI Where KISAUNVAN = @unvan";
                cmm.Parameters.AddWithValue("@unvan", personeltxt.Text);
                int cn = (int)cmm.ExecuteScalar();

                if (!(cn > 0))
                {
                    MessageBox.Show("'" + personeltxt.Text + "' personel bulunamadı, kontrol ediniz");
                    personeltxt.Focus();
                }
                else
                    ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Runs once the form is visible. It sets the user's default workshop and validates it,
        /// attempts a scale reading, then resolves a material code if the field already holds one.
        /// </summary>
        private void isemri_fire_ekle_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmb = new SqlCommand("Select FIRE from MUSTERI Where CARIKODU = @userid", ANAMENUForm.baglanti);
            cmb.Parameters.AddWithValue("@userid", ANAMENUForm.userid + "");
            SqlDataReader drb = cmb.ExecuteReader();
            if (drb.Read())
            {
                // The default is stored and shown in the same step, so later adds can restore it.
                standartatolye = atolyetxt.Text = drb["FIRE"].ToString();

            }
            ANAMENUForm.baglanti.Close();
            if (atolyetxt.Text != "")
            {
                // Validating the default also fills the staff field from the workshop's YETKILI.
                atolyetxt_Leave(sender, e);
                personeltxt.Focus();
            }
            

            try
            {
                // A scale read is attempted every time the form appears; any error is ignored.
                al_Click(sender, e);
            }
            catch
            {

            }
            
            if (hammaddetxt.Text !="")
            {
                // A code already present when the form appears is resolved without the user
                // leaving the field.
                textBox3_Leave(sender, e);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Subtracts the tare from the gram and shows three decimals: 5.000 minus 0.25 gives
            // 4.750. A non-numeric field throws here.
            gramtxt.Text = string.Format("{0:N3}", Convert.ToDouble(gramtxt.Text) - Convert.ToDouble(daratxt.Text));
        }

        private void daratxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reformats the tare to two decimals: "0.5" becomes "0.50". Empty or invalid text
                // becomes "0.00".
                daratxt.Text = string.Format("{0:N2}", Convert.ToDouble(daratxt.Text));
            }
            catch
            {
                daratxt.Text = "0.00";
            }
        }

        private void daratxt_Enter(object sender, EventArgs e)
        {
            // Clearing on entry lets a new tare be typed from scratch; leaving the field empty
            // restores "0.00".
            daratxt.Text = "";
        }


        /// <summary>
        /// Saves every grid row in one transaction. For each row it inserts a REFERANS record, a
        /// HAVUZDETAY record marked FIRE='Y' and an ATOLYE entry record, and it collects MADEN
        /// codes into filtre. Nothing happens when the grid is empty.
        /// </summary>
        private void Kaydet_Click(object sender, EventArgs e)
        {
            SqlTransaction islem = null;
            try
            {                
                if (urungrid.RowCount > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    SqlCommand cm = new SqlCommand();
                    cm.Connection = ANAMENUForm.baglanti;
                    cm.CommandType = CommandType.Text;
                    ANAMENUForm.baglanti.Open();
                    islem = ANAMENUForm.baglanti.BeginTransaction();
                    cm.Transaction = islem;

                    // filtre is rebuilt on each save, so it reflects only the rows written now.
                    filtre = "";
                    for (int k = 0; k < urungrid.RowCount; k++)
                    {
                        // The date prefix is yyMMdd. With three REFERANS rows already dated today,
                        // the suffix is "4".
                        refno = DateTime.Now.Date.ToString("yyMMdd");

                        // The HAVUZDETAY row count plus one is stored as REFERANS.KAYNAK.
                        cm.CommandText = "Select Count(*)+1 From HAVUZDETAY";

                        int row = (int)cm.ExecuteScalar();


                        // Today's REFERANS count plus one is appended to refno and also stored as
                        // REFERANS.FISNO.
                        cm.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                        int cs = (int)cm.ExecuteScalar();
                        refno = refno + cs;
                        string rf = refno;

                        cm.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                               "values (@userid,@refno,@fisno,@tarih,'İŞEMRİ','İŞ EMRİ ÜRÜN EKLEME İŞLEMİ',@kaynak)";
                        // cm is reused for several statements per row, so its parameters are
                        // cleared before each new set.
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        cm.Parameters.AddWithValue("@refno", refno);
                        cm.Parameters.AddWithValue("@fisno", cs.ToString());
                        cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        cm.Parameters.AddWithValue("@kaynak", row.ToString());
                        cm.ExecuteNonQuery();

                        // Only MADEN rows go into filtre. Quotes are doubled so that a code
                        // containing an apostrophe stays inside its literal.
                        if (urungrid.Rows[k].Cells["TANIM"].Value.ToString() == "MADEN")
                        {
                            if (filtre == "")
                            {
                                filtre = " and ( KOD ='" + urungrid.Rows[k].Cells["HAMMADDE"].Value.ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                filtre = filtre + "or KOD ='" + urungrid.Rows[k].Cells["HAMMADDE"].Value.ToString().Replace("'", "''") + "'";
                            }
                        }


                        //Atölye Stok Hareketi Yapıyoruz..Bütün Ürünleri Atölyeye Sokuyoruz..//
                        SqlCommand cm1 = new SqlCommand();
                        cm1.CommandType = CommandType.Text;
                        cm1.Connection = ANAMENUForm.baglanti;
                        cm1.Transaction = islem;
                        // The count is per workshop and includes rows inserted earlier in this
                        // transaction, so two rows for the same workshop get consecutive numbers.
                        cm1.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
                        cm1.Parameters.AddWithValue("@atolye", urungrid.Rows[k].Cells["ATOLYE"].Value.ToString());
                        int cm1n = (int)cm1.ExecuteScalar();
                        sirano = cm1n;
                        // Each grid row's gram is also written to BITMISGRAM with a "-" in front,
                        // so "1.250" becomes "-1.250". URETIMADET is taken from
                        // isemriform.uretimadeti.
                        cm.CommandText = "insert into HAVUZDETAY (FISNO,PARTI,GELYER,ADET,GRAM,KRAT,ACIKLAMA,USERID,TARIH,SAAT,REFNO,URUNKOD,MILYEM,DURUM,PERSONEL,ATOLYEFISNO,URETIMADET,FIRE,ORJIN,BITMISGRAM)" +
                            "values (@fisno,@parti,@gelyer,@adet,@gram,@krat,@aciklama,@userid,@tarih,@saat,@refno,@urunkod,@milyem,@durum,@personel,@atolyefisno,@uretimadet,'Y',@orjin,@bitmisgram)";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@fisno", fisno ?? "");
                        cm.Parameters.AddWithValue("@parti", parti ?? "");
                        cm.Parameters.AddWithValue("@gelyer", urungrid.Rows[k].Cells["ATOLYE"].Value.ToString());
                        cm.Parameters.AddWithValue("@adet", urungrid.Rows[k].Cells["ADET"].Value.ToString());
                        cm.Parameters.AddWithValue("@gram", urungrid.Rows[k].Cells["GRAM"].Value.ToString());
                        cm.Parameters.AddWithValue("@krat", urungrid.Rows[k].Cells["KRAT"].Value.ToString());
                        cm.Parameters.AddWithValue("@aciklama", urungrid.Rows[k].Cells["ACIKLAMA"].Value.ToString());
                        cm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        cm.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                        cm.Parameters.AddWithValue("@refno", refno);
                        cm.Parameters.AddWithValue("@urunkod", urungrid.Rows[k].Cells["HAMMADDE"].Value.ToString());
                        cm.Parameters.AddWithValue("@milyem", urungrid.Rows[k].Cells["MMILYEM"].Value.ToString());
                        cm.Parameters.AddWithValue("@durum", urungrid.Rows[k].Cells["TANIM"].Value.ToString());
                        cm.Parameters.AddWithValue("@personel", urungrid.Rows[k].Cells["PERSONEL"].Value.ToString());
                        cm.Parameters.AddWithValue("@atolyefisno", cm1n.ToString());
                        cm.Parameters.AddWithValue("@uretimadet", isemriform.uretimadeti.ToString());
                        cm.Parameters.AddWithValue("@orjin", orjin ?? "");
                        cm.Parameters.AddWithValue("@bitmisgram", "-" + urungrid.Rows[k].Cells["GRAM"].Value.ToString());

                        // milyem is reloaded from the row so the ATOLYE insert uses that row's
                        // value rather than the last lookup.
                        milyem = urungrid.Rows[k].Cells["MMILYEM"].Value.ToString();
                        cm.ExecuteNonQuery();

                        cm.CommandText = "Select Count(*)+1 From ATOLYE";
                        int idds = (int)cm.ExecuteScalar();

                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = ANAMENUForm.baglanti;
                        cmd.Transaction = islem;
                        aaciklama = "İŞEMRİ#" + fisno + "(REF#" + refno + ")";
                        // Recorded as an entry into the workshop: GIREN and GIRENCT carry the
                        // row's gram and krat, and CIKAN and CIKANCT are '0'.
                        cmd.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,ISEMRINO,KAYNAK)" +
                            "values (@userid,@atolye,@kod,@milyem,'0',@giren,'0',@girenct,@durum,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,@isemrino,'ISEMRI')";
                        cmd.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        cmd.Parameters.AddWithValue("@atolye", urungrid.Rows[k].Cells["ATOLYE"].Value.ToString());
                        cmd.Parameters.AddWithValue("@kod", urungrid.Rows[k].Cells["HAMMADDE"].Value.ToString());
                        cmd.Parameters.AddWithValue("@milyem", milyem);
                        cmd.Parameters.AddWithValue("@giren", urungrid.Rows[k].Cells["GRAM"].Value.ToString());
                        cmd.Parameters.AddWithValue("@girenct", urungrid.Rows[k].Cells["KRAT"].Value.ToString());
                        cmd.Parameters.AddWithValue("@durum", urungrid.Rows[k].Cells["TANIM"].Value.ToString());
                        cmd.Parameters.AddWithValue("@aciklama", aaciklama);
                        cmd.Parameters.AddWithValue("@carikod", urungrid.Rows[k].Cells["PERSONEL"].Value.ToString());
                        cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        cmd.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                        cmd.Parameters.AddWithValue("@fisno", sirano.ToString());
                        cmd.Parameters.AddWithValue("@refno", rf);
                        cmd.Parameters.AddWithValue("@isemrino", fisno ?? "");
                        cmd.ExecuteNonQuery();

                    }

                    // All grid rows are written in one transaction, and the form closes only after
                    // every row is written. An exception stops the loop, undoes the rows already
                    // written, shows the error and returns focus to the workshop field.
                    islem.Commit();
                    this.Close();
                    ANAMENUForm.baglanti.Close();
                }

            }
            catch (Exception ex)
            {
                // Rolls back only if the transaction was started and has not yet been committed or
                // rolled back, since Connection becomes null after either. An exception before
                // BeginTransaction leaves islem null.
                if (islem != null && islem.Connection != null) islem.Rollback();
                MessageBox.Show(ex.Message);
                atolyetxt.Focus();
            }
            
        }

        private void Cikis_Click(object sender, EventArgs e)
        {
            // Closes the form without saving.
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is enabled at creation with no interval set, so it ticks at the default 100
            // ms.
            x = x + 1;
        }

        /// <summary>
        /// Reads one line from the serial scale, extracts a number, subtracts the tare, and then
        /// turns the result into a remainder of toplamgram. Port settings come from ANAMENUForm.
        /// Parse failures fall through nested catches, and okundu stays false unless one of the two
        /// parsers succeeds.
        /// </summary>
        private void al_Click(object sender, EventArgs e)
        {
            SerialPort seriPort = new SerialPort();
            bool okundu = false;
            try
            {
                x = 0;
                // A non-numeric baud setting throws here, and the outer catch only closes the
                // port.
                int iBaudRate = Convert.ToInt32(ANAMENUForm.terazihiz);

                int iDataBits = 8;

                int iReadTimeout = 1500;
                int iWriteTimeout = 1500;

                string sPort = ANAMENUForm.teraziport;
                string sData = "";

                // These values are fixed, so the checks below always choose Parity.None and
                // StopBits.One.
                string sParity = "none"; /* none,even,odd,mark,space */

                float fStopBits = 1; /* 0->none,1->one,1.5->onepointfive,2>two */


                seriPort.PortName = sPort;
                seriPort.BaudRate = iBaudRate;
                seriPort.DataBits = iDataBits;
                seriPort.ReadTimeout = iReadTimeout;
                seriPort.WriteTimeout = iWriteTimeout;
                seriPort.Handshake = Handshake.None;

                if (sParity == "even")
                    seriPort.Parity = Parity.Even;

                else if (sParity == "odd")
                    seriPort.Parity = Parity.Odd;

                else if (sParity == "mark")
                    seriPort.Parity = Parity.Mark;

                else if (sParity == "space")
                    seriPort.Parity = Parity.Space;

                else
                    seriPort.Parity = Parity.None;


                if (fStopBits == 0)
                    seriPort.StopBits = StopBits.None;

                else if (fStopBits == 1)
                    seriPort.StopBits = StopBits.One;

                else if (fStopBits == 1.5)
                    seriPort.StopBits = StopBits.OnePointFive;

                else
                    if (fStopBits == 2)
                    seriPort.StopBits = StopBits.Two;

                else
                    seriPort.StopBits = StopBits.One;

                // Open errors are swallowed. ReadLine then throws, and the inner catch works on
                // whatever sData holds.
                try
                {
                    if (!seriPort.IsOpen)
                    {
                        seriPort.Open();
                    }
                }
                catch (Exception) { }

                string gram = "";
                

                try
                {
                    timer1.Start();

                    try
                    {
                        // sData holds the BytesToRead count as text until ReadLine replaces it. If
                        // ReadLine times out after 1500 ms, the fallback parser works on that
                        // count string.
                        sData = seriPort.BytesToRead.ToString();
                    }
                    catch
                    {
                    }

                   sData = seriPort.ReadLine().ToString();
                    gram = sData;
                    // When index 8 holds "[", the brackets are stripped and the character at index
                    // 1 is removed before the fixed-width slice below.
                    if (gram.Substring(8, 1) == "[")
                    {
                        gram = sData.Replace("[", "");
                        gram = gram.Replace("]", "");
                        gram = gram.Remove(1, 1);
                    }
                    // Takes the seven characters from index 1, rounds to two decimals, then
                    // subtracts the tare to three decimals. For example, 12.346 shows as 12.35,
                    // and a 0.25 tare gives 12.100.
                    gram = gram.Substring(1, 7);
                    gram = string.Format("{0:N2}", Convert.ToDouble(gram));
                    gramtxt.Text = gram;
                    gramtxt.Text = string.Format("{0:N3}", Convert.ToDouble(gramtxt.Text) - Convert.ToDouble(daratxt.Text));


                    okundu = true;
                    timer1.Stop();
                }
                catch
                {
                    gram = sData;
                    // Drops the first five and last three characters and trims the rest. A string
                    // shorter than eight characters throws, which leaves okundu false.
                    gram = gram.Substring(5, gram.Length - 8);
                    gram = gram.Trim();
                    gram = string.Format("{0:N2}", Convert.ToDouble(gram));
                    gramtxt.Text = gram;
                    gramtxt.Text = string.Format("{0:N3}", Convert.ToDouble(gramtxt.Text) - Convert.ToDouble(daratxt.Text));

                    okundu = true;
                    timer1.Stop();
                }
                // The port is closed after either parser path.
                try
                {
                    if (seriPort.IsOpen)
                    {
                        seriPort.Close();
                    }
                }
                catch
                {
                }
            }
            catch
            {
                try
                {
                    if (seriPort.IsOpen)
                    {
                        seriPort.Close();
                    }
                }
                catch
                {
                }
            }
            // The scale reading becomes a remainder here: gramtxt is set to toplamgram minus the
            // tare-adjusted reading. With toplamgram 12.5 and a net reading of 2.300, the field
            // shows 10.200. This runs only when a reading was taken, so a failed read leaves
            // gramtxt as it was.
            if (okundu)
                gramtxt.Text = string.Format("{0:N3}", toplamgram - Convert.ToDouble(gramtxt.Text));
            // Krat is recomputed from whatever gramtxt holds, whether or not the reading
            // succeeded.
            gramtxt_Leave(sender, e);

            gramtxt.Focus();

        }


        private void gramtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A minus sign is refused with a message, so a gram cannot be typed as negative.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
            }
        }

        private void krattxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A minus sign is refused with a message, matching the gram field.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
            }
        }

    }
}
