/*
 * Runs the handlers of the point-of-sale form. It checks and formats its text boxes and looks up
 * product, till, staff and return records on the shared ANAMENUForm.baglanti connection. It adds
 * purchase, scrap sale, discount and return lines through helpers that these handlers call, and it
 * opens the till, report and lookup dialogs. Handlers share form-level fields, such as ziynet,
 * averajgram and satismilyem, which ohurdamadentxt_Leave fills from the GRAMMAMUL row it finds and
 * which later handlers and the add buttons read. The pickers pass their choices back through
 * static fields that the caller reads after ShowDialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class pos : Form
    {
        private void ttutartxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The payment amount is filled in only when it is zero or less. For example, an
                // account amount of 1250.5 becomes "1,250.50" under an invariant-style N2 format.
                // The currency, rate and description handlers then run in that order, so each one
                // sees the amount already set.
                if (Convert.ToDouble(tahsiltutartxt.Text) <= 0.0)
                {
                    tahsiltutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(tahsilhesaptutartxt.Text));
                    odenendoviztxt_Leave(sender, e);
                    odenenkurtxt_Leave(sender, e);
                    tahsilaciklamatxt_Enter(sender, e);
                }
            }
            catch
            {
            }
        }

        private void taciklamatxt_Enter(object sender, EventArgs e)
        {
            // Builds the description from the row's own boxes, joining the code and the GRAM, KUR,
            // MİLYEM and HAS values into one line.
            taciklamatxt.Text = tmadentxt.Text + "  GRAM:" + tgramtxt.Text + " KUR:" + tfiyattxt.Text + " MİLYEM:" + tmilyemtxt.Text + " HAS:" + thastxt.Text;
        }

        private void tmadentxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 on the code box works as a shortcut for button3_Click.
            if (e.KeyCode == Keys.F2)
            {
                button3_Click(sender, e);
            }
        }

        private void simpleButton17_Click(object sender, EventArgs e)
        {
            // The party's short title is required first, and an empty one sends focus back to it.
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
                return;
            }
            try
            {
                ttutartxt.Text = string.Format("{0:N2}", ttutartxt.Text);
                if (ttutartxt.Text != "" && tmadentxt.Text != "" && ttutartxt.Text != "")
                {
                    // ziynet holds the SARRAFIYE flag of the last item that ohurdamadentxt_Leave
                    // looked up. For such items a count of "0" or an empty count blocks the add.
                    if (ziynet == "Y" && (tadettxt.Text == "0" || tadettxt.Text == ""))
                    {
                        tadettxt.Focus();
                        return;
                    }
                    // The line is added first and payment totals are recomputed before the entry
                    // boxes are reset, so the helpers still read the entered values.
                    toptan_alis_ekle();
                    odeme_toplamlar();
                    tmadentxt.Text = "";
                    tgramtxt.Text = "0";
                    tfiyattxt.Text = "0";
                    tmilyemtxt.Text = "0";
                    thastxt.Text = "0";
                    ttutartxt.Text = "0";
                    taciklamatxt.Text = "";
                    tadettxt.Text = "0";
                    tmadentxt.Focus();
                }
            }
            catch
            {
                // Any exception in the add path is reported with the generic missing-data message.
                MessageBox.Show(ANAMENUForm.eksikmesaji);
            }
        }

        private void ohurdamadentxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ohurdamadentxt.Text != "")
                {
                    // Closing and reopening the shared connection first discards any reader still
                    // left open on it, so ExecuteReader can run.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sqlCommand = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    sqlCommand.Parameters.AddWithValue("@kod", ohurdamadentxt.Text);
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        // These fields stay on the form after the handler ends and later handlers
                        // read them: satismilyem feeds the labour difference and averajgram feeds
                        // the count-to-gram conversion.
                        satismilyem = sqlDataReader["MILYEM"].ToString();
                        satistur = sqlDataReader["TUR"].ToString();
                        satiscins = sqlDataReader["CINS"].ToString();
                        satisaile = sqlDataReader["AILE"].ToString();
                        satismarka = sqlDataReader["MARKA"].ToString();
                        ohurdamilyemtxt.Text = sqlDataReader["MILYEM"].ToString();
                        iscilikdoviz = sqlDataReader["ISDOVIZ"].ToString();
                        ziynet = sqlDataReader["SARRAFIYE"].ToString();
                        averajgram = Convert.ToDouble(sqlDataReader["AVERAJGRAM"].ToString());
                        SATISHAMMADDE = sqlDataReader["HAMMADDE"].ToString();
                        // For flagged items the gram box is preset to the item's average weight
                        // for a single piece. An average of 1.75 shows as "1.750" with a count of
                        // "1".
                        if (ziynet == "Y")
                        {
                            ohurdagramtxt.Text = string.Format("{0:N3}", averajgram);
                            ohurdaadettxt.Text = "1";
                        }
                        ohurdaaltin_fiyat();
                    }
                    else
                    {
                        // An unknown code keeps the user in the code box. The reader is not closed
                        // on this path, and the next Close/Open pair on the connection is what
                        // clears it.
                        ohurdamadentxt.Focus();
                        return;
                    }
                    sqlDataReader.Close();
                }
            }
            catch
            {
            }
        }

        private void button9_Click_1(object sender, EventArgs e)
        {
            grammamul_reh grammamul_reh = new grammamul_reh();
            // Only a Yes result copies the choice, which the picker leaves in its static altinkod
            // and altinmilyem fields. Focusing the code box means its Leave lookup runs once the
            // user moves on.
            if (grammamul_reh.ShowDialog() == DialogResult.Yes)
            {
                ohurdamadentxt.Text = FENSAZO.grammamul_reh.altinkod;
                ohurdamilyemtxt.Text = FENSAZO.grammamul_reh.altinmilyem;
                ohurdamadentxt.Focus();
            }
        }

        private void ohurdagramtxt_Leave(object sender, EventArgs e)
        {
            // An empty gram box is set to "0" and the calculation is skipped.
            if (ohurdagramtxt.Text == "")
            {
                ohurdagramtxt.Text = "0";
                return;
            }
            ohurdaaltin_hesapla();
            ohurdagramtxt.Text = string.Format("{0:N3}", ohurdagramtxt.Text);
        }

        private void ohurdaadettxt_Leave(object sender, EventArgs e)
        {
            // Only flagged items turn a count into grams. An average of 1.75 and a count of 3 give
            // "5.250", and the gram handler then reruns the calculation.
            if (ziynet == "Y")
            {
                try
                {
                    ohurdagramtxt.Text = string.Format("{0:N3}", averajgram * Convert.ToDouble(ohurdaadettxt.Text));
                    ohurdagramtxt_Leave(sender, e);
                }
                catch
                {
                }
            }
        }

        private void ohurdafiyattxt_Leave(object sender, EventArgs e)
        {
            if (ohurdagramtxt.Text == "")
            {
                ohurdagramtxt.Text = "0";
                return;
            }
            ohurdaaltin_hesapla();
            ohurdagramtxt.Text = string.Format("{0:N3}", ohurdagramtxt.Text);
        }

        private void exchangebtn_Click(object sender, EventArgs e)
        {
            // yetkiler sets ANAMENUForm.sonuc, and any value other than "0" allows the dialog.
            // kasa_durum refreshes the till view whether or not the dialog opened.
            ANAMENUForm.yetkiler(6, 3, 1);
            if (ANAMENUForm.sonuc != "0")
            {
                kasa_exchange kasa_exchange = new kasa_exchange();
                kasa_exchange.ShowDialog();
            }
            kasa_durum();
        }

        private void ohurdamilyemtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                ohurdaaltin_hesapla();
                // iscilik is the entered fineness minus the sold item's fineness. For example,
                // 0.916 - 0.900 = 0.016, which the N format shows as "0.02". Parse errors from
                // either value are swallowed.
                iscilik = string.Format("{0:N}", Convert.ToDouble(ohurdamilyemtxt.Text) - Convert.ToDouble(satismilyem));
            }
            catch
            {
            }
        }

        private void ohurdatutartxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The fineness is solved backwards from the amount: amount / (price × grams). With
                // a price of 2000, 5 grams and an amount of 9150, it gives 9150 / 10000 = "0.915".
                // A zero product is skipped so that no division by zero occurs.
                double fiyatgram = Convert.ToDouble(ohurdafiyattxt.Text) * Convert.ToDouble(ohurdagramtxt.Text);
                if (fiyatgram != 0.0)
                {
                    ohurdamilyemtxt.Text = string.Format("{0:N3}", Convert.ToDouble(ohurdatutartxt.Text) / fiyatgram);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sums GGIREN minus GCIKAN for one branch and product code. Null arguments are sent as
        /// empty strings.
        /// </summary>
        private void stok_kontrol(string kod = "", double gram = 0.0, string sube = "")
        {
            double stokgram = 0.0;
            try
            {
                // The shared connection is opened only when it is closed, so this method does not
                // drop a connection that its caller is using.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand sqlCommand = new SqlCommand("select SUM(GGIREN-GCIKAN) from STOKDUR Where SUBE = @sube and URUNKOD = @kod", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@sube", sube ?? "");
                sqlCommand.Parameters.AddWithValue("@kod", kod ?? "");
                // When no rows match, the SUM is NULL and ExecuteScalar returns DBNull. The cast
                // then throws, and the catch treats the stock as 0.
                stokgram = (double)sqlCommand.ExecuteScalar();
            }
            catch
            {
                stokgram = 0.0;
            }
            // Equality also counts as out of stock. With 10 grams in stock and 10 requested, the
            // message is shown. The method only warns and moves focus; it returns nothing to its
            // caller.
            if (stokgram <= gram)
            {
                MessageBox.Show("stokta yok");
                ohurdamadentxt.Focus();
            }
        }

        private void simpleButton19_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
                return;
            }
            try
            {
                ohurdatutartxt.Text = string.Format("{0:N2}", ohurdatutartxt.Text);
                if (ohurdatutartxt.Text != "" && ohurdamadentxt.Text != "" && ohurdatutartxt.Text != "")
                {
                    if (ziynet == "Y" && (ohurdaadettxt.Text == "0" || ohurdaadettxt.Text == ""))
                    {
                        ohurdaadettxt.Focus();
                        return;
                    }
                    // The stock check runs against the current branch before the scrap sale line
                    // is added.
                    stok_kontrol(ohurdamadentxt.Text, Convert.ToDouble(ohurdagramtxt.Text), subetxt.Text);
                    satis_hurda_ekle();
                    odeme_toplamlar();
                    ohurdamadentxt.Text = "";
                    ohurdagramtxt.Text = "0";
                    ohurdafiyattxt.Text = "0";
                    ohurdamilyemtxt.Text = "0";
                    ohurdahastxt.Text = "0";
                    ohurdatutartxt.Text = "0";
                    ohurdaaciklamatxt.Text = "";
                    ohurdamadentxt.Focus();
                }
            }
            catch
            {
                MessageBox.Show(ANAMENUForm.eksikmesaji);
            }
        }

        private void ohurdaaciklamatxt_Enter(object sender, EventArgs e)
        {
            // Builds the scrap-side description from the scrap boxes in the same layout as the
            // purchase description.
            ohurdaaciklamatxt.Text = ohurdamadentxt.Text + "  GRAM:" + ohurdagramtxt.Text + " KUR:" + ohurdafiyattxt.Text + " MİLYEM:" + ohurdamilyemtxt.Text + " HAS:" + ohurdahastxt.Text;
        }

        private void fisyazir_Click(object sender, EventArgs e)
        {
            if (evraknotxt.Text != "")
            {
                // The first table holds the document's account lines. The second holds balances
                // grouped by account and currency, and it feeds the fis_bakiye subreport.
                DataTable dataTable = new DataTable();
                DataTable dataTable2 = new DataTable();
                string selectCommandText = "";
                selectCommandText = " Where EVRAKNO = @evrakno";
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                dataTable.Clear();
                dataTable2.Clear();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("SELECT EVRAKNO,DOVIZ,BORCTUTAR,ALACAKTUTAR,GRAM FROM CARIHAR " + selectCommandText, ANAMENUForm.baglanti);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                sqlDataAdapter.Fill(dataTable);
                // Each balance is the sum of debit minus credit per account and currency. Rows of
                // 100/0 and 0/30 give 70. Rows with an empty DOVIZ are left out of the balance.
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("select CARIKOD,DOVIZ,SUM(BORCTUTAR-ALACAKTUTAR) as BAKIYE from CARIHAR Where DOVIZ <>'' and EVRAKNO = @evrakno group by CARIKOD,DOVIZ order by CARIKOD,DOVIZ", ANAMENUForm.baglanti);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                sqlDataAdapter2.Fill(dataTable2);
                previewform previewform = new previewform();
                pos_print pos_print = new pos_print();
                pos_print.SetDataSource(dataTable);
                // The main report and the subreport are bound before the report is assigned to the
                // viewer, so the preview opens with data in place.
                pos_print.Subreports["fis_bakiye"].SetDataSource(dataTable2);
                previewform.ReportViewer.ReportSource = pos_print;
                previewform.ShowDialog();
            }
            else
            {
                MessageBox.Show(ANAMENUForm.kayitsecilmemismesaji, "Onay Mesajı", MessageBoxButtons.OK);
                evraknotxt.Focus();
            }
        }

        private void kasabtn_Click(object sender, EventArgs e)
        {
            // The same permission check as the exchange dialog, but here the till status is
            // refreshed only when the dialog is allowed.
            ANAMENUForm.yetkiler(6, 2, 2);
            if (ANAMENUForm.sonuc != "0")
            {
                kasa_hizli kasa_hizli = new kasa_hizli();
                kasa_hizli.ShowDialog();
                kasa_durum();
            }
        }

        private void iadebtn_Click(object sender, EventArgs e)
        {
            pos_iade pos_iade = new pos_iade();
            // The static carikodu and kisauvan are set before ShowDialog, so the return form can
            // read the current account when it loads.
            FENSAZO.pos_iade.carikodu = hesapnotxt.Text;
            FENSAZO.pos_iade.kisauvan = kisaunvantxt.Text;
            pos_iade.ShowDialog();
        }

        private void firmasatisraporubtn_Click(object sender, EventArgs e)
        {
            pos_istatistik pos_istatistik = new pos_istatistik();
            pos_istatistik.ShowDialog();
        }

        private void kom1txt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The connection is reset even when the name box is empty, which drops any reader
                // left open by an earlier handler.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                if (komisyon1txt.Text.Trim() != "")
                {
                    // Only MUSTERI rows in the PERSONEL category match, looked up by the trimmed
                    // short title.
                    SqlCommand sqlCommand = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan and KATAGORI='PERSONEL'", ANAMENUForm.baglanti);
                    sqlCommand.Parameters.AddWithValue("@kisaunvan", komisyon1txt.Text.Trim());
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        komisyon1carikodutxt.Text = sqlDataReader["CARIKODU"].ToString();
                        barcodetxt.Focus();
                    }
                    else
                    {
                        // A name that matches no staff row is cleared together with its account
                        // code, so no code stays paired with a name that was never found.
                        komisyon1txt.Text = "";
                        komisyon1carikodutxt.Text = "";
                    }
                    sqlDataReader.Close();
                }
            }
            catch
            {
            }
        }

        private void tarihtxt_Leave(object sender, EventArgs e)
        {
            // The literal matches a masked box with nothing typed, so an untouched field is not
            // checked. Any other text must parse as a date, or the error message is shown and
            // focus returns to the box.
            if (tarihtxt.Text != "  /  /")
            {
                try
                {
                    _ = Convert.ToDateTime(tarihtxt.Text);
                }
                catch
                {
                    MessageBox.Show(ANAMENUForm.hatamesaji);
                    tarihtxt.Focus();
                }
            }
        }

        private void iadekodtxt_Leave(object sender, EventArgs e)
        {
            if (iadekodtxt.Text.Trim() != "")
            {
                string iademaden = "";
                string iadeparti = "";
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Takes the first account line for this code whose HARTIP is S or VS, and reads
                // the amount from its BORCTUTAR.
                SqlCommand sqlCommand = new SqlCommand("Select * from CARIHAR Where MADEN = @maden and HARTIP IN('S','VS')", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@maden", iadekodtxt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    iademaden = sqlDataReader["MADEN"].ToString();
                    iadeparti = sqlDataReader["PARTI"].ToString();
                    // These values go into fields and boxes that iade_ekle reads when
                    // simpleButton23 adds the return line.
                    iadetutartxt.EditValue = Convert.ToDouble(sqlDataReader["BORCTUTAR"].ToString());
                    iadegram = Convert.ToDouble(sqlDataReader["GRAM"].ToString());
                    iadeadet = Convert.ToInt32(sqlDataReader["ADET"].ToString());
                    iadedoviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                    iadetur = sqlDataReader["TUR"].ToString();
                }
                else
                {
                    // A code with no matching sale line shows the return error and keeps focus on
                    // the code box.
                    MessageBox.Show(ANAMENUForm.iadehatamesaji);
                    iadekodtxt.Focus();
                    return;
                }
                sqlDataReader.Close();
            }
        }

        private void yeni_btn_Click(object sender, EventArgs e)
        {
            kisaunvantxt.Text = "";
            komisyon1carikodutxt.Text = "";
            komisyon1txt.Text = "";
            belgenotxt.Text = "";
            siparisnotxt.Text = "";
            kalantoplamtxt.Text = "0.00";
            odemetoplamtxt.Text = "0.00";
            // Both grids are emptied before totals are recomputed, so the totals reflect an empty
            // receipt. Errors in the total helpers are swallowed.
            satisgrid.Rows.Clear();
            odemegrid.Rows.Clear();
            try
            {
                toplamlar();
                odeme_toplamlar();
            }
            catch
            {
            }
        }

        private void kisaunvantxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        private void simpleButton23_Click(object sender, EventArgs e)
        {
            // The lookup runs again first, so the return fields match the code on screen before
            // iade_ekle runs.
            iadekodtxt_Leave(sender, e);
            iade_ekle();
        }

        private void carihareketbtn_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
                return;
            }
            carihareketfoyu carihareketfoyu = new carihareketfoyu();
            // The account code is passed through the static carifirmakod before the dialog opens.
            FENSAZO.carihareketfoyu.carifirmakod = hesapnotxt.Text;
            carihareketfoyu.ShowDialog();
        }

        private void virmanbtn_Click(object sender, EventArgs e)
        {
            pos_virman pos_virman = new pos_virman();
            pos_virman.ShowDialog();
            kasa_durum();
        }

        private void satissatirbtn_Click(object sender, EventArgs e)
        {
            // Removal needs at least one row and a Yes on the confirmation prompt. Both totals are
            // recomputed afterwards.
            if (satisgrid.RowCount > 0 && MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                satisgrid.Rows.Remove(satisgrid.CurrentRow);
                toplamlar();
                odeme_toplamlar();
                satisgrid.Focus();
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                kisaunvantxt.Focus();
                return;
            }
            try
            {
                // Checking the box books the whole remaining balance as one discount line. A
                // remaining 150 gives an amount and total of "150.00" at rate "1.00", in the
                // till's currency.
                if (checkBox1.Checked && Convert.ToDouble(kalantoplamtxt.Text) > 0.0)
                {
                    if (indirimkurtxt.Text == "")
                    {
                        indirimkurtxt.Text = "0";
                    }
                    indirimkurtxt.Text = string.Format("{0:N2}", 1);
                    indirimtoplamtxt.Text = string.Format("{0:N2}", Convert.ToDouble(kalantoplamtxt.Text));
                    indirimtutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(kalantoplamtxt.Text));
                    indirimtoplamtxt.Text = string.Format("{0:N2}", Convert.ToDouble(kalantoplamtxt.Text));
                    indirimdoviztxt.Text = doviztxt.Text;
                    if (indirimtutartxt.Text != "" && indirimdoviztxt.Text != "" && indirimtoplamtxt.Text != "" && indirimkurtxt.Text != "")
                    {
                        indirimgrid_ekle();
                        odeme_toplamlar();
                        indirimtutartxt.Text = "0";
                        indirimdoviztxt.Text = "";
                        indirimkurtxt.Text = "0";
                        indirimtoplamtxt.Text = "0";
                        indirimtutartxt.Focus();
                    }
                }
                else
                {
                    // When the box is unchecked, or nothing remains to discount, the box is forced
                    // off.
                    checkBox1.Checked = false;
                }
            }
            catch
            {
                MessageBox.Show(ANAMENUForm.eksikmesaji);
            }
        }

        private void kasatxt_Leave(object sender, EventArgs e)
        {
            // Once sale or payment rows exist, the till cannot change. A new code is put back to
            // eskidoviz and the error message is shown.
            if (satisgrid.RowCount > 0 || odemegrid.RowCount > 0)
            {
                if (eskidoviz != kasatxt.Text)
                {
                    MessageBox.Show(ANAMENUForm.kayitdegismezmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    kasatxt.Focus();
                    kasatxt.Text = eskidoviz;
                }
                return;
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@kod", kasatxt.Text);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.Read())
            {
                // If no till row matches, doviztxt keeps its previous value, and that value is
                // still copied to every currency box below.
                doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
            }
            sqlDataReader.Close();
            ANAMENUForm.baglanti.Close();
            // Each currency box on the form is set to the till's currency, so all entry areas work
            // in one currency.
            tahsilhesapdoviztxt.Text = doviztxt.Text;
            toplamdoviztxt.Text = doviztxt.Text;
            tahsildoviztxt.Text = doviztxt.Text;
            adoviztxt.Text = doviztxt.Text;
            khesapdoviztxt.Text = doviztxt.Text;
            kalandoviztxt.Text = doviztxt.Text;
            odenendoviztxt.Text = doviztxt.Text;
            ihesapdoviztxt.Text = doviztxt.Text;
            edoviztxt.Text = doviztxt.Text;
            odemehesapdoviztxt.Text = doviztxt.Text;
            tdoviztxt.Text = doviztxt.Text;
            hurdadoviztxt.Text = doviztxt.Text;
            ohurdadoviztxt.Text = doviztxt.Text;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // The same lock as kasatxt_Leave applies here: the picker does not open while lines
            // exist.
            if (satisgrid.RowCount > 0 || odemegrid.RowCount > 0)
            {
                MessageBox.Show("satış yada tahsilat yapıldıktan sonra döviz değiştirilemez, dövizi değiştirmek için öncelikle satış ve tahsilat işlemlerini silmelisiniz...!!!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            kasareh kasareh = new kasareh();
            if (kasareh.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = FENSAZO.kasareh.kasakod;
            }
            // Focus returns to the till box whether or not a till was picked. Its Leave handler
            // then loads the currency when focus moves on.
            kasatxt.Focus();
        }

        private void doviz()
        {
            // Runs only for one database name. URUNMAMUL rows whose DOVIZ is '?' or empty receive
            // the configured parameter currency, and concatenating with "" turns a null parameter
            // into an empty string.
            if (ANAMENUForm.database == "BIANCO")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand sqlCommand = new SqlCommand("UPDATE URUNMAMUL SET DOVIZ = @doviz Where  DOVIZ='?' or DOVIZ='' ", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@doviz", "" + ANAMENUForm.parametredoviz);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
}
