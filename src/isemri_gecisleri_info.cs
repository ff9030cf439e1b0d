/*
 * Shows, in a read-only grid, the HAVUZHAREKET rows whose FISNO and PARTI match the static fisno
 * and parti fields. Callers set those fields before showing the form, since Load reads them once.
 * Enter, Down and Up move focus between controls, and Escape closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class isemri_gecisleri_info : Form
    {
        public static string fisno = "";

        public static string parti = "";
        public isemri_gecisleri_info()
        {
            InitializeComponent();
        }

        private void isemri_gecisleri_info_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void isemri_gecisleri_info_Load(object sender, EventArgs e)
        {
            // The shared connection is closed first because Open throws on a connection that is
            // already open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();

            SqlCommand kmt = new SqlCommand();
            kmt.Connection = ANAMENUForm.baglanti;
            kmt.CommandType = CommandType.Text;
            kmt.CommandText = " select * from HAVUZHAREKET ";
            kmt.CommandText = kmt.CommandText + "Where FISNO = @fisno and PARTI=@parti";
            // The ?? fallback keeps a null field from reaching the query parameter as null.
            kmt.Parameters.AddWithValue("@fisno", fisno ?? "");
            kmt.Parameters.AddWithValue("@parti", parti ?? "");
            SqlDataAdapter adp = new SqlDataAdapter(kmt);
            adp.Fill(ds);
            gramlog_grid.DataSource = ds.Tables[0];

            ANAMENUForm.baglanti.Close();
        }
    }
}
