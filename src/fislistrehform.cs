using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    // The purchase slip look-up: lists the purchase document headers (CARIBASLIK, HARTIP 'A'),
    // filters them as the search box is typed in, and hands the chosen slip back through the
    // static fields the purchase screen reads after ShowDialog (Yes).
    public partial class fislistrehform : Form
    {
        public static string fisevrakno = "", fisbelgeno = "", fiskod = "", fiskisaunvan = "", fistarih = "", fissube = "";
        private DataView liste;

        public fislistrehform()
        {
            InitializeComponent();
        }

        private void fislistrehform_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            ANAMENUForm.baglanti.Close();
            new SqlDataAdapter("Select EVRAKNO,BELGENO,KOD,KISAUNVAN,TARIH,SUBE From CARIBASLIK Where HARTIP = 'A' order by EVRAKNO desc", ANAMENUForm.baglanti).Fill(dt);
            ANAMENUForm.baglanti.Close();
            liste = dt.DefaultView;
            fisgrid.DataSource = liste;
        }

        private void bultxt_TextChanged(object sender, EventArgs e)
        {
            string s = "";
            foreach (char c in bultxt.Text)
                s += (c == '*' || c == '%' || c == '[' || c == ']') ? "[" + c + "]" : c == '\'' ? "''" : c.ToString();
            liste.RowFilter = s == "" ? "" : "KISAUNVAN LIKE '%" + s + "%' OR KOD LIKE '%" + s + "%' OR BELGENO LIKE '%" + s + "%' OR Convert(EVRAKNO, 'System.String') LIKE '%" + s + "%'";
        }

        private void sec_Click(object sender, EventArgs e)
        {
            if (fisgrid.CurrentRow == null) return;
            DataRowView r = (DataRowView)fisgrid.CurrentRow.DataBoundItem;
            fisevrakno = r["EVRAKNO"].ToString();
            fisbelgeno = r["BELGENO"].ToString();
            fiskod = r["KOD"].ToString();
            fiskisaunvan = r["KISAUNVAN"].ToString();
            fistarih = r["TARIH"] is DateTime t ? t.ToString("dd/MM/yyyy") : "";
            fissube = r["SUBE"].ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void fislistrehform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Return) { e.Handled = true; sec_Click(sender, e); }
            else if (e.KeyCode == Keys.Down && ActiveControl == bultxt) fisgrid.Focus();
        }
    }
}
