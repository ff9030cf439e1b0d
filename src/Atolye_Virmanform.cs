/*
 * Records a transfer of one material between two workshop codes by writing a pair of ATOLYE rows,
 * each with its own new REFERANS row. One row takes the quantity out of the source in atolyetxt
 * (CIKAN) and the other brings it into the target in hatolyetxt (GIREN). Leave handlers on the
 * code boxes check each code against the database as the user moves through the form. They also
 * fill the responsible person, milyemtxt and the tanim field, which button2_Click later writes.
 * Database work goes through the shared ANAMENUForm.baglanti connection, which each handler opens
 * and closes itself. The default source workshop is kept under the atolye_virman_kodu key of
 * FENSAZO.INI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public class atolye_virmanform : Form
    {
        Button button3;
        Button hesapsec;
        Button button1;
        Button button2;
        Label label11;
        ComboBox personeltxt;
        TextBox hammaddetxt;
        Label label8;
        TextBox gramtxt;
        Label label7;
        TextBox krattxt;
        Label label6;
        TextBox aciklamatxt;
        Label label5;
        TextBox atolyetxt;
        Label label1;
        Button button4;
        TextBox hatolyetxt;
        Label label2;
        Label label3;
        ComboBox hpersoneltxt;
        TextBox milyemtxt;
        Button virman_sabitle_kodu;
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem sabitleToolStripMenuItem;
        /// <summary>
        /// Reference number built in button2_Click, written to both the REFERANS row and the ATOLYE
        /// row of each half of the transfer.
        /// </summary>
        String refno = "";
        /// <summary>
        /// DURUM value for both ATOLYE rows: hammaddetxt_Leave sets MADEN for a GRAMMAMUL material
        /// and STOK for a TAS one.
        /// </summary>
        String tanim = "MADEN";
        private IContainer components = null;
        public atolye_virmanform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills both personnel drop-downs with the KISAUNVAN of every MUSTERI row whose KATAGORI
        /// is PERSONEL, running the query once for each combo.
        /// </summary>
        private void atolye_virmanform_Load(object sender, EventArgs e)
        {

            // Opened without a prior Close, so this expects the shared connection to be closed
            // when the form loads.
            ANAMENUForm.baglanti.Open();

            DataSet mypersonel = new DataSet();
            SqlCommand mypersonelcmd = new SqlCommand();
            mypersonelcmd.Connection = ANAMENUForm.baglanti;
            mypersonelcmd.CommandType = CommandType.Text;
            mypersonelcmd.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' "; 
            SqlDataAdapter mpersonel = new SqlDataAdapter(mypersonelcmd);
            mpersonel.Fill(mypersonel);

            foreach (DataRow row in mypersonel.Tables[0].Rows)
            {
                personeltxt.Items.Add(row[0].ToString());
            }

            // Clear removes the rows already read, so the second Fill does not append the same
            // names after the first set in Tables[0].
            mypersonel.Clear();
            mypersonelcmd.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter mpersonel2 = new SqlDataAdapter(mypersonelcmd);
            mpersonel2.Fill(mypersonel);

            foreach (DataRow row in mypersonel.Tables[0].Rows)
            {
                hpersoneltxt.Items.Add(row[0].ToString());
            }

            mypersonel.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Opens the workshop picker after setting the static Tagdegeri to 1. On Yes with a
        /// non-empty akod, the code goes into the target box. Focus returns there either way, so
        /// leaving the box afterwards runs hatolyetxt_Leave.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            atolyerehform frm = new atolyerehform();
            atolyerehform.Tagdegeri = 1;
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                        this.hatolyetxt.Text = atolyerehform.akod;
                }
            }
            hatolyetxt.Focus();
        }

        /// <summary>
        /// Material picker: tas_maden_reh.kod is copied into hammaddetxt only when the dialog
        /// returns Yes, and the lookup runs when the box is left.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            tas_maden_reh frm = new tas_maden_reh();
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                this.hammaddetxt.Text = tas_maden_reh.kod;
            }
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys first. Return and Down move to the next control
        /// and Up to the previous one, wrapping at the ends; Escape closes the form.
        /// </summary>
        private void atolye_virmanform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();

        }

        /// <summary>
        /// Every typed character is upper-cased before the focused control receives it.
        /// </summary>
        private void atolye_virmanform_KeyPress(object sender, KeyPressEventArgs e)
        {
            String harf = e.KeyChar.ToString().ToUpper();
            Char[] harfler = harf.ToCharArray();
            e.KeyChar = harfler[0];
            // In gramtxt and krattxt letters are swallowed, while digits and other symbols still
            // pass.
            if (this.ActiveControl == gramtxt || this.ActiveControl == krattxt) 
            {
                e.Handled = Char.IsLetter(e.KeyChar);
            }
            // A comma is dropped and a period is typed in its place through SendKeys. That period
            // comes back through this handler but is not a comma, so it passes.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }               
        }

        /// <summary>
        /// F2 opens the same workshop picker as the hesapsec button.
        /// </summary>
        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Validates the source workshop code against ATOLYE_TANIMI, skipping an empty box. On a
        /// match, the YETKILI of the first matching row is shown in personeltxt; otherwise a
        /// message appears and focus goes back to the box.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (atolyetxt.Text != "")
            {
                // Closed first because Open throws on a connection that is already open.
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                cmd.Parameters.AddWithValue("@kod", atolyetxt.Text);
                // Count(*) comes back as an int, so the cast holds; zero means the code does not
                // exist.
                if ((int)cmd.ExecuteScalar() <= 0)
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }
                else
                {
                    // Only the first matching row is read, and the reader is closed before the
                    // connection.
                    SqlCommand e0 = new SqlCommand("Select * from ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                    e0.Parameters.AddWithValue("@kod", atolyetxt.Text);
                    SqlDataReader dr = e0.ExecuteReader();
                    if (dr.Read())
                    {
                        personeltxt.Text = dr["YETKILI"].ToString();

                    }
                    dr.Close();
                }
                ANAMENUForm.baglanti.Close();

            }

        }

        /// <summary>
        /// Same picker as button4_Click, but the chosen akod goes into the source box atolyetxt.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform frm = new atolyerehform();
            atolyerehform.Tagdegeri = 1;
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                        this.atolyetxt.Text = atolyerehform.akod;
                }
            }
            atolyetxt.Focus();
        }

        /// <summary>
        /// Resolves hammaddetxt to a material code and sets milyemtxt and tanim from it; an empty
        /// box is skipped.
        /// </summary>
        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            if (hammaddetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();

                // A leading X means the rest of the text is an RFID looked up in GRAMMAMUL, and a
                // leading W means it is a TAS SIRANO. Either way the box text is replaced by the
                // KOD found, so X123 becomes the KOD of the GRAMMAMUL row whose RFID is 123.
                if (hammaddetxt.Text.Substring(0, 1) =="X")
                {
                    SqlCommand rfiddegeri = new SqlCommand("Select KOD from GRAMMAMUL Where RFID=@rfid", ANAMENUForm.baglanti);
                    rfiddegeri.Parameters.AddWithValue("@rfid", hammaddetxt.Text.Substring(1, hammaddetxt.Text.Length - 1));
                    hammaddetxt.Text =(string) rfiddegeri.ExecuteScalar();
                }
                else if (hammaddetxt.Text.Substring(0, 1) == "W")
                {
                    SqlCommand rfiddegeri = new SqlCommand("Select KOD from TAS Where SIRANO=@sirano", ANAMENUForm.baglanti);
                    rfiddegeri.Parameters.AddWithValue("@sirano", hammaddetxt.Text.Substring(1, hammaddetxt.Text.Length - 1));
                    hammaddetxt.Text = (string)rfiddegeri.ExecuteScalar();
                }
               

                // The GRAMMAMUL count includes only rows with BARKODSUZ set to Y; the TAS count
                // reuses the same @kod parameter.
                cmd.CommandText = "Select Count(*) From GRAMMAMUL Where (KOD = @kod and BARKODSUZ='Y')  ";
                cmd.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                int wsade = (int)cmd.ExecuteScalar();
                cmd.CommandText = "Select Count(*) From TAS Where KOD = @kod";
                int wmade = (int)cmd.ExecuteScalar();
                // GRAMMAMUL is checked first, so a code counted in both tables is treated as MADEN
                // with its MILYEM. A TAS code gets tanim STOK and a milyem of 1. If neither
                // matches, tanim keeps its earlier value.
                if (wsade > 0)
                {
                    SqlCommand e0 = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    e0.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    SqlDataReader dr = e0.ExecuteReader();
                    if (dr.Read())
                    {
                        tanim = "MADEN";
                        this.milyemtxt.Text = dr["MILYEM"].ToString();
                    }
                    dr.Close();
                }
                else if (wmade > 0)
                {
                    // Also matches the code with its first character removed, through @kod2.
                    SqlCommand e0 = new SqlCommand("Select * From TAS Where KOD = @kod or (KOD=@kod2)", ANAMENUForm.baglanti);
                    e0.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    e0.Parameters.AddWithValue("@kod2", hammaddetxt.Text.Substring(1, hammaddetxt.Text.Length - 1));
                    SqlDataReader dr = e0.ExecuteReader();
                    if (dr.Read())
                    {
                        tanim ="STOK";
                        this.milyemtxt.Text = "1";
                    }
                    dr.Close();
                }
                else
                {
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    hammaddetxt.Focus();
                }
                
            }
        }

        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button3_Click(sender, e);
            }
        }

        /// <summary>
        /// Derives krattxt as five times the gram value, shown with three decimals: 1.2 becomes
        /// 6.000.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            if (gramtxt.Text != "")
            {
                double a = Convert.ToDouble(gramtxt.Text) * 5;
                krattxt.Text = String.Format("{0:0.000}", a);
            }

        }

        /// <summary>
        /// The reverse of gramtxt_Leave: gramtxt becomes krattxt divided by five, so 10 gives
        /// 2.000. Whichever box is left last sets the other.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            if (krattxt.Text != "")
            {
                double a = Convert.ToDouble(krattxt.Text) / 5;
                gramtxt.Text = String.Format("{0:0.000}", a);
            }
        }

        /// <summary>
        /// F2 in the target box opens the workshop picker through button4_Click.
        /// </summary>
        private void hatolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        /// <summary>
        /// Saves the transfer as two REFERANS and ATOLYE row pairs, one for the source and one for
        /// the target.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            // i and k are one more than the ATOLYE row counts of the source and target workshops,
            // and they become the FISNO of each new row; a source with 4 rows gives i = 5. Only
            // the parameter value changes, so the same command runs for both.
            cmd.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
            cmd.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            int i = (int)cmd.ExecuteScalar();
            cmd.Parameters["@atolye"].Value = hatolyetxt.Text;
            int k = (int)cmd.ExecuteScalar();
            ANAMENUForm.baglanti.Close();

            // Checks stop at the first failure, which gets a message and focus. Nothing is written
            // unless every box is filled and the two workshop codes differ.
            if (atolyetxt.Text == "")
            {
                MessageBox.Show("atölye seçilmemiş, kontrol ediniz");
                atolyetxt.Focus();
            }
            else if (hammaddetxt.Text == "")
            {
                MessageBox.Show("hammadde seçilmemiş, kontrol ediniz");
                hammaddetxt.Focus();
            }
            else if (atolyetxt.Text == "")
            {
                MessageBox.Show("atölye seçilmemiş, kontrol ediniz");
                atolyetxt.Focus();
            }
            else if (gramtxt.Text == "")
            {
                MessageBox.Show("miktar girilmemiş, kontrol ediniz");
                gramtxt.Focus();
            }
            else if (personeltxt.Text == "")
            {
                MessageBox.Show("personel seçilmemiş, kontrol ediniz");
                personeltxt.Focus();
            }
            else if (hpersoneltxt.Text == "")
            {
                MessageBox.Show("hedef personel seçilmemiş, kontrol ediniz");
                hpersoneltxt.Focus();
            }
            else if (hatolyetxt.Text == "")
            {
                MessageBox.Show("hedef atölye seçilmemiş, kontrol ediniz");
                hatolyetxt.Focus();
            }
            else if (hatolyetxt.Text == atolyetxt.Text)
            {
                MessageBox.Show("kaynak atöyle ile hedef atölye aynı seçilmiş, kontrol ediniz");
                hatolyetxt.Focus();
            }
            else
            {
                // refno is today's date as yyMMdd followed by fisno, which is the count of
                // REFERANS rows with today's yyyyMMdd TARIH plus one. With three such rows, fisno
                // is 4 and refno ends in 4.
                refno = DateTime.Now.Date.ToString("yyMMdd");
                ANAMENUForm.baglanti.Open();
                // Clear drops @atolye, so the parameters added below are the only ones on the
                // command.
                cmd.Parameters.Clear();
                cmd.CommandText = "Select Count(*) From ATOLYE";
                // sayac is the ATOLYE row count the table will have after the coming insert, and
                // it is stored as the REFERANS KAYNAK.
                int sayac = (int)cmd.ExecuteScalar();
                sayac = sayac + 1;
                cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                int fisno = (int)cmd.ExecuteScalar();
                refno = refno + Convert.ToString(fisno);
                cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" + "values (@user,@refno,@fisno,@tarih,'ATOLYE','ATÖLYE İŞLEMLERİ',@kaynak)";
                cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                cmd.Parameters.AddWithValue("@refno", refno);
                cmd.Parameters.AddWithValue("@fisno", fisno.ToString());
                cmd.Parameters.AddWithValue("@kaynak", sayac.ToString());
                cmd.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();

                // Source row: the quantity goes out as CIKAN and CIKANCT while GIREN and GIRENCT
                // are zero; CARIKOD is personeltxt and FISNO is i.
                SqlCommand command = new SqlCommand();
                command.CommandType = CommandType.Text;
                command.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                command.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" + "values (@user,@atolye,@kod,@milyem,@giren,@cikan,@girenct,@cikanct,@durum,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'VIRMAN')";
                command.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                command.Parameters.AddWithValue("@atolye", this.atolyetxt.Text);
                command.Parameters.AddWithValue("@kod", this.hammaddetxt.Text);
                command.Parameters.AddWithValue("@milyem", milyemtxt.Text);
                command.Parameters.AddWithValue("@giren", 0.ToString());
                command.Parameters.AddWithValue("@cikan", gramtxt.Text);
                command.Parameters.AddWithValue("@girenct", 0.ToString());
                command.Parameters.AddWithValue("@cikanct", krattxt.Text);
                command.Parameters.AddWithValue("@durum", tanim);
                command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                command.Parameters.AddWithValue("@carikod", personeltxt.Text);
                command.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                command.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                command.Parameters.AddWithValue("@fisno", i.ToString());
                command.Parameters.AddWithValue("@refno", refno);
                command.ExecuteNonQuery();

                // The second REFERANS row is numbered after the first has been inserted, so its
                // fisno is one higher (4 then 5 in the example above), giving the target row its
                // own refno.
                refno = DateTime.Now.Date.ToString("yyMMdd");
                // Clearing before re-adding keeps @tarih, @user and the others from being added to
                // the command a second time.
                cmd.Parameters.Clear();
                cmd.CommandText = "Select Count(*)+1 From ATOLYE";
                // Unlike sayac, this count already includes the source ATOLYE row just inserted.
                int sayac1 = (int)cmd.ExecuteScalar();
                cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                fisno = (int)cmd.ExecuteScalar();
                refno = refno + Convert.ToString(fisno);
                cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" + "values (@user,@refno,@fisno,@tarih,'ATOLYE','ATÖLYE İŞLEMLERİ',@kaynak)";
                cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                cmd.Parameters.AddWithValue("@refno", refno);
                cmd.Parameters.AddWithValue("@fisno", fisno.ToString());
                cmd.Parameters.AddWithValue("@kaynak", sayac1.ToString());
                cmd.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();

                ANAMENUForm.baglanti.Open();
                // Target row mirrors the source: GIREN and GIRENCT carry the quantity and CIKAN
                // and CIKANCT are zero. CARIKOD is hpersoneltxt and FISNO is k.
                command.Parameters.Clear();
                command.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" + "values (@user,@atolye,@kod,@milyem,@giren,@cikan,@girenct,@cikanct,@durum,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'VIRMAN')";
                command.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                command.Parameters.AddWithValue("@atolye", this.hatolyetxt.Text);
                command.Parameters.AddWithValue("@kod", this.hammaddetxt.Text);
                command.Parameters.AddWithValue("@milyem", milyemtxt.Text);
                command.Parameters.AddWithValue("@giren", gramtxt.Text);
                command.Parameters.AddWithValue("@cikan", 0.ToString());
                command.Parameters.AddWithValue("@girenct", krattxt.Text);
                command.Parameters.AddWithValue("@cikanct", 0.ToString());
                command.Parameters.AddWithValue("@durum", tanim);
                command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                command.Parameters.AddWithValue("@carikod", hpersoneltxt.Text);
                command.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                command.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                command.Parameters.AddWithValue("@fisno", k.ToString());
                command.Parameters.AddWithValue("@refno", refno);
                command.ExecuteNonQuery();

                // The form closes only after both rows have been written.
                this.Close();
            }
        }

        /// <summary>
        /// Same check as atolyetxt_Leave, for the target workshop; a match fills hpersoneltxt from
        /// YETKILI.
        /// </summary>
        private void hatolyetxt_Leave(object sender, EventArgs e)
        {
            if (hatolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                cmd.Parameters.AddWithValue("@kod", hatolyetxt.Text);
                if ((int)cmd.ExecuteScalar() <= 0)
                {
                    MessageBox.Show("'" + hatolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    hatolyetxt.Focus();
                }
                else
                {
                    SqlCommand e0 = new SqlCommand("Select * from ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                    e0.Parameters.AddWithValue("@kod", hatolyetxt.Text);
                    SqlDataReader dr = e0.ExecuteReader();
                    if (dr.Read())
                    {
                        hpersoneltxt.Text = dr["YETKILI"].ToString();

                    }
                }
                ANAMENUForm.baglanti.Close();

            }

        }

        /// <summary>
        /// Closes the shared connection when the form goes away, so the next handler to use it can
        /// open it.
        /// </summary>
        private void atolye_virmanform_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Clears the stored default source workshop in FENSAZO.INI, hides this button and enables
        /// atolyetxt again.
        /// </summary>
        private void virman_sabitle_kodu_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles wi = new ANAMENUForm.RWIniFiles();
            wi.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            wi.WriteIni("", "atolye_virman_kodu","");
            virman_sabitle_kodu.Visible = false;
            atolyetxt.Enabled = true;
        }

        /// <summary>
        /// Context menu of atolyetxt: stores its current text as the default source workshop and
        /// shows virman_sabitle_kodu, which can clear it again.
        /// </summary>
        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles wi = new ANAMENUForm.RWIniFiles();
            wi.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            wi.WriteIni("", "atolye_virman_kodu",atolyetxt.Text);
            virman_sabitle_kodu.Visible = true;
        }

        private void atolye_virmanform_Shown(object sender, EventArgs e)
        {
            // The default source workshop is read from FENSAZO.INI in the program folder. Any
            // failure is ignored, which leaves the box as it was.
            try
            {
                ANAMENUForm.RWIniFiles ri = new ANAMENUForm.RWIniFiles();
                ri.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                atolyetxt.Text = ri.ReadIni("", "atolye_virman_kodu");
            }
            catch { }
        }

        /// <summary>
        /// Empty handler; button1 has a DialogResult of Cancel, which ends a ShowDialog of this
        /// form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from resources and wires their events. KeyPreview is on, so the
        /// form's key handlers run before the focused control's. Both personnel combos are
        /// DropDownList, and milyemtxt is read-only, so only the material lookup fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(atolye_virmanform));
            this.button3 = new Button();
            this.hesapsec = new Button();
            this.label11 = new Label();
            this.personeltxt = new ComboBox();
            this.hammaddetxt = new TextBox();
            this.label8 = new Label();
            this.gramtxt = new TextBox();
            this.label7 = new Label();
            this.krattxt = new TextBox();
            this.label6 = new Label();
            this.aciklamatxt = new TextBox();
            this.label5 = new Label();
            this.atolyetxt = new TextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.sabitleToolStripMenuItem = new ToolStripMenuItem();
            this.label1 = new Label();
            this.button4 = new Button();
            this.hatolyetxt = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.hpersoneltxt = new ComboBox();
            this.milyemtxt = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.virman_sabitle_kodu = new Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new EventHandler(this.hesapsec_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // personeltxt
            // 
            this.personeltxt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.personeltxt.FormattingEnabled = true;
            resources.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.Name = "personeltxt";
            // 
            // hammaddetxt
            // 
            resources.ApplyResources(this.hammaddetxt, "hammaddetxt");
            this.hammaddetxt.Name = "hammaddetxt";
            this.hammaddetxt.KeyDown += new KeyEventHandler(this.hammaddetxt_KeyDown);
            this.hammaddetxt.Leave += new EventHandler(this.hammaddetxt_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Leave += new EventHandler(this.gramtxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // krattxt
            // 
            resources.ApplyResources(this.krattxt, "krattxt");
            this.krattxt.Name = "krattxt";
            this.krattxt.Leave += new EventHandler(this.krattxt_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // atolyetxt
            // 
            this.atolyetxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.KeyDown += new KeyEventHandler(this.atolyetxt_KeyDown);
            this.atolyetxt.Leave += new EventHandler(this.atolyetxt_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.sabitleToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // sabitleToolStripMenuItem
            // 
            this.sabitleToolStripMenuItem.Name = "sabitleToolStripMenuItem";
            resources.ApplyResources(this.sabitleToolStripMenuItem, "sabitleToolStripMenuItem");
            this.sabitleToolStripMenuItem.Click += new EventHandler(this.sabitleToolStripMenuItem_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // hatolyetxt
            // 
            resources.ApplyResources(this.hatolyetxt, "hatolyetxt");
            this.hatolyetxt.Name = "hatolyetxt";
            this.hatolyetxt.KeyDown += new KeyEventHandler(this.hatolyetxt_KeyDown);
            this.hatolyetxt.Leave += new EventHandler(this.hatolyetxt_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // hpersoneltxt
            // 
            this.hpersoneltxt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hpersoneltxt.FormattingEnabled = true;
            resources.ApplyResources(this.hpersoneltxt, "hpersoneltxt");
            this.hpersoneltxt.Name = "hpersoneltxt";
            // 
            // milyemtxt
            // 
            resources.ApplyResources(this.milyemtxt, "milyemtxt");
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // virman_sabitle_kodu
            // 
            resources.ApplyResources(this.virman_sabitle_kodu, "virman_sabitle_kodu");
            this.virman_sabitle_kodu.Name = "virman_sabitle_kodu";
            this.virman_sabitle_kodu.UseVisualStyleBackColor = true;
            this.virman_sabitle_kodu.Click += new EventHandler(this.virman_sabitle_kodu_Click);
            // 
            // atolye_virmanform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.virman_sabitle_kodu);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hpersoneltxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.hatolyetxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.hammaddetxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.krattxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_virmanform";
            this.ShowIcon = false;
            this.FormClosed += new FormClosedEventHandler(this.atolye_virmanform_FormClosed);
            this.Load += new EventHandler(this.atolye_virmanform_Load);
            this.Shown += new EventHandler(this.atolye_virmanform_Shown);
            this.KeyDown += new KeyEventHandler(this.atolye_virmanform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.atolye_virmanform_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
