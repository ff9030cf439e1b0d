/*
 * Resolves party names typed into the sales form to MUSTERI account codes, creates customer
 * accounts under generated reference numbers, and loads and computes staff commissions for up to
 * three agents. Leave handlers on the agent and seller boxes count and then read MUSTERI rows by
 * KISAUNVAN over the shared connection ANAMENUForm.baglanti. The agent handlers then call
 * personel_komisyon_yukle, which fills each agent's rate box and commission type from
 * PERSONEL_KOMISYON for the current sale family; personel_komisyon_hesapla turns those rates into
 * amounts. Customer creation calls referans first, because the new account code is the reference
 * number it produces. Rights checks call ANAMENUForm.yetkiler and then read the outcome from
 * ANAMENUForm.sonuc.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace FENSAZO
{
    public partial class center_satis_foyu :Form
    {
        /// <summary>
        /// Resolves the first agent's name to its account code, offers to create an account when
        /// none matches, and reloads commission rates when the name has changed. An empty name
        /// leaves the code and rate fields as they are.
        /// </summary>
        private void kom1txt_Leave(object sender, EventArgs e)
        {
            if (kom1txt.Text != "")
            {
                try
                {
                    // The shared connection is opened only when it is not already open, since the
                    // count query below runs on it directly.
                    if (ANAMENUForm.baglanti.State != ConnectionState.Open) ANAMENUForm.baglanti.Open();
                    SqlCommand ksor = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    ksor.Parameters.AddWithValue("@kisaunvan", kom1txt.Text.Trim());
                    int kont = (int)ksor.ExecuteScalar();
                    if (kont == 0)
                    {
                        if (MessageBox.Show("Asist cari kartı bulunamadı, yeni satıcı cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // A Yes answer passes the same sender and arguments to
                            // simpleButton6_Click; kom1carikodu is not filled on this path.
                            simpleButton6_Click(sender, e);
                        }
                        else { kom1txt.Focus(); return; }
                    }
                    else
                    {
                        SqlCommand sor = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                        sor.Parameters.AddWithValue("@kisaunvan", kom1txt.Text);
                        SqlDataReader oku = sor.ExecuteReader();
                        // When several accounts share the short name, only the first row returned
                        // supplies the code.
                        if (oku.Read())
                        {
                            kom1carikodu.Text = oku["CARIKODU"].ToString();
                        }
                        oku.Close();
                    }
                }
                catch
                {
                    // Any failure clears the code. If the reload below then runs,
                    // personel_komisyon_yukle sees no account and resets this agent's rate and
                    // amount to "0".
                    kom1carikodu.Text = "";
                }
                // Rates are reloaded only when the name differs from perkom1cari.
                if (perkom1cari != kom1txt.Text)
                {
                    personel_komisyon_yukle();
                }
            }
        }

        /// <summary>
        /// Builds refno from today's date as yyMMdd plus a per-day counter, and logs it as a
        /// REFERANS row. The connection must already be open, and callers read the refno field
        /// afterwards.
        /// </summary>
        private void referans()
        {
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sil = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
            sil.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            // The counter is one more than the rows already stored for today, so with four rows
            // for the date fis is 5 and refno becomes the six date digits followed by "5"; the
            // tenth becomes "10", so refno lengths vary.
            int fis = (int)sil.ExecuteScalar();
            refno += fis.ToString();
            sil.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,'CARİ TANIMLAMA','CARİ İŞLEMLERİ','')";
            sil.Parameters.AddWithValue("@userid", (object)ANAMENUForm.user ?? DBNull.Value);
            sil.Parameters.AddWithValue("@refno", refno);
            sil.Parameters.AddWithValue("@fisno", fis.ToString());
            // The @tarih parameter added for the count query stays on the command, so its value is
            // set here rather than added a second time.
            sil.Parameters["@tarih"].Value = DateTime.Now.Date.ToString("yyyyMMdd");
            sil.ExecuteNonQuery();
        }

        private void anaacenteorantxt_Leave(object sender, EventArgs e)
        {
            komisyon_acente_hesapla();
        }

        /// <summary>
        /// Copies the account code, country and state of the first MUSTERI row matching the
        /// customer short name. When no row matches or the query fails, the three fields keep their
        /// previous values.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (kisaunvantxt.Text.Trim() != "")
                {
                    SqlCommand sor = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    sor.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                    SqlDataReader oku = sor.ExecuteReader();
                    if (oku.Read())
                    {
                        hesapnotxt.Text = oku["CARIKODU"].ToString();
                        ulketxt.Text = oku["ULKE"].ToString();
                        eyalettxt.Text = oku["EYALET"].ToString();
                    }
                    oku.Close();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Creates a customer account for the typed short name when none exists yet. The new
        /// account is stored with KATAGORI 'customer' and ACTIVE 'N', and its code is shown in
        /// hesapnotxt.
        /// </summary>
        private void simpleButton17_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand ksor = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                ksor.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                int kont = (int)ksor.ExecuteScalar();
                // The country check comes before the existence check, so an empty country shows
                // the message even for a name that already exists. An existing name with a country
                // filled in does nothing and shows nothing.
                if (ulketxt.Text == "")
                {
                    MessageBox.Show("ülke boş geçilemez, kontrol ediniz...!!"); ulketxt.Focus();
                }
                else if (kont == 0)
                {
                    // The insert runs only when the rights check leaves ANAMENUForm.sonuc other
                    // than "0".
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        // referans must run first because it sets refno, which becomes CARIKODU
                        // below; it also writes its REFERANS row before the customer insert.
                        referans();
                        // The @kisaunvan parameter added for the count query is still on ksor, so
                        // the insert reuses it.
                        ksor.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,EYALET)values (@carikodu,@kisaunvan,@ulke,'customer','N',@eyalet)";
                        ksor.Parameters.AddWithValue("@carikodu", refno);
                        ksor.Parameters.AddWithValue("@ulke", ulketxt.Text);
                        ksor.Parameters.AddWithValue("@eyalet", eyalettxt.Text);
                        ksor.ExecuteNonQuery();
                        hesapnotxt.Text = refno;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the second agent like the first, except an unknown name is rejected with a
        /// message and focus returns to the box. Clearing the name zeroes the agent's code, rate
        /// and amount.
        /// </summary>
        private void kom2txt_Leave(object sender, EventArgs e)
        {
            if (kom2txt.Text != "")
            {
                try
                {
                    SqlCommand ksor = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan ", ANAMENUForm.baglanti);
                    ksor.Parameters.AddWithValue("@kisaunvan", kom2txt.Text.Trim());
                    int kont = (int)ksor.ExecuteScalar();
                    if (kont == 0)
                    {
                        kom2carikodu.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz"); kom2txt.Focus(); return;
                    }
                    SqlCommand sor = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    sor.Parameters.AddWithValue("@kisaunvan", kom2txt.Text);
                    SqlDataReader oku = sor.ExecuteReader();
                    if (oku.Read())
                    {
                        kom2carikodu.Text = oku["CARIKODU"].ToString();
                    }
                    oku.Close();
                }
                catch
                {
                    kom2carikodu.Text = "";
                }
                if (perkom2cari != kom2txt.Text)
                {
                    personel_komisyon_yukle();
                }

            }
            else
            {
                // These are reset directly because an empty name skips both the lookup and the
                // rate reload.
                kom2carikodu.Text = ""; kom2orantxt.Text = "0.00"; kom2tutartxt.Text = "0.00";
            }
        }

        /// <summary>
        /// Resolves the seller name to saticicarikodutxt, offering simpleButton1_Click when no
        /// account matches. Unlike the agent handlers, it never reloads commission rates.
        /// </summary>
        private void saticitxt_Leave(object sender, EventArgs e)
        {
            if (saticitxt.Text != "")
            {
                try
                {
                    if (ANAMENUForm.baglanti.State != ConnectionState.Open) ANAMENUForm.baglanti.Open();
                    SqlCommand ksor = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    ksor.Parameters.AddWithValue("@kisaunvan", saticitxt.Text.Trim());
                    int kont = (int)ksor.ExecuteScalar();
                    if (kont == 0)
                    {
                        if (MessageBox.Show("satıcı cari kartı bulunamadı, yeni satıcı cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            simpleButton1_Click(sender, e);
                        }
                        else { saticitxt.Focus(); return; }
                    }
                    else
                    {
                        SqlCommand sor = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                        sor.Parameters.AddWithValue("@kisaunvan", saticitxt.Text);
                        SqlDataReader oku = sor.ExecuteReader();
                        if (oku.Read())
                        {
                            saticicarikodutxt.Text = oku["CARIKODU"].ToString();
                        }
                        oku.Close();
                    }
                }
                catch
                {
                    saticicarikodutxt.Text = "";
                }
            }
        }

        /// <summary>
        /// Every edit of the amount text triggers ex_hesapla, including programmatic changes.
        /// </summary>
        private void tutartxt_TextChanged(object sender, EventArgs e)
        {
            ex_hesapla();
        }

        /// <summary>
        /// Only when the rights check passes, opens isemirekleform as a modal dialog, pre-filled
        /// with a fixed type and this form's document number.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(9, 1, 1);
            if (ANAMENUForm.sonuc != "0")
            {
                isemirekleform satir = new isemirekleform();
                satir.turtxt.Text = "UM.URUN_MAMUL";
                satir.mussiparisnotxt.Text = evraknotxt.Text;
                satir.ShowDialog();
            }
        }

        /// <summary>
        /// Treats a rate as unset when it fails to parse under the current culture or parses to
        /// zero: "", "abc" and "0.00" give true, "2.5" gives false.
        /// </summary>
        private static bool oransifir(string metin)
        {
            double oran;
            return !double.TryParse(metin, out oran) || oran == 0;
        }

        /// <summary>
        /// Fills each agent's rate from the first PERSONEL_KOMISYON row matching that agent's code
        /// and the sale family in satisturtxt. A rate already entered as a nonzero number is kept,
        /// so typed rates are never overwritten. The row's TUR value goes into a separate field for
        /// each agent; the AILE value goes into one shared field, so the last agent loaded sets it.
        /// </summary>
        private void personel_komisyon_yukle()
        {
            if (kom1carikodu.Text.Trim() != "" && oransifir(kom1orantxt.Text))
            {
                try
                {
                    SqlCommand sor = new SqlCommand(" Select * from PERSONEL_KOMISYON Where CARIKODU =@carikodu and AILE=@aile ", ANAMENUForm.baglanti);
                    sor.Parameters.AddWithValue("@carikodu", kom1carikodu.Text);
                    sor.Parameters.AddWithValue("@aile", satisturtxt.Text);
                    SqlDataReader oku = sor.ExecuteReader();
                    if (oku.Read())
                    {
                        // ORAN is read as text here, so the rate box holds whatever text the
                        // database returns for that value.
                        kom1orantxt.Text = string.Format("{0:N2}", oku["ORAN"].ToString());
                        personelkomisyonturu = oku["TUR"].ToString();
                        personelkomisyonailesi = oku["AILE"].ToString();
                    }
                    oku.Close();
                }
                catch { }
            }
            else
            {
                // With an account present and a nonzero rate, this branch changes nothing; only a
                // missing account resets the rate and amount.
                if (kom1carikodu.Text.Trim() == "")
                {
                    kom1orantxt.Text = "0"; kom1tutartxt.Text = "0";
                }
            }

            if (kom2carikodu.Text.Trim() != "" && oransifir(kom2orantxt.Text))
            {
                try
                {
                    SqlCommand sor = new SqlCommand(" Select * from PERSONEL_KOMISYON Where CARIKODU =@carikodu and AILE=@aile ", ANAMENUForm.baglanti);
                    sor.Parameters.AddWithValue("@carikodu", kom2carikodu.Text);
                    sor.Parameters.AddWithValue("@aile", satisturtxt.Text);
                    SqlDataReader oku = sor.ExecuteReader();
                    if (oku.Read())
                    {
                        kom2orantxt.Text = string.Format("{0:N2}", oku["ORAN"].ToString());
                        personelkomisyonturu2 = oku["TUR"].ToString();
                        personelkomisyonailesi = oku["AILE"].ToString();
                    }
                    oku.Close();
                }
                catch { }
            }
            else
            {
                if (kom2carikodu.Text.Trim() == "")
                {
                    kom2orantxt.Text = "0"; kom2tutartxt.Text = "0";
                }
            }
            if (kom3carikodu.Text.Trim() != "" && oransifir(kom3orantxt.Text))
            {
                try
                {
                    SqlCommand sor = new SqlCommand(" Select * from PERSONEL_KOMISYON Where CARIKODU =@carikodu and AILE=@aile ", ANAMENUForm.baglanti);
                    sor.Parameters.AddWithValue("@carikodu", kom3carikodu.Text);
                    sor.Parameters.AddWithValue("@aile", satisturtxt.Text);
                    SqlDataReader oku = sor.ExecuteReader();
                    if (oku.Read())
                    {
                        kom3orantxt.Text = string.Format("{0:N2}", oku["ORAN"].ToString());
                        personelkomisyonturu3 = oku["TUR"].ToString();
                        personelkomisyonailesi = oku["AILE"].ToString();
                    }
                    oku.Close();
                }
                catch { }
            }
            else
            {
                if (kom3carikodu.Text.Trim() == "")
                {
                    kom3orantxt.Text = "0"; kom3tutartxt.Text = "0";
                }
            }
        }

        /// <summary>
        /// Converts each agent's rate into an amount. The "KAR" type takes the rate on
        /// orijinaltutar minus orijinalmaliyet minus the total in toplamtutartxt; any other type
        /// takes it on orijinaltutar. Agents with a zero or negative rate keep their current
        /// amount.
        /// </summary>
        private void personel_komisyon_hesapla()
        {
            try
            {
                if (Convert.ToDouble(kom1orantxt.Text) > 0)
                {
                    // Each agent's formula follows the type of that agent's own commission row.
                    if (personelkomisyonturu == "KAR")
                    {
                        // Example with orijinaltutar 1000, orijinalmaliyet 600, toplamtutartxt 100
                        // and rate 10: (1000 - 600 - 100) * 0.10 gives "30.00".
                        kom1tutartxt.Text = string.Format("{0:F2}", (orijinaltutar - orijinalmaliyet - Convert.ToDouble(toplamtutartxt.Text)) * (Convert.ToDouble(kom1orantxt.Text) / 100));
                    }
                    else
                    {
                        // With the same figures, a non-"KAR" type gives 1000 * 0.10 = "100.00",
                        // whatever the cost.
                        kom1tutartxt.Text = string.Format("{0:F2}", ((Convert.ToDouble(orijinaltutar)) * (Convert.ToDouble(kom1orantxt.Text) / 100)));
                    }
                }
            }
            catch { }

            // Each agent has its own try block, so a rate or total that fails to convert skips
            // only that agent's amount.
            try
            {
                if (Convert.ToDouble(kom2orantxt.Text) > 0)
                {
                    if (personelkomisyonturu2 == "KAR")
                    {
                        kom2tutartxt.Text = string.Format("{0:F2}", (orijinaltutar - orijinalmaliyet - Convert.ToDouble(toplamtutartxt.Text)) * (Convert.ToDouble(kom2orantxt.Text) / 100));
                    }
                    else
                    {
                        kom2tutartxt.Text = string.Format("{0:F2}", ((Convert.ToDouble(orijinaltutar)) * (Convert.ToDouble(kom2orantxt.Text) / 100)));
                    }
                }
            }
            catch { }

            try
            {
                if (Convert.ToDouble(kom3orantxt.Text) > 0)
                {
                    if (personelkomisyonturu3 == "KAR")
                    {
                        kom3tutartxt.Text = string.Format("{0:F2}", (orijinaltutar - orijinalmaliyet - Convert.ToDouble(toplamtutartxt.Text)) * (Convert.ToDouble(kom3orantxt.Text) / 100));
                    }
                    else
                    {
                        kom3tutartxt.Text = string.Format("{0:F2}", ((Convert.ToDouble(orijinaltutar)) * (Convert.ToDouble(kom3orantxt.Text) / 100)));
                    }
                }
            }
            catch { }
        }



    }
}
