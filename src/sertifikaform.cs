/*
 * Builds and previews certificates for account transactions. The form collects filters for
 * account, product code range, batch range, sale date range and reference range, plus an optional
 * list of single code and batch pairs. cari_sertifika turns these into a parameterised WHERE
 * suffix and reads matching CARIHAR rows. It writes each row one or more times into a session temp
 * table, reads that table back, and adds model and logo images from disk. It then binds the result
 * and URUNMAMULDETAY rows to sertifika_cari and shows it in previewform. A wait dialog runs on its
 * own thread for the whole build and is aborted at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using System.IO;

namespace FENSAZO
{
    public partial class sertifikaform : Form
    {
        /// <summary>
        /// Runs islem so the wait dialog stays up while cari_sertifika works on the UI thread; both
        /// the success path and the catch path abort it.
        /// </summary>
        private Thread thread1;
        public sertifikaform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This field is static, so every instance of the form shares it. tek_tek_secme resets it
        /// on each call, and an empty value means no single-item filter is applied.
        /// </summary>
        static string filtrele = "";
        void tek_tek_secme(List<SqlParameter> parametreler)
        {
            //ürün ekle da seçilen tek tek ürünleri filtrele değişkenine yüklüyor
            filtrele = "";
            if (urungrid.RowCount > 0)
            {
                for (int i = 0; i < urungrid.RowCount; i++)
                {
                    if (filtrele == "")
                    {
                        filtrele = "( MADEN =@kod" + i;
                    }
                    else
                    {
                        filtrele = filtrele + " or (MADEN =@kod" + i;
                    }
                    parametreler.Add(new SqlParameter("@kod" + i, urungrid.Rows[i].Cells["KOD"].Value.ToString()));
                    // An empty batch cell matches that code in any batch; a filled cell also pins
                    // PARTI.
                    if (urungrid.Rows[i].Cells["PARTI"].Value.ToString() != "")
                    {
                        if (filtrele == "")
                        {
                            filtrele = "PARTI =@secparti" + i + ")";
                        }
                        else
                        {
                            filtrele = filtrele + " and PARTI =@secparti" + i + ")";
                        }
                        parametreler.Add(new SqlParameter("@secparti" + i, urungrid.Rows[i].Cells["PARTI"].Value.ToString()));
                    }
                    else
                    {
                        filtrele = filtrele + ")";
                    }
                }
            }
        }
        /// <summary>
        /// #CARIHARTMP is a local temp table tied to the connection's session. If it already
        /// exists, the CREATE fails and the empty catch ignores it, and the DELETE then empties it.
        /// The inserts and the read-back in cari_sertifika must run on the same open connection.
        /// </summary>
        void temp_olustur()
        {
            try
            {
                SqlCommand komut = new SqlCommand(" Create Table #CARIHARTMP (KOD Varchar(20),RESIM varbinary(MAX),LOGO varbinary(MAX),MADEN varchar(20),PARTI INT,GRAM float,TUR varchar(5),AYAR varchar(10))  ", ANAMENUForm.baglanti);
                komut.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut = new SqlCommand(" delete from #CARIHARTMP  ", ANAMENUForm.baglanti);
                komut.ExecuteNonQuery();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on thread1 and blocks there until the thread is aborted.
        /// </summary>
        void islem()
        {
            bekleyinfrom frm = new bekleyinfrom();
            frm.ShowDialog();
        }
        /// <summary>
        /// Holds the ADET value of the row currently being expanded.
        /// </summary>
        int adet = 0;
        void cari_sertifika()
        {
            thread1 = new Thread(new ThreadStart(islem));
            thread1.Start();
            try
            {
            DataTable dtprint = new DataTable();

            DataTable dimension = new DataTable();

            string b = "";
            string k = "";
            string b2 = "";
            List<SqlParameter> parametreler = new List<SqlParameter>();
            // Turns each reference number into its CARIHAR SIRANO, so the reference range becomes
            // a SIRANO range. If no row matches or the query fails, the bound is the empty string.
            if (referans1txt.Text != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand com1 = new SqlCommand("Select SIRANO From CARIHAR Where REFNO = @refno", ANAMENUForm.baglanti);
                    com1.Parameters.AddWithValue("@refno", referans1txt.Text);
                    SqlDataReader dr1 = com1.ExecuteReader();
                    if (dr1.Read())
                    {
                        k = dr1["SIRANO"].ToString();
                    }
                    dr1.Close();
                }
                catch
                {
                    k = "";
                }
            }
            if (referans2txt.Text != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand com1 = new SqlCommand("Select SIRANO From CARIHAR Where REFNO = @refno", ANAMENUForm.baglanti);
                    com1.Parameters.AddWithValue("@refno", referans2txt.Text);
                    SqlDataReader dr1 = com1.ExecuteReader();
                    if (dr1.Read())
                    {
                        b2 = dr1["SIRANO"].ToString();
                    }
                    dr1.Close();
                }
                catch
                {
                    b2 = "";
                }
            }
            //whwe cümlesi
            if (hesapnotxt.Text != "")
            {
                // Each filter adds its own " and ..." clause to b along with a named parameter, so
                // b is appended after the fixed WHERE conditions. Empty boxes add nothing.
                b = " and CARIKOD= @carikod";
                parametreler.Add(new SqlParameter("@carikod", hesapnotxt.Text));
            }
            if (urunkod1txt.Text != "")
            {
                b = b + " and MADEN >= @maden1";
                parametreler.Add(new SqlParameter("@maden1", urunkod1txt.Text));
            }
            if (urunkod2txt.Text != "")
            {
                b = b + " and MADEN <= @maden2";
                parametreler.Add(new SqlParameter("@maden2", urunkod2txt.Text));
            }
            if (parti1txt.Text != "")
            {
                b = b + " and PARTI >= @parti1";
                parametreler.Add(new SqlParameter("@parti1", parti1txt.Text));
            }
            if (parti2txt.Text != "")
            {
                b = b + " and PARTI <= @parti2";
                parametreler.Add(new SqlParameter("@parti2", parti2txt.Text));
            }
            string tarih1 = tarih1txt.Text;
            string tarih2 = tarih2txt.Text;
            // "  /  /" is the mask's text when no digits are entered. The length check skips
            // partly typed dates before Substring reorders dd/MM/yyyy into yyyyMMdd.
            if (tarih1txt.Text != "  /  /" && tarih1.Length == 10)
            {
                b = b + " and TARIH >= @tarih1";
                parametreler.Add(new SqlParameter("@tarih1", tarih1.Substring(6, 4) + tarih1.Substring(3, 2) + tarih1.Substring(0, 2)));
            }
            if (tarih2txt.Text != "  /  /" && tarih2.Length == 10)
            {
                b = b + " and TARIH <= @tarih2";
                parametreler.Add(new SqlParameter("@tarih2", tarih2.Substring(6, 4) + tarih2.Substring(3, 2) + tarih2.Substring(0, 2)));
            }
            if (referans1txt.Text != "")
            {
                if (b == "")
                {
                    b = " and SIRANO >= @sirano1";
                }
                else
                {
                    b = b + " and SIRANO >= @sirano1";
                }
                parametreler.Add(new SqlParameter("@sirano1", k));
            }
            if (referans2txt.Text != "")
            {
                if (b == "")
                {
                    b = " and SIRANO <= @sirano2";
                }
                else
                {
                    b = b + " and SIRANO <= @sirano2";
                }
                parametreler.Add(new SqlParameter("@sirano2", b2));
            }
            // This must run before the SqlDataAdapter is built, because it adds the @kodN and
            // @secpartiN parameters to the same list that filtrele refers to.
            tek_tek_secme(parametreler);
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The connection is reopened first, so the temp table is created in the session that
            // the inserts and the read-back will use.
            temp_olustur();
            if (filtrele != "")
            {
                if (b == "")
                {
                    b = " and (" + filtrele + ")";
                }
                else
                {
                    b = b + " and (" + filtrele + ")";
                }
            }
            dtprint.Clear();
            dimension.Clear();
            previewform preview = new previewform();
            // KOD is MADEN plus "." plus PARTI for UM rows, for example MADEN X1 with PARTI 3
            // gives X1.3, and MADEN alone for GM rows.
            SqlDataAdapter da = new SqlDataAdapter("Select KOD = case TUR When 'UM' Then MADEN+'.'+CAST(PARTI AS VARCHAR) else case TUR When 'GM' Then MADEN end end,  * from CARIHAR Where (TUR = 'UM' or TUR = 'GM') and (HARTIP = 'VS' or HARTIP = 'S') " + b , ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddRange(parametreler.ToArray());
            sertifika_cari cari_sertifika = new sertifika_cari();
            da.Fill(dtprint);
            // This fills the subreport data and does not depend on any form filter.
            SqlDataAdapter da2 = new SqlDataAdapter("Select URUNKOD,PARTI,ADET,PACKING1,MIKTAR,TAKIP From URUNMAMULDETAY Where ISLEMTIP = 'MADEN' or ISLEMTIP = 'STOK' Order By URUNKOD,PARTI,ISLEMTIP", ANAMENUForm.baglanti);
            da2.Fill(dimension);
            foreach (DataRow row in dtprint.Rows)
            {
                adet = Convert.ToInt32(row["ADET"].ToString());
                int i = 0;
                // With the box checked, the loop runs ADET times, so ADET 3 gives three rows and
                // ADET 0 gives none. Unchecked, i starts at ADET-1, so exactly one row is written,
                // since i < ADET holds once for any ADET.
                if (!sertifikaadet.Checked)
                {
                    i = adet - 1;
                }
                while (i < adet)
                {
                    string grm = "";
                    // The temp GRAM column takes GRAM for GM rows and ISCILIK for UM rows; any
                    // other TUR writes an empty value.
                    if (row["TUR"].ToString() == "GM")
                    {
                        grm = row["GRAM"].ToString();
                    }
                    else if (row["TUR"].ToString() == "UM")
                    {
                        grm = row["ISCILIK"].ToString();
                    }
                    SqlCommand komut = new SqlCommand("INSERT INTO #CARIHARTMP(KOD,MADEN,PARTI,GRAM,TUR,AYAR) values(@kod,@maden,@parti,@gram,@tur,@ayar)", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                    komut.Parameters.AddWithValue("@maden", row["MADEN"].ToString());
                    komut.Parameters.AddWithValue("@parti", row["PARTI"].ToString());
                    komut.Parameters.AddWithValue("@gram", grm);
                    komut.Parameters.AddWithValue("@tur", row["TUR"].ToString());
                    komut.Parameters.AddWithValue("@ayar", row["AYAR"].ToString());
                    komut.ExecuteNonQuery();
                    i++;
                }
            }
            // Clear removes only the rows. Fill keeps the existing columns and adds any the temp
            // table has that the table lacks, such as RESIM and LOGO.
            dtprint.Clear();
            SqlDataAdapter damiktar = new SqlDataAdapter("Select * From #CARIHARTMP ", ANAMENUForm.baglanti);
            damiktar.Fill(dtprint);
            foreach (DataRow row in dtprint.Rows)
            {
                // If an image file is missing, the cell stays empty; it is not an error.
                string resimpath12 = ANAMENUForm.resimpath + "\\MODEL\\" + row["MADEN"].ToString() + ".jpg";
                if (File.Exists(resimpath12))
                {
                    byte[] bytes12 = File.ReadAllBytes(resimpath12);
                    row["RESIM"] = bytes12;
                }
                string resimpath1 = "";
                // With selectlogo checked, every row gets LOGO\logo.jpg; otherwise the logo is
                // named after the account code in hesapnotxt.
                if (selectlogo.Checked)
                {
                    resimpath1 = ANAMENUForm.resimpath + "\\LOGO\\logo.jpg";
                }
                else
                {
                    resimpath1 = ANAMENUForm.resimpath + "\\LOGO\\" + hesapnotxt.Text + ".jpg";
                }
                if (File.Exists(resimpath1))
                {
                    byte[] bytes1 = File.ReadAllBytes(resimpath1);
                    row["LOGO"] = bytes1;
                }
            }
            cari_sertifika.SetDataSource(dtprint);
            // The subreport name must match one defined in the embedded layout.
            cari_sertifika.Subreports["sertifika_maden_tas"].SetDataSource(dimension); ;
            // The wait dialog is aborted before the modal preview opens, so the two never show
            // together.
            thread1.Abort();
            preview.ReportViewer.ReportSource = cari_sertifika;
            preview.ShowDialog();
            }
            catch
            {
                // Aborts the wait dialog before rethrowing, so a failed build does not leave it
                // open.
                thread1.Abort();
                throw;
            }
        }
        private void sertifikaform_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus forward through the tab order, Up moves it back, and
            // Escape closes the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// ToUpper uses the current culture, and only the first character of the result replaces
        /// the typed key.
        /// </summary>
        private void sertifikaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            //küçük karakteri büyüğe çevirir
            String s1 = e.KeyChar.ToString().ToUpper();
            Char[] ch = s1.ToCharArray();
            e.KeyChar = ch[0];
        }
        /// <summary>
        /// Sets the static carikartacti before opening musteri_reh, and takes the static
        /// musterihesapno only when the picker returns Yes.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            //carikart seçili açılıyor
            musteri_reh frm = new musteri_reh();
            musteri_reh.carikartacti = "N";
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                hesapnotxt.Text = musteri_reh.musterihesapno;
            }
            hesapnotxt.Focus();
        }
        private void hesapnotxt_KeyDown(object sender, KeyEventArgs e)
        {
            //carikart seçili açılıyor
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }
        private void yazicibtn_Click(object sender, EventArgs e)
        {
            cari_sertifika();
        }
        /// <summary>
        /// AllowUserToAddRows is false, so RowCount before Add is the index of the new row. An
        /// empty kodtxt adds nothing, but both boxes are still cleared.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text != "")
            {
                int a = urungrid.RowCount;
                if (a > 0)
                {
                    urungrid.Rows.Add();
                    urungrid.Rows[a].Cells["KOD"].Value = kodtxt.Text;
                    urungrid.Rows[a].Cells["PARTI"].Value = partitxt.Text;
                }
                else
                {
                    urungrid.Rows.Add();
                    urungrid.Rows[0].Cells["KOD"].Value = kodtxt.Text;
                    urungrid.Rows[0].Cells["PARTI"].Value = partitxt.Text;
                }
            }
            kodtxt.Text = "";
            partitxt.Text = "";
        }
    }
}
