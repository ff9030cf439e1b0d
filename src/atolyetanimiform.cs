/*
 * Edits workshop definitions in the ATOLYE_TANIMI table, keyed by the code in kodtxt, over the
 * shared connection ANAMENUForm.baglanti. Load and Shown fill the pick lists: personnel short
 * titles, customer and supplier short titles, and the codes of rows whose department is ATOLYE.
 * Leaving the code box loads the whole row into the form or clears it, and Kaydet then updates or
 * inserts depending on whether that code already exists. Save, new and delete each call
 * ANAMENUForm.yetkiler first and stop when it leaves sonuc at "0". F2 on the code or account box
 * opens a lookup dialog whose choice comes back through static fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Accessibility;



namespace FENSAZO
{
    public partial class atolyetanimiform : Form
    {
        public atolyetanimiform()
        {
            InitializeComponent();
        }
        #region Çık

        private void Cikis_Click(object sender, EventArgs e)
        {
            Close();            
        }

        #endregion
        #region form tuşları
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Return and
        /// Down move forward through the tab order and Up moves back, wrapping at either end.
        /// Escape closes the form.
        /// </summary>
        private void atolyetanimiform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);


            if (e.KeyCode == Keys.Escape)
                this.Close();
}

        /// <summary>
        /// Replaces each typed character with its upper-case form, so typing 'a' in any box enters
        /// 'A'. ToUpper follows the current culture.
        /// </summary>
        private void atolyetanimiform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString().ToUpper();
            char[] c = s.ToCharArray();
            e.KeyChar = c[0];
        }
        #endregion
        #region Load
        private void atolyetanimiform_Load(object sender, EventArgs e)
        {
            // Fills the responsible-person list with the short titles of MUSTERI rows in the
            // PERSONEL category, sorted by title.
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL'  order by KISAUNVAN";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // Fill opens the closed shared connection itself and closes it again when done.
            da.Fill(ds);
            foreach (DataRow dr_listele in ds.Tables[0].Rows)
            {
                yetkilitxt.Items.Add(dr_listele[0].ToString());
            }
            ds.Clear();
            ANAMENUForm.baglanti.Close();

            {
                DataTable dt = new DataTable();
                SqlCommand cmd1 = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN", ANAMENUForm.baglanti); 
              
                // The connection is opened explicitly here, so Fill leaves it open when it
                // returns.
                ANAMENUForm.baglanti.Open();
                SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                da1.Fill(dt);
                foreach (DataRow dr1 in dt.Rows)
                {
                    kisaunvantxt.Items.Add(dr1[0].ToString());
                }
                dt.Clear();
            }

        }
        #endregion
        #region Kaydet...
        private void parametreEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@YETKILI", yetkilitxt.Text);
            cmd.Parameters.AddWithValue("@DEPARTMAN", departmantxt.Text);
            cmd.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
            cmd.Parameters.AddWithValue("@RENK", renktxt.Text);
            cmd.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@CARIKOD", carikodtxt.Text);
            cmd.Parameters.AddWithValue("@HESAPKODU", hesapkodutxt.Text);
            cmd.Parameters.AddWithValue("@SIRANO", siranotxt.Text);
            cmd.Parameters.AddWithValue("@GRUP", gruptxt.Text);
        }

        private void Kaydet_Click(object sender, EventArgs e)
        {
            // The permission check stores its answer in ANAMENUForm.sonuc. Any value other than
            // "0" lets the save go ahead.
            ANAMENUForm.yetkiler(2, 1, 4);
            if (ANAMENUForm.sonuc != "0")
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;

                // Closing before opening resets the shared connection, whatever state an earlier
                // handler left it in. Close on a closed connection does nothing.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The existence count runs before validation. @KOD stays in the Parameters
                // collection and is reused when CommandText is later swapped for the UPDATE or the
                // INSERT.
                cmd.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @KOD";
                cmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
                Int32 sonuc;
                sonuc = (Int32)cmd.ExecuteScalar();

                // The checks run in order: code, department, description, then parent workshop.
                // The first failure shows its message and moves focus to the matching box.
                if (kodtxt.Text == "")
                {
                    MessageBox.Show("Kod boş geçilemez, kontrol ediniz...!!");
                    kodtxt.Focus();
                }
                else if (departmantxt.Text == "")
                {
                    MessageBox.Show("departman seçilmelidir, kontrol ediniz...!!");
                    departmantxt.Focus();
                }
              
              
                else if (aciklamatxt.Text == "")
                {
                    MessageBox.Show("Adı hanesi boş geçilemez, kontrol ediniz...!!");
                    aciklamatxt.Focus();
                }
                else if (atolyetxt.Text == "" && departmantxt.Text=="FIRE")
                {
                    // The parent workshop is required only when the department text is exactly
                    // FIRE.
                    MessageBox.Show("bağlı olduğu atölye seçilmemiş, fire atöyelerinde burası seçilmelidir.. ");
                    atolyetxt.Focus();
                }
           
          
                else if (sonuc > 0)
                { cmd.CommandText = "Update  ATOLYE_TANIMI SET ACIKLAMA = @ACIKLAMA,YETKILI =@YETKILI,DEPARTMAN =@DEPARTMAN,ATOLYE=@ATOLYE,RENK=@RENK,KISAUNVAN=@KISAUNVAN,CARIKOD=@CARIKOD,HESAPKODU=@HESAPKODU,SIRANO=@SIRANO,GRUP=@GRUP Where KOD =@KOD"; parametreEkle(cmd); cmd.ExecuteNonQuery(); kodtxt.Focus(); }
                else { cmd.CommandText = "insert into ATOLYE_TANIMI (KOD,ACIKLAMA,YETKILI,DEPARTMAN,ATOLYE,RENK,KISAUNVAN,CARIKOD,HESAPKODU,SIRANO,GRUP)values (@KOD,@ACIKLAMA,@YETKILI,@DEPARTMAN,@ATOLYE,@RENK,@KISAUNVAN,@CARIKOD,@HESAPKODU,@SIRANO,@GRUP)"; parametreEkle(cmd); cmd.ExecuteNonQuery(); }

                // This line is also reached after a validation message, so every path past the
                // permission check closes the connection.
                ANAMENUForm.baglanti.Close();
                kodtxt.Focus();

            }
        }
        #endregion
        #region Yeni
        private void Yeni_Click(object sender, EventArgs e)
        {
            // Clears the entry boxes and resets the colour editor to white. The workshop box and
            // the sequence box keep their values.
            ANAMENUForm.yetkiler(2, 1, 2);
            if (ANAMENUForm.sonuc != "0")
            {

                kodtxt.Text = "";
                aciklamatxt.Text = "";
                yetkilitxt.Text = "";
                departmantxt.Text = "";
                renktxt.Text = "";
                carikodtxt.Text = "";
                kisaunvantxt.Text = "";
                hesapkodutxt.Text = "";
                gruptxt.Text = "";
                renktxt.ForeColor = Color.White;
                renktxt.BackColor = Color.White;

            }
        }
        #endregion
        #region Sil
        private void Sil_Click(object sender, EventArgs e)
        {

            ANAMENUForm.yetkiler(2, 1, 3);
            if (ANAMENUForm.sonuc != "0")
            {

                DialogResult d;
                // Only Yes deletes. No and Cancel both go to the else branch, which just closes
                // the connection.
                d = MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel);
                if (d == DialogResult.Yes)
                {

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    cmd.CommandText = "Delete From ATOLYE_TANIMI Where KOD = @KOD";
                    cmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    cmd.ExecuteNonQuery();
                    kodtxt.Focus();
                    // The form is cleared through Yeni_Click, which runs its own permission check
                    // with different arguments. The fields are emptied only if that check passes
                    // too.
                    Yeni_Click(sender, e);
                }

                else { ANAMENUForm.baglanti.Close(); kodtxt.Focus(); }


            }

        }
        #endregion

        #region Rehber
        private void sec_Click(object sender, EventArgs e)
        {
            // The lookup dialog hands back its choice through static fields on atolyerehform. They
            // are read only when the dialog returns Yes and the code is not empty.
            atolyerehform frm = new atolyerehform();

            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    kodtxt.Text = atolyerehform.akod;
                    aciklamatxt.Text = atolyerehform.aaciklama;
                    yetkilitxt.Text = atolyerehform.ayetkili;
                    departmantxt.Text = atolyerehform.adepartman;



                }
            }
            // Runs whether or not a row was picked. It reloads every field from the table for the
            // code now in kodtxt, including the fields the dialog does not return.
            kod_Leave(sender, e);
            aciklamatxt.Focus();
        }
        #endregion
   
        #region Kod Tanıt
     
        /// <summary>
        /// Looks up the typed code in two steps: a count, then a full row read. A known code fills
        /// every field from its row. An unknown code blanks the form so a new record can be entered
        /// under it.
        /// </summary>
        private void kod_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            cmd.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @KOD";
            cmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
            Int32 sonuc;
            sonuc = (Int32)cmd.ExecuteScalar();

            if (sonuc > 0)
            {
                SqlCommand cmd2 = new SqlCommand("Select * From ATOLYE_TANIMI Where KOD = @KOD", ANAMENUForm.baglanti);
                cmd2.Parameters.AddWithValue("@KOD", kodtxt.Text);
                SqlDataReader da2 = cmd2.ExecuteReader();
                if (da2.Read())
                {
                    aciklamatxt.Text = da2["ACIKLAMA"].ToString();
                    yetkilitxt.Text = da2["YETKILI"].ToString();
                    departmantxt.Text = da2["DEPARTMAN"].ToString();
                    atolyetxt.Text = da2["ATOLYE"].ToString();
                    renktxt.Text = da2["RENK"].ToString();
                    carikodtxt.Text = da2["CARIKOD"].ToString();
                    kisaunvantxt.Text = da2["KISAUNVAN"].ToString();
                    hesapkodutxt.Text = da2["HESAPKODU"].ToString();
                    siranotxt.Text = da2["SIRANO"].ToString();
                    gruptxt.Text = da2["GRUP"].ToString();
             

                }
                // The reader is closed before the connection below, because a second command
                // cannot run on this connection while a reader is still open.
                da2.Close();

            }
            else
            {
                aciklamatxt.Text = "";
                yetkilitxt.Text = "";
                departmantxt.Text = "";
                renktxt.Text = "";
                renktxt.ForeColor = Color.White;
                renktxt.BackColor = Color.White;
                carikodtxt.Text = "";
                kisaunvantxt.Text = "";
                hesapkodutxt.Text = "";
                // A new code starts with the sequence text set to 0.
                siranotxt.Text = "0";
                atolyetxt.Text = "";
                gruptxt.Text = "";

            }

            ANAMENUForm.baglanti.Close();


        }
    
        private void kod_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the code box opens the same lookup as the select button.
            if (e.KeyCode == Keys.F2)
            {

                sec_Click(sender, e);
            }
        }

        #endregion
        #region Shown
        /// <summary>
        /// Runs after Load, when the form is first displayed. It fills the parent workshop list
        /// with the codes of rows whose DEPARTMAN is ATOLYE.
        /// </summary>
        private void atolyetanimiform_Shown(object sender, EventArgs e)
        {
 
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "Select KOD From ATOLYE_TANIMI Where DEPARTMAN ='ATOLYE'  order by KOD";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            foreach (DataRow dr_listele in ds.Tables[0].Rows)
            {
                atolyetxt.Items.Add(dr_listele[0].ToString());
            }
            ds.Clear();


        }
        #endregion

        /// <summary>
        /// Copies CARIKODU from the first MUSTERI row with this short title into the read-only
        /// carikodtxt. If no row matches, the previous code stays. Any error blanks it, and an
        /// empty title clears it.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    cmd1.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                    SqlDataReader dr1 = cmd1.ExecuteReader();
                    if (dr1.Read())
                    {
                        carikodtxt.Text  = dr1["CARIKODU"].ToString();
                    }
                }
                catch
                {
                    carikodtxt.Text  = "";
                }
                ANAMENUForm.baglanti.Close();
            }
            else
            {
                carikodtxt.Text = "";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
          
            // The account lookup returns its choice through the static hesapreh.akod. Focus goes
            // back to the account box whatever the dialog result.
            hesapreh frm = new hesapreh();

            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    hesapkodutxt.Text = hesapreh.akod;
                  
                }
            }
            hesapkodutxt.Focus();
        }

        /// <summary>
        /// Checks the typed code against KASATIP. A match rewrites the box with the stored KOD
        /// value. A miss shows a message and puts focus back in the box. An empty box skips the
        /// check.
        /// </summary>
        private void hesapkodutxt_Leave(object sender, EventArgs e)
        {
            if (hesapkodutxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmd1 = new SqlCommand("select  * from KASATIP Where KOD = @KOD", ANAMENUForm.baglanti);
                cmd1.Parameters.AddWithValue("@KOD", hesapkodutxt.Text);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    hesapkodutxt.Text  = dr1["KOD"].ToString();
                }
                else
                {
                    MessageBox.Show("hesap kodu bulunamadı, kontrol ediniz..!","BİLGİ");
                    hesapkodutxt.Focus();

                }
            }
        }

        private void hesapkodutxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the account box opens the same lookup as button1.
            if (e.KeyCode == Keys.F2) button1_Click(sender, e);
        }
    }
}
