/*
 * Builds a daily turnover report from a date range and an optional agency chosen by its short
 * name. When the print button is clicked, reservation rows matching the filters are read from
 * REZERVASYON. The movement rows of each reservation are then summed per reservation code and
 * seller into the session temp table #REZHAREKET. Each amount goes to a KUYUM or HALI group of
 * columns, chosen by the product's ANATUR value. All steps share the ANAMENUForm.baglanti
 * connection and the two DataTable fields. The temp table work must run on that connection while
 * it stays open, after the reservation fetch and before the final read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class gunlukciro : Form
    {
        public gunlukciro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter or Down moves focus forward and Up moves it back, so the form can be filled in
        /// from the keyboard. Escape closes the form. The form sees these keys before the focused
        /// control because the designer sets KeyPreview.
        /// </summary>
        private void gunlukciro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Replaces each typed character with its upper-case form, using the current culture's
        /// rules, so all text entered on the form is upper case.
        /// </summary>
        private void gunlukciro_KeyPress(object sender, KeyPressEventArgs e)
        {
            String i = (e.KeyChar.ToString()).ToUpper();
            char[] m = i.ToCharArray();
            e.KeyChar = m[0];
        }

        /// <summary>
        /// Both date boxes start at today, so the default range covers a single day.
        /// </summary>
        private void gunlukciro_Load(object sender, EventArgs e)
        {
            tarih1txt.Text =  DateTime.Now.Date.ToString("dd/MM/yyyy");
            tarih2txt.Text =  DateTime.Now.Date.ToString("dd/MM/yyyy");
            
            // Closing before opening leaves the shared connection open whatever state it was in
            // before.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            // The LIKE pattern has no wildcard, so only customers whose KATAGORI equals this exact
            // text are offered in the agency list.
            SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet')  order by KISAUNVAN", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                kisaunvantxt.Items.Add(dr[0].ToString());
            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Turns the chosen short name into its CARIKODU, and the report filters on that code. The
        /// code box is cleared first, so a name that is blank, unknown or fails to load leaves no
        /// account filter.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            carikodutxt.Text = "";
            // A blank agency box skips the lookup entirely and leaves the code empty.
            if (kisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand kontrol = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    kontrol.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim());
                    Int32 varmi = (Int32)kontrol.ExecuteScalar();
                    // An unknown name shows a warning and puts focus back on the agency box for
                    // correction.
                    if (varmi == 0)
                    {
                        carikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        kisaunvantxt.Focus();
                        return;
                    }

                    SqlCommand cmd = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // If several customers share the name, the code comes from the first row read.
                    if (dr.Read())
                    {
                        carikodutxt.Text = dr["CARIKODU"].ToString();
                    }
                }
                catch
                {
                    // Any database error leaves the code empty, so the report then runs without an
                    // agency filter.
                    carikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            // "  /  /" is the text of an empty mask, so a blank box is accepted and simply drops
            // that bound from the filter. A partly filled or impossible date, such as 31/02/2024,
            // fails to parse and keeps focus in the box.
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            // Same check as for the start date, applied to the end date.
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
        }

    
        /// <summary>
        /// DataAdapter.Fill appends rows, so both tables are cleared first; otherwise a second
        /// print would repeat earlier rows. The main report gets the reservations and its
        /// "rezhareket_detay" subreport gets the summed movements. The preview is modal, and the
        /// report is released once it closes.
        /// </summary>
        private void yazicibtn_Click(object sender, EventArgs e)
        {
            rez_table.Clear();
            rezhareket_table.Clear();
            datalari_hazirla();
            previewform raporform = new previewform();
            ciro_listesi rpor = new ciro_listesi();
            rpor.SetDataSource(rez_table);
            rpor.Subreports["rezhareket_detay"].SetDataSource(rezhareket_table);
            
            raporform.ReportViewer.ReportSource = rpor;
            raporform.ShowDialog();
            raporform.ReportViewer.CloseView(rpor);
            raporform.Refresh();
            raporform.Close();
            rpor.Close();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Holds the filtered reservation rows that are bound to the main report.
        /// </summary>
        DataTable rez_table = new DataTable();

        /// <summary>
        /// Used first as a scratch table for one reservation's movements, and at the end holds the
        /// summed rows from #REZHAREKET for the subreport.
        /// </summary>
        DataTable rezhareket_table = new DataTable();

        private void datalari_hazirla()
        {
            String sqldata = "";
            String tarih1_str = "";
            String tarih2_str = "";
            String acenta_str = "";
            if (tarih1txt.Text != "  /  /")
            {
                // Turns dd/MM/yyyy into yyyyMMdd by taking substrings. For example, "05/03/2024"
                // becomes "2024" + "03" + "05" = "20240305", which is passed as a string
                // parameter.
                tarih1_str = tarih1txt.Text.Substring(6, 4)+tarih1txt.Text.Substring(3,2)+tarih1txt.Text.Substring(0, 2);
                sqldata =" Where TARIH >= @tarih1" ;
            }
            if (tarih2txt.Text != "  /  /")
            {
                tarih2_str = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                // The WHERE clause is built step by step: the first filter present starts it with
                // "Where" and each later one adds "and". With no filters set, every reservation is
                // read.
                if (sqldata == "")
                {
                    sqldata = " Where TARIH <= @tarih2";
                }
                else
                {
                    sqldata = sqldata + " and TARIH <= @tarih2";
                } 
            }
            if (carikodutxt.Text.Trim() != "")
            {
                if (sqldata == "")
                {
                    acenta_str = carikodutxt.Text;
                    sqldata = " Where ACENTA = @acenta";
                }
                else
                {
                    acenta_str = carikodutxt.Text.Trim();
                    sqldata = sqldata + " and ACENTA = @acenta";
                }
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da = new SqlDataAdapter("select * from REZERVASYON   " + sqldata + "   order by TARIH,KOD,ACENTA,REHBER", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1_str);
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2_str);
            da.SelectCommand.Parameters.AddWithValue("@acenta", acenta_str);
            da.Fill(rez_table);
            // The temp table is prepared only after the reservations are fetched, on the same open
            // connection it will be filled on.
            temp_olustur();
            foreach (DataRow row in rez_table.Rows)
            {
                SqlDataAdapter da1 = new SqlDataAdapter("select * from REZHAREKET  Where KOD = @kod", ANAMENUForm.baglanti);
                da1.SelectCommand.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                // Cleared for each reservation because Fill appends; without this, earlier
                // reservations' movements would be added again.
                rezhareket_table.Clear();
                da1.Fill(rezhareket_table);
                foreach (DataRow hrow in rezhareket_table.Rows)
                {
                    String temp_anatur_str = "";
                    double temp_maliyet_dble = 0;
                    double temp_maliyet2_dble = 0;

                    // Looks up the product by MADEN and PARTI to get its ANATUR and costs. If
                    // nothing matches, ANATUR stays "" and both costs stay 0, so the amount goes
                    // to the HALI columns with zero cost.
                    SqlCommand cmdm = new SqlCommand("select KOD,PARTI,ANATUR,MALIYET,MALIYET2 from URUNMAMUL  Where KOD = @maden and PARTI = @parti ", ANAMENUForm.baglanti);
                    cmdm.Parameters.AddWithValue("@maden", hrow["MADEN"].ToString());
                    cmdm.Parameters.AddWithValue("@parti", hrow["PARTI"].ToString());
                    SqlDataReader drm = cmdm.ExecuteReader();
                    if (drm.Read())
                    {
                        temp_anatur_str = drm["ANATUR"].ToString();
                        temp_maliyet_dble = Convert.ToDouble(drm["MALIYET"].ToString());
                        temp_maliyet2_dble = Convert.ToDouble(drm["MALIYET2"].ToString());
                    }
                    drm.Close();
                    SqlCommand dcmd = new SqlCommand("SELECT COUNT(*) from #REZHAREKET Where KOD = @kod and SATICI = @satici", ANAMENUForm.baglanti);
                    dcmd.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                    dcmd.Parameters.AddWithValue("@satici", hrow["SATICI"].ToString());
                    // Counts existing rows for this reservation code and seller to choose between
                    // inserting a new row and adding to the one already there.
                    int it = (int)dcmd.ExecuteScalar();
                    // Rounded to two decimals before summing; for example, 10.456 becomes 10.46.
                    double tutar_dble = Math.Round(Convert.ToDouble(hrow["BORCTUTAR"]), 2);
                    if (it == 0)
                    {
                        // ANATUR "0" sends the amount and costs to KUYUM/KMALIYET/KMALIYET2; any
                        // other value sends them to HALI/HMALIYET/HMALIYET2.
                        if (temp_anatur_str == "0")
                        {
                            SqlCommand cmd = new SqlCommand("INSERT INTO #REZHAREKET(KOD,SATICI,KUYUM,KMALIYET,KMALIYET2)values(@kod,@satici,@tutar,@maliyet,@maliyet2)", ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                            cmd.Parameters.AddWithValue("@satici", hrow["SATICI"].ToString());
                            cmd.Parameters.AddWithValue("@tutar", tutar_dble);
                            cmd.Parameters.AddWithValue("@maliyet", Math.Round(temp_maliyet_dble, 2));
                            cmd.Parameters.AddWithValue("@maliyet2", Math.Round(temp_maliyet2_dble, 2));
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            SqlCommand cmd = new SqlCommand("INSERT INTO #REZHAREKET(KOD,SATICI,HALI,HMALIYET,HMALIYET2)values(@kod,@satici,@tutar,@maliyet,@maliyet2)", ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                            cmd.Parameters.AddWithValue("@satici", hrow["SATICI"].ToString());
                            cmd.Parameters.AddWithValue("@tutar", tutar_dble);
                            cmd.Parameters.AddWithValue("@maliyet", Math.Round(temp_maliyet_dble, 2));
                            cmd.Parameters.AddWithValue("@maliyet2", Math.Round(temp_maliyet2_dble, 2));
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        if (temp_anatur_str == "0")
                        {
                            // ISNULL is needed because an insert fills only one group and leaves
                            // the other NULL, and NULL plus a number stays NULL. For example, if
                            // the first movement for reservation R and seller S has ANATUR "0" and
                            // amount 100, the insert sets KUYUM = 100 and HALI to NULL. A later
                            // movement with another ANATUR and amount 50 then sets HALI = 0 + 50 =
                            // 50.
                            SqlCommand cmd = new SqlCommand("UPDATE #REZHAREKET SET KUYUM = ISNULL(KUYUM,0) + @tutar,KMALIYET= ISNULL(KMALIYET,0) + @maliyet,KMALIYET2= ISNULL(KMALIYET2,0) + @maliyet2 Where KOD = @kod and SATICI = @satici ", ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@tutar", tutar_dble);
                            cmd.Parameters.AddWithValue("@maliyet", Math.Round(temp_maliyet_dble, 2));
                            cmd.Parameters.AddWithValue("@maliyet2", Math.Round(temp_maliyet2_dble, 2));
                            cmd.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                            cmd.Parameters.AddWithValue("@satici", hrow["SATICI"].ToString());
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Same running sum as above, applied to the HALI group of columns.
                            SqlCommand cmd = new SqlCommand("UPDATE #REZHAREKET SET HALI = ISNULL(HALI,0) + @tutar,HMALIYET= ISNULL(HMALIYET,0) + @maliyet,HMALIYET2= ISNULL(HMALIYET2,0) + @maliyet2 Where KOD = @kod and SATICI = @satici ", ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@tutar", tutar_dble);
                            cmd.Parameters.AddWithValue("@maliyet", Math.Round(temp_maliyet_dble, 2));
                            cmd.Parameters.AddWithValue("@maliyet2", Math.Round(temp_maliyet2_dble, 2));
                            cmd.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                            cmd.Parameters.AddWithValue("@satici", hrow["SATICI"].ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }

            // Replaces the scratch movement rows with the summed temp table rows, one per
            // reservation code and seller.
            SqlDataAdapter da2 = new SqlDataAdapter("SELECT * FROM #REZHAREKET  ", ANAMENUForm.baglanti);
            rezhareket_table.Clear();
            da2.Fill(rezhareket_table);
            
        }

        /// <summary>
        /// Creates #REZHAREKET as a session-local temp table and empties it. If the table already
        /// exists in this session, the create fails and the error is ignored, so the existing table
        /// is reused. The delete then removes rows left from an earlier run.
        /// </summary>
        private void temp_olustur()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" Create Table #REZHAREKET(KOD VARCHAR(20),SATICI VARCHAR(20),KUYUM float,HALI float,HMALIYET float, HMALIYET2 float,KMALIYET float, KMALIYET2 float) ", ANAMENUForm.baglanti);

                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {

                SqlCommand cmd = new SqlCommand(" delete from #REZHAREKET ", ANAMENUForm.baglanti);

                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }
    }
}
