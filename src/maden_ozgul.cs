/*
 * Keeps the MADEN_ALASIM rows (TUR, ORAN, OZGUL) that belong to the ANATUR value held in anatur,
 * and shows them in the grid. On load the combo box is filled with every KOD from MADEN and the
 * grid is bound through data_yukle. Leaving the combo copies that code's AGIRLIK into the
 * read-only ozgul box, and leaving the ratio box checks that the ratios for this ANATUR stay at
 * most 1. The add button updates or inserts a row and the delete button removes the focused row,
 * each followed by a reload. Every query uses the shared static ANAMENUForm.baglanti connection,
 * which each method closes and reopens before use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
namespace FENSAZO
{
    public partial class maden_ozgul : Form
    {
        /// <summary>
        /// Set by the caller before the form loads, because Load and every MADEN_ALASIM query
        /// filter on it.
        /// </summary>
        public string anatur = "";
        public maden_ozgul()
        {
            InitializeComponent();
        }
        private void maden_ozgul_Load(object sender, EventArgs e)
        {
            // Closing first means Open always starts from a closed connection, whatever state
            // other code left the shared connection in; SqlConnection.Open on an already open
            // connection throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt2 = new DataTable();
            SqlCommand adapter6 = new SqlCommand("Select KOD From MADEN order by KOD ", ANAMENUForm.baglanti); SqlDataAdapter adaptergrid6 = new SqlDataAdapter(adapter6); adaptergrid6.Fill(dt2);
            // The combo only offers codes; turtxt_Leave checks typed text against MADEN
            // separately.
            foreach (DataRow row in dt2.Rows) turtxt.Items.Add(row["KOD"].ToString());
            dt2.Clear();
            data_yukle();
        }
        private void ekle_Click(object sender, EventArgs e)
        {
            // The checks run in order (type, ratio, weight), and the first failure refocuses its
            // box and stops before any database work.
            if (turtxt.Text=="")
            {
                MessageBox.Show("tür boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                turtxt.Focus();
                return;
            }
            if (Convert.ToDouble(orantxt.Text) <= 0)
            {
                MessageBox.Show("oran boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                orantxt.Focus();
                return;
            }
            if (Convert.ToDouble(ozgultxt.Text) <= 0)
            {
                MessageBox.Show("ağirlik boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                ozgultxt.Focus();
                return;
            }

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The same command object is reused: the count decides between UPDATE and INSERT for
            // the ANATUR and TUR pair, so one pair never gets a second row through this button.
            SqlCommand cmd20 = new SqlCommand("Select Count(*) From MADEN_ALASIM Where TUR = @tur and ANATUR=@anatur", ANAMENUForm.baglanti);
            cmd20.Parameters.AddWithValue("@tur", turtxt.Text);
            cmd20.Parameters.AddWithValue("@anatur", anatur);
            int RecordCount20 = (int)cmd20.ExecuteScalar();
            // These two parameters are added after the count has run, so only the UPDATE or INSERT
            // uses them; the values go in as N4 strings, e.g. 0.25 becomes "0.2500" where '.' is
            // the decimal separator.
            cmd20.Parameters.AddWithValue("@oran", string.Format("{0:N4}", Convert.ToDouble(orantxt.Text)));
            cmd20.Parameters.AddWithValue("@ozgul", string.Format("{0:N4}", Convert.ToDouble(ozgultxt.Text)));
            if (RecordCount20 > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                cmd20.CommandText = "UPDATE MADEN_ALASIM SET ORAN =@oran,OZGUL=@ozgul Where ANATUR=@anatur and TUR=@tur ";
                cmd20.ExecuteNonQuery();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                cmd20.CommandText = "INSERT INTO MADEN_ALASIM(ANATUR,TUR,ORAN,OZGUL)values (@anatur,@tur,@oran,@ozgul)";
                cmd20.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
            // The inputs are cleared so the next entry starts empty, with zero ratio and weight.
            turtxt.Text = "";
            orantxt.Text = "0";
            ozgultxt.Text = "0";
            turtxt.Focus();
            data_yukle();
        }
        void data_yukle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt2 = new DataTable();
            // Each call builds a new DataTable ordered by TUR and replaces the grid's data source,
            // so edits from the add and delete buttons show up.
            SqlCommand adapter6 = new SqlCommand(" Select * From MADEN_ALASIM  Where ANATUR=@anatur order by TUR ", ANAMENUForm.baglanti);
            adapter6.Parameters.AddWithValue("@anatur", anatur);
            SqlDataAdapter adapterödeme = new SqlDataAdapter(adapter6); adapterödeme.Fill(dt2);
            madengrid.DataSource = dt2;
            ANAMENUForm.baglanti.Close();
        }
        private void turtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Blank text is ignored; otherwise the code must exist in MADEN before its AGIRLIK
                // is copied.
                if (turtxt.Text.Trim() != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand cmd41 = new SqlCommand("select Count(*) from MADEN Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd41.Parameters.AddWithValue("@kod", turtxt.Text);
                    int hesap141 = (int)cmd41.ExecuteScalar();
                    if (hesap141 == 0)
                    {
                        MessageBox.Show("maden bulunamadı, kontrol ediniz");
                        turtxt.Focus();
                        return;
                    }
                    SqlCommand cmd = new SqlCommand("select AGIRLIK from MADEN Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@kod", turtxt.Text);
                    // A null AGIRLIK makes the double cast throw, and the empty catch then leaves
                    // ozgultxt unchanged.
                    ozgultxt.Text = string.Format("{0:N4}", (double)cmd.ExecuteScalar());
                }
            }
            catch { }
            finally { }
        }
        private void simpleButton27_Click(object sender, EventArgs e)
        {
            // Deletion needs at least one grid row and a Yes answer; the row is matched by anatur
            // and the focused row's TUR.
            if (grd.RowCount > 0)
            {
                if (MessageBox.Show("seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand cmd13 = new SqlCommand("Delete From MADEN_ALASIM Where ANATUR = @anatur and  TUR=@tur", ANAMENUForm.baglanti);
                        cmd13.Parameters.AddWithValue("@anatur", anatur);
                        cmd13.Parameters.AddWithValue("@tur", grd.GetFocusedRowCellValue("TUR").ToString());
                        cmd13.ExecuteNonQuery();
                        data_yukle();
                    }
                    catch {  }
                }
            }
        }
        private void orantxt_Leave(object sender, EventArgs e)
        {
            // A single ratio above 1 is refused before the database is queried.
            if (orantxt.Value > 1)
            {
                MessageBox.Show("oran 1 (bir) den büyük olamaz kontrol ediniz..!");
                orantxt.Focus();
                return;
            }
            if (grd.RowCount>0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // TUR<>@tur leaves out the row being edited, so changing an existing TUR does not
                // count its old share twice; ISNULL gives 0 when there are no other rows.
                SqlCommand cmd41 = new SqlCommand("select ISNULL(SUM(ORAN),0) from MADEN_ALASIM Where ANATUR=@anatur and TUR<>@tur",ANAMENUForm.baglanti);
                cmd41.Parameters.AddWithValue("@anatur", anatur);
                cmd41.Parameters.AddWithValue("@tur", turtxt.Text);
                // Every stored share of the other TURs for this ANATUR plus the entered one must stay at most 1,
                // e.g. 0.7 stored plus 0.4 entered gives 1.1 and is refused.
                double hesap141 =(double) cmd41.ExecuteScalar();
                if (hesap141 + Convert.ToDouble(orantxt.Value) > 1)
                {
                    MessageBox.Show("oran 1 (bir) den büyük olamaz kontrol ediniz..!");
                    orantxt.Focus();
                    return;
                }
                ANAMENUForm.baglanti.Close();
            }
        }
    }
}
