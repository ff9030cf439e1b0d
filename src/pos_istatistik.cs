using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The POS sales report by customer firm: the sale lines the POS wrote (DEPARTMAN
    /// GUNLUK_ISLEMLER, HARTIP S or VS) between the two dates, summed by account and currency.
    /// </summary>
    public partial class pos_istatistik : Form
    {
        public pos_istatistik()
        {
            InitializeComponent();
        }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select CARIKOD,CARIADI,DOVIZ,COUNT(*) as SATIR,SUM(ADET) as ADET,SUM(GRAM) as GRAM,SUM(BORCTUTAR) as TUTAR From CARIHAR " +
                "Where DEPARTMAN='GUNLUK_ISLEMLER' and HARTIP IN('S','VS') and TARIH>=@t1 and TARIH<@t2 Group by CARIKOD,CARIADI,DOVIZ order by CARIADI,DOVIZ", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@t1", tarih1txt.Value.Date);
            cmd.Parameters.AddWithValue("@t2", tarih2txt.Value.Date.AddDays(1));
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            grid.DataSource = dt;
            ANAMENUForm.baglanti.Close();
        }

        private void pos_istatistik_Load(object sender, EventArgs e) { listele(); }

        private void listelebtn_Click(object sender, EventArgs e) { listele(); }
    }
}
