/*
 * Looks up the reader port stored for the signed-in account when the form loads, opens the reader
 * at 9600 baud and subscribes to its asynchronous reads. Each read is moved onto the UI thread,
 * matched against GRAMMAMUL on the shared connection and appended as one row to okunan, which the
 * grid shows. The reader is closed when the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TPS.Tr100.Base;

namespace FENSAZO
{
    /// <summary>
    /// RFID reading: opens the user's reader (MUSTERI.RFIDPORT) and lists each tag read with the
    /// gram goods that carry it (GRAMMAMUL.RFID).
    /// </summary>
    public class rfid : Form
    {
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        public readonly DataTable okunan = new DataTable();
        Reader okuyucu;

        public rfid()
        {
            Text = "RFID";
            Width = 640; Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            foreach (string kolon in new[] { "RFID", "KOD", "ACIKLAMA", "GRAM" }) okunan.Columns.Add(kolon);
            grid.DataSource = okunan;
            Controls.Add(grid);
            Load += rfid_Load;
            // Null-conditional because the form can close before Load has created the reader.
            FormClosed += (s, e) => okuyucu?.Close();
        }

        private void rfid_Load(object sender, EventArgs e)
        {
            // Closing first keeps Open from failing when the shared connection was left open
            // elsewhere.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select RFIDPORT from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikodu", ANAMENUForm.userid ?? "");
            // Convert.ToString turns a missing row or DBNull into an empty string, which is then
            // passed to Open as the port.
            string port = Convert.ToString(cmd.ExecuteScalar());
            ANAMENUForm.baglanti.Close();
            string hata = "";
            okuyucu = new Reader();
            // A nonzero result counts as failure: the text Open put into hata is shown, and no
            // read handler is attached.
            if (okuyucu.Open(port, 9600, ref hata) != 0)
            {
                MessageBox.Show(hata);
                return;
            }
            okuyucu.OnAsyncRead += okuyucu_OnAsyncRead;
            okuyucu.StartAsyncRead();
        }

        public void okuyucu_OnAsyncRead(string data, DateTime date)
        {
            // Reads arrive off the UI thread, so the call is queued to it with the same arguments
            // and the grid-bound table is changed only there.
            if (InvokeRequired) { BeginInvoke(new Action(() => okuyucu_OnAsyncRead(data, date))); return; }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select KOD,ACIKLAMA,AVERAJGRAM from GRAMMAMUL Where RFID=@rfid", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@rfid", data.Trim());
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first matching row is used; an unknown tag still gets a row, with the
            // not-found message in ACIKLAMA and empty code and gram.
            if (dr.Read()) okunan.Rows.Add(data.Trim(), dr["KOD"], dr["ACIKLAMA"], dr["AVERAJGRAM"]);
            else okunan.Rows.Add(data.Trim(), "", ANAMENUForm.kayityokmesaji, "");
            dr.Close();
            ANAMENUForm.baglanti.Close();
        }
    }
}
