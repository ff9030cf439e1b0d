/*
 * Fills the filter controls from lookup tables when the form loads, then builds a catalogue report
 * when the print button is clicked. The click handler turns the family, type, kind and brand
 * selections into WHERE fragments for the GRAMMAMUL and URUNMAMUL tables, with every chosen value
 * bound as a named SQL parameter. It then queries the product list plus three detail tables and
 * swaps in image files from disk. Finally it hands all four tables to a report shown in a modal
 * preview. Both handlers share the static connection and image path held on ANAMENUForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class katalog2 : Form
    {
        #region " ctor "

        public katalog2()
        {
            InitializeComponent();
        }

        #endregion


        private static void parametreEkle(SqlCommand cmd, Dictionary<string, object> prms)
        {
            foreach (KeyValuePair<string, object> p in prms)
            {
                cmd.Parameters.AddWithValue(p.Key, p.Value);
            }
        }

        private void yazicibtn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();


            string w = " ";
            string w2 = " ";
            Dictionary<string, object> prms = new Dictionary<string, object>();

            ////GRAMMAMULSEÇİMİ
            String ailkat = "";
            String markakat = "";
            // Each checked family gets a placeholder named by its item index. Checking items 0 and
            // 3 yields ailkat "@aile0,@aile3," and parameters @aile0 and @aile3 holding the item
            // text, so the text never enters the SQL string.
            for (int i = 0; i < ailetxt.Properties.Items.Count; i++)
            {
                if (ailetxt.Properties.Items[i].CheckState.ToString() == "Checked")
                {
                    ailkat = ailkat + "@aile" + i + ",";
                    prms["@aile" + i] = ailetxt.Properties.Items[i].ToString();
                }
            }
            int kats = ailkat.Length;

            // Drops the trailing comma: "@aile0,@aile3," (14 characters) becomes "@aile0,@aile3".
            if (ailetxt.Text.Trim() != "")
            {
                ailkat = ailkat.Substring(0, kats - 1);
            }


            // Brands use the same index-numbered placeholder scheme as families, under the
            // "@marka" prefix.
            for (int i = 0; i < markatxt.Properties.Items.Count; i++)
            {
                if (markatxt.Properties.Items[i].CheckState.ToString() == "Checked")
                {
                    markakat = markakat + "@marka" + i + ",";
                    prms["@marka" + i] = markatxt.Properties.Items[i].ToString();
                }
            }
            int katm = markakat.Length;

            if (markatxt.Text.Trim() != "")
            {
                markakat = markakat.Substring(0, katm - 1);
            }


            // Type and kind are single-choice combo boxes, so each maps to one parameter that both
            // tables' conditions reuse.
            if (turtxt.Text != "")
            {
                prms["@tur"] = turtxt.Text;
            }
            if (cinstxt.Text != "")
            {
                prms["@cins"] = cinstxt.Text;
            }



            // w collects GRAMMAMUL conditions, each starting with " and" so it can follow the
            // KOD<>'' base condition added below.
            if (turtxt.Text != "")
            {
                w = w + " and (GRAMMAMUL.TUR=@tur)";
            }
            if (cinstxt.Text != "")
            {
                w = w + " and (GRAMMAMUL.CINS=@cins)";
            }
            if (ailetxt.Text != "")
            {
                w = w + " and (GRAMMAMUL.AILE IN(" + ailkat + "))";
            }
            if (markatxt.Text != "")
            {
                w = w + " and (GRAMMAMUL.MARKA IN(" + markakat + "))";
            }


            ////URUNMAMULSEÇİMİ
            if (turtxt.Text != "")
            {
                // w2 repeats the same filters against URUNMAMUL with the same parameter names, so
                // one dictionary serves both halves of the UNION.
                w2 = w2 + " and (URUNMAMUL.TUR=@tur)";
            }
            if (cinstxt.Text != "")
            {
                w2 = w2 + " and (URUNMAMUL.CINS=@cins)";
            }
            if (ailetxt.Text != "")
            {
                w2 = w2 + " and (URUNMAMUL.AILE IN(" + ailkat + "))";
            }
            if (markatxt.Text != "")
            {
                w2 = w2 + " and (URUNMAMUL.MARKA IN(" + markakat + "))";
            }

            if (w != "")
            {
                w = "Where GRAMMAMUL.KOD<>'' " + w;
            }

            if (w2 != "")
            { w2 = "Where URUNMAMUL.KOD<>'' " + w2; }


            // STOKDUR is left-joined in every product query, so a code with no stock row has NULL
            // quantities and fails AGIREN-ACIKAN>0.
            if (stoktxt.Checked == true)
            {
                if (w == "")
                {
                    w = "Where (STOKDUR.AGIREN-STOKDUR.ACIKAN>0)";
                    w2 = "Where (STOKDUR.AGIREN-STOKDUR.ACIKAN>0)";
                }
                else
                {
                    w = w + " and (STOKDUR.AGIREN-STOKDUR.ACIKAN>0)";
                    w2 = w2 + "  and (STOKDUR.AGIREN-STOKDUR.ACIKAN>0)";
                }

            }

            // The URUNMAMUL clause always ends by keeping only the highest PARTI per KOD; a code
            // with parties 1 and 3 contributes only party 3.
            if (w2 == "")
            {
                w2 = "WHERE URUNMAMUL.PARTI=(SELECT MAX(PARTI) FROM URUNMAMUL AS T1 WHERE T1.KOD=URUNMAMUL.KOD)  ";
            }
            else
            {
                w2 = w2 + " and URUNMAMUL.PARTI=(SELECT MAX(PARTI) FROM URUNMAMUL AS T1 WHERE T1.KOD=URUNMAMUL.KOD) ";
            }


            // The handler opens the shared connection only when it is closed, and leaves it open
            // afterwards.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }


            // All three modes fill the same dt. The radio buttons are exclusive, so only one fill
            // runs; the URUNMAMUL-only mode adds a PARTI column.
            if (hepsibtn.Checked)
            {

                // UNION drops duplicate KOD/RESIM pairs across the two tables. The final Order by
                // KOD sorts the combined result.
                SqlDataAdapter da = new SqlDataAdapter("Select URUNMAMUL.KOD,URUNMAMUL.RESIM From URUNMAMUL JOIN URUNMAMULDETAY on URUNMAMUL.KOD = URUNKOD LEFT JOIN STOKDUR on URUNMAMUL.KOD = STOKDUR.URUNKOD " + w2 + " Group by URUNMAMUL.KOD, URUNMAMUL.RESIM Union Select GRAMMAMUL.KOD, GRAMMAMUL.RESIM From GRAMMAMUL LEFT JOIN STOKDUR on GRAMMAMUL.KOD = STOKDUR.URUNKOD " + w + " Group by GRAMMAMUL.KOD, GRAMMAMUL.RESIM  Order by KOD ", ANAMENUForm.baglanti);
                parametreEkle(da.SelectCommand, prms);
                da.Fill(dt);
            }
            if (urunmamulbtn.Checked)
            {
                SqlDataAdapter da = new SqlDataAdapter("Select URUNMAMUL.KOD,URUNMAMUL.PARTI,URUNMAMUL.RESIM From URUNMAMUL JOIN URUNMAMULDETAY on URUNMAMUL.KOD = URUNKOD LEFT JOIN STOKDUR on URUNMAMUL.KOD = STOKDUR.URUNKOD " + w2 + " Group by URUNMAMUL.KOD, URUNMAMUL.PARTI,URUNMAMUL.RESIM  Order by KOD ", ANAMENUForm.baglanti);
                parametreEkle(da.SelectCommand, prms);
                da.Fill(dt);
            }
            if (grammamulbtn.Checked)
            {
                SqlDataAdapter da = new SqlDataAdapter("Select GRAMMAMUL.KOD, GRAMMAMUL.RESIM From GRAMMAMUL LEFT JOIN STOKDUR on GRAMMAMUL.KOD = STOKDUR.URUNKOD  " + w + " Group by GRAMMAMUL.KOD, GRAMMAMUL.RESIM Order by KOD ", ANAMENUForm.baglanti);
                parametreEkle(da.SelectCommand, prms);
                da.Fill(dt);
            }
            // These detail queries take no filter parameters. They return the latest-party rows
            // for every product, split by ISLEMTIP.
            SqlDataAdapter da2 = new SqlDataAdapter("Select * from URUNMAMULDETAY WHERE ISLEMTIP='MADEN' and PARTI=(SELECT MAX(PARTI) FROM URUNMAMULDETAY AS T1 WHERE T1.URUNKOD=URUNMAMULDETAY.URUNKOD) ", ANAMENUForm.baglanti);
            da2.Fill(dt2);
            SqlDataAdapter da3 = new SqlDataAdapter("Select * from URUNMAMULDETAY WHERE ISLEMTIP='STOK' and PARTI=(SELECT MAX(PARTI) FROM URUNMAMULDETAY AS T1 WHERE T1.URUNKOD=URUNMAMULDETAY.URUNKOD) ", ANAMENUForm.baglanti);
            da3.Fill(dt3);

            // Merges the latest URUNMAMUL party with up to three GRAMMAMULDAG rows per GRAMMAMUL
            // code, highest AYAR first. PARTI is fixed at 0 and AYAR is joined to DOVIZ with a
            // space.
            SqlDataAdapter da4 = new SqlDataAdapter("Select KOD,PARTI,BITMISGRAM,ETIKET,DOVIZ,ACIKLAMA1 From URUNMAMUL Where PARTI=(SELECT MAX(PARTI) FROM URUNMAMUL AS T1 WHERE T1.KOD=URUNMAMUL.KOD) union  SELECT c.KOD,PARTI=0,BITMISGRAM=tp.GRAM,ETIKET = tp.ETIKETFIY, DOVIZ= tp.AYAR+' '+ tp.DOVIZ,ACIKLAMA1=tp.ACIKLAMA FROM    GRAMMAMUL AS c   CROSS APPLY (SELECT TOP 3 p.GRAM,p.AYAR,p.ETIKETFIY,p.DOVIZ,p.ACIKLAMA FROM GRAMMAMULDAG AS p WHERE p.KOD= c.KOD order by AYAR desc)  AS tp  order by KOD  ", ANAMENUForm.baglanti);
            da4.Fill(dt4);

            // Replaces RESIM with the bytes of a jpg under resimpath\MODEL named by KOD; KOD "A12"
            // reads ...\MODEL\A12.jpg. Rows without a matching file keep the database value.
            foreach (DataRow dr in dt.Rows)
            {
                string file2 = ANAMENUForm.resimpath + "\\MODEL\\" + dr["KOD"].ToString() + ".jpg";

                if (System.IO.File.Exists(file2))
                {
                    byte[] bimg = File.ReadAllBytes(file2);
                    dr["RESIM"] = bimg;
                }
            }

            // Subreports are looked up by name, so these strings must match the subreports defined
            // in katalog_detay. ShowDialog blocks until the preview is dismissed.
            FENSAZO.previewform rapor = new FENSAZO.previewform();
            FENSAZO.katalog_detay rpr = new katalog_detay();
            rpr.SetDataSource(dt);
            rpr.Subreports["katalog_maden_detay"].SetDataSource(dt2);
            rpr.Subreports["katalog_tas_detay"].SetDataSource(dt3);
            rpr.Subreports["katalog_detay2"].SetDataSource(dt4);
            rapor.ReportViewer.ReportSource = rpr;
            rapor.ShowDialog();
            rapor.Close();
        }

        private void katalog2_Load(object sender, EventArgs e)
        {
            // Close before Open prevents Open from throwing when the shared connection is already
            // open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();

            // One DataTable is reused for every lookup. Clear removes its rows but keeps its
            // columns.
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From AILE Where  ACIKLAMA <>'' ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                ailetxt.Properties.Items.Add(dr[0].ToString());
            }


            dt.Clear();

            SqlCommand cmd2 = new SqlCommand("Select ACIKLAMA From TUR Where ACIKLAMA <>''", ANAMENUForm.baglanti);
            SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
            da2.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                turtxt.Items.Add(dr[0].ToString());
            }

            dt.Clear();
            SqlCommand cmd3 = new SqlCommand("Select ACIKLAMA From CINS Where ACIKLAMA <>'' ", ANAMENUForm.baglanti);
            SqlDataAdapter da3 = new SqlDataAdapter(cmd3);
            da3.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                cinstxt.Items.Add(dr[0].ToString());
            }

            dt.Clear();
            // Brands come distinct and sorted straight from URUNMAMUL rather than from a lookup
            // table.
            SqlCommand cmd4 = new SqlCommand("Select MARKA From URUNMAMUL  Where MARKA <>'' group by MARKA  order by MARKA", ANAMENUForm.baglanti);
            SqlDataAdapter da4 = new SqlDataAdapter(cmd4);
            da4.Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                // dt still has the ACIKLAMA column from the earlier fills, so Fill appends MARKA
                // as a second column. Here dr[0] would hold the empty ACIKLAMA, which is why the
                // value is read by name.
                markatxt.Properties.Items.Add(dr["MARKA"].ToString()); 
            }

            dt.Clear();
        }
    }
}
