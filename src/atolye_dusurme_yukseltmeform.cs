/*
 * Records a transaction that combines a source material with a higher-milyem material to reach a
 * target milyem, and saves the resulting ledger rows. The Leave handlers on the material fields
 * look codes up in GRAMMAMUL and keep each milyem as text in form fields. Leaving the
 * upgrade-material box runs the mixing calculation and fills the target, added and loss boxes;
 * leaving the weighed-gram box then refines the loss. All database work goes through the shared
 * connection ANAMENUForm.baglanti, which each handler closes and reopens. The save button checks
 * the required fields, writes REFERANS and ATOLYE row pairs for each movement, and then closes the
 * form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class atolye_dusurme_yukseltmeform : Form
    {
        /// <summary>
        /// Reference number of the REFERANS row being written. It is the date as yyMMdd followed by
        /// that day's REFERANS count plus one, and the save rebuilds it before each of its inserts.
        /// </summary>
        string refno;
        /// <summary>
        /// Milyem of the material that is mixed in, read as text from GRAMMAMUL or from the lookup
        /// dialog. It stays null until one of those runs, which is why the save passes it through
        /// ?? "".
        /// </summary>
        string yukseltmemilyem;
        /// <summary>
        /// Milyem of the source material, as text. Empty means no source code has been looked up
        /// yet, and the target and mixing checks skip their comparisons in that case.
        /// </summary>
        string kaynakmilyem;
        /// <summary>
        /// Milyem of the target material, as text, with the same rule that empty means not looked
        /// up yet. The upgrade lookup needs it before it can compute any grams.
        /// </summary>
        string hedefmilyem;
        /// <summary>
        /// Grams of the mixed-in material needed. The upgrade lookup sets it and resets it to zero
        /// each time that box is left. The save writes it, and five times it as krat, on the
        /// mixed-in material's outflow row.
        /// </summary>
        double yukseltmegram;
        /// <summary>
        /// Krat value for the target material's inflow row. It starts as five times the computed
        /// batch weight, then becomes five times the weighed gram once a weighing passes its
        /// checks.
        /// </summary>
        double hedefkrat;
        public atolye_dusurme_yukseltmeform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the two personnel lists and the status list, one after another, through a single
        /// DataSet on the shared connection. The milyem fields are emptied here so the lookup
        /// handlers treat the source and target as not yet known.
        /// </summary>
        private void atolye_dusurme_yukseltmeform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Open();
            kaynakmilyem = "";
            hedefmilyem = "";

            DataSet ds = new DataSet();
            SqlCommand komut1 = new SqlCommand();
            komut1.Connection = ANAMENUForm.baglanti;
            komut1.CommandType = CommandType.Text;
            komut1.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter da4 = new SqlDataAdapter(komut1);
            da4.Fill(ds);
            foreach (DataRow row4 in ds.Tables[0].Rows)
            {
                
                personeltxt.Items.Add(row4[0].ToString());
            }
            // Clear empties the rows but keeps the table, so each following Fill writes into the
            // same Tables[0]. Each loop therefore reads only the rows of its own query.
            ds.Clear();
            // The same personnel query runs again so the target personnel list gets the same names
            // as the first list.
            komut1.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter da5 = new SqlDataAdapter(komut1);
            da5.Fill(ds);
            foreach (DataRow row5 in ds.Tables[0].Rows)
            {
                
                hpersoneltxt.Items.Add(row5[0].ToString());
                
            }
            ds.Clear();
            komut1.CommandText = "Select DURUM From DIZDUR ";
            SqlDataAdapter da6 = new SqlDataAdapter(komut1);
            da6.Fill(ds);
            foreach (DataRow row6 in ds.Tables[0].Rows)
            {
                
                // This third fill lands in the same reused table, which gains a DURUM column
                // beside KISAUNVAN. Reading the column by name is what picks the status text,
                // because index 0 is still the KISAUNVAN column, which these rows leave empty.
                tanimtxt.Items.Add(row6["DURUM"].ToString());
            }
            ds.Clear();
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Checks the typed workshop code against ATOLYE_TANIMI. When the code is found, its
        /// YETKILI value is copied into the source personnel box; an unknown code shows a message
        /// and puts focus back. An empty box is skipped, so tabbing through does nothing.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {         
            if (atolyetxt.Text != "")
            {
                // SqlConnection.Open throws when the connection is already open, so the shared
                // connection is closed first. Closing a connection that is already closed is
                // harmless.
                ANAMENUForm.baglanti.Close();

                SqlCommand komut1 = new SqlCommand();
                komut1.CommandType = CommandType.Text;
                komut1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut1.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                komut1.Parameters.AddWithValue("@kod", atolyetxt.Text);
                // Counting first separates a missing code from a found one before the full row is
                // read.
                int say = (int)komut1.ExecuteScalar();
                if (say > 0)
                {
                    SqlCommand cmduyari = new SqlCommand("Select * from ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                    cmduyari.Parameters.AddWithValue("@kod", atolyetxt.Text);
                    SqlDataReader drduyari = cmduyari.ExecuteReader();
                    if (drduyari.Read())
                    {
                        // Read is called once, so only the first matching row supplies the
                        // personnel name.
                        personeltxt.Text = drduyari["YETKILI"].ToString();
                    }
                }
                else
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }
                ANAMENUForm.baglanti.Close();
            }            
        }
        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the workshop box opens the same lookup dialog as the search button.
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }
        /// <summary>
        /// Shows the workshop lookup dialog. Only a Yes result with a non-empty static akod
        /// replaces the code. Focus returns to the box either way, so leaving it afterwards runs
        /// the Leave check on the chosen code.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform aatolyerehform = new atolyerehform();
            if (aatolyerehform.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    atolyetxt.Text = atolyerehform.akod;
                }
            }
            atolyetxt.Focus();
        }
        /// <summary>
        /// Looks up the source material code among GRAMMAMUL rows with BARKODSUZ='Y' and
        /// SARRAFIYE='N' and stores its milyem in kaynakmilyem. The mixing calculation runs only
        /// when the upgrade-material box is left, so that box must be left after this one for a new
        /// source milyem to count.
        /// </summary>
        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            if (hammaddetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();

                SqlCommand komut1 = new SqlCommand();
                komut1.CommandType = CommandType.Text;
                komut1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut1.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'";
                komut1.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                int say = (int)komut1.ExecuteScalar();
                if (say > 0)
                {
                    SqlCommand cmduyari = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod  and BARKODSUZ='Y' and SARRAFIYE='N'", ANAMENUForm.baglanti);
                    cmduyari.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    SqlDataReader drduyari = cmduyari.ExecuteReader();
                    if (drduyari.Read())
                    {
                        // Finding a material also selects the MADEN entry of the status list.
                        tanimtxt.Text = "MADEN";
                        kaynakmilyem = drduyari["MILYEM"].ToString();
                        
                    }

                }
                else
                {
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    hammaddetxt.Focus();
                }
            }
        }
        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the material lookup. Focus is set back afterwards, so leaving the box
            // validates the chosen code.
            if (e.KeyCode == Keys.F2)
            {
                button3_Click(sender, e);
                hammaddetxt.Focus();
            }
        }
        /// <summary>
        /// Shows the material lookup and, on a Yes result, copies its static kod into the source
        /// box. The milyem is not taken from the dialog; it is read again when the box is left.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            tas_maden_reh aeskiurunrehform = new tas_maden_reh();
            if (aeskiurunrehform.ShowDialog() == DialogResult.Yes)
            {
                hammaddetxt.Text = tas_maden_reh.kod;
            }
        }
        /// <summary>
        /// Converts grams to krat at five to one: 2.5 typed here becomes 12.500 in the krat box.
        /// Text that does not parse leaves the krat box unchanged.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            double kgram;
            if (double.TryParse(gramtxt.Text, out kgram))
            {
                kgram = kgram * 5;
                krattxt.Text = String.Format("{0:F3}", kgram);
            }
        }
        /// <summary>
        /// Does the reverse of the gram handler: 12.5 krat becomes 2.500 grams. Whichever of the
        /// two boxes was edited last sets the other.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            double kgram;
            if (double.TryParse(krattxt.Text, out kgram))
            {
                kgram = kgram / 5;
                gramtxt.Text = String.Format("{0:F3}", kgram);
            }
        }

        /// <summary>
        /// Handles leaving the target material box. It looks the code up with the same GRAMMAMUL
        /// filter, stores the milyem in hedefmilyem, shows it in hedeflbl, and then compares it
        /// with the source milyem.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Cleared first, so the label shows a milyem only when the current code was found and
            // accepted.
            hedeflbl.Text = "";
            if (hedefhammaddetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();

                SqlCommand komut1 = new SqlCommand();
                komut1.CommandType = CommandType.Text;
                komut1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut1.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'";
                komut1.Parameters.AddWithValue("@kod", hedefhammaddetxt.Text);
                int say = (int)komut1.ExecuteScalar();
                if (say > 0)
                {
                    SqlCommand cmduyari = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod  and BARKODSUZ='Y' and SARRAFIYE='N'", ANAMENUForm.baglanti);
                    cmduyari.Parameters.AddWithValue("@kod", hedefhammaddetxt.Text);
                    SqlDataReader drduyari = cmduyari.ExecuteReader();
                    if (drduyari.Read())
                    {
                        tanimtxt.Text = "MADEN";
                        hedefmilyem = drduyari["MILYEM"].ToString();
                        hedeflbl.Text = hedefmilyem;
                        // The target must be strictly purer than the source. Otherwise the first
                        // difference at 282 is zero or negative and no grams could be added. With
                        // no source metal looked up yet there is nothing to compare against.
                        if (kaynakmilyem != "" && Convert.ToDouble(kaynakmilyem) >= Convert.ToDouble(hedefmilyem))
                        {
                            MessageBox.Show("hedef hammadde milyemi kaynak hammadde milyeminden büyük olmalı, kontrol ediniz..!!!");
                            hedefhammaddetxt.Focus();
                            hedeflbl.Text = "";
                                return;
                        }
                    }
                    else
                    {
                        return;
                    }

                }
                else
                {
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    hedefhammaddetxt.Focus();
                }
            }
        }
        /// <summary>
        /// Material lookup for the target box. Focus returns to the box so its Leave handler checks
        /// whatever code is now there.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            tas_maden_reh aeskiurunrehform = new tas_maden_reh();
            if (aeskiurunrehform.ShowDialog() == DialogResult.Yes)
            {
                hedefhammaddetxt.Text = tas_maden_reh.kod;
            }
            hedefhammaddetxt.Focus();
        }
        private void hhammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 in the target box opens the same lookup as its search button.
                button6_Click(sender, e);
            }
        }
        /// <summary>
        /// Leaving the upgrade material box looks up the code and checks that its milyem is above
        /// the target's. If the source milyem, the target milyem and a parsable gram amount are all
        /// present, it computes how many grams to add and fills the target, added and loss boxes.
        /// This is the only place the mixing calculation runs.
        /// </summary>
        private void yhammaddetxt_Leave(object sender, EventArgs e)
        {
            // Reset before any lookup, so a rejected or unknown code does not leave an earlier
            // amount for the save to write.
            yukseltmegram=0;
            ekleneceklbl.Text = "";
            if (yukseltmehammaddetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();

                SqlCommand komut1 = new SqlCommand();
                komut1.CommandType = CommandType.Text;
                komut1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut1.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'";
                komut1.Parameters.AddWithValue("@kod", yukseltmehammaddetxt.Text);
                int say = (int)komut1.ExecuteScalar();
                if (say > 0)
                {
                    SqlCommand cmduyari = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'", ANAMENUForm.baglanti);
                    cmduyari.Parameters.AddWithValue("@kod", yukseltmehammaddetxt.Text);
                    SqlDataReader drduyari = cmduyari.ExecuteReader();
                    if (drduyari.Read())
                    {
                        tanimtxt.Text = "MADEN";
                        yukseltmemilyem = drduyari["MILYEM"].ToString();
                        // This keeps the divisor at 284 above zero. With no target metal looked
                        // up yet there is nothing to compare against.
                        if (hedefmilyem != "" && Convert.ToDouble(yukseltmemilyem) <=Convert.ToDouble(hedefmilyem))
                        {
                            MessageBox.Show("yükseltme hammadde milyemi hedef hammadde milyeminden büyük olmalı, kontrol ediniz..!!!");
                            yukseltmehammaddetxt.Focus();
                            return;
                        }
                        // Without a source milyem the handler returns before computing. With no
                        // target milyem it falls through and computes nothing.
                        if (kaynakmilyem != "")
                        {
                            if (hedefmilyem != "")
                            {
                                double kgram;
                                if (yukseltmemilyem != "" && double.TryParse(gramtxt.Text, out kgram))
                                {
                                    // The two milyem gaps balance the mix: source grams times
                                    // (target minus source) equals added grams times (upgrade
                                    // minus target). Example: source 585, target 750, upgrade 995
                                    // and 10 grams give gaps of 165 and 245, so 10 × 165 / 245 =
                                    // 6.735 grams to add.
                                    double birinci = Convert.ToDouble(hedefmilyem) - Convert.ToDouble(kaynakmilyem);
                                    double ikinci = Convert.ToDouble(yukseltmemilyem) - Convert.ToDouble(hedefmilyem);
                                    yukseltmegram = (birinci / ikinci) * Convert.ToDouble(gramtxt.Text);
                                    // The batch weight is the source grams plus the added grams,
                                    // 16.735 in the example.
                                    hedefgramtxt.Text = String.Format("{0:F3}", yukseltmegram + Convert.ToDouble(gramtxt.Text));
                                    // The weighed gram defaults to the computed batch weight, and
                                    // its krat value with it, so the loss starts at zero until
                                    // staff enter a real weighing.
                                    tartilangramtxt.Text = hedefgramtxt.Text;
                                    hedefkrat = Convert.ToDouble(hedefgramtxt.Text) * 5;
                                    // Taken as the difference of the two boxes after the batch
                                    // weight has been rounded to three decimals, so it can differ
                                    // from yukseltmegram in the last digits.
                                    ilavegramtxt.Text = String.Format("{0:F3}", Convert.ToDouble(hedefgramtxt.Text) - Convert.ToDouble(gramtxt.Text));
                                    // The red label beside the upgrade box shows the mixed-in
                                    // material's milyem once an amount has been computed.
                                    ekleneceklbl.Text = yukseltmemilyem;
                                    // No weighing has been entered yet, so the loss starts at
                                    // zero.
                                    firegramtxt.Text = "0";
                                }
                            }
                        }
                        else
                        {
                            return;
                        }

                    }
                    else
                    {
                        return;
                    }

                }
                else
                {
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    yukseltmehammaddetxt.Focus();
                }
            }
        }

        /// <summary>
        /// Material lookup for the upgrade box. Unlike the other two lookups, it also takes the
        /// milyem straight from the dialog's static milyem, although leaving the box reads it again
        /// from GRAMMAMUL.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            tas_maden_reh aeskiurunrehform = new tas_maden_reh();
            if (aeskiurunrehform.ShowDialog() == DialogResult.Yes)
            {
                yukseltmehammaddetxt.Text = tas_maden_reh.kod;
                tanimtxt.Text = "MADEN";
                yukseltmemilyem = tas_maden_reh.milyem;
            }
        }

        /// <summary>
        /// Checks only that the workshop code in fatolyetxt exists in ATOLYE_TANIMI; nothing is
        /// copied from the row. That workshop receives the loss row when the form is saved.
        /// </summary>
        private void fatolyetxt_Leave(object sender, EventArgs e)
        {
            if (fatolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();

                SqlCommand komut1 = new SqlCommand();
                komut1.CommandType = CommandType.Text;
                komut1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut1.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                komut1.Parameters.AddWithValue("@kod", fatolyetxt.Text);
                int say = (int)komut1.ExecuteScalar();
                if (say <= 0)
                {
                    MessageBox.Show("'" + fatolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    fatolyetxt.Focus();
                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Workshop lookup for fatolyetxt. It works like the source workshop button: a Yes result
        /// with a non-empty akod fills the box, and focus returns to it.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            atolyerehform aatolyerehform = new atolyerehform();
            if (aatolyerehform.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    fatolyetxt.Text = atolyerehform.akod;
                }
            }
            fatolyetxt.Focus();
        }
        private void fatolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button5_Click(sender, e);
                fatolyetxt.Focus();
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Enter and
        /// Down move to the next tab stop and Up to the previous one, wrapping at the ends; Escape
        /// closes the form. The lookup buttons have TabStop off, so this movement skips them.
        /// </summary>
        private void atolye_dusurme_yukseltmeform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, true, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }
        /// <summary>
        /// Runs for every character typed anywhere on the form and uppercases it before the control
        /// sees it.
        /// </summary>
        private void atolye_dusurme_yukseltmeform_KeyPress(object sender, KeyPressEventArgs e)
        {
            String s = e.KeyChar.ToString().ToUpper();
            char[] c = s.ToCharArray();
            e.KeyChar = c[0];
            // In the gram, krat and weighed-gram boxes, letters are dropped; digits, signs and
            // other symbols pass.
            if (ActiveControl == gramtxt || ActiveControl == krattxt || ActiveControl == tartilangramtxt)
            {
                e.Handled = Char.IsLetter(e.KeyChar);
            }
            // A comma is swallowed and a period is sent in its place. The sent period comes back
            // through this handler, but because it is not a comma it passes.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");
            }
        }
        private void yhammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
                yukseltmehammaddetxt.Focus();
            }
        }
        /// <summary>
        /// Acts only after the mixing calculation has filled the batch weight box. A weighing
        /// within range sets the loss to batch weight minus weighed grams. For example, 16.735
        /// computed and 16.500 weighed give a loss of 0.235 and a hedefkrat of 82.5.
        /// </summary>
        private void tartilangramtxt_Leave(object sender, EventArgs e)
        {
            if(hedefgramtxt.Text!="")
            {
                double girgram;
                double.TryParse(tartilangramtxt.Text, out girgram);
                double hgram = Convert.ToDouble(hedefgramtxt.Text);
                // The weighed weight cannot exceed the computed batch weight. Zero or negative
                // weights, and text that is no number (read as zero), are rejected too, and in
                // both cases no loss is calculated.
                if(girgram>hgram)
                {
                    MessageBox.Show("tartılan gram kaynak gramdan büyük olamaz, kontrol ediniz");
                    tartilangramtxt.Focus();
                }
                else if (girgram<=0)
                {
                    MessageBox.Show("tartılan gram sıfır yada sıfırdan küçük olamaz, kontrol ediniz");
                    tartilangramtxt.Focus();
                }
                else
                {
                    firegramtxt.Text = String.Format("{0:F3}", hgram - girgram);
                    // hedefkrat follows the weighing only when it passes both checks. The inflow
                    // row writes whatever value it last held.
                    hedefkrat=Convert.ToDouble(tartilangramtxt.Text);
                    hedefkrat = hedefkrat * 5;
                }
            }           
        }
        /// <summary>
        /// Saves the operation. It reads the next row numbers for both workshops and checks the
        /// required fields in order. It then writes a REFERANS row followed by an ATOLYE row for
        /// the source outflow, the target inflow and the added-material outflow, adds a loss pair
        /// when the loss is above zero, and closes the form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();

            ANAMENUForm.baglanti.Open();

            // Next row number in the source workshop: its existing ATOLYE rows plus one, so 7 rows
            // give 8. The three main ATOLYE rows then use 8, 9 and 10.
            komut.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
            komut.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            int yenisira = (int)komut.ExecuteScalar();

            komut.Parameters.Clear();
            komut.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
            komut.Parameters.AddWithValue("@atolye", fatolyetxt.Text);
            // The same count for the workshop in fatolyetxt; only the loss row uses it.
            int fyenisira = (int)komut.ExecuteScalar();
            komut.Parameters.Clear();

            ANAMENUForm.baglanti.Close();

            // Only the first empty field is reported and focused, and nothing is written until
            // every check passes. The checks cover neither the workshop in fatolyetxt nor the
            // weighed gram box.
            if (atolyetxt.Text == "")
            {
                MessageBox.Show("kaynak atölye seçilmemiş, kontrol ediniz");
                atolyetxt.Focus();
            }
            else if (hammaddetxt.Text == "")
            {
                MessageBox.Show("hammadde seçilmemiş, kontrol ediniz");
                hammaddetxt.Focus();
            }
            else if (gramtxt.Text == "")
            {
                MessageBox.Show("miktar girilmemiş, kontrol ediniz");
                gramtxt.Focus();
            }
            else if (personeltxt.Text == "")
            {
                MessageBox.Show("personel seçilmemiş, kontrol ediniz");
                personeltxt.Focus();
            }
            else if (hpersoneltxt.Text == "")
            {
                MessageBox.Show("hedef personel seçilmemiş, kontrol ediniz");
                hpersoneltxt.Focus();
            }
            else if (tanimtxt.Text == "")
            {
                MessageBox.Show("durum seçilmemiş, kontrol ediniz");
                tanimtxt.Focus();
            }
            else if (hedefhammaddetxt.Text == "")
            {
                MessageBox.Show("hedef hammadde seçilmemiş, kontrol ediniz");
                hedefhammaddetxt.Focus();
            }
            else if (yukseltmehammaddetxt.Text == "")
            {
                MessageBox.Show("yükseltme hammaddesi seçilmemiş, kontrol ediniz");
                yukseltmehammaddetxt.Focus();
            }
            else
            {
                // Date part of the reference number; the day's sequence number is appended below.
                refno = DateTime.Now.Date.ToString("yyMMdd");

                ANAMENUForm.baglanti.Open();

                // One more than the number of ATOLYE rows across every workshop. It is stored in
                // REFERANS.KAYNAK and read before the matching ATOLYE insert.
                komut.CommandText = "Select Count(*)+1 From ATOLYE";
                int atolye = (int)komut.ExecuteScalar();

                // Sequence number for today's REFERANS rows. With two rows already dated today it
                // is 3, and refno becomes the yyMMdd date followed by 3.
                komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                int referans = (int)komut.ExecuteScalar();

                refno += referans.ToString();

                komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                "values (@userid,'" + refno + "','" + referans + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + atolye + "')";
                komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                komut.ExecuteNonQuery();
                komut.Parameters.Clear();

                ANAMENUForm.baglanti.Close();

                SqlCommand komut1 = new SqlCommand();
                komut1.CommandType = CommandType.Text;
                komut1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                // Source outflow row: the source material leaves the source workshop with its
                // grams in CIKAN and krat in CIKANCT, both inflow columns zero, KAYNAK set to
                // YUKSELTME, and the name from the first personnel list.
                komut1.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" +
                "values (@userid,@atolye,@kod,@milyem,'" + 0 + "',@cikan,'" + 0 + "',@cikanct,@durum,@aciklama,@carikod,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + yenisira + "','" + refno + "','YUKSELTME')";
                komut1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                komut1.Parameters.AddWithValue("@atolye", atolyetxt.Text);
                komut1.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                komut1.Parameters.AddWithValue("@milyem", kaynakmilyem ?? "");
                komut1.Parameters.AddWithValue("@cikan", gramtxt.Text);
                komut1.Parameters.AddWithValue("@cikanct", krattxt.Text);
                komut1.Parameters.AddWithValue("@durum", tanimtxt.Text);
                komut1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                komut1.Parameters.AddWithValue("@carikod", personeltxt.Text);
                komut1.ExecuteNonQuery();
                komut1.Parameters.Clear();

                
                
                // Each following ATOLYE row gets its own REFERANS row, so the counts and refno are
                // rebuilt from scratch. The previous inserts have already raised both counts by
                // one.
                refno = DateTime.Now.Date.ToString("yyMMdd");

                komut.CommandText = "Select Count(*)+1 From ATOLYE";
                int fatolye = (int)komut.ExecuteScalar();

                komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                referans = (int)komut.ExecuteScalar();

                refno += referans.ToString();

                komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                "values (@userid,'" + refno + "','" + referans + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + fatolye + "')";
                komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                komut.ExecuteNonQuery();
                komut.Parameters.Clear();

                ANAMENUForm.baglanti.Close();
                // Next row number in the source workshop, used for the target inflow row.
                yenisira++;

                ANAMENUForm.baglanti.Open();
                // Target inflow row: the target material enters the same source workshop with the
                // weighed grams in GIREN and hedefkrat in GIRENCT, under the target personnel
                // name.
                komut1.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" +
                "values (@userid,@atolye,@kod,@milyem,@giren,'" + 0 + "','" + hedefkrat.ToString() + "','" + 0 + "',@durum,@aciklama,@carikod,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + yenisira + "','" + refno + "','YUKSELTME')";
                komut1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                komut1.Parameters.AddWithValue("@atolye", atolyetxt.Text);
                komut1.Parameters.AddWithValue("@kod", hedefhammaddetxt.Text);
                komut1.Parameters.AddWithValue("@milyem", hedefmilyem ?? "");
                komut1.Parameters.AddWithValue("@giren", tartilangramtxt.Text);
                komut1.Parameters.AddWithValue("@durum", tanimtxt.Text);
                komut1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                komut1.Parameters.AddWithValue("@carikod", hpersoneltxt.Text);
                komut1.ExecuteNonQuery();
                komut1.Parameters.Clear();


                refno = DateTime.Now.Date.ToString("yyMMdd");
                komut.CommandText = "Select Count(*)+1 From ATOLYE";
                int qatolye = (int)komut.ExecuteScalar();

                komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                referans = (int)komut.ExecuteScalar();

                refno += referans.ToString();

                komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                "values (@userid,'" + refno + "','" + referans + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + qatolye + "')";
                komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                komut.ExecuteNonQuery();
                komut.Parameters.Clear();

                ANAMENUForm.baglanti.Close();
                // Next row number again, used for the added-material row.
                yenisira++;

                ANAMENUForm.baglanti.Open();
                // Added-material outflow row: yukseltmegram leaves the source workshop with five
                // times it as krat, also under the target personnel name.
                komut1.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" +
                "values (@userid,@atolye,@kod,@milyem,'" + 0 + "','" + yukseltmegram.ToString() + "','" + 0 + "','" + (yukseltmegram*5).ToString() + "',@durum,@aciklama,@carikod,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + yenisira + "','" + refno + "','YUKSELTME')";
                komut1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                komut1.Parameters.AddWithValue("@atolye", atolyetxt.Text);
                komut1.Parameters.AddWithValue("@kod", yukseltmehammaddetxt.Text);
                komut1.Parameters.AddWithValue("@milyem", yukseltmemilyem ?? "");
                komut1.Parameters.AddWithValue("@durum", tanimtxt.Text);
                komut1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                komut1.Parameters.AddWithValue("@carikod", hpersoneltxt.Text);
                komut1.ExecuteNonQuery();
                komut1.Parameters.Clear();


                // firegramtxt is filled only by the upgrade lookup and the weighing check, so one
                // of them must have run for this conversion to find a number. A loss of zero
                // writes no loss rows.
                if (Convert.ToDouble(firegramtxt.Text) > 0)
                {
                    refno = DateTime.Now.Date.ToString("yyMMdd");
                    komut.CommandText = "Select Count(*)+1 From ATOLYE";
                    int rfatolye = (int)komut.ExecuteScalar();

                    komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    referans = (int)komut.ExecuteScalar();

                    refno += referans.ToString();

                    komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                    "values (@userid,'" + refno + "','" + referans + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + rfatolye + "')";
                    komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                    komut.ExecuteNonQuery();
                    komut.Parameters.Clear();

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Loss row: the loss grams enter the workshop in fatolyetxt as the target
                    // material with its milyem. It uses that workshop's own row number, sets FIRE
                    // to FIRE, and fills the YUKSELTME column in place of KAYNAK.
                    komut1.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,FIRE,YUKSELTME)" +
                    "values (@userid,@atolye,@kod,@milyem,@giren,'" + 0 + "','" + (Convert.ToDouble(firegramtxt.Text) * 5).ToString() + "','" + 0 + "',@durum,@aciklama,@carikod,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + fyenisira + "','" + refno + "','FIRE','YUKSELTME')";
                    komut1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                    komut1.Parameters.AddWithValue("@atolye", fatolyetxt.Text);
                    komut1.Parameters.AddWithValue("@kod", hedefhammaddetxt.Text);
                    komut1.Parameters.AddWithValue("@milyem", hedefmilyem ?? "");
                    komut1.Parameters.AddWithValue("@giren", firegramtxt.Text);
                    komut1.Parameters.AddWithValue("@durum", tanimtxt.Text);
                    komut1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    komut1.Parameters.AddWithValue("@carikod", hpersoneltxt.Text);
                    komut1.ExecuteNonQuery();
                    komut1.Parameters.Clear();
                }
                // Closing the form raises FormClosed, whose handler closes the shared connection
                // that is still open after the last insert.
                Close();
            }
        }
        /// <summary>
        /// Closes the shared connection however the form is closed, whether by saving, Escape or
        /// the cancel button, so it is left closed for other code that uses it.
        /// </summary>
        private void atolye_dusurme_yukseltmeform_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }             
    }
}
