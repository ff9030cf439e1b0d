/*
 * Records one outgoing item in the STOKDUR table for the current branch. If a matching row exists,
 * its ACIKAN count rises by one and its GCIKAN by the item's grams; otherwise a new row is
 * inserted with those as starting values. It runs on the shared ANAMENUForm.baglanti connection
 * and reads the item from the form's bar-prefixed fields.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZeeUIUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace FENSAZO
{
    public partial class carihareketfoyu : Form
    {
        /// <summary>
        /// Only bartur values "GM" and "UM" lead to a query; any other value, null included, leaves
        /// the table unchanged.
        /// </summary>
        private void stokguncelle()
        {
            // Closing before opening lets the call start whether or not the shared connection was
            // left open, since Open on an already open connection throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut2 = new SqlCommand();
            komut2.CommandType = CommandType.Text;
            komut2.Connection = ANAMENUForm.baglanti;
            // Null fields are sent as empty strings, so every parameter the queries name carries a
            // value.
            komut2.Parameters.AddWithValue("@kod", barkodu ?? "");
            komut2.Parameters.AddWithValue("@sube", subetxt.Text ?? "");
            komut2.Parameters.AddWithValue("@parti", barparti ?? "");
            komut2.Parameters.AddWithValue("@tur", bartur ?? "");
            komut2.Parameters.AddWithValue("@gram", bargram);
            komut2.Parameters.AddWithValue("@uruntur", baruruntur ?? "");
            komut2.Parameters.AddWithValue("@uruncins", baruruncins ?? "");
            komut2.Parameters.AddWithValue("@urunaile", barurunaile ?? "");
            // GM rows are keyed by code and branch only, so the batch is ignored here and stored
            // as empty on insert.
            if (bartur == "GM")
            {
                komut2.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @kod and SUBE=@sube";
                // Count(*) comes back as an int, so the cast holds; a count of zero selects the
                // insert.
                int count = (int)komut2.ExecuteScalar();
                if (count > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut2.CommandText =
                        "Update STOKDUR SET ACIKAN = ACIKAN + 1, GCIKAN = GCIKAN + @gram Where URUNKOD=@kod and SUBE = @sube";
                    komut2.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // A new row starts with one piece and @gram grams out, nothing in, and 'ANA'
                    // as both section and counter.
                    komut2.CommandText =
                        "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kod,'',@sube,'ANA','ANA',@tur,0,@gram,0,1,@uruntur,@uruncins,@urunaile)";
                    komut2.ExecuteNonQuery();
                }
            }

            else if (bartur == "UM" || bartur=="UM")
            {
                // UM rows are also keyed by batch, so the same code in two batches keeps two
                // separate rows.
                komut2.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @kod and PARTI=@parti and SUBE=@sube";
                int count = (int)komut2.ExecuteScalar();
                if (count > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut2.CommandText =
                        "Update STOKDUR SET ACIKAN = ACIKAN + 1, GCIKAN = GCIKAN + @gram Where URUNKOD=@kod and PARTI =@parti and SUBE = @sube";
                    komut2.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // This is the same insert as for GM, but the batch is stored in PARTI.
                    komut2.CommandText =
                        "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kod,@parti,@sube,'ANA','ANA',@tur,0,@gram,0,1,@uruntur,@uruncins,@urunaile)";
                    komut2.ExecuteNonQuery();
                }
            }
        }
    }
}
