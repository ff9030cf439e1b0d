/*
 * Loads rows from a workbook worksheet into staging tables, checks each resulting product code
 * against GRAMMAMUL, and turns the staged lines into HAVUZ records. button1_Click reads the sheet
 * into drgrid through the ACE OLEDB provider and recreates the session table #GECICI. It empties
 * GECICIDETAY, GECICIOZELLIK and GECICIOZELLIK2, then folds consecutive sheet rows into one
 * #GECICI line per order and column-3 value, adding property and size rows beside it. stok_kontrol
 * lists codes not found in GRAMMAMUL in eksikgrid, and hedefgrid_CellEnter shows the staged sizes
 * and RENK/MAT rows of the selected line. Sec_Click validates the department through
 * departmantxt_Leave and refuses to run while eksikgrid has rows; it then writes a REFERANS and a
 * HAVUZ row for each staged line not yet in HAVUZ and copies its staged rows under the new FISNO.
 * All database work uses the shared connection ANAMENUForm.baglanti, which several methods close
 * and reopen first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QRCoder;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

namespace FENSAZO
{
    public partial class isemri_otomatik : Form
    {
        /// <summary>
        /// Holds the worksheet rows bound to drgrid; each load clears its rows but keeps its
        /// columns, and Fill adds any columns the new sheet brings.
        /// </summary>
        DataTable tablo = new DataTable();

        /// <summary>
        /// Set only by departmantxt_Leave; Sec_Click refuses to save unless the last lookup found
        /// the department.
        /// </summary>
        bool departman_bulundu = false;


        /// <summary>
        /// Static, so personeltxt and refno keep their values between openings of this form and are
        /// shared by every instance of it.
        /// </summary>
        static string turtxt = "GM", personeltxt = "", refno = "", adettxt = "1",deadline = "";
        public isemri_otomatik()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Imports the chosen file into the staging tables, then shows the staged lines and the
        /// missing codes; a cancelled dialog returns before any table is touched.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Shrinks the form to the top panel so the grids stay hidden until stok_kontrol
            // decides whether missing codes need showing.
            Height = 140;
            try
            {
                // The first exception, such as a grid with no current row, ends this block
                // silently and leaves the grids after it untouched.
                drgrid.Rows.Remove(drgrid.CurrentRow);
                hedefgrid.Rows.Remove(hedefgrid.CurrentRow);
                model_grid.Rows.Remove(model_grid.CurrentRow);
                olcugrid.Rows.Remove(olcugrid.CurrentRow);
                eksikgrid.Rows.Remove(eksikgrid.CurrentRow);
            }
            catch
            {

            }

        

            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

            OpenFileDialog1.Title = "fensazo inport dosyası seçimi";
            OpenFileDialog1.Filter = "(*.*)|*.*";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                datayolutxt.Text = OpenFileDialog1.FileName;
                // HDR=YES makes the provider take the sheet's first row as column names, so data
                // starts on the second row.
                OleDbConnection MyConnection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + datayolutxt.Text + "; Extended Properties='Excel 12.0 Xml;HDR=YES'");
                MyConnection.Open();

                tablo.Clear();

                // Reads the one fixed worksheet named in the query; a workbook without it throws
                // here, outside any catch.
                OleDbDataAdapter myDa = new OleDbDataAdapter("SELECT * FROM [Velvorio$]",MyConnection);
                myDa.Fill(tablo);
                drgrid.DataSource = tablo;
                MyConnection.Close();
                // temp_olustur must run first because it reopens the connection and then creates
                // #GECICI on that session, which the loop below writes into.
                temp_olustur();
                temp_olustur_detay();
                temp_olustur_ozellik();
            }
            else
            {
                return;
            }

            // m and s hold the order number and column 3 of the previous row, p and r the width
            // and thickness of the current group's first row, x the key of the current group.
            String m="";
            String p = "";
            String r = "";
            String s = "";
            String x = "";
            bool hata = false;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // Value is set to i before each row, so it reaches RowCount - 1 at most and the bar
            // never fills completely.
            progressBar1.Maximum = drgrid.RowCount;

            for (int i = 0; i < drgrid.RowCount; i++)
            {
                progressBar1.Value = i;

                try
                {
                    // A new group starts whenever the order number or column 3 differs from the
                    // previous row, so only consecutive rows are merged; the same pair appearing
                    // again later starts a second group.
                    if ((m != drgrid.Rows[i].Cells[0].Value.ToString()) || (s != drgrid.Rows[i].Cells[3].Value.ToString()))
                    {
                        // Column 4 decides the key letter: with column 1 "R7" and column 3 "14", a
                        // row whose column 4 is "Gümüs" gets KOD "R7-S14" and AYAR "S14", any
                        // other value gets "R7-G14" and "G14".
                        if (drgrid.Rows[i].Cells[4].Value.ToString() == "Gümüs")
                        {
                            SqlCommand com2 = new SqlCommand("INSERT INTO #GECICI(KOD,MUSSIPARISNO,ACIKLAMA,OZEL,ACIL,AYAR,BOY) values (@kod,@sipno,@aciklama,@ozel,'N',@ayar,@boy)", ANAMENUForm.baglanti);
                            com2.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString() + "-S" + drgrid.Rows[i].Cells[3].Value.ToString());
                            com2.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            // This branch stores column 33 unchanged, while the other branch
                            // replaces line breaks with spaces.
                            com2.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[33].Value.ToString());
                            com2.Parameters.AddWithValue("@ozel", drgrid.Rows[i].Cells[34].Value.ToString());
                            com2.Parameters.AddWithValue("@ayar", "S" + drgrid.Rows[i].Cells[3].Value.ToString());
                            com2.Parameters.AddWithValue("@boy", drgrid.Rows[i].Cells[31].Value.ToString());
                            com2.ExecuteNonQuery();
                            x = drgrid.Rows[i].Cells[1].Value.ToString() + "-S" + drgrid.Rows[i].Cells[3].Value.ToString();

                        }
                        else
                        {
                            SqlCommand com2 = new SqlCommand("INSERT INTO #GECICI(KOD,MUSSIPARISNO,ACIKLAMA,OZEL,ACIL,AYAR,BOY) values (@kod,@sipno,@aciklama,@ozel,'N',@ayar,@boy)", ANAMENUForm.baglanti);
                            com2.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString() + "-G" + drgrid.Rows[i].Cells[3].Value.ToString());
                            com2.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com2.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[33].Value.ToString().Replace("\n", " "));
                            com2.Parameters.AddWithValue("@ozel", drgrid.Rows[i].Cells[34].Value.ToString());
                            com2.Parameters.AddWithValue("@ayar", "G" + drgrid.Rows[i].Cells[3].Value.ToString());
                            com2.Parameters.AddWithValue("@boy", drgrid.Rows[i].Cells[31].Value.ToString());
                            com2.ExecuteNonQuery();
                            x = drgrid.Rows[i].Cells[1].Value.ToString() + "-G" + drgrid.Rows[i].Cells[3].Value.ToString();

                        }

                        // Each non-"0" check adds a RENK and a MAT row from the two columns after
                        // it; columns 3, 7 and 11 are tested, reading 4/5, 8/9 and 12/13.
                        if (drgrid.Rows[i].Cells[3].Value.ToString() != "0")
                        {
                            SqlCommand com6 = new SqlCommand("INSERT INTO GECICIOZELLIK(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'RENK 1',@aciklama)", ANAMENUForm.baglanti);
                            com6.Parameters.AddWithValue("@kod", x);
                            com6.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com6.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[4].Value.ToString());
                            com6.ExecuteNonQuery();

                            SqlCommand com7 = new SqlCommand("INSERT INTO GECICIOZELLIK(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'MAT 1',@aciklama)", ANAMENUForm.baglanti);
                            com7.Parameters.AddWithValue("@kod", x);
                            com7.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com7.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[5].Value.ToString());
                            com7.ExecuteNonQuery();

                        }
                        if (drgrid.Rows[i].Cells[7].Value.ToString() != "0")
                        {
                            SqlCommand com8 = new SqlCommand("INSERT INTO GECICIOZELLIK(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'RENK 2',@aciklama)", ANAMENUForm.baglanti);
                            com8.Parameters.AddWithValue("@kod", x);
                            com8.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com8.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[8].Value.ToString());
                            com8.ExecuteNonQuery();

                            SqlCommand com9 = new SqlCommand("INSERT INTO GECICIOZELLIK(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'MAT 2',@aciklama)", ANAMENUForm.baglanti);
                            com9.Parameters.AddWithValue("@kod", x);
                            com9.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com9.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[9].Value.ToString());
                            com9.ExecuteNonQuery();

                        }
                        if (drgrid.Rows[i].Cells[11].Value.ToString() != "0")
                        {
                            SqlCommand com10 = new SqlCommand("INSERT INTO GECICIOZELLIK(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'RENK 3',@aciklama)", ANAMENUForm.baglanti);
                            com10.Parameters.AddWithValue("@kod", x);
                            com10.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com10.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[12].Value.ToString());
                            com10.ExecuteNonQuery();

                            SqlCommand com11 = new SqlCommand("INSERT INTO GECICIOZELLIK(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'MAT 3',@aciklama)", ANAMENUForm.baglanti);
                            com11.Parameters.AddWithValue("@kod", x);
                            com11.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com11.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[13].Value.ToString());
                            com11.ExecuteNonQuery();

                        }
                        // These checks add nothing, but their ToString calls still throw on an
                        // empty cell, which marks the row as failed.
                        if (drgrid.Rows[i].Cells[15].Value.ToString() != "0")
                        {


                        }
                        if (drgrid.Rows[i].Cells[19].Value.ToString() != "0")
                        {

                        }
                        if (drgrid.Rows[i].Cells[23].Value.ToString() != "0")
                        {

                        }
                        if (drgrid.Rows[i].Cells[27].Value.ToString() != "0")
                        {

                        }
                        // Width and thickness go to GECICIOZELLIK2, apart from the RENK/MAT rows
                        // in GECICIOZELLIK, and Sec_Click copies both tables into
                        // HAVUZOZELLIK_EKLE.
                        SqlCommand com4 = new SqlCommand("INSERT INTO GECICIOZELLIK2(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'GENİŞLİK',@aciklama)", ANAMENUForm.baglanti);
                        com4.Parameters.AddWithValue("@kod", x);
                        com4.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                        com4.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[31].Value.ToString());
                        com4.ExecuteNonQuery();

                        SqlCommand com3 = new SqlCommand("INSERT INTO GECICIOZELLIK2(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'KALINLIK',@aciklama)", ANAMENUForm.baglanti);
                        com3.Parameters.AddWithValue("@kod", x);
                        com3.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                        // Parses and reformats using the current culture, so 1.5 under a
                        // dot-decimal culture is stored as 1.50; a non-numeric cell throws and the
                        // row counts as failed.
                        com3.Parameters.AddWithValue("@aciklama", String.Format("{0:N2}", Convert.ToDouble(drgrid.Rows[i].Cells[32].Value.ToString())));
                        com3.ExecuteNonQuery();

                        // p and r are set only here, so every later row of the group is compared
                        // with the group's first row, not with the row before it.
                        p = drgrid.Rows[i].Cells[31].Value.ToString();
                        r = drgrid.Rows[i].Cells[32].Value.ToString();

                    }
                    else
                    {
                        // A later row of the same group whose width differs adds a GENİŞLİK 2 row
                        // under the group's key x; several such rows each add one.
                        if (p != drgrid.Rows[i].Cells[31].Value.ToString())
                        {
                            SqlCommand com4 = new SqlCommand("INSERT INTO GECICIOZELLIK2(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'GENİŞLİK 2',@aciklama)", ANAMENUForm.baglanti);
                            com4.Parameters.AddWithValue("@kod", x);
                            com4.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com4.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[31].Value.ToString());
                            com4.ExecuteNonQuery();
                        }
                        if (r != drgrid.Rows[i].Cells[32].Value.ToString())
                        {
                            SqlCommand com3 = new SqlCommand("INSERT INTO GECICIOZELLIK2(KOD,MUSSIPARISNO,OZELLIK,ACIKLAMA) values (@kod,@sipno,'KALINLIK 2',@aciklama)", ANAMENUForm.baglanti);
                            com3.Parameters.AddWithValue("@kod", x);
                            com3.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                            com3.Parameters.AddWithValue("@aciklama", String.Format("{0:N2}", Convert.ToDouble(drgrid.Rows[i].Cells[32].Value.ToString())));
                            com3.ExecuteNonQuery();
                        }
                    }

                    // Runs for every row, group head or not, and is keyed by order number only, so
                    // all sizes of an order are collected together regardless of KOD.
                    SqlCommand com5 = new SqlCommand("INSERT INTO GECICIDETAY(MUSSIPARISNO,OLCU) values (@sipno,@olcu)", ANAMENUForm.baglanti);
                    com5.Parameters.AddWithValue("@sipno", drgrid.Rows[i].Cells[0].Value.ToString());
                    com5.Parameters.AddWithValue("@olcu", drgrid.Rows[i].Cells[2].Value.ToString());
                    com5.ExecuteNonQuery();




                }
                catch
                {
                    // Inserts already made for this row stay in place; the flag only changes the
                    // closing message.
                    hata = true;
                }

                // Updated whether the row failed or not, so the next row's group test compares
                // with this row.
                m = drgrid.Rows[i].Cells[0].Value.ToString();
                s = drgrid.Rows[i].Cells[3].Value.ToString();
            }
            try
            {
                // Marks as urgent every staged line whose description contains ACELE; renklendir
                // colours on this flag.
                SqlCommand com = new SqlCommand("Update #GECICI  SET ACIL='Y' Where ACIKLAMA LIKE('%ACELE%')", ANAMENUForm.baglanti);
                com.ExecuteNonQuery();


                DataTable tablogc1 = new DataTable();
                // Sorting by order number keeps lines of the same order together in hedefgrid.
                SqlDataAdapter myDagc1 = new SqlDataAdapter("Select * from #GECICI order BY MUSSIPARISNO", ANAMENUForm.baglanti);
                myDagc1.Fill(tablogc1);
                hedefgrid.DataSource = tablogc1;
                renklendir();
                stok_kontrol();
            }
            catch
            {
            }
            // Any failed row gives the warning, even if the rest of the file was staged.
            if (hata)
                MessageBox.Show("bazı satırlar okunamadı, dosyayı kontrol ediniz...!!");
            else
                MessageBox.Show("dataları okuma işlemi başarı ile tamamlandı");
            progressBar1.Visible = false;
       }

       /// <summary>
       /// Collects each hedefgrid code that has no GRAMMAMUL row into #GECICIKOD, shows them in
       /// eksikgrid and sizes the form to match.
       /// </summary>
       private void stok_kontrol()
       {
            // Creates or empties #GECICIKOD on the current session before the loop fills it.
            temp_olustur_kodsuz();
            int i=0,y=0;

            for (int x = 0; x < hedefgrid.RowCount; x++)
            {
                y = 0;
                try
                {
                    // A failed count is treated as zero, so the code is listed as missing rather
                    // than skipped.
                    SqlCommand commandyu = new SqlCommand("Select Count(*) from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    commandyu.Parameters.AddWithValue("@kod", hedefgrid.Rows[x].Cells["KOD"].Value.ToString());
                    y = (int)commandyu.ExecuteScalar();
                }
                catch
                {
                    y = 0;
                }
                // Duplicate codes in hedefgrid are inserted once per row, so eksikgrid can list a
                // code more than once.
                if (y == 0)
                {
                    SqlCommand comm5 = new SqlCommand("INSERT INTO #GECICIKOD(KOD)values(@kod)", ANAMENUForm.baglanti);
                    comm5.Parameters.AddWithValue("@kod", hedefgrid.Rows[x].Cells["KOD"].Value.ToString());
                    comm5.ExecuteNonQuery();
                }
                i++;
            }
            DataTable tablog = new DataTable();
            SqlDataAdapter myDag = new SqlDataAdapter("Select * from #GECICIKOD ", ANAMENUForm.baglanti);
            myDag.Fill(tablog);
            eksikgrid.DataSource = tablog;

            // 360 reveals eksikgrid below the top panel; 140 shows only the top panel. Sec_Click
            // refuses to save while this grid has rows.
            if (eksikgrid.RowCount > 0)
                Height = 360;
            else
                Height = 140;
       }

        /// <summary>
        /// Colours hedefgrid rows by ACIL: "N" gets a light yellow background and an 8-point
        /// regular font, "Y" a red background; any other value leaves the row as it is.
        /// </summary>
        private void renklendir()
        {
            foreach (DataGridViewRow row in hedefgrid.Rows)
            {

                if (row.Cells["ACIL"].Value.ToString() == "N")
                {
                    row.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    row.DefaultCellStyle.Font = new Font("", 8, FontStyle.Regular);
                }
                if (row.Cells["ACIL"].Value.ToString() == "Y")
                {
                    row.DefaultCellStyle.BackColor = Color.Red;
                }
                        
             }
          }
        /// <summary>
        /// Creating the table fails when it already exists on this session; that error is ignored
        /// and the delete leaves it empty either way.
        /// </summary>
        private void temp_olustur_kodsuz()
        {
            try
            {
                SqlCommand komut = new SqlCommand(" Create Table #GECICIKOD (KOD varchar(15))", ANAMENUForm.baglanti);
                komut.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komutx = new SqlCommand(" delete from #GECICIKOD ", ANAMENUForm.baglanti);
                komutx.ExecuteNonQuery();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Reopens the shared connection, then creates or empties #GECICI; a # table belongs to the
        /// session that made it, so it must be made after the reopen that precedes its use.
        /// </summary>
        private void temp_olustur()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            try
            {
                // Values wider than these columns, such as a KOD over 15 characters or an order
                // number over 10, make the insert fail and the row is counted as unreadable.
                SqlCommand komut = new SqlCommand(" Create Table #GECICI (MUSSIPARISNO varchar(10),KOD varchar(15),OZEL varchar(5),ACIKLAMA varchar(300),ACIL varchar(1),AYAR varchar(10),BOY varchar(5) )", ANAMENUForm.baglanti);
                komut.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komutx = new SqlCommand(" delete from #GECICI ", ANAMENUForm.baglanti);
                komutx.ExecuteNonQuery();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// GECICIDETAY has no # prefix, so it is emptied with a delete rather than recreated.
        /// </summary>
        private void temp_olustur_detay()
        {
            try
            {
                SqlCommand komutx = new SqlCommand(" delete from GECICIDETAY ", ANAMENUForm.baglanti);
                komutx.ExecuteNonQuery();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Hidden in the designer; it only writes the chosen path into datayolutxt and loads
        /// nothing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

            OpenFileDialog1.Title = "fensazo inport dosyası seçimi";
            OpenFileDialog1.Filter = "(*.pdf)|*.xlsx)";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                datayolutxt.Text = OpenFileDialog1.FileName;
                try
                {
                }
                catch
                {
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Opens the grammamul dialog for the selected missing code, passing it through the static
        /// fields grammamul_Tagdegeri and grammamulkod before ShowDialog.
        /// </summary>
        private void gramMamulToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grammamul gr = new grammamul();
            gr.barkodsuzchck.Checked = true;
            grammamul.grammamul_Tagdegeri = 2;
            grammamul.grammamulkod = eksikgrid.CurrentRow.Cells["KODX"].Value.ToString();
            gr.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties both property staging tables so a new import starts without rows from the
        /// previous one.
        /// </summary>
        private void temp_olustur_ozellik()
        {
            try
            {
                SqlCommand komutx = new SqlCommand(" delete from GECICIOZELLIK ", ANAMENUForm.baglanti);
                komutx.ExecuteNonQuery();
            }
            catch 
            {
            }

            try
            {
                SqlCommand komutx3 = new SqlCommand(" delete from GECICIOZELLIK2 ", ANAMENUForm.baglanti);
                komutx3.ExecuteNonQuery();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Shows the staged sizes of the selected line's order and the RENK/MAT rows for its order
        /// and KOD; any failure leaves both detail grids as they were.
        /// </summary>
        private void hedefgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataTable tablog = new DataTable();
                SqlDataAdapter myDag = new SqlDataAdapter("Select * from GECICIDETAY Where MUSSIPARISNO=@sipno", ANAMENUForm.baglanti);
                // Sizes are filtered by order number alone, matching how button1_Click stored
                // them.
                myDag.SelectCommand.Parameters.AddWithValue("@sipno", hedefgrid.CurrentRow.Cells["MUSSIPARISNO2"].Value.ToString());
                myDag.Fill(tablog);
                olcugrid.DataSource = tablog;

                DataTable tablog2 = new DataTable();
                SqlDataAdapter myDa2 = new SqlDataAdapter("Select * from GECICIOZELLIK Where MUSSIPARISNO=@sipno and KOD = @kod", ANAMENUForm.baglanti);
                myDa2.SelectCommand.Parameters.AddWithValue("@sipno", hedefgrid.CurrentRow.Cells["MUSSIPARISNO2"].Value.ToString());
                myDa2.SelectCommand.Parameters.AddWithValue("@kod", hedefgrid.CurrentRow.Cells["KOD"].Value.ToString());
                myDa2.Fill(tablog2);
                model_grid.DataSource = tablog2;

            }
            catch
            {
 
            }
        }

        /// <summary>
        /// Turns every staged line into HAVUZ records, then closes the form; validation failures or
        /// a database error keep the form open.
        /// </summary>
        private void Sec_Click(object sender, EventArgs e)
        {

            // Runs the department lookup directly so departman_bulundu and personeltxt are current
            // even if the combo never lost focus.
            departmantxt_Leave(sender, e);
            // This local table hides the field of the same name; everything below fills and clears
            // the local one.
            DataTable tablo = new DataTable();

            if (eksikgrid.RowCount > 0)
            {
                MessageBox.Show("eksik kodlar var öncelikle bu kodların açılması gerekiyor....!!!!");
                datayolutxt.Focus();
                return;
            }
            if (departmantxt.Text == "")
            {
                MessageBox.Show("deparman boş geçilemez, kontrol ediniz...!!");
                departmantxt.Focus();
                return;
            }
            // No message here: departmantxt_Leave has already reported the unknown department.
            if (!departman_bulundu)
            {
                departmantxt.Focus();
                return;
            }
            if (hedefgrid.RowCount > 0)
            {
               
                // Written as STOK for every HAVUZ row this method inserts.
                String k = "N";
                try
                {

                    string tx;
                    int cx;

                    // Due date is ten days ahead; it is rendered as text, parsed back with the
                    // current culture and turned into text again for @ttarih.
                    DateTime dtx = DateTime.Now;
                    dtx = dtx.AddDays(10);
                    tx = Convert.ToString(Convert.ToDateTime(dtx.ToString("dd/MM/yyyy")));


                    cx = 0;
                    try
                    {
                        // cx is the highest OZELKOD plus one, shared by every row inserted in this
                        // run: with a highest value of 41, all get 42. An empty HAVUZ returns
                        // null, the cast throws and cx falls back to 0.
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand my2 = new SqlCommand("select TOP 1 OZELKOD from HAVUZ order by OZELKOD desc", ANAMENUForm.baglanti);
                        cx = (int)my2.ExecuteScalar();
                        cx++;
                    }
                    catch
                    {
                        cx = 0;
                    }
                    // No transaction wraps this loop, so rows written before an exception stay in
                    // the database when the catch below returns.
                    for (int x = 0; x < hedefgrid.RowCount; x++)
                    {

                        dtx = DateTime.Now;
                        dtx = dtx.AddDays(10);
                        tx = Convert.ToString(Convert.ToDateTime(dtx.ToString("dd/MM/yyyy")));
                        DateTime ty = Convert.ToDateTime(tx);

                        SqlCommand komut = new SqlCommand();
                        komut.CommandType = CommandType.Text;
                        komut.Connection = ANAMENUForm.baglanti;

                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();

                        int dfx = 0;
                        try
                        {
                            // A line whose order number and product code already exist in HAVUZ is
                            // skipped, so running the save twice does not add it again.
                            SqlCommand command = new SqlCommand("select count(*) from HAVUZ Where MUSSIPARISNO=@sipno and URUNKOD=@kod", ANAMENUForm.baglanti);
                            command.Parameters.AddWithValue("@sipno", hedefgrid.Rows[x].Cells["MUSSIPARISNO2"].Value.ToString());
                            command.Parameters.AddWithValue("@kod", hedefgrid.Rows[x].Cells["KOD"].Value.ToString());
                            dfx = (int)command.ExecuteScalar();
                        }
                        catch
                        {
                            dfx = 0;
                        }
                        if (dfx == 0)
                        {
                            String TARIHx;
                            DateTime dtxx = DateTime.Now;
                            dtxx = dtxx.Date;
                            TARIHx = dtxx.ToString("yyMMdd");

                            // mno counts all HAVUZ rows plus one and is only stored as KAYNAK on
                            // the REFERANS row.
                            komut.CommandText = "Select Count(*) +1 From HAVUZ";
                            int mno = Convert.ToInt32(komut.ExecuteScalar());
                            refno = "";
                            // refno is today's REFERANS count plus one: with three rows dated
                            // today it becomes "4", and it is used as both REFNO and FISNO.
                            komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                            int ct = Convert.ToInt32(komut.ExecuteScalar());
                            
                            refno += ct.ToString();

                            komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@user,@refno,@fisno,@tarih,'İŞ EMRİ EKLEME','ATÖLYE İŞLEMLERİ',@kaynak)";
                            komut.Parameters.AddWithValue("@user", ANAMENUForm.user);
                            komut.Parameters.AddWithValue("@refno", refno);
                            komut.Parameters.AddWithValue("@fisno", ct.ToString());
                            komut.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("yyyyMMdd"));
                            komut.Parameters.AddWithValue("@kaynak", mno.ToString());
                            komut.ExecuteNonQuery();

                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();


                            // komut is reused; without clearing, the HAVUZ insert would add a
                            // second @user and @refno to the parameter list.
                            komut.Parameters.Clear();
                            komut.CommandText = "INSERT INTO HAVUZ(USERID,DEPARTMAN,PERSONEL,KIME," +
                                                "ACIKLA1,ACIKLA2,ACIKLA3,ADET,TTARIH,TUR,URUNKOD,PARTI,ACIKLA4,ACIKLA5,ACIKLA6,TASLAR,TASADET,BITGRAM, " +
                                                "TARIH,SAAT,ACIL,REFNO,STOK,URUNTUR,URUNCINS,URUNAILE,URUNMARKA,PSADE,PCILA,PMIHLAMA,CARIKODU,YENIDEPARTMAN," +
                                                "YUZUKNO,UZUNLUK,KALINLIK,GENISLIK,MUSSIPARISNO,AYAR,CEPTEL,OZELKOD)values (@user,@departman,@personel,@kime," +
                                                "@aciklama,'','','1',@ttarih,'GM',@urunkod,'','','','','','0','0'," +
                                                "@tarih,@saat,@acil,@refno,@stok,'','','','','','','',@carikodu,@yenidepartman," +
                                                "'','','','',@sipno,@ayar,'',@ozelkod)";
                            komut.Parameters.AddWithValue("@user", ANAMENUForm.user);
                            komut.Parameters.AddWithValue("@departman", departmantxt.Text);
                            komut.Parameters.AddWithValue("@personel", personeltxt);
                            komut.Parameters.AddWithValue("@kime", musteritxt.Text);
                            komut.Parameters.AddWithValue("@aciklama", hedefgrid.Rows[x].Cells["ACIKLAMA"].Value.ToString().Trim());
                            // Assumes the current culture renders tx with a two-digit day at 0,
                            // month at 3 and four-digit year at 6, turning a dd.MM.yyyy form into
                            // yyyyMMdd.
                            komut.Parameters.AddWithValue("@ttarih", tx.Substring(6, 4) + tx.Substring(3, 2) + tx.Substring(0, 2));
                            komut.Parameters.AddWithValue("@urunkod", hedefgrid.Rows[x].Cells["KOD"].Value.ToString());
                            komut.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("yyyyMMdd"));
                            // Stored in the current culture's short time format.
                            komut.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                            komut.Parameters.AddWithValue("@acil", hedefgrid.Rows[x].Cells["ACIL"].Value.ToString());
                            komut.Parameters.AddWithValue("@refno", refno);
                            komut.Parameters.AddWithValue("@stok", k);
                            komut.Parameters.AddWithValue("@carikodu", hesapnotxt.Text);
                            komut.Parameters.AddWithValue("@yenidepartman", ANAMENUForm.departman);
                            komut.Parameters.AddWithValue("@sipno", hedefgrid.Rows[x].Cells["MUSSIPARISNO2"].Value.ToString());
                            komut.Parameters.AddWithValue("@ayar", hedefgrid.Rows[x].Cells["AYAR"].Value.ToString());
                            // All lines saved together carry the same OZELKOD.
                            komut.Parameters.AddWithValue("@ozelkod", cx);
                            komut.ExecuteNonQuery();

                            int numaraac = 0;
                            try
                            {
                                // The highest FISNO among this user's rows with this reference
                                // is taken as the number of the row just inserted, and every
                                // property and size row below hangs on it. A failed read uses 1.
                                SqlCommand comx= new SqlCommand(" Select top 1 FISNO From HAVUZ Where REFNO = @refno and USERID = @user order by FISNO desc,TARIH desc,SAAT desc ", ANAMENUForm.baglanti);
                                comx.Parameters.AddWithValue("@refno", refno);
                                comx.Parameters.AddWithValue("@user", ANAMENUForm.user);
                                numaraac = (int)comx.ExecuteScalar();
                            }
                            catch
                            {
                                numaraac = 1;
                            }
                            // Clear drops rows but keeps columns, so the table gathers the columns
                            // of every query below; each loop reads only columns its own query
                            // returns.
                            tablo.Clear();
                            SqlCommand ocomm = new SqlCommand("Select * from GECICIOZELLIK2 Where MUSSIPARISNO=@sipno and KOD=@kod ", ANAMENUForm.baglanti);
                            ocomm.Parameters.AddWithValue("@sipno", hedefgrid.Rows[x].Cells["MUSSIPARISNO2"].Value.ToString());
                            ocomm.Parameters.AddWithValue("@kod", hedefgrid.Rows[x].Cells["KOD"].Value.ToString());
                            SqlDataAdapter ocominx = new SqlDataAdapter(ocomm);
                            ocominx.Fill(tablo);
                            foreach (DataRow dr in tablo.Rows)
                            {
                                // Width and thickness rows are copied with VARSAYILAN 'H'.
                                SqlCommand komutx2 = new SqlCommand("insert into HAVUZOZELLIK_EKLE (FISNO,ISLEM,ACIKLAMA,BIRIM,VARSAYILAN)values (@fisno,@islem,@aciklama,'','H')", ANAMENUForm.baglanti);
                                komutx2.Parameters.AddWithValue("@fisno", numaraac.ToString());
                                komutx2.Parameters.AddWithValue("@islem", dr["OZELLIK"].ToString());
                                komutx2.Parameters.AddWithValue("@aciklama", dr["ACIKLAMA"].ToString());
                                komutx2.ExecuteNonQuery();
                            }

                            tablo.Clear();
                            // Default rows of this code from OZELLIK_EKLE are added with
                            // VARSAYILAN 'E'.
                            SqlCommand ocomm2 = new SqlCommand("Select * From OZELLIK_EKLE Where KOD =@kod and VARSAYILAN='E' ", ANAMENUForm.baglanti);
                            ocomm2.Parameters.AddWithValue("@kod", hedefgrid.Rows[x].Cells["KOD"].Value.ToString());
                            SqlDataAdapter ocominx2 = new SqlDataAdapter(ocomm2);
                            ocominx2.Fill(tablo);
                            foreach (DataRow dr2 in tablo.Rows)
                            {
                                SqlCommand komutx2a = new SqlCommand("insert into HAVUZOZELLIK_EKLE (FISNO,ISLEM,ACIKLAMA,BIRIM,VARSAYILAN)values (@fisno,@islem,@aciklama,'','E')", ANAMENUForm.baglanti);
                                komutx2a.Parameters.AddWithValue("@fisno", numaraac.ToString());
                                komutx2a.Parameters.AddWithValue("@islem", dr2["ISLEM"].ToString());
                                komutx2a.Parameters.AddWithValue("@aciklama", dr2["ACIKLAMA"].ToString());
                                komutx2a.ExecuteNonQuery();
                            }

                            tablo.Clear();
                            SqlCommand ocomm3 = new SqlCommand("Select * From GECICIDETAY Where MUSSIPARISNO =@sipno", ANAMENUForm.baglanti);
                            ocomm3.Parameters.AddWithValue("@sipno", hedefgrid.Rows[x].Cells["MUSSIPARISNO2"].Value.ToString());
                            SqlDataAdapter ocominx3 = new SqlDataAdapter(ocomm3);
                            ocominx3.Fill(tablo);
                            foreach (DataRow dr4 in tablo.Rows)
                            {
                                // Each staged size of the order becomes one HAVUZOLCU row with
                                // ADET 1.
                                SqlCommand komutx4 = new SqlCommand("insert into HAVUZOLCU (FISNO,TUR,CAP,ADET,ACIKLAMA)values (@fisno,'WEDDINGBAND',@cap,'1','VELVORIO OTOMATIK')", ANAMENUForm.baglanti);
                                komutx4.Parameters.AddWithValue("@fisno", numaraac.ToString());
                                komutx4.Parameters.AddWithValue("@cap", dr4["OLCU"].ToString());
                                komutx4.ExecuteNonQuery();
                            }

                            tablo.Clear();
                            SqlCommand ocomm5 = new SqlCommand("Select * from GECICIOZELLIK Where MUSSIPARISNO=@sipno and KOD=@kod ", ANAMENUForm.baglanti);
                            ocomm5.Parameters.AddWithValue("@sipno", hedefgrid.Rows[x].Cells["MUSSIPARISNO2"].Value.ToString());
                            ocomm5.Parameters.AddWithValue("@kod", hedefgrid.Rows[x].Cells["KOD"].Value.ToString());
                            SqlDataAdapter ocominx5 = new SqlDataAdapter(ocomm5);
                            ocominx5.Fill(tablo);
                            foreach (DataRow dr5 in tablo.Rows)
                            {
                                // RENK/MAT rows are copied without a VARSAYILAN value.
                                SqlCommand komutx5 = new SqlCommand("insert into HAVUZOZELLIK_EKLE (FISNO,ISLEM,ACIKLAMA,BIRIM)values (@fisno,@islem,@aciklama,'')", ANAMENUForm.baglanti);
                                komutx5.Parameters.AddWithValue("@fisno", numaraac.ToString());
                                komutx5.Parameters.AddWithValue("@islem", dr5["OZELLIK"].ToString());
                                komutx5.Parameters.AddWithValue("@aciklama", dr5["ACIKLAMA"].ToString());
                                komutx5.ExecuteNonQuery();
                            }


                            tablo.Clear();
                         }


                    }

                }

                catch (Exception ex)
                {
                    // The exception text is appended to the message, and the form stays open with
                    // focus on the department.
                    MessageBox.Show("hatalı yada eksik işlem var, kayıt işlemi yapılamadı!" + ex);
                    departmantxt.Focus();
                    return;
               }

                // Reached even when every line was skipped as already present.
                ANAMENUForm.baglanti.Close();
                Close();
            }

        }

        /// <summary>
        /// Checks that the typed department exists in ATOLYE_TANIMI and, if so, loads its YETKILI
        /// into personeltxt; empty text leaves departman_bulundu and personeltxt unchanged, and
        /// Sec_Click tests for empty text itself.
        /// </summary>
        private void departmantxt_Leave(object sender, EventArgs e)
        {
            if (departmantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komut5 = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                komut5.Parameters.AddWithValue("@kod", departmantxt.Text);
                int bul = (int)komut5.ExecuteScalar();
                // Set before the branch so a failed lookup clears any earlier success.
                departman_bulundu = bul > 0;
                if (bul <= 0)
                {
                    MessageBox.Show("'" + departmantxt.Text + "' kodlu departman bulunamadı, kontrol ediniz");
                    departmantxt.Focus();
                }
                else
                {

                    // The parameter @1 is added but does not occur in the query text.
                    SqlCommand my = new SqlCommand("Select * From ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                    my.Parameters.AddWithValue("@kod", departmantxt.Text);
                    my.Parameters.AddWithValue("@1", personeltxt);
                    SqlDataReader lw = my.ExecuteReader();
                    if (lw.Read())
                    {
                        // If several rows share the KOD, only the first one read supplies YETKILI.
                        personeltxt = lw["YETKILI"].ToString();
                    }


                }
                // Closing the connection also ends the open reader.
                ANAMENUForm.baglanti.Close();
            }
        }


      
     
    
    }
}
