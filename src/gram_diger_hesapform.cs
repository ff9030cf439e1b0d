/*
 * Converts a gram amount of gold from one purity (milyem) to another purity chosen in a drop-down,
 * and writes the result into the gram text box. The source material, purity and gram amount come
 * from three public static fields, so they must be assigned before the calculate button is
 * clicked; this form only reads them. Choosing the same purity as the source shows an error and
 * puts focus back on the drop-down. Key handlers move focus between fields on Enter and the arrow
 * keys, close the form on Escape, and upper-case typed characters.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;



namespace FENSAZO
{
    public partial class gram_diger_hesapform : Form
    {
        public gram_diger_hesapform()
        {
            InitializeComponent();
        }

        private void gram_diger_hesapform_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Static, so the value is shared by every instance of the form and stays set after a form
        /// closes; left at 0, no purity branch below matches.
        /// </summary>
        public static double gram_diger_milyem;
        public static double gram_diger_gram;
        /// <summary>
        /// Compared with exact, case-sensitive strings below; null or any other text matches no
        /// branch, so the click does nothing.
        /// </summary>
        public static string gram_diger_hammadde;
        /// <summary>
        /// Chooses a fixed multiplier from the pair (source purity, selected purity), multiplies
        /// the stored grams by it, and shows the result with three decimals. If the selected text
        /// matches no case, for example when nothing is selected and Text is empty, the gram box
        /// keeps its old value.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (gram_diger_hammadde == "ALTIN")
            {
                // Exact double equality, so the stored purity must be exactly 585, 750, 916, 985
                // or 999 to be handled.
                if (gram_diger_milyem == 585.00)//585'lik Gram Alım
                {
                    if (milyemtxt.Text == "585")
                    {
                        MessageBox.Show("hesaplanan milyem ile üretilen milyem farklı olmalı, kontrol ediniz...!", "HATA", MessageBoxButtons.OK);
                        milyemtxt.Focus();
                    }
                    else
                    {
                        if (milyemtxt.Text == "750")
                        {
                            // Example: with 8 stored grams, 0.84375 × 8 = 6.75, which is shown as
                            // "6.750".
                            gramtxt.Text = string.Format("{0:0.000}", (0.843750 * gram_diger_gram));
                        }
                        if (milyemtxt.Text == "916")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (0.7941176470588235 * gram_diger_gram));
                        }
                        // 985 and 999 are treated as one purity group and share a single
                        // multiplier, both here and in the branches below.
                        if (milyemtxt.Text == "985" || milyemtxt.Text == "999")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (0.7297297297297297 * gram_diger_gram));
                        }
                    }
                }
                else if (gram_diger_milyem == 750.00)//750'lik Gram Alım
                {
                    if (milyemtxt.Text == "750")
                    {
                        MessageBox.Show("hesaplanan milyem ile üretilen milyem farklı olmalı, kontrol ediniz...!", "HATA", MessageBoxButtons.OK);
                        milyemtxt.Focus();
                    }
                    else
                    {
                        if (milyemtxt.Text == "585")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (1.1851851851851851 * gram_diger_gram));
                        }
                        if (milyemtxt.Text == "916")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (0.9411764705882353 * gram_diger_gram));
                        }
                        if (milyemtxt.Text == "985" || milyemtxt.Text == "999")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (0.8648648648648649 * gram_diger_gram));
                        }
                    }
                }
                else if (gram_diger_milyem == 916.00)//916'lik Gram Alım
                {
                    if (milyemtxt.Text == "916")
                    {
                        MessageBox.Show("hesaplanan milyem ile üretilen milyem farklı olmalı, kontrol ediniz...!", "HATA", MessageBoxButtons.OK);
                        milyemtxt.Focus();
                    }
                    else
                    {
                        if (milyemtxt.Text == "750")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (1.062500000000000 * gram_diger_gram));
                        }
                        if (milyemtxt.Text == "585")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (1.2592592592592593 * gram_diger_gram));
                        }
                        if (milyemtxt.Text == "985" || milyemtxt.Text == "999")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (0.918918918918919 * gram_diger_gram));
                        }
                    }
                }
                else if (gram_diger_milyem == 999.00 || gram_diger_milyem == 985.00)//985'lik Gram Alım
                {
                    // A 985 source with 999 selected, or the reverse, also counts as the same
                    // purity, so it is refused with the error.
                    if (milyemtxt.Text == "985" || milyemtxt.Text == "999")
                    {
                        MessageBox.Show("hesaplanan milyem ile üretilen milyem farklı olmalı, kontrol ediniz...!", "HATA", MessageBoxButtons.OK);
                        milyemtxt.Focus();
                    }
                    else
                    {
                        if (milyemtxt.Text == "916")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (1.088235294117647 * gram_diger_gram));
                        }
                        if (milyemtxt.Text == "750")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (1.156250000000000 * gram_diger_gram));
                        }
                        if (milyemtxt.Text == "585")
                        {
                            gramtxt.Text = string.Format("{0:0.000}", (1.3703703703703705 * gram_diger_gram));
                        }
                    }
                }
            }
            else if (gram_diger_hammadde == "GÜMÜŞ")
            {
            }
        }

        /// <summary>
        /// Takes effect while any child control has focus because the designer sets KeyPreview on
        /// the form. Return and Down move to the next control and Up to the previous one. Both wrap
        /// around, and tab-stop-only is set to whether the form is enabled. Escape closes the form.
        /// </summary>
        private void gram_diger_hesapform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void gram_diger_hesapform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces each typed character with its upper-case form, taking the first character
            // of the converted string.
            string k = e.KeyChar.ToString().ToUpper();
            char[] s = k.ToCharArray();
            e.KeyChar = s[0];
        }
    }
}
