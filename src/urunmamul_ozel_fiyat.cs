/*
 * Sets, lists and deletes per-customer special prices for one product, identified by the static
 * values urunmamul.urunmamulkod and urunmamul.urunmamulparti, which must be set before the form is
 * shown. Load fills the customer combo from MUSTERI. Leaving the combo looks up that customer's
 * CARIKODU into the hidden carikodutxt. The save button then updates or inserts the URUNMAMUL_OZEL
 * row keyed by CARIKODU, KOD and PARTI, and the delete button removes the focused grid row's
 * record. Each database step shares ANAMENUForm.baglanti, calling Close before Open so that Open
 * never meets an already open connection.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class urunmamul_ozel_fiyat : Form
    {
        public urunmamul_ozel_fiyat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in order: customer name, then currency, then price. A price that is empty,
        /// not a number, or at most zero (for example "0") falls through every branch, so nothing
        /// is saved and no message appears.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            double fiyat;
            if (kisaunvantxt.Text == "")
            {
                MessageBox.Show("müşteri seçilmemiş, kontrol ediniz...!!!");
                kisaunvantxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("müşteri fiyat dövizi seçilmemiş, kontrol ediniz...!!!");
                doviztxt.Focus();
            }
            else if (fiyattxt.Text != "" && double.TryParse(fiyattxt.Text, out fiyat) && fiyat > 0 )
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand komut = new SqlCommand("Select Count(*) From URUNMAMUL_OZEL Where CARIKODU = @CARIKODU and KOD=@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                    // The code comes from kisaunvantxt_Leave; it is blank if that lookup did not
                    // set it.
                    komut.Parameters.AddWithValue("@CARIKODU", carikodutxt.Text);
                    komut.Parameters.AddWithValue("@KOD", Convert.ToString(urunmamul.urunmamulkod));
                    komut.Parameters.AddWithValue("@PARTI", Convert.ToString(urunmamul.urunmamulparti));
                    // COUNT(*) comes back as an int, so the cast holds; a count above zero means
                    // this customer already has a price for this KOD and PARTI.
                    var varmi = (int)komut.ExecuteScalar();
                    if (varmi > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // The same command is reused, so the @CARIKODU, @KOD and @PARTI parameters
                        // added above still apply and only the new ones are added. KISAUNVAN is
                        // written only on insert, so an update keeps the name that was stored
                        // first.
                        komut.CommandText = "UPDATE URUNMAMUL_OZEL SET DOVIZ =@DOVIZ,FIYAT=@FIYAT Where CARIKODU = @CARIKODU and KOD=@KOD and PARTI=@PARTI";
                        komut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                        komut.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDouble(fiyattxt.Text)));
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        komut.CommandText = "INSERT INTO URUNMAMUL_OZEL(CARIKODU,KISAUNVAN,KOD,PARTI,DOVIZ,FIYAT)values (@CARIKODU,@KISAUNVAN,@KOD,@PARTI,@DOVIZ,@FIYAT)";
                        komut.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                        komut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                        komut.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDouble(fiyattxt.Text)));
                        komut.ExecuteNonQuery();
                    }
                    // After a successful save the inputs are reset and the grid is reloaded.
                    // carikodutxt is left as it is until the next kisaunvantxt_Leave overwrites
                    // it.
                    ANAMENUForm.baglanti.Close();
                    kisaunvantxt.Text = "";
                    doviztxt.Text = "";
                    fiyattxt.Text = "0";
                    datalari_yukle();
                    kisaunvantxt.Focus();
                }
                catch (Exception hata)
                {
                    // On any failure the inputs keep what was typed, so the user can correct them
                    // and save again.
                    ANAMENUForm.baglanti.Close();
                    MessageBox.Show(" HATA : " + hata);
                }
            }
        }

        /// <summary>
        /// Each call builds a new DataTable holding every special price for the current KOD and
        /// PARTI and rebinds the grid to it. Fill runs on the connection opened just above.
        /// </summary>
        private void datalari_yukle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            System.Data.DataTable dt2 = new System.Data.DataTable();
            SqlCommand komut2 = new SqlCommand(" Select CARIKODU,KISAUNVAN,DOVIZ,FIYAT From URUNMAMUL_OZEL Where KOD=@KOD and PARTI=@PARTI ", ANAMENUForm.baglanti);
            komut2.Parameters.AddWithValue("@KOD", Convert.ToString(urunmamul.urunmamulkod));
            komut2.Parameters.AddWithValue("@PARTI", Convert.ToString(urunmamul.urunmamulparti));
            SqlDataAdapter da2 = new SqlDataAdapter(komut2);
            da2.Fill(dt2);
            ozelfiyat_grid.DataSource = dt2;
        }

        private void urunmamul_ozel_fiyat_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            System.Data.DataTable dt = new System.Data.DataTable();
            // Only customers whose KATAGORI starts with MUSTERI or ALICI are listed. The combo's
            // SuggestAppend autocomplete works from these items.
            SqlCommand komut = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%')   order by KISAUNVAN", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(komut);
            da.Fill(dt);
            foreach (System.Data.DataRow row in dt.Rows)
            {
                kisaunvantxt.Items.Add(row[0].ToString());
            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// The form has KeyPreview set, so it sees keys before the focused control. Enter and Down
        /// move forward in tab order, Up moves back, and Escape closes the form.
        /// </summary>
        private void urunmamul_ozel_fiyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void urunmamul_ozel_fiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character, in any control, is uppercased with the current culture's
            // rules before it reaches the control.
            string x = e.KeyChar.ToString().ToUpper();
            char[] m = x.ToCharArray();
            e.KeyChar = m[0];
            // In the price box a minus sign is blocked with a warning, letters are blocked
            // silently, and all other characters pass through.
            if (this.ActiveControl == fiyattxt)
            {
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                    MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
                }
                else
                    e.Handled = Char.IsLetter(e.KeyChar);
            }
        }

        /// <summary>
        /// Runs only when a name has been entered. An unknown name clears carikodutxt and returns
        /// focus to the combo. A known name copies its CARIKODU, and any exception clears it.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand komut = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text.Trim());
                    var varmi = (int)komut.ExecuteScalar();
                    if (varmi == 0)
                    {
                        carikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        kisaunvantxt.Focus();
                        return;
                    }
                    SqlCommand komut1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    komut1.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                    SqlDataReader dr;
                    dr = komut1.ExecuteReader();
                    // If several MUSTERI rows share the name, only the first one read supplies the
                    // code.
                    if (dr.Read())
                    {
                        carikodutxt.Text = dr["CARIKODU"].ToString();
                    }
                }
                catch { carikodutxt.Text = ""; }
            }
            

        }

        /// <summary>
        /// Runs only when the grid has rows. The delete key comes from the focused row's CARIKODU
        /// value, which the data holds even though that column is hidden. The grid is reloaded
        /// whether the user confirms, declines or the delete fails.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "SİLME ONAYI", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand komut1 = new SqlCommand("delete from URUNMAMUL_OZEL  Where KOD=@KOD and PARTI=@PARTI and CARIKODU=@CARIKODU   ", ANAMENUForm.baglanti);
                        komut1.Parameters.AddWithValue("@KOD", Convert.ToString(urunmamul.urunmamulkod));
                        komut1.Parameters.AddWithValue("@PARTI", Convert.ToString(urunmamul.urunmamulparti));
                        komut1.Parameters.AddWithValue("@CARIKODU", grd.GetFocusedRowCellValue("CARIKODU").ToString());
                        komut1.ExecuteNonQuery();
                        kisaunvantxt.Focus();
                        ANAMENUForm.baglanti.Close();
                    }
                    catch (Exception hata)
                    {
                        MessageBox.Show(" HATA : " + hata);
                    }
                }
                datalari_yukle();
            }
        }

        /// <summary>
        /// Loading the grid here, rather than in Load, fills it after the form is first displayed.
        /// </summary>
        private void urunmamul_ozel_fiyat_Shown(object sender, EventArgs e)
        {
            datalari_yukle();
        }

    }
}
