/*
 * Sets up the product form when it opens and lets the user pick an existing product code and lot.
 * The load handler resets the shared connection held by ANAMENUForm and copies the metal prices
 * and rate date into form fields. It then applies parameters and custom captions and fills every
 * lookup combo box from its table, one query at a time, before clearing the form through
 * Yeni_Click. When urunmamul_Tagdegeri is 2, a code and lot passed in from outside are loaded at
 * once. The picker dialog passes its search text and the chosen code and lot through static fields
 * of urunmamul_reh, and F2 in the code box opens the same picker.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Drawing.Imaging;

namespace FENSAZO
{  public partial class urunmamul: System.Windows.Forms.Form
{
        /// <summary>
        /// Runs once when the form loads. The order matters: connection reset, price copy,
        /// parameters, captions, lookup lists, then Yeni_Click, then the optional preload and
        /// havuz_sondurum. Each lookup list gets items added and none cleared here, so the lists
        /// are only correct when this runs once per form instance.
        /// </summary>
        private void urun_mamul_Load(object sender, System.EventArgs e)
        {
            // Zoom scales the picture to fit the fixed 554x733 box at (351,153) and keeps its
            // aspect ratio; the background image is stretched to fill the box.
            resimx.BackgroundImageLayout = ImageLayout.Stretch;
            resimx.SizeMode = PictureBoxSizeMode.Zoom;
            resimx.Height = 733;
            resimx.Width = 554;
            resimx.Location = new System.Drawing.Point(351, 153);
            // Open on a SqlConnection that is already open throws, so closing first lets Open
            // succeed whatever state another form left the shared connection in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The ounce prices are read once from ANAMENUForm into local decimal fields, so later
            // changes there are not seen by this form until it is reopened.
            mamulons_gold = Convert.ToDecimal(ANAMENUForm.onsGOLD);
            mamulons_silver = Convert.ToDecimal(ANAMENUForm.onsSILVER);
            mamulons_platin = Convert.ToDecimal(ANAMENUForm.onsPLATIN);
            mamulons_paladyum = Convert.ToDecimal(ANAMENUForm.onsPALADYUM);
            mamulons_rhodium = Convert.ToDecimal(ANAMENUForm.onsRHODIUM);
            mamulons_tarih = ANAMENUForm.kurlarTARIH;
            // Moves the parts of an eight-character stamp laid out as YYYYMMDD into DDMMYYYY
            // order: characters 6-7, then 4-5, then 0-3. A stamp shorter than eight characters
            // makes Substring throw and stops the load.
            kurdatetxt.Text = mamulons_tarih.Substring(6, 2) + mamulons_tarih.Substring(4, 2) + mamulons_tarih.Substring(0, 4);

            // Parameters and the custom captions from PARAMETRE are applied before any lookup list
            // is filled.
            parametre_atamalari();

            parametre_getir();

            // The DataSet ds is reused for AILE, TUR and GRAM_MILYEM. Clear removes the rows but
            // keeps the table "Table" and the columns it has collected, which affects the column
            // index used further down.
            DataSet ds = new DataSet();
            SqlCommand comm = new SqlCommand("Select ACIKLAMA From AILE ", ANAMENUForm.baglanti);
            SqlDataAdapter ada = new SqlDataAdapter(comm);

            ada.Fill(ds);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ailetxt.Items.Add(dr[0].ToString());
            }
            ds.Clear();
            comm.CommandType = CommandType.Text;
            // The same SqlCommand gets new text, and a fresh adapter wraps it for each query. Text
            // is already the default command type.
            comm.CommandText = "Select ACIKLAMA From TUR ";
            SqlDataAdapter ada1 = new SqlDataAdapter(comm);
            ada1.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                turtxt.Items.Add(dr[0].ToString());
            }
            ds.Clear();

            // The adapter fills the existing "Table" in ds, which already holds an ACIKLAMA column
            // from the earlier queries. By default Fill adds missing columns, so KOD becomes the
            // second column at index 1 and ACIKLAMA stays empty for these rows.
            SqlCommand comm2 = new SqlCommand(" Select KOD From GRAM_MILYEM ", ANAMENUForm.baglanti);
            SqlDataAdapter ada2 = new SqlDataAdapter(comm2);

            ada2.Fill(ds);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Index 1 reads the KOD column that was added after ACIKLAMA. For example, the
                // table's columns are [ACIKLAMA, KOD], so dr[1] is the code.
                ayartxt.Items.Add(dr[1].ToString());
            }
            ds.Clear();

            // New DataSets such as dsq start with no schema, so the queried column is at index 0
            // and dr[0] reads it.
            DataSet dsq = new DataSet();
            comm.CommandType = CommandType.Text;
            comm.CommandText = "Select ACIKLAMA From CINS ";
            SqlDataAdapter ada4 = new SqlDataAdapter(comm);

            ada4.Fill(dsq);
            foreach (DataRow dr in dsq.Tables[0].Rows)
            {
                cinstxt.Items.Add(dr[0].ToString());
            }
            dsq.Clear();

            DataSet dwe = new DataSet();
            comm.CommandType = CommandType.Text;
            comm.CommandText = "Select ACIKLAMA From MARKA ";
            SqlDataAdapter adda = new SqlDataAdapter(comm);

            adda.Fill(dwe);
            foreach (DataRow dr in dwe.Tables[0].Rows)
            {
                markatxt.Items.Add(dr[0].ToString());
            }
            dwe.Clear();

            DataSet dsz = new DataSet();
            comm.CommandType = CommandType.Text;
            // Only customers in this seller category are listed, in alphabetical order of short
            // title. The same query fills utedarikcitxt further down.
            comm.CommandText = " Select KISAUNVAN From MUSTERI Where KATAGORI ='SATICI - sadece ALINIR-mal ve hizmet'  order by KISAUNVAN ";
            SqlDataAdapter adaq = new SqlDataAdapter(comm);

            adaq.Fill(dsz);
            foreach (DataRow dr in dsz.Tables[0].Rows)
            {
                kisaunvantxt.Items.Add(dr[0].ToString());
            }
            dsz.Clear();

            DataSet dxz = new DataSet();
            comm.CommandType = CommandType.Text;
            // Each workshop code from the ATOLYE department goes into both atolyetxt and
            // udepartmantxt, so the two lists stay identical.
            comm.CommandText = " Select KOD From ATOLYE_TANIMI  Where DEPARTMAN='ATOLYE'";
            SqlDataAdapter adar = new SqlDataAdapter(comm);

            adar.Fill(dxz);
            foreach (DataRow dr in dxz.Tables[0].Rows)
            {
                atolyetxt.Items.Add(dr[0].ToString());

                udepartmantxt.Items.Add(dr[0].ToString());
            }
            dxz.Clear();

            DataSet ee = new DataSet();
            comm.CommandType = CommandType.Text;
            comm.CommandText = " Select ACIKLAMA From GRUP1  order by ACIKLAMA ";
            SqlDataAdapter adae = new SqlDataAdapter(comm);

            adae.Fill(ee);
            foreach (DataRow dr in ee.Tables[0].Rows)
            {
                // The grupNtxt controls are DevExpress editors whose items live under
                // Properties.Items. The plain grupN_txt combo boxes are filled only when
                // ANAMENUForm.anatur is "3", for groups 1 to 16.
                grup1txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup1_txt.Items.Add(dr[0].ToString());
                }

            }
            ee.Clear();

            DataSet et = new DataSet();
            comm.CommandType = CommandType.Text;
            comm.CommandText = " Select ACIKLAMA From GRUP2 order by ACIKLAMA ";
            SqlDataAdapter adat = new SqlDataAdapter(comm);

            adat.Fill(et);
            foreach (DataRow dr in et.Tables[0].Rows)
            {
                grup2txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup2_txt.Items.Add(dr[0].ToString());
                }

            }
            et.Clear();

            DataSet exz = new DataSet();
            comm.CommandType = CommandType.Text;
            comm.CommandText = " Select ACIKLAMA From GRUP3 order by ACIKLAMA ";
            SqlDataAdapter adaz = new SqlDataAdapter(comm);

            adaz.Fill(exz);
            foreach (DataRow dr in exz.Tables[0].Rows)
            {
                grup3txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup3_txt.Items.Add(dr[0].ToString());
                }

            }
            exz.Clear();

            DataSet ec = new DataSet();
            comm.CommandType = CommandType.Text;
            comm.CommandText = " Select ACIKLAMA From GRUP4 order by ACIKLAMA ";
            SqlDataAdapter adac = new SqlDataAdapter(comm);

            adac.Fill(ec);
            foreach (DataRow dr in ec.Tables[0].Rows)
            {
                grup4txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup4_txt.Items.Add(dr[0].ToString());
                }

            }
            ec.Clear();

            // The DataTable grup and the command comr are reused for GRUP5 to GRUP20 and for BOY.
            // Each table returns only ACIKLAMA, so dr[0] stays valid until the BOY query.
            DataTable grup = new DataTable();
            SqlCommand comr = new SqlCommand("Select ACIKLAMA From GRUP5 order by ACIKLAMA ", ANAMENUForm.baglanti);
            SqlDataAdapter adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup5txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup5_txt.Items.Add(dr[0].ToString());
                }

            }
            grup.Clear();

            grup.Clear();
            // Same pattern as GRUP5: clear the rows, change the command text, build a new adapter
            // and fill the same table.
            comr.CommandText = " Select ACIKLAMA From GRUP6 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup6txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup6_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP7 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup7txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup7_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP8 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup8txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup8_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP9 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup9txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup9_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP10 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup10txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup10_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP11 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup11txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup11_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP12 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup12txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup12_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP13 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup13txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup13_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP14 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup14txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup14_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP15 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup15txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup15_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP16 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup16txt.Properties.Items.Add(dr[0].ToString());
                if (ANAMENUForm.anatur == "3")
                {
                    grup16_txt.Items.Add(dr[0].ToString());
                }
            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP17 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            // Groups 17 to 20 fill only the DevExpress editors and have no grupN_txt counterpart,
            // whatever the value of anatur.
            foreach (DataRow dr in grup.Rows)
            {
                grup17txt.Properties.Items.Add(dr[0].ToString());

            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP18 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup18txt.Properties.Items.Add(dr[0].ToString());

            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP19 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup19txt.Properties.Items.Add(dr[0].ToString());

            }
            grup.Clear();

            grup.Clear();
            comr.CommandText = " Select ACIKLAMA From GRUP20 order by ACIKLAMA ";
            adar5 = new SqlDataAdapter(comr);

            adar5.Fill(grup);
            foreach (DataRow dr in grup.Rows)
            {
                grup20txt.Properties.Items.Add(dr[0].ToString());

            }
            grup.Clear();

            grup.Clear();
            // BOY returns OLCU, which Fill adds to grup as a second column after ACIKLAMA, because
            // the table keeps its columns after Clear.
            SqlCommand comch5 = new SqlCommand(" Select OLCU From BOY", ANAMENUForm.baglanti);
            SqlDataAdapter adach5 = new SqlDataAdapter(comch5);

            adach5.Fill(grup);

            foreach (DataRow dr in grup.Rows)
            {
                // For example, grup now has the columns [ACIKLAMA, OLCU], so dr[1] is the size
                // value and dr[0] is empty for these rows.
                boytxt.Items.Add(dr[1].ToString());
            }
            grup.Clear();

            DataTable dt3 = new DataTable();
            // The adapter is built from the query text and the shared connection. It lists the
            // same seller category as kisaunvantxt and fills the supplier box.
            SqlDataAdapter ad34 = new SqlDataAdapter("Select KISAUNVAN From MUSTERI Where KATAGORI ='SATICI - sadece ALINIR-mal ve hizmet' order by KISAUNVAN ", ANAMENUForm.baglanti);

            ad34.Fill(dt3);

            foreach (DataRow dr in dt3.Rows)
            {
                utedarikcitxt.Items.Add(dr[0].ToString());
            }
            dt3.Clear();


            // The reset runs after all lists are filled and receives the load event's own sender
            // and arguments.
            Yeni_Click(sender, e);


            // A Tag value of 2 means a code and lot were set before the form opened. They are
            // copied into the boxes and processed right away.
            if (urunmamul_Tagdegeri == 2)
            {
                kodtxt.Text = urunmamulkod;
                partitxt.Text = urunmamulparti;
                // modeltxt_Leave is called directly, as if focus had just left the model box, so
                // its handling runs before the cursor is placed there.
                modeltxt_Leave(sender, e);
                modeltxt.Focus();
            }
            // havuz_sondurum runs last, after any preload, so it sees the final field values.
            havuz_sondurum();
        }

        

        /// <summary>
        /// Opens the product picker seeded with the current code. Only a Yes result copies the
        /// chosen code and lot into the form and loads the picture through resim_getir.
        /// </summary>
        private void hesapsec_Click(object sender, System.EventArgs e)
        {
            try
            {
                urunmamul_reh aa = new urunmamul_reh();
                // The picker reads its search text from this static field, so it has to be set
                // before ShowDialog.
                urunmamul_reh.bul = kodtxt.Text;
                // Any result other than Yes, such as closing the dialog, leaves kodtxt and
                // partitxt unchanged.
                if (aa.ShowDialog() == DialogResult.Yes)
                {
                    kodtxt.Text = urunmamul_reh.mamulkod;
                    partitxt.Text = urunmamul_reh.mamulparti;
                    // resim_getir is called only after both the code and the lot have been
                    // replaced.
                    resim_getir();
                }
                // Focus returns to the code box whether or not a product was chosen.
                kodtxt.Focus();
            }
            catch (Exception ex)
            {
                // Any failure in the picker or in resim_getir is shown as ANAMENUForm.hatamesaji
                // followed by the full exception text, and the handler then returns normally.
                MessageBox.Show(ANAMENUForm.hatamesaji + ex);
            }

        }



        /// <summary>
        /// Reads the first row of PARAMETRE and replaces captions only where a value is stored.
        /// Group captions 1 to 10 go to both label sets, and the four description labels get their
        /// own columns. Group labels 11 to 20 are not changed here.
        /// </summary>
        private void parametre_getir()
        {
            ANAMENUForm.baglanti.Close();
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand comm = new SqlCommand("Select * from PARAMETRE ", ANAMENUForm.baglanti);
            // The reader holds the shared connection until it is closed. Without MARS, a
            // SqlConnection allows only one open reader, so the lookup queries in the load handler
            // could not run while it stays open.
            SqlDataReader rd = comm.ExecuteReader();
            // If PARAMETRE has no rows, every label keeps its design-time text.
            if (rd.Read())
            {
                // A null column turns into an empty string through DBNull.ToString, so both null
                // and empty values leave the existing caption in place.
                if (rd["GRUP1LBL"].ToString() != "")
                {
                    // The chained assignment puts the same caption on grup1_lbl and grup1lbl.
                    grup1_lbl.Text = grup1lbl.Text = rd["GRUP1LBL"].ToString();
                }
                if (rd["GRUP2LBL"].ToString() != "")
                {
                    grup2_lbl.Text = grup2lbl.Text = rd["GRUP2LBL"].ToString();
                }
                if (rd["GRUP3LBL"].ToString() != "")
                {
                    grup3_lbl.Text = grup3lbl.Text = rd["GRUP3LBL"].ToString();
                }
                if (rd["GRUP4LBL"].ToString() != "")
                {
                    grup4_lbl.Text = grup4lbl.Text = rd["GRUP4LBL"].ToString();
                }
                if (rd["GRUP5LBL"].ToString() != "")
                {
                    grup5_lbl.Text = grup5lbl.Text = rd["GRUP5LBL"].ToString();
                }
                if (rd["GRUP6LBL"].ToString() != "")
                {
                    grup6_lbl.Text = grup6lbl.Text = rd["GRUP6LBL"].ToString();
                }
                if (rd["GRUP7LBL"].ToString() != "")
                {
                    grup7_lbl.Text = grup7lbl.Text = rd["GRUP7LBL"].ToString();
                }
                if (rd["GRUP8LBL"].ToString() != "")
                {
                    grup8_lbl.Text = grup8lbl.Text = rd["GRUP8LBL"].ToString();
                }
                if (rd["GRUP9LBL"].ToString() != "")
                {
                    grup9_lbl.Text = grup9lbl.Text = rd["GRUP9LBL"].ToString();
                }
                if (rd["GRUP10LBL"].ToString() != "")
                {
                    grup10_lbl.Text = grup10lbl.Text = rd["GRUP10LBL"].ToString();
                }
                // The four description captions each set only a single label, unlike the group
                // captions above.
                if (rd["URUNMAMUL_ACIKLAMA1_LBL"].ToString() != "")
                {
                    aciklama1lbl.Text = rd["URUNMAMUL_ACIKLAMA1_LBL"].ToString();
                }
                if (rd["URUNMAMUL_ACIKLAMA2_LBL"].ToString() != "")
                {
                    aciklama2lbl.Text = rd["URUNMAMUL_ACIKLAMA2_LBL"].ToString();
                }
                if (rd["URUNMAMUL_ACIKLAMA3_LBL"].ToString() != "")
                {
                    aciklama3lbl.Text = rd["URUNMAMUL_ACIKLAMA3_LBL"].ToString();
                }
                if (rd["URUNMAMUL_ACIKLAMA4_LBL"].ToString() != "")
                {
                    aciklama4lbl.Text = rd["URUNMAMUL_ACIKLAMA4_LBL"].ToString();
                }

            }
            // Closing the reader here frees the shared connection for the adapter queries that run
            // after parametre_getir returns.
            rd.Close();
        }

        
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the code box opens the same picker as the button, through its click handler.
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }
    }
}
