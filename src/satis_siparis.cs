/*
 * Loads a closed work order's pool detail rows, nets them per product in a session temp table, and
 * lists the result in the grid. button19_Click checks the order and the grid, reads HAVUZDETAY for
 * the order, then calls temp_olustur to get an empty #HAVUZDETAY. It folds each row into that
 * table, adding normal rows and subtracting FIRE = 'Y' rows, and finally appends the sorted table
 * to satisgrid. Every command runs on the shared static connection ANAMENUForm.baglanti. Because a
 * # table lives only in that connection's session, it must be created after the last reopen and
 * used without closing in between.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZeeUIUtility;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Menu;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class satis_siparis : Form
    {
        public satis_siparis()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Leaves #HAVUZDETAY existing and empty. CREATE fails if the table already exists in this
        /// session, and that error is swallowed; the DELETE then clears any rows left from an
        /// earlier run. Both catches hide every SQL error.
        /// </summary>
        private void temp_olustur()
        {
            try
            {
                SqlCommand c = new SqlCommand(" Create Table #HAVUZDETAY (DURUM varchar(10),URUNKOD varchar(10),GRAM float,KRAT float,ADET int,PERSONEL varchar(25),CILA varchar(25),MIHLAMA varchar(25))", ANAMENUForm.baglanti);
                c.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand c = new SqlCommand(" delete from #HAVUZDETAY  ", ANAMENUForm.baglanti);
                c.ExecuteNonQuery();
            }
            catch { }
        }

   

        private void button19_Click(object sender, EventArgs e)
        {
            // Closing and reopening first ensures the connection is open whatever state earlier
            // code left it in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            SqlCommand c = new SqlCommand();
            c.CommandType = CommandType.Text;
            c.Connection = ANAMENUForm.baglanti;

            c.CommandText = "Select Count(*) From HAVUZ  Where KAPALI = 'Y' and FISNO = @FISNO";
            c.Parameters.AddWithValue("@FISNO", isemrinotxt.Text);
            // Count(*) comes back as an int, so the direct cast holds.
            int i = (int)c.ExecuteScalar();

            // Zero means there is no HAVUZ row with this FISNO that also has KAPALI = 'Y'.
            if (i <= 0)
            {
                MessageBox.Show("iş emri numarası yok yada henüz kapatılmamış, kontrol ediniz...!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rows are only ever appended below, so a second click on a filled grid would
            // duplicate the whole list; this check stops that.
            if (satisgrid.RowCount > 0)
            {
                MessageBox.Show("daha önce hammadde girişi olmuş, kontrol ediniz..!", "hata bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataTable dt = new DataTable();
            dt.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Rows come grouped by their FIRE value, which decides whether the first row seen for
            // a product code is an addition or a subtraction.
            SqlDataAdapter da = new SqlDataAdapter("select * FROM HAVUZDETAY Where  FISNO = @FISNO order by FIRE", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@FISNO", isemrinotxt.Text);
            da.Fill(dt);
            // Runs after the reopen at the line above, so the temp table lives in the session that
            // the inserts and the final read use.
            temp_olustur();

            foreach (DataRow dr in dt.Rows)
            {
                // Rows whose FIRE is not 'Y' add their amounts; the else branch mirrors the same
                // logic with signs flipped.
                if (dr["FIRE"].ToString() != "Y")
                {

                    // Each TAS row becomes its own STOK row with its ADET, with no merging by
                    // product code.
                    if (dr["DURUM"].ToString() == "TAS")
                    {
                        SqlCommand c1 = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,ADET,PERSONEL,CILA,MIHLAMA) values('STOK',@URUNKOD,@GRAM,@KRAT,@ADET,@PERSONEL,@CILA,@MIHLAMA)", ANAMENUForm.baglanti);
                        c1.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                        c1.Parameters.AddWithValue("@GRAM", dr["GRAM"].ToString());
                        c1.Parameters.AddWithValue("@KRAT", dr["KRAT"].ToString());
                        c1.Parameters.AddWithValue("@ADET", dr["ADET"].ToString());
                        c1.Parameters.AddWithValue("@PERSONEL", dr["PERSONEL"].ToString());
                        c1.Parameters.AddWithValue("@CILA", dr["CILA"].ToString());
                        c1.Parameters.AddWithValue("@MIHLAMA", dr["MIHLAMA"].ToString());
                        c1.ExecuteNonQuery();
                    }
                    else
                    {
                        // The count matches any row with this URUNKOD, including STOK rows
                        // inserted from TAS rows, so the update below changes those as well.
                        SqlCommand c1 = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @URUNKOD", ANAMENUForm.baglanti);
                        c1.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                        int i1 = (int)c1.ExecuteScalar();

                        // Other rows merge per product code. For example, two rows for one code
                        // with GRAM 2 and 3 end as a single MADEN row with GRAM 5. ADET is never
                        // set on MADEN rows and stays NULL.
                        if (i1 > 0)
                        {
                            SqlCommand c3 = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM + @GRAM,KRAT=KRAT+@KRAT Where URUNKOD = @URUNKOD", ANAMENUForm.baglanti);
                            c3.Parameters.AddWithValue("@GRAM", dr["GRAM"].ToString());
                            c3.Parameters.AddWithValue("@KRAT", dr["KRAT"].ToString());
                            c3.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                            c3.ExecuteNonQuery();

                        }
                        else
                        {
                            SqlCommand c2 = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@URUNKOD,@GRAM,@KRAT,@PERSONEL,@CILA,@MIHLAMA)", ANAMENUForm.baglanti);
                            c2.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                            c2.Parameters.AddWithValue("@GRAM", dr["GRAM"].ToString());
                            c2.Parameters.AddWithValue("@KRAT", dr["KRAT"].ToString());
                            c2.Parameters.AddWithValue("@PERSONEL", dr["PERSONEL"].ToString());
                            c2.Parameters.AddWithValue("@CILA", dr["CILA"].ToString());
                            c2.Parameters.AddWithValue("@MIHLAMA", dr["MIHLAMA"].ToString());
                            c2.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    if (dr["DURUM"].ToString() == "TAS")
                    {
                        SqlCommand c1 = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,ADET,PERSONEL,CILA,MIHLAMA) values('STOK',@URUNKOD,@GRAM,@KRAT,@ADET,@PERSONEL,@CILA,@MIHLAMA)", ANAMENUForm.baglanti);
                        c1.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                        // The negation is done on the text. GRAM "1.5" is sent as "-1.5", and SQL
                        // Server converts it to float on insert.
                        c1.Parameters.AddWithValue("@GRAM", "-" + dr["GRAM"].ToString());
                        c1.Parameters.AddWithValue("@KRAT", "-" + dr["KRAT"].ToString());
                        c1.Parameters.AddWithValue("@ADET", dr["ADET"].ToString());
                        c1.Parameters.AddWithValue("@PERSONEL", dr["PERSONEL"].ToString());
                        c1.Parameters.AddWithValue("@CILA", dr["CILA"].ToString());
                        c1.Parameters.AddWithValue("@MIHLAMA", dr["MIHLAMA"].ToString());
                        c1.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlCommand c1 = new SqlCommand("select Count(*) From  #HAVUZDETAY Where URUNKOD = @URUNKOD", ANAMENUForm.baglanti);
                        c1.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                        int i1 = (int)c1.ExecuteScalar();

                        if (i1 > 0)
                        {
                            // Subtracts from the existing total. For example, a total of 5
                            // followed by a FIRE row of 2 leaves 3.
                            SqlCommand c3 = new SqlCommand("update #HAVUZDETAY SET GRAM = GRAM - @GRAM,KRAT=KRAT-@KRAT Where URUNKOD = @URUNKOD", ANAMENUForm.baglanti);
                            c3.Parameters.AddWithValue("@GRAM", dr["GRAM"].ToString());
                            c3.Parameters.AddWithValue("@KRAT", dr["KRAT"].ToString());
                            c3.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                            c3.ExecuteNonQuery();

                        }
                        else
                        {
                            // The negation happens in SQL here. GRAM "2" becomes -2 as a float, so
                            // a product seen first on a FIRE row starts negative.
                            SqlCommand c2 = new SqlCommand("INSERT INTO #HAVUZDETAY(DURUM,URUNKOD,GRAM,KRAT,PERSONEL,CILA,MIHLAMA) values('MADEN',@URUNKOD,-CONVERT(float,@GRAM),-CONVERT(float,@KRAT),@PERSONEL,@CILA,@MIHLAMA)", ANAMENUForm.baglanti);
                            c2.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
                            c2.Parameters.AddWithValue("@GRAM", dr["GRAM"].ToString());
                            c2.Parameters.AddWithValue("@KRAT", dr["KRAT"].ToString());
                            c2.Parameters.AddWithValue("@PERSONEL", dr["PERSONEL"].ToString());
                            c2.Parameters.AddWithValue("@CILA", dr["CILA"].ToString());
                            c2.Parameters.AddWithValue("@MIHLAMA", dr["MIHLAMA"].ToString());
                            c2.ExecuteNonQuery();
                        }
                    }
                }

            }

            // Clear drops the rows but keeps the columns, so the same table is reused for the
            // temp-table read.
            dt.Clear();

            // Sorting by DURUM puts the MADEN rows before the STOK rows, then orders each group by
            // code.
            SqlDataAdapter da1 = new SqlDataAdapter("select * FROM #HAVUZDETAY  order by DURUM,URUNKOD ", ANAMENUForm.baglanti);
            da1.Fill(dt);

            foreach (DataRow dr in dt.Rows)
            {
                // AllowUserToAddRows is false, so RowCount before Add is the index of the row Add
                // creates. Both branches below do the same thing.
                int i1 = satisgrid.RowCount;

                if (i1 > 0)
                {
                    satisgrid.Rows.Add();
                    satisgrid.Rows[i1].Cells["DURUM"].Value = dr["DURUM"].ToString();
                    satisgrid.Rows[i1].Cells["URUNKOD"].Value = dr["URUNKOD"].ToString();
                    // The BIRIM column receives GRAM. KRAT, PERSONEL, CILA and MIHLAMA are not
                    // shown in the grid.
                    satisgrid.Rows[i1].Cells["BIRIM"].Value = dr["GRAM"].ToString();
                    satisgrid.Rows[i1].Cells["ADET"].Value = dr["ADET"].ToString();
                }
                else
                {
                    satisgrid.Rows.Add();
                    satisgrid.Rows[i1].Cells["DURUM"].Value = dr["DURUM"].ToString();
                    satisgrid.Rows[i1].Cells["URUNKOD"].Value = dr["URUNKOD"].ToString();
                    satisgrid.Rows[i1].Cells["BIRIM"].Value = dr["GRAM"].ToString();
                    satisgrid.Rows[i1].Cells["ADET"].Value = dr["ADET"].ToString();
                }


            }

        }
    }
}
