using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The day's coin (ziynet) report that the POS menu opens: for each coin code (GRAMMAMUL
    /// SARRAFIYE='Y') moved on the chosen day, the count and amount sold (HARTIP S, VS) and taken in
    /// (HA, IA) in the account movements, by currency.
    /// </summary>
    public partial class gunluk_ziynet : Form
    {
        public gunluk_ziynet()
        {
            InitializeComponent();
        }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select C.MADEN,C.DOVIZ," +
                "SUM(CASE WHEN C.HARTIP IN('S','VS') THEN C.ADET ELSE 0 END) as SATILANADET,SUM(CASE WHEN C.HARTIP IN('S','VS') THEN C.BORCTUTAR ELSE 0 END) as SATISTUTAR," +
                "SUM(CASE WHEN C.HARTIP IN('HA','IA') THEN C.ADET ELSE 0 END) as ALINANADET,SUM(CASE WHEN C.HARTIP IN('HA','IA') THEN C.ALACAKTUTAR ELSE 0 END) as ALISTUTAR " +
                "From CARIHAR C JOIN GRAMMAMUL G ON G.KOD=C.MADEN Where G.SARRAFIYE='Y' and C.TARIH>=@t1 and C.TARIH<@t2 Group by C.MADEN,C.DOVIZ order by C.MADEN,C.DOVIZ", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@t1", tarihtxt.Value.Date);
            cmd.Parameters.AddWithValue("@t2", tarihtxt.Value.Date.AddDays(1));
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            grid.DataSource = dt;
            ANAMENUForm.baglanti.Close();
        }

        private void gunluk_ziynet_Load(object sender, EventArgs e) { listele(); }

        private void listelebtn_Click(object sender, EventArgs e) { listele(); }
    }
}
