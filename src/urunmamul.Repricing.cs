/*
 * Recalculates prices for a product's detail rows from current metal rates and stock prices, then
 * rolls them up into the product header's cost and label price. button34_Click takes the code and
 * batch from kodtxt and partitxt. It prices each STOK row from TAS.SATISFIYAT and each MADEN row
 * from GRAMMAMUL.CARPAN and ANAMENUForm's kurlarALTIN or kurlarGUMUS, then sums the details into
 * URUNMAMUL. kur_guncelle applies the MADEN part to many products at once. Every statement uses
 * the static ANAMENUForm.baglanti, and each detail UPDATE is replayed on ANAMENUForm.baglanti2
 * when database2 is not empty.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {
        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, not from a finalizer, while
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens isemriform modally for the work order number in isemrinotxt, and only when that
        /// box is not empty.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            if (isemrinotxt.Text != "")
            {
                isemriform i = new isemriform();
                i.isemrinotxt.Text = isemrinotxt.Text;
                // Tagg is static, so the value is set on the class and is seen by every isemriform
                // instance, not only the one shown here.
                isemriform.Tagg = "1";
                // The filter is a DevExpress criteria expression that keeps only grid rows whose
                // KAPALI column equals the text 'KAPALI'.
                i.grd.Columns["KAPALI"].FilterInfo = new ColumnFilterInfo("[KAPALI] = 'KAPALI'");
                // This property is static, so the check stays off for every control in the process
                // after the first click.
                Control.CheckForIllegalCrossThreadCalls = false;
                i.ShowDialog();
            }


        }

        /// <summary>
        /// Runs only on an explicit Yes, and Cancel and No both do nothing. Any exception after
        /// that jumps to the single catch, and rows already written stay written.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("güncel kur ve fiyatlara göre ürün fiyatı güncellenecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    DataTable dt = new DataTable();


                    // With either box empty, no SQL runs, but the refresh and label prompt below
                    // still run.
                    if (kodtxt.Text != "" && partitxt.Text != "")
                    {

                        // Closing and then reopening the shared connection leaves it open whatever
                        // state it was in before.
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();


                        // Only STOK and MADEN rows are loaded and repriced. Rows of other ISLEMTIP
                        // keep their TTUTAR, which still counts in the header sum below.
                        SqlCommand komut = new SqlCommand("select * from URUNMAMULDETAY Where URUNKOD=@URUNKOD and PARTI=@PARTI and(ISLEMTIP='STOK' or ISLEMTIP='MADEN')", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
                        komut.Parameters.AddWithValue("@PARTI", partitxt.Text);
                        SqlDataAdapter da = new SqlDataAdapter(komut);
                        da.Fill(dt);
                        foreach (DataRow rw in dt.Rows)
                        {
                            if (rw["ISLEMTIP"].ToString() == "STOK")
                            {
                                SqlCommand komut1 = new SqlCommand("select SATISFIYAT from TAS Where KOD=@KOD", ANAMENUForm.baglanti);
                                komut1.Parameters.AddWithValue("@KOD", rw["KOD"].ToString());
                                // The unboxing cast needs the scalar to be a double. If no TAS row
                                // matches, ExecuteScalar returns null and the cast throws, so
                                // control goes to the catch.
                                double fiyat = (double)komut1.ExecuteScalar();
                                SqlCommand cmd8 = new SqlCommand("UPDATE URUNMAMULDETAY SET FIYAT=@FIYAT,TTUTAR=@TTUTAR  Where ID=@ID", ANAMENUForm.baglanti);
                                cmd8.Parameters.AddWithValue("@FIYAT", fiyat);
                                // For example, SATISFIYAT 150 and MIKTAR 4 give FIYAT 150 and
                                // TTUTAR 600.
                                cmd8.Parameters.AddWithValue("@TTUTAR", fiyat * Convert.ToDouble(rw["MIKTAR"]));
                                cmd8.Parameters.AddWithValue("@ID", rw["ID"].ToString());
                                cmd8.ExecuteNonQuery();

                                if (ANAMENUForm.database2 != "")
                                {

                                    SqlCommand cmd82 = new SqlCommand(cmd8.CommandText, ANAMENUForm.baglanti2);
                                    // Parameters are copied by name and value because a
                                    // SqlParameter already in cmd8's collection cannot be added to
                                    // a second command.
                                    foreach (SqlParameter prm in cmd8.Parameters) { cmd82.Parameters.AddWithValue(prm.ParameterName, prm.Value); }
                                    // The second connection is closed, reopened and closed again
                                    // for each row, so it is left closed between updates.
                                    ANAMENUForm.baglanti2.Close();
                                    ANAMENUForm.baglanti2.Open();
                                    cmd82.ExecuteNonQuery();
                                    ANAMENUForm.baglanti2.Close();

                                }
                            }
                            else
                            {

                                // If GRAMMAMUL has no row for the code, carpan stays 0, so gram,
                                // fiyat and tutar all end as 0 and HMILYEM is overwritten with 0.
                                double carpan = 0, gram = 0, fiyat = 0, tutar = 0; string tak = "";

                                SqlCommand komut4 = new SqlCommand("select TAKIP,CARPAN from GRAMMAMUL Where KOD=@KOD", ANAMENUForm.baglanti);
                                komut4.Parameters.AddWithValue("@KOD", rw["KOD"].ToString());
                                System.Data.SqlClient.SqlDataReader dr4 = komut4.ExecuteReader();
                                if (dr4.Read()) { carpan = Convert.ToDouble(dr4["CARPAN"]); tak = dr4["TAKIP"].ToString(); }

                                // The reader must be closed before the UPDATE runs on the same
                                // connection, since a SqlConnection allows one open reader at a
                                // time unless multiple active result sets are enabled.
                                dr4.Close();



                                // HMILYEM is read and then written back as gram, so each run
                                // multiplies the stored value by CARPAN again.
                                gram = Convert.ToDouble(rw["HMILYEM"]) * carpan;

                                // Example: HMILYEM 0.585 and CARPAN 10 give gram 5.85. With
                                // kurlarALTIN 2000 that gives fiyat 11700, and with MIKTAR 2 it
                                // gives tutar 23400. A TUR outside AU/ALTIN and AG/GUMUS leaves
                                // fiyat and tutar at 0 but still stores gram.
                                if (rw["TUR"].ToString() == "AU" || rw["TUR"].ToString() == "ALTIN")
                                {
                                    fiyat = gram * ANAMENUForm.kurlarALTIN;
                                    tutar = fiyat * Convert.ToDouble(rw["MIKTAR"]);
                                }
                                else if (rw["TUR"].ToString() == "AG" || rw["TUR"].ToString() == "GUMUS")
                                {
                                    fiyat = gram * ANAMENUForm.kurlarGUMUS;
                                    tutar = fiyat * Convert.ToDouble(rw["MIKTAR"]);
                                }

                                dr4.Close();

                                SqlCommand cmd8 = new SqlCommand("UPDATE URUNMAMULDETAY SET FIYAT=@FIYAT,TTUTAR=@TTUTAR,HMILYEM=@HMILYEM  Where ID=@ID", ANAMENUForm.baglanti);
                                cmd8.Parameters.AddWithValue("@FIYAT", fiyat);
                                cmd8.Parameters.AddWithValue("@TTUTAR", tutar);
                                cmd8.Parameters.AddWithValue("@HMILYEM", gram);
                                cmd8.Parameters.AddWithValue("@ID", rw["ID"].ToString());
                                cmd8.ExecuteNonQuery();

                                if (ANAMENUForm.database2 != "")
                                {

                                    SqlCommand cmd82 = new SqlCommand(cmd8.CommandText, ANAMENUForm.baglanti2);
                                    foreach (SqlParameter prm in cmd8.Parameters) { cmd82.Parameters.AddWithValue(prm.ParameterName, prm.Value); }
                                    ANAMENUForm.baglanti2.Close();
                                    ANAMENUForm.baglanti2.Open();
                                    cmd82.ExecuteNonQuery();
                                    ANAMENUForm.baglanti2.Close();

                                }


                            }

                        }

                        // A product without STOK or MADEN rows keeps its cost and label price.
                        if (dt.Rows.Count > 0)
                        {
                            double malyet = 0, malyet2 = 0;
                            // This runs once after every detail row is updated. The sums cover
                            // every detail row of the product and batch, STOK and MADEN alike.
                            SqlCommand cmd = new SqlCommand("select SUM(TTUTAR) as MALIYET,SUM(GTUTAR) AS MALIYET2 from URUNMAMULDETAY Where URUNKOD=@URUNKOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
                            cmd.Parameters.AddWithValue("@PARTI", partitxt.Text);
                            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                try { malyet2 = Convert.ToDouble(dr["MALIYET2"]); }
                                catch { malyet2 = 0; }

                                // MALIYET has no such guard, so a NULL TTUTAR sum reaches the
                                // outer catch after the detail rows are already updated.
                                malyet = Convert.ToDouble(dr["MALIYET"]);
                            }
                            dr.Close();

                            // ETIKET is computed by the server from the header row's own CARPAN
                            // column. For example, CARPAN 1.5 and a new MALIYET of 23400 give
                            // ETIKET 35100.
                            cmd = new SqlCommand("UPDATE URUNMAMUL SET MALIYET=@MALIYET,MALIYET2=@MALIYET2,ETIKET= CARPAN* @MALIYET,FIYATTARIH=@FIYATTARIH Where KOD=@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@MALIYET", malyet);
                            cmd.Parameters.AddWithValue("@MALIYET2", malyet2);
                            // FIYATTARIH is stored as text in yyyyMMdd HH:mm:ss form from local
                            // time, so its string order matches its time order.
                            cmd.Parameters.AddWithValue("@FIYATTARIH", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            cmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
                            cmd.Parameters.AddWithValue("@PARTI", partitxt.Text);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // These calls run after the updates inside the same try, so an exception in
                    // them also shows the failure message.
                    uretim_yenile();
                    kodtxt_Leave(sender, e);
                    modeltxt_Leave(sender, e);

                    if (MessageBox.Show("etiket basmak istiyormusunz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only the values NORMAL and RFID pick a printing handler. Any other
                        // etiket_tipi skips printing silently.
                        if (etiket_tipi == "NORMAL")
                        { dropDownButton2_Click(sender, e); }
                        else if (etiket_tipi == "RFID")
                        { button18_Click(sender, e); }

                    }






                }
                catch { MessageBox.Show("işlem başarız oldu"); }

            }

        }

        /// <summary>
        /// This reprices MADEN rows of every product and batch where AGIREN exceeds ACIKAN, using
        /// the current metal rates. Any error shows a failure message, and rows already
        /// updated stay updated.
        /// </summary>
        void kur_guncelle()
        {

            // The wording matches button34_Click, but this pass touches only MADEN rows. STOK rows
            // keep their stored TTUTAR, which still enters the header sum.
            if (MessageBox.Show("güncel kur ve fiyatlara göre ürün fiyatı güncellenecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The shared connection is opened only when Closed, and an already open one is
                    // reused as is.
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    { ANAMENUForm.baglanti.Open(); }

                    DataTable dt = new DataTable();
                    DataTable dt2 = new DataTable();



                    // If several STOKDUR rows match one product and batch, the join returns that
                    // product once per match, and it is repriced that many times.
                    SqlCommand komut = new SqlCommand("Select * from URUNMAMUL join STOKDUR on KOD =STOKDUR.URUNKOD and URUNMAMUL.PARTI = STOKDUR.PARTI Where AGIREN>ACIKAN ", ANAMENUForm.baglanti);

                    SqlDataAdapter da = new SqlDataAdapter(komut);
                    da.Fill(dt);
                    foreach (DataRow rrr in dt.Rows)
                    {
                        SqlCommand komut2 = new SqlCommand("select * from URUNMAMULDETAY Where URUNKOD=@URUNKOD and PARTI=@PARTI and( ISLEMTIP='MADEN')", ANAMENUForm.baglanti);
                        komut2.Parameters.AddWithValue("@URUNKOD", rrr["KOD"].ToString());
                        komut2.Parameters.AddWithValue("@PARTI", rrr["PARTI"].ToString());

                        SqlDataAdapter da2 = new SqlDataAdapter(komut2);
                        // dt2 is reused for every product and cleared first, so detail rows from
                        // the previous product do not carry over into this fill.
                        dt2.Clear();
                        da2.Fill(dt2);
                        foreach (DataRow rw in dt2.Rows)
                        {

                            if (rw["ISLEMTIP"].ToString() == "MADEN")
                            {

                                double carpan1 = 0, gram = 0, fiyat = 0, tutar = 0; string tak = "";

                                SqlCommand komut3 = new SqlCommand("select TAKIP,CARPAN from GRAMMAMUL Where KOD=@KOD", ANAMENUForm.baglanti);
                                komut3.Parameters.AddWithValue("@KOD", rw["KOD"].ToString());
                                System.Data.SqlClient.SqlDataReader dr3 = komut3.ExecuteReader();
                                // A missing GRAMMAMUL row leaves carpan1 at 0, which zeroes gram,
                                // FIYAT, TTUTAR and the stored HMILYEM for that detail row.
                                if (dr3.Read()) { carpan1 = Convert.ToDouble(dr3["CARPAN"]); tak = dr3["TAKIP"].ToString(); }

                                dr3.Close();



                                // The same arithmetic as the single-product path applies here. For
                                // example, HMILYEM 0.5, CARPAN 8 and kurlarGUMUS 30 give gram 4,
                                // fiyat 120, and with MIKTAR 3 tutar 360.
                                gram = Convert.ToDouble(rw["HMILYEM"]) * carpan1;

                                if (rw["TUR"].ToString() == "AU" || rw["TUR"].ToString() == "ALTIN")
                                {
                                    fiyat = gram * ANAMENUForm.kurlarALTIN;
                                    tutar = fiyat * Convert.ToDouble(rw["MIKTAR"]);
                                }
                                else if (rw["TUR"].ToString() == "AG" || rw["TUR"].ToString() == "GUMUS")
                                {
                                    fiyat = gram * ANAMENUForm.kurlarGUMUS;
                                    tutar = fiyat * Convert.ToDouble(rw["MIKTAR"]);
                                }

                                dr3.Close();

                                SqlCommand cmd8 = new SqlCommand("UPDATE URUNMAMULDETAY SET FIYAT=@FIYAT,TTUTAR=@TTUTAR,HMILYEM=@HMILYEM  Where ID=@ID", ANAMENUForm.baglanti);
                                cmd8.Parameters.AddWithValue("@FIYAT", fiyat);
                                cmd8.Parameters.AddWithValue("@TTUTAR", tutar);
                                cmd8.Parameters.AddWithValue("@HMILYEM", gram);
                                cmd8.Parameters.AddWithValue("@ID", rw["ID"].ToString());
                                cmd8.ExecuteNonQuery();

                                if (ANAMENUForm.database2 != "")
                                {

                                    SqlCommand cmd82 = new SqlCommand(cmd8.CommandText, ANAMENUForm.baglanti2);
                                    foreach (SqlParameter prm in cmd8.Parameters) { cmd82.Parameters.AddWithValue(prm.ParameterName, prm.Value); }
                                    ANAMENUForm.baglanti2.Close();
                                    ANAMENUForm.baglanti2.Open();
                                    cmd82.ExecuteNonQuery();
                                    ANAMENUForm.baglanti2.Close();

                                }


                                // The header cost is re-summed after each MADEN row, not once per
                                // product. A product with three MADEN rows gets three header
                                // updates, and only the last one includes all three new totals.
                                double malyet = 0, malyet2 = 0;
                                SqlCommand cmd = new SqlCommand("select SUM(TTUTAR) as MALIYET,SUM(GTUTAR) AS MALIYET2 from URUNMAMULDETAY Where URUNKOD=@URUNKOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                                // The sum is keyed by the detail row's URUNKOD and PARTI, while
                                // the UPDATE below uses rrr's KOD and PARTI. They match because
                                // the detail query was filtered by those values.
                                cmd.Parameters.AddWithValue("@URUNKOD", rw["URUNKOD"].ToString());
                                cmd.Parameters.AddWithValue("@PARTI", rw["PARTI"].ToString());
                                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                                if (dr.Read())
                                {
                                    try { malyet2 = Convert.ToDouble(dr["MALIYET2"]); }
                                    catch { malyet2 = 0; }

                                    // A NULL TTUTAR sum throws here and ends the whole pass,
                                    // leaving earlier products repriced and later ones untouched.
                                    malyet = Convert.ToDouble(dr["MALIYET"]);
                                }
                                dr.Close();

                                cmd = new SqlCommand("UPDATE URUNMAMUL SET MALIYET=@MALIYET,MALIYET2=@MALIYET2,ETIKET= CARPAN* @MALIYET,FIYATTARIH=@FIYATTARIH Where KOD=@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                                cmd.Parameters.AddWithValue("@MALIYET", malyet);
                                cmd.Parameters.AddWithValue("@MALIYET2", malyet2);
                                cmd.Parameters.AddWithValue("@FIYATTARIH", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                                cmd.Parameters.AddWithValue("@KOD", rrr["KOD"].ToString());
                                cmd.Parameters.AddWithValue("@PARTI", rrr["PARTI"].ToString());
                                cmd.ExecuteNonQuery();



                            }

                        }
                    }


                }
                catch
                { MessageBox.Show("işlem başarız oldu"); }
            }




        }
        
    }
}
