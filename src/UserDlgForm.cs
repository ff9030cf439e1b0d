/*
 * Runs a login dialog against SQL Server, using an INI file at ANAMENUForm.dosyaKonumu to remember
 * the company, user and language and to supply the server and SQL login settings. Every handler
 * shares the single baglanti connection, and each one closes it before changing its connection
 * string or reopening it. When the form is shown it fills the fields from the INI file, previews
 * the stored user's name and, unless ANASIRKET is set, lists companies from the gsirket database.
 * Leaving the company box checks that company exists. The login button, or leaving the password
 * box, builds the connection, checks the user is an active PERSONEL row in MUSTERI, compares the
 * password and, on success, publishes the user to ANAMENUForm's static fields and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
namespace FENSAZO
{
    public partial class UserDlgForm : Form
    {
        /// <summary>
        /// Thin wrapper over the Win32 private-profile API; IniFile must be set before ReadIni or
        /// WriteIni, since it starts as an empty path.
        /// </summary>
        public class RWIniFiles
        {
            [DllImport("kernel32")]
            static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
            [DllImport("kernel32")]
            static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

            string mvarstrIniFile = "";

            public RWIniFiles()
            {
            }
            
            /// <summary>
            /// Reads into a 255-character buffer with an empty default, so a missing key, section
            /// or file comes back as an empty string rather than null.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                StringBuilder temp = new StringBuilder(255);
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, mvarstrIniFile);
                return temp.ToString();
            } 
        
            public void WriteIni(string Section, string Key, String Value)
            {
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
        /// <summary>
        /// One connection reused by every handler; a connection string can only be assigned while
        /// it is closed, which is why each handler calls Close first.
        /// </summary>
        SqlConnection baglanti = new SqlConnection();

        /// <summary>
        /// Filled from the matched MUSTERI row during login and cleared at the start of each
        /// attempt; readable from other forms because they are public static.
        /// </summary>
        public static string ADI;        
        public static string SIFRE;
        /// <summary>
        /// When the INI holds ANASIRKET, the company list is not loaded on Shown and leaving the
        /// company box forces the box back to this value.
        /// </summary>
        static string anasirket = "";

        public UserDlgForm()
        {
            InitializeComponent();    
        }
        /// <summary>
        /// Only a blank user name stops the attempt before the database is touched; every failure
        /// after that clears the password box and returns, and only a successful match reaches the
        /// lines that store the user.
        /// </summary>
        private void girisbtn_Click(object sender, EventArgs e)
        {
            if (usertexbox.Text.Trim() == "")
            {
                MessageBox.Show("kullancı adı seçilmemiş, kontrol ediniz");
                usertexbox.Focus();
                return;
            }
            else if ( usertexbox.Text.Trim() != "")
            {
                ADI = "";
                SIFRE = "";

                UserDlgForm.RWIniFiles INI = new UserDlgForm.RWIniFiles();
                INI.IniFile = ANAMENUForm.dosyaKonumu;

                // Writes the chosen language and company back first, then reloads server, data
                // path and authentication type. If the file is missing, the settings dialog is
                // shown instead and the previous ANAMENUForm values are used.
                if (File.Exists(ANAMENUForm.dosyaKonumu))
                {
                    INI.WriteIni("", "DIL", dilsec.Text);
                    INI.WriteIni("", "SIRKET", sirkettxt.Text);
                    ANAMENUForm.server = INI.ReadIni("", "SERVERNAME");
                    ANAMENUForm.programpath = INI.ReadIni("", "DATAPATH");
                    ANAMENUForm.database = sirkettxt.Text;
                    ANAMENUForm.sqltip = INI.ReadIni("", "SQLTIP");
                }
                else
                {
                    MessageBox.Show("program database ayarları yapılmamış, kontrol ediniz...!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BILGIForm bilgi = new BILGIForm();
                    bilgi.ShowDialog();
                }

                baglanti.Close();
                try 
                { 
                // "Windows" selects integrated security; any other value, including an empty one
                // from a missing key, uses the SQLUSER and SQLSIFRE login from the INI file. The
                // trimmed company text is the target database.
                if (ANAMENUForm.sqltip == "Windows")
                {
                        baglanti.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server +
                                                              ";Integrated Security=true") { InitialCatalog = sirkettxt.Text.Trim() }.ConnectionString;
                }
                else
                    {
                        baglanti.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";integrated security=false")
                        { InitialCatalog = sirkettxt.Text.Trim(), UserID = INI.ReadIni("", "SQLUSER"), Password = INI.ReadIni("", "SQLSIFRE") }.ConnectionString;
                    }
                }
                catch { }

                SqlCommand emirsor = new SqlCommand();
                emirsor.CommandType = CommandType.Text;
                emirsor.Connection = baglanti;


                try
                {
                    baglanti.Open();
                    // The count checks that the code exists, is in the PERSONEL category and is
                    // active; the password is read afterwards with a query that ignores those
                    // filters.
                    emirsor.CommandText = "Select Count(*) From MUSTERI Where CARIKODU = @kod and KATAGORI ='PERSONEL' and ACTIVE='Y'";
                    emirsor.Parameters.AddWithValue("@kod", usertexbox.Text);
                    int say = (int)emirsor.ExecuteScalar();
                    if (say > 0)
                    {
                        SqlCommand sorgusifre = new SqlCommand("Select CARIKODU,SIFRE,KISAUNVAN,DEPARTMAN From MUSTERI Where CARIKODU = @kod", baglanti); ;
                        sorgusifre.Parameters.AddWithValue("@kod", usertexbox.Text);
                        SqlDataReader read = sorgusifre.ExecuteReader();
                        if (read.Read())
                        {
                            ADI = read["CARIKODU"].ToString();
                            SIFRE = read["SIFRE"].ToString();
                            userlbl.Text = read["KISAUNVAN"].ToString();
                            ANAMENUForm.departman = read["DEPARTMAN"].ToString();
                        }
                        read.Close();
                        // Compares the untrimmed text exactly, so a code typed with trailing
                        // spaces fails here even though the blank check trimmed it.
                        if (usertexbox.Text == ADI && sifretexbox.Text == SIFRE)
                        {
                            SIFRE = sifretexbox.Text;
                            // Close does not end this method, so execution continues below and
                            // publishes the user id and display name and saves USER for the next
                            // start.
                            Close();
                            this.Hide();

                        }
                        else
                        {
                            MessageBox.Show("Yanlış Kullanıcı Adı veya Şifre Girdiniz Lütfen Yeniden Deneyiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            SIFRE = "";
                            sifretexbox.Text = "";
                            usertexbox.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Yanlış Kullanıcı Adı veya Şifre Girdiniz Lütfen Yeniden Deneyiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SIFRE = "";
                        sifretexbox.Text = "";
                        usertexbox.Focus();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("HATA: " + ex);
                    sirkettxt.Focus();
                    return;
                }
                // Reached only on a successful match, because the wrong-password, unknown-user and
                // exception paths all return.
                ANAMENUForm.userid = usertexbox.Text;
                ANAMENUForm.user = userlbl.Text;
                INI.WriteIni("", "USER", usertexbox.Text);
            }
        }
        private void cikisbtn_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Ctrl+Alt+F12 opens the settings dialog, Enter or Down moves to the next control, Up to
        /// the previous one, and Escape ends the application. The wrap flag makes focus cycle past
        /// the last field.
        /// </summary>
        private void UserDlgForm_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.Control && e.Alt && e.KeyCode == Keys.F12)
            {
                BILGIForm bilgi = new BILGIForm();
                bilgi.ShowDialog();
            }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Replaces each typed character with the first character of its culture-dependent
        /// upper-case form, so text typed into the form's boxes arrives in capitals.
        /// </summary>
        private void UserDlgForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strKeyCode = e.KeyChar.ToString().ToUpper();
            char[] kod = strKeyCode.ToCharArray();
            e.KeyChar = kod[0];
        }

        /// <summary>
        /// Leaving the password box saves the language and then runs the same login as the button,
        /// so tabbing out of it submits the form.
        /// </summary>
        private void sifretexbox_Leave(object sender, EventArgs e)
        {
            try
            {
                UserDlgForm.RWIniFiles INI = new UserDlgForm.RWIniFiles();
                INI.IniFile = ANAMENUForm.dosyaKonumu;
                INI.WriteIni("", "DIL", dilsec.Text);
            }
            catch { }
            girisbtn_Click(sender, e);
          
        }

        /// <summary>
        /// Rebuilds the connection like the login does, but takes the SQL credentials from
        /// ANAMENUForm.ayar_oku, and only fills the name label. A user that is not active PERSONEL
        /// leaves the label unchanged, and any error is shown but does not block input.
        /// </summary>
        private void usertexbox_Leave(object sender, EventArgs e)
        {
            try
            {
                baglanti.Close();
                try
                {
                    if (ANAMENUForm.sqltip == "Windows")
                    {
                        baglanti.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server +
                                                              ";Integrated Security=true") { InitialCatalog = sirkettxt.Text.Trim() }.ConnectionString;
                    }
                    else
                    {
                        baglanti.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";integrated security=false")
                        { InitialCatalog = sirkettxt.Text.Trim(), UserID = ANAMENUForm.ayar_oku("SQLUSER"), Password = ANAMENUForm.ayar_oku("SQLSIFRE") }.ConnectionString;

                    }
                }
                catch { }
                try
                {
                    baglanti.Open();
                    SqlCommand emirsor = new SqlCommand("Select Count(*) From MUSTERI Where CARIKODU = @kod and KATAGORI ='PERSONEL' and ACTIVE='Y'", baglanti);
                    emirsor.Parameters.AddWithValue("@kod", usertexbox.Text);
                    int say = (int)emirsor.ExecuteScalar();

                    if (say > 0)
                    {

                        SqlCommand sorgusifre = new SqlCommand("Select CARIKODU,SIFRE,KISAUNVAN From MUSTERI Where CARIKODU = @kod", baglanti); ;
                        sorgusifre.Parameters.AddWithValue("@kod", usertexbox.Text);
                        SqlDataReader read = sorgusifre.ExecuteReader();
                        if (read.Read())
                        {
                            userlbl.Text = read["KISAUNVAN"].ToString();
                        }

                        read.Close();

                    }

                }
                catch (Exception ex)
                {

                    MessageBox.Show("Hata : \n" + ex.ToString());
                    
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Order matters: the INI values are loaded before usertexbox_Leave runs, because that call
        /// builds the connection string from the company text, and the company list query below
        /// reuses that connection.
        /// </summary>
        private void UserDlgForm_Shown(object sender, EventArgs e)
        {
            UserDlgForm.RWIniFiles INI = new UserDlgForm.RWIniFiles();
            INI.IniFile = ANAMENUForm.dosyaKonumu;
            sirkettxt.Text = INI.ReadIni("", "SIRKET");
            usertexbox.Text = INI.ReadIni("", "USER");
            dilsec.Text = INI.ReadIni("", "DIL");
            try
            {
                // A missing ANASIRKET key reads as an empty string, so the company list is loaded
                // in that case.
                anasirket = INI.ReadIni("", "ANASIRKET"); 
            }
            catch { anasirket = ""; }

            usertexbox_Leave(sender, e);

            sirkettxt.Focus();
            try
            {
                // Reads DIL again after the earlier steps and puts it back in the language box.
                INI.IniFile = ANAMENUForm.dosyaKonumu;
                dilsec.Text = INI.ReadIni("", "DIL");
            }
            catch
            {
            }


            if (anasirket == "")
            {
                try
                {
                baglanti.Close();
                baglanti.Open();

                DataTable CARI = new DataTable();
                // USE switches this connection's database to gsirket before listing company codes;
                // each code is added to the drop-down list, not set as the text.
                SqlCommand cmd2000 = new SqlCommand("USE gsirket Select KOD From SIRKET ", baglanti);
                SqlDataAdapter adapter325 = new SqlDataAdapter(cmd2000);

                adapter325.Fill(CARI);
                foreach (DataRow drow in CARI.Rows)
                {
                    sirkettxt.Items.Add(drow[0].ToString());
                }
                CARI.Clear();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Hata : \n" + ex.Message);
                }
            }

        }

        /// <summary>
        /// Runs after the company has been chosen. If opening the connection fails it shows the
        /// error and returns before the checks below.
        /// </summary>
        private void sirkettxt_Leave(object sender, EventArgs e)
        {
            try
            {
                baglanti.Close() ;
                baglanti.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata : \n" + ex.Message);
                return;
            }
            // Count over a constant literal counts matching rows, so the result is 1 when a
            // database named gsirket exists and 0 when it does not.
            SqlCommand emirsor = new SqlCommand("USE MASTER SELECT Count('gsirket') FROM master.dbo.sysdatabases WHERE name='gsirket'", baglanti);
            int say = (int)emirsor.ExecuteScalar();
            if (say == 0)
            {
                // Answering Yes opens the company definition form with the typed code prefilled
                // and returns focus to this box; answering No falls through to the ANASIRKET
                // override below.
                if (MessageBox.Show("şirket tanımları dosyasına ulaşılamadı, şimdi şirket tanımlamak istermisiniz", "ONAY",MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    firma_sirket a = new firma_sirket();
                    a.kodtxt.Text = sirkettxt.Text;
                    a.ShowDialog();
                    sirkettxt.Focus();
                    return;
                }
            }
            else
            {
                // Looks up the typed, untrimmed code in gsirket's SIRKET table; a count of 0
                // offers to define that company.
                SqlCommand emirsorsirket = new SqlCommand("USE gsirket SELECT Count(*) FROM SIRKET WHERE KOD=@kod", baglanti);
                emirsorsirket.Parameters.AddWithValue("@kod", sirkettxt.Text);
                int saysirket = (int)emirsorsirket.ExecuteScalar();

                if (saysirket == 0)
                {

                    if (MessageBox.Show("bu şirket tanımlanmamış, şimdi tanımlamak istermisiniz?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        firma_sirket a = new firma_sirket();
                        a.kodtxt.Text = sirkettxt.Text;
                        a.ShowDialog();
                        sirkettxt.Focus();
                        return;
                    }
                }
            }


            // With a fixed main company configured, any other company the user typed is replaced
            // when the box loses focus.
            if(anasirket != "")
            {
                sirkettxt.Text = anasirket;
            }
        }

        /// <summary>
        /// Saves the language on every text change, including the changes made when Shown loads DIL
        /// from the INI file.
        /// </summary>
        private void dilsec_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UserDlgForm.RWIniFiles INI = new UserDlgForm.RWIniFiles();
                INI.IniFile = ANAMENUForm.dosyaKonumu;
                INI.WriteIni("", "DIL", dilsec.Text);
            }
            catch { }
        }
    }
}
