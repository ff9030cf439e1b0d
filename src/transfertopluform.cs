/*
 * Loads a branch's remaining stock into a grid and moves all of it to a second branch inside one
 * database transaction. Source and target branch codes are typed or picked from the suberehber
 * dialog with the buttons or F2. Each code is checked against the SUBE table when its box loses
 * focus, and a valid source code also refills the grid through new_list. The transfer button
 * checks both codes, then works through the grid row by row: it logs the row, closes the source
 * stock and adds the quantities to the target. The grid is the only link between loading and
 * transferring, so the rows moved are those loaded at the last source check. Every method that
 * queries the database shares ANAMENUForm.baglanti and closes and reopens it first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class transfertopluform : Form
    {
        public transfertopluform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills transfergrid with the stock still on hand at the branch in kaynaktxt, one row per
        /// TUR/URUNKOD/PARTI/SUBE/AYAR group; the grid columns bind to the result by their
        /// DataPropertyName values.
        /// </summary>
        private void new_list()
        {
            // Closing first means Open cannot fail because an earlier handler left the shared
            // connection open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dset = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = " select TUR,URUNKOD,PARTI,SUBE,SUM(AGIREN-ACIKAN) as ADET,SUM(GGIREN-GCIKAN) as GRAM,AYAR from STOKDUR ";
            // The filter runs before grouping, so only stock rows with a positive remaining count
            // are summed. For example, rows for one key with counts 3, 2 and 0 give ADET 5, and
            // the grams of the zero-count row are left out of GRAM.
            cmd.CommandText = cmd.CommandText + " Where (AGIREN-ACIKAN) > 0 and SUBE = @sube";
            cmd.CommandText = cmd.CommandText + " group by TUR,URUNKOD,PARTI,SUBE,AYAR ";
            cmd.Parameters.AddWithValue("@sube", kaynaktxt.Text);
            SqlDataAdapter da = new SqlDataAdapter(cmd);     
            da.Fill(dset);
            // Rebinding replaces the previous branch's rows entirely; a branch with no stock
            // leaves an empty grid, and the transfer loop then does nothing.
            transfergrid.DataSource = dset.Tables[0];
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// With KeyPreview set on the form, these keys reach it before the focused control: Enter
        /// and Down move to the next tab stop, Up moves to the previous one, and both wrap around;
        /// Escape closes the form.
        /// </summary>
        private void transfertopluform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, true, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Replaces every typed character with its upper-case form under the current culture, so
        /// codes entered in any text box arrive in upper case.
        /// </summary>
        private void transfertopluform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string newval = e.KeyChar.ToString().ToUpper();
            char[] newkey = newval.ToCharArray();
            e.KeyChar = newkey[0];
        }

        /// <summary>
        /// Checks the source code against the SUBE table. On a match it reloads the grid; on no
        /// match it warns and returns focus. An empty box is skipped without a query.
        /// </summary>
        private void kaynaktxt_Leave(object sender, EventArgs e)
        {
            if (kaynaktxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand veriler = new SqlCommand();
                veriler.CommandType = CommandType.Text;
                veriler.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                veriler.CommandText = "Select Count(*) From SUBE Where KOD = @kod";
                veriler.Parameters.AddWithValue("@kod", kaynaktxt.Text);
                // COUNT(*) comes back as an int, so the direct cast holds; any value of 1 or more
                // counts as found.
                int varmi = (int)veriler.ExecuteScalar();
                if (varmi < 1)
                {
                    MessageBox.Show("şube kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    // Refocusing keeps the user in the box; the grid stays as it was, so it may
                    // still show an earlier branch's stock.
                    kaynaktxt.Focus();
                }
                else
                {
                    // new_list reopens the connection itself, so leaving it open here is harmless.
                    new_list();
                }
            }
        }

        /// <summary>
        /// F2 in the target box opens the same branch picker as the button.
        /// </summary>
        private void hedeftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hedefsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same existence check as the source box, but it loads nothing, because the grid lists
        /// only source stock.
        /// </summary>
        private void hedeftxt_Leave(object sender, EventArgs e)
        {
            if (hedeftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand veriler = new SqlCommand();
                veriler.CommandType = CommandType.Text;
                veriler.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                veriler.CommandText = "Select Count(*) From SUBE Where KOD = @kod";
                veriler.Parameters.AddWithValue("@kod", hedeftxt.Text);
                int varmi = (int)veriler.ExecuteScalar();
                if (varmi < 1)
                {
                    MessageBox.Show("şube kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    hedeftxt.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the branch picker modally with Tag set to 1. Only a Yes result copies the chosen
        /// code, which is read from the static suberehber.subekod, into the box.
        /// </summary>
        private void kaynaksec_Click(object sender, EventArgs e)
        {
            suberehber suberehberno = new suberehber();
            suberehberno.Tag = 1;
            if (suberehberno.ShowDialog() == DialogResult.Yes)
            {
                kaynaktxt.Text = suberehber.subekod;
            }
            // Focus always returns to the box, so the Leave check still runs on a picked code once
            // the user moves on.
            kaynaktxt.Focus();
        }

        private void hedefsec_Click(object sender, EventArgs e)
        {
            suberehber suberehberno = new suberehber();
            suberehberno.Tag = 1;
            if (suberehberno.ShowDialog() == DialogResult.Yes)
            {
                hedeftxt.Text = suberehber.subekod;
            }
            hedeftxt.Focus();
        }

        /// <summary>
        /// F2 in the source box runs the source picker.
        /// </summary>
        private void kaynaktxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                kaynaksec_Click(sender, e);
            }
        }

        /// <summary>
        /// These static fields are shared by every instance of the form. The transfer loop sets
        /// them from the product lookup, but only when the lookup returns a row; when they are
        /// still null, the stock inserts write an empty string.
        /// </summary>
        private static string transferinserttur;
        private static string transferinsertcins;
        private static string transferinsertaile;

        /// <summary>
        /// Checks run in this order: source present, target present, codes different. Only when all
        /// three pass does the transfer start; each failure warns and focuses the box to fix.
        /// </summary>
        private void transferbtn_Click(object sender, EventArgs e)
        {
            if (kaynaktxt.Text == "")
            {
                MessageBox.Show("kaynak şube seçilmemiş, kontrol ediniz..", "fensazo uyarı mesajı", MessageBoxButtons.OK);
                kaynaktxt.Focus();
            }
            else if (hedeftxt.Text == "")
            {
                MessageBox.Show("hedef şube seçilmemiş, kontrol ediniz..", "fensazo uyarı mesajı", MessageBoxButtons.OK);
                hedeftxt.Focus();
            }
            else if (hedeftxt.Text == kaynaktxt.Text)
            {
                MessageBox.Show("kaynak şube ile hedef şube aynı olamaz, kontrol ediniz..", "fensazo uyarı mesajı", MessageBoxButtons.OK);
                hedeftxt.Focus();
            }
            else
            {
                progsayi.Visible = true;
                progressBar1.Value = 0;
                progressBar1.Visible = true;               
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ANAMENUForm.baglanti;
                cmd.CommandType = CommandType.Text;
                SqlCommand veriler = new SqlCommand();
                veriler.Connection = ANAMENUForm.baglanti;
                veriler.CommandType = CommandType.Text;
                // Value is set to the row index x before each row, so it runs from 0 up to
                // RowCount minus 1.
                progressBar1.Maximum = transfergrid.RowCount;
                // All rows are moved in one transaction. An exception part-way through rolls back
                // every statement, so no row is left logged or taken from the source without
                // being added to the target.
                SqlTransaction islem = ANAMENUForm.baglanti.BeginTransaction();
                // Every command that runs on the connection while a transaction is open must carry
                // that transaction, including the lookup commands created inside the loop.
                cmd.Transaction = islem;
                veriler.Transaction = islem;
                try
                {
                for (int x = 0; x < transfergrid.RowCount; x++)
                {
                    // The loop holds the UI thread, so Update forces the label to repaint now;
                    // otherwise it would not redraw until the loop ends.
                    progsayi.Update();
                    progressBar1.Value = x;
                    progsayi.Text = "transfer işlemi yapılıyor : =>   " + transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString() + ".........";
                    cmd.Parameters.Clear();
                    // Logs the transfer: SUBE is the target, OLDSUBE is the source, and TARIH is
                    // today's date as a yyyyMMdd string, e.g. 20240105.
                    cmd.CommandText = "insert into TRANSFER (KOD,PARTI,TUR,ADET,GRAM,SUBE,OLDSUBE,TARIH,USERID)values (@kod,@parti,@tur,@adet,@gram,@sube,@oldsube,@tarih,@userid)";
                    cmd.Parameters.AddWithValue("@kod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                    cmd.Parameters.AddWithValue("@parti", transfergrid.Rows[x].Cells["PARTI"].Value.ToString());
                    cmd.Parameters.AddWithValue("@tur", transfergrid.Rows[x].Cells["TUR"].Value.ToString());
                    cmd.Parameters.AddWithValue("@adet", transfergrid.Rows[x].Cells["ADET"].Value);
                    cmd.Parameters.AddWithValue("@gram", transfergrid.Rows[x].Cells["GRAM"].Value);
                    cmd.Parameters.AddWithValue("@sube", hedeftxt.Text);
                    cmd.Parameters.AddWithValue("@oldsube", kaynaktxt.Text);
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    // A null ANAMENUForm.user is stored as a database NULL, because AddWithValue
                    // needs DBNull rather than null.
                    cmd.Parameters.AddWithValue("@userid", (object)ANAMENUForm.user ?? DBNull.Value);
                    cmd.ExecuteNonQuery();

                    // GM rows identify source stock by URUNKOD and AYAR; all other rows use
                    // URUNKOD and PARTI. The same split applies to the target lookup further down.
                    if (transfergrid.Rows[x].Cells["TUR"].Value.ToString() == "GM")
                    {
                        cmd.Parameters.Clear();
                        // Setting each out-total equal to its in-total brings the remaining count
                        // and grams of the matching source rows to zero. The positive-count filter
                        // is the same one new_list used, so exactly the summed rows are closed.
                        cmd.CommandText = "Update STOKDUR SET ACIKAN = AGIREN, GCIKAN = GGIREN Where URUNKOD=@urunkod and SUBE = @sube and AYAR=@ayar and (AGIREN-ACIKAN) > 0 ";
                        cmd.Parameters.AddWithValue("@adet", transfergrid.Rows[x].Cells["ADET"].Value);
                        cmd.Parameters.AddWithValue("@gram", Convert.ToDouble(transfergrid.Rows[x].Cells["GRAM"].Value.ToString()));
                        cmd.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                        cmd.Parameters.AddWithValue("@sube", kaynaktxt.Text);
                        cmd.Parameters.AddWithValue("@ayar", transfergrid.Rows[x].Cells["AYAR"].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.Parameters.Clear();
                        // Non-GM version of the same closing step, matched on PARTI instead of
                        // AYAR.
                        cmd.CommandText = "Update STOKDUR SET ACIKAN = AGIREN, GCIKAN = GGIREN Where URUNKOD=@urunkod and PARTI=@parti and SUBE = @sube and (AGIREN-ACIKAN) > 0";
                        cmd.Parameters.AddWithValue("@adet", transfergrid.Rows[x].Cells["ADET"].Value);
                        cmd.Parameters.AddWithValue("@gram", transfergrid.Rows[x].Cells["GRAM"].Value ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                        cmd.Parameters.AddWithValue("@parti", transfergrid.Rows[x].Cells["PARTI"].Value.ToString());
                        cmd.Parameters.AddWithValue("@sube", kaynaktxt.Text);
                        cmd.ExecuteNonQuery();
                    }
                    if (transfergrid.Rows[x].Cells["TUR"].Value.ToString() == "GM")
                    {
                        // Whether the target already holds this product with this AYAR decides
                        // between adding to the existing row and inserting a new one.
                        veriler.Parameters.Clear();
                        veriler.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and AYAR=@ayar";
                        veriler.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                        veriler.Parameters.AddWithValue("@sube", hedeftxt.Text);
                        veriler.Parameters.AddWithValue("@ayar", transfergrid.Rows[x].Cells["AYAR"].Value.ToString());
                        int varmi = (int)veriler.ExecuteScalar();
                        // The target already holds this product and AYAR, so the moved count and
                        // grams are added to it. For example, AGIREN 4 and GGIREN 10.5 plus ADET 5
                        // and GRAM 12.25 become 9 and 22.75.
                        if (varmi > 0)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Update STOKDUR SET AGIREN = AGIREN + @adet, GGIREN = GGIREN + @gram Where URUNKOD=@urunkod and SUBE = @sube and AYAR=@ayar";
                            cmd.Parameters.AddWithValue("@adet", transfergrid.Rows[x].Cells["ADET"].Value);
                            cmd.Parameters.AddWithValue("@gram", transfergrid.Rows[x].Cells["GRAM"].Value);
                            cmd.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                            cmd.Parameters.AddWithValue("@sube", hedeftxt.Text);
                            cmd.Parameters.AddWithValue("@ayar", transfergrid.Rows[x].Cells["AYAR"].Value.ToString());
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // For a new target row, the product's TUR, CINS and AILE are read from
                            // GRAMMAMUL.
                            SqlCommand komut = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                            komut.Transaction = islem;
                            komut.Parameters.AddWithValue("@kod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                            SqlDataReader dr = komut.ExecuteReader();
                            if (dr.Read())
                            {
                                transferinserttur = dr["TUR"].ToString();
                                transferinsertcins = dr["CINS"].ToString();
                                transferinsertaile = dr["AILE"].ToString();
                            }
                            // The connection cannot run another command while a reader is open on
                            // it, so closing the reader opened just above lets the insert below
                            // execute.
                            dr.Close();
                            cmd.Parameters.Clear();
                            // New GM stock row: PARTI is empty, BOLUM and BANKO are 'ANA', the
                            // out-totals start at 0, so the whole moved amount counts as
                            // remaining, and AYAR is set.
                            cmd.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@urunkod,'',@sube,'ANA','ANA',@tur,@gram,'0',@adet,'0',@uruntur,@uruncins,@urunaile,@ayar)";
                            cmd.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                            cmd.Parameters.AddWithValue("@sube", hedeftxt.Text);
                            cmd.Parameters.AddWithValue("@tur", transfergrid.Rows[x].Cells["TUR"].Value.ToString());
                            cmd.Parameters.AddWithValue("@gram", transfergrid.Rows[x].Cells["GRAM"].Value);
                            cmd.Parameters.AddWithValue("@adet", transfergrid.Rows[x].Cells["ADET"].Value);
                            cmd.Parameters.AddWithValue("@uruntur", transferinserttur ?? "");
                            cmd.Parameters.AddWithValue("@uruncins", transferinsertcins ?? "");
                            cmd.Parameters.AddWithValue("@urunaile", transferinsertaile ?? "");
                            cmd.Parameters.AddWithValue("@ayar", transfergrid.Rows[x].Cells["AYAR"].Value.ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        veriler.Parameters.Clear();
                        // The non-GM target is matched on URUNKOD, PARTI and branch, with no AYAR.
                        veriler.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube";
                        veriler.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                        veriler.Parameters.AddWithValue("@parti", transfergrid.Rows[x].Cells["PARTI"].Value.ToString());
                        veriler.Parameters.AddWithValue("@sube", hedeftxt.Text);
                        int varmi = (int)veriler.ExecuteScalar();
                        if (varmi > 0)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Update STOKDUR SET AGIREN = AGIREN + @adet, GGIREN = GGIREN + @gram Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
                            cmd.Parameters.AddWithValue("@adet", transfergrid.Rows[x].Cells["ADET"].Value);
                            cmd.Parameters.AddWithValue("@gram", transfergrid.Rows[x].Cells["GRAM"].Value);
                            cmd.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                            cmd.Parameters.AddWithValue("@parti", transfergrid.Rows[x].Cells["PARTI"].Value.ToString());
                            cmd.Parameters.AddWithValue("@sube", hedeftxt.Text);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Non-GM products take TUR, CINS and AILE from URUNMAMUL.
                            SqlCommand komut = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                            komut.Transaction = islem;
                            komut.Parameters.AddWithValue("@kod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                            SqlDataReader dr = komut.ExecuteReader();
                            if (dr.Read())
                            {
                                transferinserttur = dr["TUR"].ToString();
                                transferinsertcins = dr["CINS"].ToString();
                                transferinsertaile = dr["AILE"].ToString();
                            }
                            // Same as the GM branch: closing the reader lets the insert below use
                            // the connection.
                            dr.Close();
                            cmd.Parameters.Clear();
                            // Unlike the GM insert, this one keeps the source PARTI and sets no
                            // AYAR.
                            cmd.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@urunkod,@parti,@sube,'ANA','ANA',@tur,@gram,'0',@adet,'0',@uruntur,@uruncins,@urunaile)";
                            cmd.Parameters.AddWithValue("@urunkod", transfergrid.Rows[x].Cells["URUNKOD"].Value.ToString());
                            cmd.Parameters.AddWithValue("@parti", transfergrid.Rows[x].Cells["PARTI"].Value.ToString());
                            cmd.Parameters.AddWithValue("@sube", hedeftxt.Text);
                            cmd.Parameters.AddWithValue("@tur", transfergrid.Rows[x].Cells["TUR"].Value.ToString());
                            cmd.Parameters.AddWithValue("@gram", transfergrid.Rows[x].Cells["GRAM"].Value);
                            cmd.Parameters.AddWithValue("@adet", transfergrid.Rows[x].Cells["ADET"].Value);
                            cmd.Parameters.AddWithValue("@uruntur", transferinserttur ?? "");
                            cmd.Parameters.AddWithValue("@uruncins", transferinsertcins ?? "");
                            cmd.Parameters.AddWithValue("@urunaile", transferinsertaile ?? "");
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Commit runs only after the loop has finished every row without an exception.
                islem.Commit();
                }
                catch
                {
                    // On any failure the whole batch is undone and the exception is passed on, so
                    // the success message below is never shown for a failed transfer.
                    islem.Rollback();
                    throw;
                }
                // The progress bar and label stay visible after the message, and the grid is not
                // refreshed until the source box is left again.
                MessageBox.Show("transfer işlemi başarıyla gerçekleştirilmiştir...", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                kaynaktxt.Focus();
            }
        }
    }
}
