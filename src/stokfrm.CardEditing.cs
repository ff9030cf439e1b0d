/*
 * Stock card editing for stone records in the TAS table. Leaving the code box loads the card into
 * the form, or clears it for a new code, and then refreshes the per-branch stock balance grid from
 * STOKDUR. Several lookup boxes (kind, family, type, raw material, short title, production item)
 * check their text against reference tables when the user leaves them; some offer to insert a
 * missing entry and some copy related values into the form. Other buttons handle the picture,
 * deletion, transfers, photo capture and label printing. Every database step goes through the one
 * shared ANAMENUForm.baglanti connection, which most handlers close and reopen before use so they
 * start from a known state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Web;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using FENSAZO.insan_kaynaklari;
using FENSAZO.MUHASEBE.KARTLAR;
using static System.Windows.Forms.DataFormats;
using FENSAZO.GENEL.YENIKART;
using FENSAZO.KARTLAR;
using FENSAZO.MUHASEBE.MUSTERI;
using FENSAZO.MUHASEBE.OFFICE;

namespace FENSAZO
{
    public partial class stokfrm : Form
    {
        /// <summary>
        /// Runs when focus leaves the code box. An existing code loads the whole card, its
        /// production list and its picture. An unknown code blanks the descriptive fields but keeps
        /// the code, sequence number, customer, department, unit and multiplier boxes. Either way,
        /// the stock balance grid is refreshed afterward.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Close then reopen, so a connection left open by another handler does not make
                // Open throw.
                ANAMENUForm.baglanti.Close();
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                {
                    SqlCommand cmd3 = new SqlCommand("Select Count(*) From TAS Where KOD = @kod",
                        ANAMENUForm.baglanti);
                    cmd3.Parameters.AddWithValue("@kod", kodtxt.Text);
                    // The count decides the branch, so the reader below is only opened for a code
                    // that exists.
                    int kod = (int)cmd3.ExecuteScalar();
                    if (kod > 0)
                    {
                        SqlCommand cmd = new SqlCommand("Select * from TAS Where KOD = @kod",
                            ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
                        SqlDataReader dr1 = cmd.ExecuteReader();
                        if (dr1.Read() == true)
                        {
                            aciklamatxt.Text = dr1["ACIKLAMA"].ToString();
                            kesimtxt.Text = dr1["KESIM"].ToString();
                            renktxt.Text = dr1["RENK"].ToString();
                            safliktxt.Text = dr1["SAFLIK"].ToString();
                            doviztxt.Text = dr1["DOVIZ"].ToString();
                            satisfiyattxt.Text =String.Format("{0:n4}",dr1["SATISFIYAT"].ToString());
                            alisfiyattxt.Text = String.Format("{0:n4}",dr1["ALISFIYAT"].ToString());
                            turtxt.Text = dr1["TUR"].ToString();
                            cinstxt.Text = dr1["CINS"].ToString();
                            ailetxt.Text = dr1["AILE"].ToString();
                            sertifikanotxt.Text = dr1["SERTIFIKANO"].ToString();
                            labratuvartxt.Text = dr1["LABRATUVAR"].ToString();
                            tedarikcikodutxt.Text = dr1["TEDARIKCIKODU"].ToString();
                            elekboyutxt.Text = dr1["ELEKBOYU"].ToString();
                            kisakodutxt.Text = dr1["KISAKOD"].ToString();
                            takipseklitxt.Text = dr1["TAKIPSEKLI"].ToString();
                            packing1txt.Text = dr1["PACKING1"].ToString();
                            atafiyattxt.Text = dr1["ATAFIYAT"].ToString();
                            hammaddetxt.Text = dr1["HAMMADDE"].ToString();
                            alislbl.Text = dr1["TAKIPSEKLI"].ToString();
                            satislbl.Text = dr1["TAKIPSEKLI"].ToString();
                            atalbl.Text = dr1["TAKIPSEKLI"].ToString();
                            siranotxt.Text = dr1["SIRANO"].ToString();
                            birim2txt.Text = dr1["BIRIM2"].ToString();
                            carpantxt.Text = dr1["CARPAN"].ToString();
                            departmantxt.Text = dr1["DEPARTMAN"].ToString();
                            kisaunvantxt.Text = dr1["KISAUNVAN"].ToString();
                            carikodtxt.Text = dr1["CARIKOD"].ToString();
                            mamulcarpantxt.Text = dr1["MAMULCARPAN"].ToString();
                            grup1txt.Text = dr1["GRUP1"].ToString();
                            grup2txt.Text = dr1["GRUP2"].ToString();
                            grup3txt.Text = dr1["GRUP3"].ToString();
                            grup4txt.Text = dr1["GRUP4"].ToString();
                            // Convert.ToDecimal throws on an empty string, so a NULL dimension or
                            // quantity column is shown as 0.
                            uzunluktxt.Value = dr1["UZUNLUK"] == DBNull.Value ? 0 : Convert.ToDecimal(dr1["UZUNLUK"].ToString());
                            genisliktxt.Value = dr1["GENISLIK"] == DBNull.Value ? 0 : Convert.ToDecimal(dr1["GENISLIK"].ToString());
                            yuksekliktxt.Value = dr1["YUKSEKLIK"] == DBNull.Value ? 0 : Convert.ToDecimal(dr1["YUKSEKLIK"].ToString());
                            miktartxt.Value = dr1["MIKTAR"] == DBNull.Value ? 0 : Convert.ToDecimal(dr1["MIKTAR"].ToString());
                            oranlartxt.Text = dr1["ORANLAR"].ToString();
                            parlamatxt.Text = dr1["PARLAMA"].ToString();
                            simetritxt.Text = dr1["SIMETRI"].ToString();
                            florasantxt.Text = dr1["FLORASAN"].ToString();
                            // The reader is closed before uretim_yenile runs, because an open
                            // reader would block any other command on the shared connection. The
                            // second Close after this block is harmless.
                            dr1.Close();
                            uretim_yenile();

                            // Pictures are stored as <code>.jpg under the MODEL folder of
                            // resimpath. A code without a file clears the box, so the previous
                            // card's picture does not stay on screen.
                            String resimyol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";
                            if (File.Exists(resimyol))
                            {
                                resim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                            }
                            else
                            {
                                resim.Image = null;
                                resim.Invalidate();
                            }
                        }

                        dr1.Close();
                    }
                    else
                    {
                        // Whether yeni_kod runs for an unknown code depends only on
                        // ANAMENUForm.stokuzunluk being nonzero.
                        if (ANAMENUForm.stokuzunluk != 0)
                        {
                            yeni_kod();
                        }
                        
                        aciklamatxt.Text = "";
                        kesimtxt.Text = "";
                        renktxt.Text = "";
                        safliktxt.Text = "";
                        doviztxt.Text = "";
                        satisfiyattxt.Text = "0";
                        alisfiyattxt.Text = "0";
                        turtxt.Text = "";
                        cinstxt.Text = "";
                        ailetxt.Text = "";
                        sertifikanotxt.Text = "";
                        labratuvartxt.Text = "";
                        tedarikcikodutxt.Text = "";
                        elekboyutxt.Text = "";
                        takipseklitxt.Text = "";
                        packing1txt.Text = "";
                        kisakodutxt.Text = "";
                        atafiyattxt.Text = "0";
                        // A new card starts with the same raw material default, YAD, that
                        // Yeni_Click uses.
                        hammaddetxt.Text = "YAD";
                        alislbl.Text = "";
                        satislbl.Text = "";
                        atalbl.Text = "";
                        grup1txt.Text = "";
                        grup2txt.Text = "";
                        grup3txt.Text = "";
                        grup4txt.Text = "";
                        uzunluktxt.Value = 0;
                        genisliktxt.Value = 0;
                        yuksekliktxt.Value = 0;
                        miktartxt.Value = 0;
                        oranlartxt.Text = "";
                        parlamatxt.Text = "";
                        simetritxt.Text = "";
                        florasantxt.Text = "";
                    }

                    ANAMENUForm.baglanti.Close();
                    stok_yenile();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ANAMENUForm.hatamesaji + ex);
            }
        }

        /// <summary>
        /// Fills the balance grid with one row per branch (SUBE) for the current code, counting
        /// only STOKDUR rows with TUR 'TA'. Each C column is five times its G column. For example,
        /// G entries of 3 and 1 with one G exit give GGIREN 4, CGIREN 20, GCIKAN 1, GMEVCUT 3 and
        /// CMEVCUT 15.
        /// </summary>
        void stok_yenile()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand(
                " select SUBE,SUM(GGIREN) as GGIREN, SUM(GGIREN)*5 as CGIREN,SUM(GCIKAN) as GCIKAN,SUM(GCIKAN)*5 as CCIKAN," +
                "SUM(GGIREN-GCIKAN) as GMEVCUT,SUM(GGIREN-GCIKAN)*5 as CMEVCUT from STOKDUR   Where TUR = 'TA' and URUNKOD = @kod" +
                " group by URUNKOD,SUBE ", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            stokdurgrid.DataSource = dt;
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Form-level keys. Down and Up move focus forward and back except inside takipseklitxt,
        /// where the arrow keys are left to that control. Return always moves forward, Esc closes
        /// the form, F3 runs the production button and F5 jumps to the production type box.
        /// </summary>
        void tas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (ActiveControl != takipseklitxt)
                {
                    SelectNextControl(ActiveControl, true, Enabled, true, true);
                }
            }

            if (e.KeyCode == Keys.Return) SelectNextControl(ActiveControl, true, Enabled, true, true);
            // The nested if is the whole body of this condition, so Up in takipseklitxt does
            // nothing here.
            if (e.KeyCode == Keys.Up)

                if (ActiveControl != takipseklitxt)
                {
                    SelectNextControl(ActiveControl, false, Enabled, true, true);
                }

            if (e.KeyCode == Keys.Escape) Close();

            if (e.KeyCode == Keys.F3)
            {
                uretbtn_Click(sender, e);
            }

            if (e.KeyCode == Keys.F5)
            {
                Uislemtiptxt.Focus();
            }

        }
        /// <summary>
        /// Upper-cases every typed character before it reaches the control.
        /// </summary>
        void tas_KeyPress(object sender, KeyPressEventArgs e)
        {
            String islem = e.KeyChar.ToString().ToUpper();
            char[] ch = islem.ToCharArray();
            e.KeyChar = ch[0];

            // True when the active control is one of the two price boxes, azemitxt, asgaritxt or
            // mamulcarpantxt. In those boxes letters are swallowed, so only digits and symbols get
            // through.
            if (!(ActiveControl != satisfiyattxt && ActiveControl != alisfiyattxt &&
                ActiveControl != azemitxt && ActiveControl != asgaritxt)
                || ActiveControl == mamulcarpantxt)
            {
                e.Handled = char.IsLetter(e.KeyChar);
            }

            // A comma is dropped and a dot is sent in its place, so decimals are always typed with
            // a dot whatever key the user presses.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// F2 in the code box runs the same handler as the hesapsec button.
        /// </summary>
        void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {

                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// A kind typed here that is not yet in TASCINS can be added on the spot. If the user
        /// answers No, the text stays in the box without a matching row.
        /// </summary>
        void cinstxt_Leave(object sender, EventArgs e)
        {
            if (cinstxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                {
                    SqlCommand cmd3 = new SqlCommand("Select Count(*) From TASCINS Where ACIKLAMA = @aciklama",
                        ANAMENUForm.baglanti);
                    cmd3.Parameters.AddWithValue("@aciklama", cinstxt.Text);
                    int kod = (int)cmd3.ExecuteScalar();
                    // Zero matches means the exact ACIKLAMA text is absent. The comparison follows
                    // the table's collation.
                    if (kod == 0)
                    {
                        if (MessageBox.Show("cins bulunamadı, eklemek istermisiniz?", "FENSAZO ONAY",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();

                            SqlCommand cmd = new SqlCommand("INSERT INTO TASCINS(ACIKLAMA)values (@aciklama)",
                                ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@aciklama", cinstxt.Text);
                            cmd.ExecuteNonQuery();
                        }
                    }

                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Same check-and-offer-insert flow as cinstxt_Leave, against the TASAILE table.
        /// </summary>
        void ailetxt_Leave(object sender, EventArgs e)
        {
            if (ailetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                {
                    SqlCommand cmd3 = new SqlCommand("Select Count(*) From TASAILE Where ACIKLAMA = @aciklama",
                        ANAMENUForm.baglanti);
                    cmd3.Parameters.AddWithValue("@aciklama", ailetxt.Text);
                    int kod = (int)cmd3.ExecuteScalar();
                    if (kod == 0)
                    {
                        if (MessageBox.Show("aile bulunamadı, eklemek istermisiniz?", "FENSAZO ONAY",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();

                            SqlCommand cmd = new SqlCommand("INSERT INTO TASAILE(ACIKLAMA)values (@aciklama)",
                                ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@aciklama", ailetxt.Text);
                            cmd.ExecuteNonQuery();
                        }
                    }

                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Validates the raw material code in hammaddetxt. The count only matches HAMMADDE rows
        /// whose AILE is 'STOK'.
        /// </summary>
        void kasatxt_Leave(object sender, EventArgs e)
        {
            if (hammaddetxt.Text != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand cmd = new SqlCommand("Select Count(*) From HAMMADDE Where KOD = @kod and AILE='STOK'", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    int kod = (int)cmd.ExecuteScalar();
                    if (kod > 0)
                    {
                        // This read filters on the code alone, so the first HAMMADDE row with that
                        // code supplies the values.
                        SqlCommand cmd3 = new SqlCommand("Select * from HAMMADDE Where KOD = @kod",
                            ANAMENUForm.baglanti);
                        cmd3.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        SqlDataReader dr1 = cmd3.ExecuteReader();
                        if (dr1.Read() == true)
                        {
                            // Type and kind are filled only when still empty, so values the user
                            // already entered are kept. Family, tracking unit and currency are
                            // always overwritten.
                            if (turtxt.Text == "")
                            {
                                turtxt.Text = dr1["ACIKLAMA"].ToString();
                            }

                            if (cinstxt.Text == "")
                            {
                                cinstxt.Text = dr1["CINS"].ToString();
                            }

                            ailetxt.Text = dr1["AILE"].ToString();
                            takipseklitxt.Text = dr1["TAKIPSEKLI"].ToString();
                            doviztxt.Text = dr1["TAKIPBIRIMI"].ToString();
                        }
                        dr1.Close();
                    }
                    else
                    {
                        // An unknown code returns focus to the box, so the user must correct it
                        // before moving on.
                        MessageBox.Show("hammadde bulunamadı kotrol ediniz..");
                        hammaddetxt.Focus();
                        return;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Opens the stock search form as a picker. The static Tagdegeri is set to 2 before
        /// ShowDialog, and the chosen code is read back from the static stokkod only when the
        /// dialog returns Yes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            stokrehform srsec = new stokrehform();
            stokrehform.Tagdegeri = 2;
            if (srsec.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                hammaddetxt.Text = stokrehform.stokkod;
            }
            hammaddetxt.Focus();
        }

        /// <summary>
        /// Empty price boxes become "0", so later numeric handling never sees an empty string.
        /// </summary>
        private void alisfiyattxt_Leave(object sender, EventArgs e)
        {
            if (alisfiyattxt.Text == "")
            {
                alisfiyattxt.Text = "0";
            }
        }

        private void satisfiyattxt_Leave(object sender, EventArgs e)
        {
            if (satisfiyattxt.Text == "")
            {
                satisfiyattxt.Text = "0";
            }
        }

        private void atafiyattxt_Leave(object sender, EventArgs e)
        {
            if (atafiyattxt.Text == "")
            {
                atafiyattxt.Text = "0";
            }
        }
        
        /// <summary>
        /// Opens the group 1 definition form modally. The three handlers below do the same for
        /// groups 2 to 4.
        /// </summary>
        private void grup_Click(object sender, EventArgs e)
        {
            grup1form grup1 = new grup1form();
            grup1.ShowDialog();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            grup2form grup2 = new grup2form();
            grup2.ShowDialog();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            grup3form grup3 = new grup3form();
            grup3.ShowDialog();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            grup4form grup4 = new grup4form();
            grup4.ShowDialog();
        }

        /// <summary>
        /// F2 in the raw material box opens the same picker as button1.
        /// </summary>
        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender,e);
            }
        }

        /// <summary>
        /// Warns and refocuses when the type is not found in TASTUR. Nothing is inserted, unlike
        /// the kind and family boxes.
        /// </summary>
        private void turtxt_Leave(object sender, EventArgs e)
        {
            if (turtxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmd = new SqlCommand("Select Count(*) from TASTUR Where ACIKLAMA=@aciklama", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@aciklama", turtxt.Text);
                int kod = (int)cmd.ExecuteScalar();
                if (kod == 0)
                {
                    MessageBox.Show("tür bulunamadı kontrol ediniz"); turtxt.Focus();
                }
                else { }
            }
        }
        /// <summary>
        /// The two boxes below fall back to "0" when left empty, like the price boxes.
        /// </summary>
        private void asgaritxt_Leave(object sender, EventArgs e)
        {
            if (asgaritxt.Text == "")
            {
                asgaritxt.Text = "0";
            }
        }

        private void azemitxt_Leave(object sender, EventArgs e)
        {
            if (azemitxt.Text == "")
            {
                azemitxt.Text = "0";
            }
        }
        /// <summary>
        /// After the add-type dialog closes, the type list is rebuilt from TASTUR so a newly added
        /// type appears at once. Fill opens and closes the shared connection by itself if it is
        /// closed.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            tasturekle yeniform = new tasturekle();
            yeniform.ShowDialog();
            turtxt.Items.Clear();
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From TASTUR", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                turtxt.Items.Add(dr[0].ToString());
            }
            dt.Clear();
        }

        /// <summary>
        /// Assigns a picture to the current code by copying the chosen jpg into the MODEL folder
        /// under the code's name.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = ("fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)");
            dialog.Filter = "(*.jpg)|*.jpg";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fname;
                fname = dialog.FileName;
                if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg"))
                {
                    if (MessageBox.Show("bu model'e resim ataması zaten yapılmış, bu işlemi yinede yapmak istiyormusunuz?", "ONAY",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Image.FromFile keeps the file locked until the Image is released. The
                        // box is cleared and finalizers are run before the delete so the old file
                        // can be removed.
                        resim.Image = null;
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        File.Delete(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                        // Written with a .JPG extension. On a case-insensitive Windows path, the
                        // .jpg lookup in kodtxt_Leave still finds it.
                        File.Copy(fname, ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".JPG",true);
                        resim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".JPG");
                    }
                }
                else
                {
                    // No overwrite flag is needed here, because this branch only runs when the
                    // target file does not exist.
                    File.Copy(fname, ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                    resim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                }
            }
        }


        private void simpleButton5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the current card after a permission check (yetkiler with sonuc not "0") and a
        /// confirmation. Any Cancel or No answer only closes the connection.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(6, 1, 3);
            if (ANAMENUForm.sonuc != "0")
            {
                if (kodtxt.Text != "")
                {
                    DialogResult dialogResult =
                        MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel);
                    if (dialogResult == DialogResult.Yes)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();


                        // A card with any STOKDUR movement rows cannot be deleted. The check
                        // counts every TUR, not only 'TA'.
                        SqlCommand cmdg = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @kod", ANAMENUForm.baglanti);
                        cmdg.Parameters.AddWithValue("@kod", kodtxt.Text);
                        int stokkontrol = (int)cmdg.ExecuteScalar();
                        if (stokkontrol > 0)
                        {
                            MessageBox.Show("hareket gören stok kartı silinemez, kontrol ediniz..!", "bilgi,info");
                            kisaunvantxt.Focus();
                            return;
                        }


                        SqlCommand cmd = new SqlCommand("Delete From TAS Where KOD = @kod",
                            ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
                        cmd.ExecuteNonQuery();
                        kodtxt.Focus();
                        // After a delete, the form is reset to an empty new card.
                        Yeni_Click(sender, e);
                    }
                    else
                    {
                        ANAMENUForm.baglanti.Close();
                        kodtxt.Focus();
                    }
                }
            }
        }



        private void simpleButton2_Click(object sender, EventArgs e) //gram mullama
        {
            // The static kod is set before the form is created, so the form's own code can read
            // it.
            grammamul_extreform.kod = kodtxt.Text;
            grammamul_extreform newform = new grammamul_extreform();
            newform.ShowDialog();
        }

        /// <summary>
        /// Opens the transfer form only for a code that exists in TAS. It prefills the code, both
        /// units (with the tracking unit selected) and the multiplier.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmd3 = new SqlCommand("select Count(*) from  TAS Where KOD = @kod", ANAMENUForm.baglanti);
                cmd3.Parameters.AddWithValue("@kod", kodtxt.Text);
                int logikontrol = (int)cmd3.ExecuteScalar();
                if (logikontrol > 0)
                {
                    tas_virman form1 = new tas_virman();
                    form1.kodtxt.Text = kodtxt.Text;
                    form1.birimtxt.Items.Add(takipseklitxt.Text);
                    form1.birimtxt.Items.Add(birim2txt.Text);
                    form1.birimtxt.Text = takipseklitxt.Text;
                    // An empty multiplier passes through as empty. Otherwise it is reformatted
                    // with three decimals, e.g. "2" becomes 2.000 in the current culture's format.
                    // Text that does not parse throws here.
                    form1.carpantxt.Text = carpantxt.Text.Trim() == ""
                        ? ""
                        : String.Format("{0:N3}", Convert.ToDouble(carpantxt.Text));
                    form1.hammaddetxt.Text = kodtxt.Text;
                    form1.ShowDialog();
                    // Balances are refreshed once the transfer form closes, since it may have
                    // added movements.
                    stok_yenile();
                }
            }

        }

        /// <summary>
        /// Saves the card first through sakla_Click, then runs the photo capture form for the code
        /// in its static kod.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            sakla_Click(sender, e);
            if (kodtxt.Text != "")
            {
                foto_yakala.kod = kodtxt.Text;
                resim.Image = null;
                resim.Invalidate();
                foto_yakala newForm = new foto_yakala();
                newForm.ShowDialog();
                // Reusing the leave handler reloads the card and picks up the newly captured
                // picture.
                kodtxt_Leave(sender, e);
            }
        }

        /// <summary>
        /// Fills three drop-down lists once the form is shown: customer and supplier short titles,
        /// workshop department codes, and the distinct non-empty ISCILIK short titles.
        /// </summary>
        private void tas_Shown(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                kisaunvantxt.Items.Add(dr[0].ToString());
            }
            // DataTable.Clear removes rows but keeps the columns. Later fills add their own column
            // to the same table, so those rows are read by column name rather than by position.
            dt.Clear();
            cmd = new SqlCommand("Select KOD From ATOLYE_TANIMI Where DEPARTMAN='ATOLYE' ", ANAMENUForm.baglanti);
            da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                departmantxt.Items.Add(dr["KOD"].ToString());
            }
            dt.Clear();
            cmd = new SqlCommand("Select KISAUNVAN From ISCILIK Where KISAUNVAN <>''  group by KISAUNVAN order by KISAUNVAN   ", ANAMENUForm.baglanti);
            da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                ukisaunvantxt.Items.Add(dr["KISAUNVAN"].ToString());
            }
            dt.Clear();
        }

        /// <summary>
        /// Copies the account code of the customer whose short title was chosen. When no row
        /// matches, carikodtxt keeps its old value; a query error empties it.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {

            {
                if (kisaunvantxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    try
                    {
                        SqlCommand cmd = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            carikodtxt.Text = dr["CARIKODU"].ToString();
                        }
                    }
                    catch
                    {
                        carikodtxt.Text = "";
                    }
                    ANAMENUForm.baglanti.Close();
                }
            }
        }

        /// <summary>
        /// Resets the form to a new card. Unlike the unknown-code branch of kodtxt_Leave, it also
        /// clears the code, customer and department boxes and restores the defaults: multipliers 1,
        /// second unit GR, raw material YAD.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            kodtxt.Text = "";
            aciklamatxt.Text = "";
            kesimtxt.Text = "";
            renktxt.Text = "";
            safliktxt.Text = "";
            doviztxt.Text = "";
            satisfiyattxt.Text = "0";
            alisfiyattxt.Text = "0";
            turtxt.Text = "";
            cinstxt.Text = "";
            ailetxt.Text = "";
            sertifikanotxt.Text = "";
            labratuvartxt.Text = "";
            tedarikcikodutxt.Text = "";
            elekboyutxt.Text = "";
            takipseklitxt.Text = "";
            packing1txt.Text = "";
            kisakodutxt.Text = "";
            atafiyattxt.Text = "0";
            hammaddetxt.Text = "YAD";
            alislbl.Text = "";
            satislbl.Text = "";
            atalbl.Text = "";
            siranotxt.Text = "";
            carikodtxt.Text = "";
            kisaunvantxt.Text = "";
            departmantxt.Text = "";
            mamulcarpantxt.Text = "1";
            birim2txt.Text = "GR";
            carpantxt.Text = "1";
            grup1txt.Text = "";
            grup2txt.Text = "";
            grup3txt.Text = "";
            grup4txt.Text = "";
            uzunluktxt.Value = 0;
            genisliktxt.Value = 0;
            yuksekliktxt.Value = 0;
            miktartxt.Value = 0;
            oranlartxt.Text = "";
            parlamatxt.Text = "";
            simetritxt.Text = "";
            florasantxt.Text = "";
            kodtxt.Focus();
        }

        /// <summary>
        /// An empty product multiplier becomes "0" here, while a new card starts it at "1".
        /// </summary>
        private void mamulcarpantxt_Leave(object sender, EventArgs e)
        {
            if (mamulcarpantxt.Text == "")
            {
                mamulcarpantxt.Text = "0";
            }
        }
        /// <summary>
        /// Prints a stock label for the current code through the Crystal report
        /// RAPORLAR\stok_rapor.rpt. The computed KODU column is 'W' followed by SIRANO, e.g. SIRANO
        /// 57 gives W57.
        /// </summary>
        void etiket_tas()
        {
            CrystalDecisions.Shared.ParameterFields param = new CrystalDecisions.Shared.ParameterFields();
            DataTable dtt = new DataTable();
            dtt.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da3 = new SqlDataAdapter("Select KODU='W'+CAST(SIRANO as VARCHAR),* from TAS Where KOD =@kod",
                ANAMENUForm.baglanti);
            da3.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            da3.Fill(dtt);
            CrystalDecisions.Web.CrystalReportViewer rwr = new CrystalDecisions.Web.CrystalReportViewer();
            string path4 = ANAMENUForm.resimpath + "\\RAPORLAR\\stok_rapor.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt2 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            cryRpt2.Load(path4);
            previewform frm = new previewform();
            cryRpt2.SetDataSource(dtt);
            PrintDocument pd = new PrintDocument();
            // The current default printer name is saved so it can be restored after printing.
            string printer = pd.PrinterSettings.PrinterName;
            // The label printer comes from the ETIKETYAZICISI column of the MUSTERI row whose
            // CARIKODU equals the logged-in user id. If there is no row, the report goes to the
            // current default printer.
            SqlCommand cmd = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikodu", "" + ANAMENUForm.userid);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                SetDefaultPrinter(dr["ETIKETYAZICISI"].ToString());
            }
            frm.ReportViewer.ReportSource = cryRpt2;
            frm.ReportViewer.PrintReport();
            frm.ReportViewer.Dispose();
            cryRpt2.Dispose();
            // Restores the default printer saved before the print.
            SetDefaultPrinter(printer);
        }
        /// <summary>
        /// One-key entry for the production type box. S, İ and D write the rest of the words STOK,
        /// İŞÇİLİK and DİĞER, and focus moves on to the code box. Any other key keeps focus in the
        /// type box.
        /// </summary>
        private void Uislemtiptxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'S')
            {
                Uislemtiptxt.Text = "TOK";
                ukodtxt.Focus();
            }
            else if (e.KeyChar == 'İ')
            {
                Uislemtiptxt.Text = "ŞÇİLİK";
                ukodtxt.Focus();
            }
            else if (e.KeyChar == 'D')
            {
                Uislemtiptxt.Text = "İĞER";
                ukodtxt.Focus();
            }
            else
            {
                Uislemtiptxt.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the code list each time the code box is entered. İŞÇİLİK (or ŞÇİLİK) lists
        /// ISCILIK codes and STOK (or TOK) lists TAS codes. Any other type leaves the list empty.
        /// </summary>
        private void ukodtxt_Enter(object sender, EventArgs e)
        {
            ukodtxt.Properties.Items.Clear();
            if (Uislemtiptxt.Text.Trim() != "")
            {
                if (Uislemtiptxt.Text.Trim() == "İŞÇİLİK" || Uislemtiptxt.Text.Trim()=="ŞÇİLİK") 
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    {
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter("Select KOD From ISCILIK ", ANAMENUForm.baglanti);
                        da.Fill(dt);
                        foreach (DataRow dr in dt.Rows)
                        {
                            ukodtxt.Properties.Items.Add(dr[0].ToString());
                        }
                    }
                    ANAMENUForm.baglanti.Close();
                }
                else if (Uislemtiptxt.Text.Trim() == "STOK" || Uislemtiptxt.Text.Trim()=="TOK")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    {
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter("Select KOD from TAS ", ANAMENUForm.baglanti);
                        da.Fill(dt);
                        foreach (DataRow dr in dt.Rows)
                        {
                            ukodtxt.Properties.Items.Add(dr["KOD"].ToString());
                        }
                    }
                    ANAMENUForm.baglanti.Close();
                }
            }
        }

        /// <summary>
        /// Checks the production line's type and, for a non-stock type, fills the account code and
        /// short title from ISCILIK. Both values are reset first, so an unmatched code leaves them
        /// empty.
        /// </summary>
        private void ukodtxt_Leave(object sender, EventArgs e)
        {
            if (ukodtxt.Text != "")
            {
                ucarikodu = "";
                ukisaunvan = "";
                if (Uislemtiptxt.Text=="")
                {
                    MessageBox.Show("eklenen seçilmemiş, kontorol ediniz..!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Uislemtiptxt.Focus();
                }
                else
                {
                    // Only the three full words are accepted here. Any other text, including the
                    // partial forms listed by ukodtxt_Enter, is rejected with focus sent back to
                    // the type box.
                    if (Uislemtiptxt.Text != "STOK"
                    && Uislemtiptxt.Text != "İŞÇİLİK"
                    && Uislemtiptxt.Text != "DİĞER"
                    && Uislemtiptxt.Text != "")
                {
                    MessageBox.Show("işlem tipi seçilmemiş, yada yanlış seçilmiş kontrol ediniz");
                    Uislemtiptxt.Focus();
                    return;
                }
                // İŞÇİLİK and DİĞER both look the code up in ISCILIK. STOK skips the lookup.
                if (Uislemtiptxt.Text != "STOK")
                {
                    if (ukodtxt.Text != "")
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                        SqlCommand cmd = new SqlCommand(
                            "Select * from ISCILIK Where KOD = @kod ",
                            ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@kod", ukodtxt.Text);
                        SqlDataReader rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {
                            ucarikodu = rd["CARIKOD"].ToString();
                            ukisaunvan = rd["KISAUNVAN"].ToString();
                            ukisaunvantxt.Text = ukisaunvan;
                        }
                        // The reader is closed so the shared connection can run the next command.
                        rd.Close();
                    }
                }
                }
            }
        }


    }


}
