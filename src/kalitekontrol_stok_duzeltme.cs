/*
 * Lets the user correct HAVUZSTOK for one KOD by adding or subtracting the gramtxt value, or by
 * zeroing one KOD or the whole table. Load fills the hammaddetxt combo with distinct KOD values
 * and binds the grid to per-KOD GRAM and KRAT sums. button2 checks the inputs and runs one
 * parameterised UPDATE on the shared ANAMENUForm.baglanti connection. It then calls the Load
 * handler again so the combo and grid show the new totals. girisbtn, cikisbtn and sifirbtn pick
 * the action, with girisbtn checked by default.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace FENSAZO
{
    public class kalitekontrol_stok_duzeltme : Form
    {
        private System.Windows.Forms.DataGridView havuzgrid;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton girisbtn;
        private System.Windows.Forms.RadioButton cikisbtn;
        private System.Windows.Forms.MaskedTextBox gramtxt;
        private System.Windows.Forms.ComboBox hammaddetxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton sifirbtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KRAT;
        private System.Windows.Forms.Button virmanbtn;

        public kalitekontrol_stok_duzeltme()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Layout, texts and sizes come from the form's resource file. hammaddetxt is a
        /// DropDownList, so its Text is either a listed KOD or empty. KeyPreview lets the form's
        /// key handlers see each key before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kalitekontrol_stok_duzeltme));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.havuzgrid = new System.Windows.Forms.DataGridView();
			this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.girisbtn = new System.Windows.Forms.RadioButton();
			this.cikisbtn = new System.Windows.Forms.RadioButton();
			this.gramtxt = new System.Windows.Forms.MaskedTextBox();
			this.hammaddetxt = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.sifirbtn = new System.Windows.Forms.RadioButton();
			this.virmanbtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.havuzgrid, "havuzgrid");
			this.havuzgrid.AllowUserToAddRows = false;
			this.havuzgrid.AllowUserToDeleteRows = false;
			this.havuzgrid.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.havuzgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.havuzgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.havuzgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.GRAM,
            this.KRAT});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.havuzgrid.DefaultCellStyle = dataGridViewCellStyle5;
			this.havuzgrid.EnableHeadersVisualStyles = false;
			this.havuzgrid.Name = "havuzgrid";
			this.havuzgrid.ReadOnly = true;
			this.havuzgrid.RowHeadersVisible = false;
			this.havuzgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// KOD
			// 
			this.KOD.DataPropertyName = "KOD";
			resources.ApplyResources(this.KOD, "KOD");
			this.KOD.Name = "KOD";
			this.KOD.ReadOnly = true;
			// 
			// GRAM
			// 
			this.GRAM.DataPropertyName = "GRAM";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N3";
			this.GRAM.DefaultCellStyle = dataGridViewCellStyle6;
			resources.ApplyResources(this.GRAM, "GRAM");
			this.GRAM.Name = "GRAM";
			this.GRAM.ReadOnly = true;
			// 
			// KRAT
			// 
			this.KRAT.DataPropertyName = "KRAT";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N3";
			this.KRAT.DefaultCellStyle = dataGridViewCellStyle7;
			resources.ApplyResources(this.KRAT, "KRAT");
			this.KRAT.Name = "KRAT";
			this.KRAT.ReadOnly = true;
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseCompatibleTextRendering = true;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseCompatibleTextRendering = true;
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// girisbtn
			// 
			resources.ApplyResources(this.girisbtn, "girisbtn");
			this.girisbtn.Checked = true;
			this.girisbtn.Name = "girisbtn";
			this.girisbtn.TabStop = true;
			this.girisbtn.UseVisualStyleBackColor = true;
			// 
			// cikisbtn
			// 
			resources.ApplyResources(this.cikisbtn, "cikisbtn");
			this.cikisbtn.Name = "cikisbtn";
			this.cikisbtn.UseVisualStyleBackColor = true;
			// 
			// gramtxt
			// 
			resources.ApplyResources(this.gramtxt, "gramtxt");
			this.gramtxt.Name = "gramtxt";
			this.gramtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gramtxt_KeyPress);
			this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
			// 
			// hammaddetxt
			// 
			resources.ApplyResources(this.hammaddetxt, "hammaddetxt");
			this.hammaddetxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.hammaddetxt.FormattingEnabled = true;
			this.hammaddetxt.Name = "hammaddetxt";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// sifirbtn
			// 
			resources.ApplyResources(this.sifirbtn, "sifirbtn");
			this.sifirbtn.Name = "sifirbtn";
			this.sifirbtn.UseVisualStyleBackColor = true;
			// 
			// virmanbtn
			// 
			resources.ApplyResources(this.virmanbtn, "virmanbtn");
			this.virmanbtn.Name = "virmanbtn";
			this.virmanbtn.UseCompatibleTextRendering = true;
			this.virmanbtn.UseVisualStyleBackColor = false;
			this.virmanbtn.Click += new System.EventHandler(this.virmanbtn_Click);
			// 
			// kalitekontrol_stok_duzeltme
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.virmanbtn);
			this.Controls.Add(this.sifirbtn);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.hammaddetxt);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.gramtxt);
			this.Controls.Add(this.cikisbtn);
			this.Controls.Add(this.girisbtn);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.havuzgrid);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "kalitekontrol_stok_duzeltme";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.havuz_stok_duzeltme_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havuz_stok_duzeltme_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.havuz_stok_duzeltme_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        /// <summary>
        /// This handler is also called after every update, so it ends with the connection closed
        /// and keeps the chosen KOD.
        /// </summary>
        private void havuz_stok_duzeltme_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            
            DataTable komutcu = new DataTable();
            SqlCommand komut = new SqlCommand();
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandType = CommandType.Text;
            // GROUP BY yields one combo entry per KOD even when the table holds several rows for
            // it.
            komut.CommandText = "Select KOD From HAVUZSTOK Group by KOD ";
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter veriyolu = new SqlDataAdapter(komut);
            veriyolu.Fill(komutcu);
            // The current text is read before Items.Clear drops the selection. It is restored
            // afterwards, so a reload keeps the same KOD chosen while it is still listed.
            string secili = hammaddetxt.Text;
            hammaddetxt.Items.Clear();
            foreach (DataRow dr in komutcu.Rows)
            {
                hammaddetxt.Items.Add(dr[0].ToString());
            }
            hammaddetxt.SelectedItem = secili;
            komutcu.Clear();
            //grid doldur
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet sworgrid = new DataSet();
            // Every KOD is listed here, including those whose sums are zero, and there is no join
            // for AILE or CINS.
            SqlCommand formulcommand = new SqlCommand("Select KOD,SUM(GRAM)as GRAM,SUM(KRAT)as KRAT from HAVUZSTOK " +
                " group by KOD order by KOD ", ANAMENUForm.baglanti);
            SqlDataAdapter formuladapter = new SqlDataAdapter(formulcommand);
            formuladapter.Fill(sworgrid);
            havuzgrid.DataSource = sworgrid.Tables[0];
            ANAMENUForm.baglanti.Close();
        }

        private void havuz_stok_duzeltme_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Enter or Down moves focus to the next tab stop and Up to the
            // previous one, wrapping at the ends.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void havuz_stok_duzeltme_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character on the form is replaced by its upper-case form before the
            // focused control gets it; for example, 'a' becomes 'A'.
            string s = e.KeyChar.ToString().ToUpper();
            char[] c = s.ToCharArray();
            e.KeyChar = c[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Adding or subtracting needs both a KOD and a gramtxt value; sifirbtn needs neither.
            if (sifirbtn.Checked == false)
            {
                if (hammaddetxt.Text == "")
                {
                    MessageBox.Show("hammadde seçilmemiş kontrol ediniz..!", "HATA MESAJI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    hammaddetxt.Focus();
                }
                else if (gramtxt.Text == "")
                {
                    MessageBox.Show("gram girilmemiş kontrol ediniz..!", "EKSİK BİLGİ MESAJI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gramtxt.Focus();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // KRAT moves by five times the gram value: 2.5 adds 2.5 to GRAM and 12.5 to
                    // KRAT, and the else branch subtracts the same. The UPDATE touches every row
                    // with that KOD, so a KOD stored in two rows changes its grid sum by twice the
                    // value.
                    if (girisbtn.Checked == true)
                    {
                        SqlCommand havuzdurdur = new SqlCommand("Update HAVUZSTOK SET GRAM = GRAM + CAST(@gram AS decimal(38,10)), KRAT = KRAT +(CAST(@gram AS decimal(38,10))*5)  Where KOD = @kod", ANAMENUForm.baglanti);
                        // Sent as text with a typed decimal comma turned into a period and cast on
                        // the server; other text that SQL Server cannot convert to decimal makes
                        // ExecuteNonQuery throw.
                        havuzdurdur.Parameters.AddWithValue("@gram", gramtxt.Text.Replace(',', '.'));
                        havuzdurdur.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        havuzdurdur.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlCommand havuzdurdur = new SqlCommand("Update HAVUZSTOK SET GRAM = GRAM - CAST(@gram AS decimal(38,10)), KRAT = KRAT -(CAST(@gram AS decimal(38,10))*5)  Where KOD = @kod", ANAMENUForm.baglanti);
                        havuzdurdur.Parameters.AddWithValue("@gram", gramtxt.Text.Replace(',', '.'));
                        havuzdurdur.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        havuzdurdur.ExecuteNonQuery();
                    }
                    // The reload opens and closes the connection itself, so the Close below finds
                    // it already closed.
                    havuz_stok_duzeltme_Load(sender, e);
                    ANAMENUForm.baglanti.Close();
                    MessageBox.Show("TEBRİKLER, işlem başarıyla gerçekleştirildi...", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Resetting to "0" leaves the field non-empty, so a second click passes
                    // validation and applies zero.
                    gramtxt.Text = "0";
                }
            }
            else
            {
                // Only the sifirbtn path asks for confirmation before writing.
                DialogResult dialogResult = MessageBox.Show("DİKKAT; bu işlem havuzun tamamını yada bir bölümünü sıfırlar, yinede ONAYLIYORMUSUNUZ?", "İŞLEM ONAYI MESAJI?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // With no KOD chosen, the UPDATE below has no WHERE clause and zeroes GRAM and
                    // KRAT on every row of HAVUZSTOK.
                    if (hammaddetxt.Text != "")
                    {
                        SqlCommand ownsqlcommand = new SqlCommand("Update HAVUZSTOK SET GRAM = 0,KRAT=0   Where KOD = @kod", ANAMENUForm.baglanti);
                        ownsqlcommand.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        ownsqlcommand.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlCommand ownsqlcommand = new SqlCommand("Update HAVUZSTOK SET GRAM = 0,KRAT=0 ", ANAMENUForm.baglanti);
                        ownsqlcommand.ExecuteNonQuery();
                    }
                    havuz_stok_duzeltme_Load(sender, e);
                    ANAMENUForm.baglanti.Close();
                    MessageBox.Show("TEBRİKLER, işlem başarıyla gerçekleştirildi...", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }

        private void gramtxt_Leave(object sender, EventArgs e)
        {
            gramtxt.Text = string.Format("{0:n2}", gramtxt.Text);
        }

        private void gramtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letter keys are swallowed, while digits, separators, signs and control keys such as
            // Backspace pass through.
            e.Handled = (Char.IsLetter(e.KeyChar));
        }

        private void virmanbtn_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until that form closes; this form does not reload its grid
            // afterwards.
            kalitekontrol_virman kalitekontrol_virman = new kalitekontrol_virman();
            kalitekontrol_virman.ShowDialog();
        }
    }
}
