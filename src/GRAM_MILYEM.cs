/*
 * Provides a dialog for editing the GRAM_MILYEM table through a grid bound to a DataTable.
 * Loading, saving, deleting and the specific-weight recalculation all use the shared connection
 * ANAMENUForm.baglanti, which each of these handlers closes and reopens before running commands.
 * Saving goes through the grid row by row and writes each row keyed by KOD. Form-level key
 * handlers move focus with the keyboard and upper-case typed characters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;
       
using System.Linq;

namespace FENSAZO
{
    public class gram_milyem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Columns bind to table fields through DataPropertyName, and the handlers read cells by
        /// column name (KOD, MILYEM and so on), so renaming a column breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridView milyemgrid;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sil;
        private DevExpress.XtraEditors.SimpleButton maden;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton maden_ozgul;
        private System.Windows.Forms.DataGridViewComboBoxColumn TUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn MILYEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn PACKING1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PACKING2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KISAKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn OZGUL;
        private System.ComponentModel.IContainer components = null;

        public gram_milyem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form before the focused control. Enter and
        /// Down move focus forward, Up moves it back, and Escape closes the form.
        /// </summary>
        private void gram_milyem_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down)) { this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true); }
            if (e.KeyCode == Keys.Up) { this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true); }
            if (e.KeyCode == Keys.Escape) { this.Close(); }
        }

        /// <summary>
        /// Upper-cases each typed character using the current culture, so 'a' arrives as 'A'.
        /// </summary>
        private void gram_milyem_KeyPress(object sender, KeyPressEventArgs e)
        {
            string kno = (e.KeyChar.ToString()).ToUpper();
            char[] c = kno.ToCharArray();
            e.KeyChar = c[0];
        }


        /// <summary>
        /// Builds a new DataTable from the whole table and rebinds the grid, which discards any
        /// unsaved grid edits. Any error is swallowed and the grid keeps its old binding.
        /// </summary>
        private void data_yukle()
        {
            try
            {
                // Closing first keeps Open from failing when the shared connection is already
                // open.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                System.Data.DataTable dt = new System.Data.DataTable();
                SqlCommand cmd = new SqlCommand("select * From GRAM_MILYEM", ANAMENUForm.baglanti);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                milyemgrid.DataSource = dt;
            }
            catch
            {

            }
        }


        private void gram_milyem_Load(object sender, EventArgs e)
        {
            data_yukle();
           
        }


        /// <summary>
        /// Save handler for the sakla button. For each row it counts matches on KOD and then runs
        /// an UPDATE or an INSERT, sending every cell as a string. No transaction is used, so rows
        /// written before a failure stay written, and the form stays open after the error message.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            try
            {
                for (int i = 0; i < milyemgrid.RowCount; i++)
                {
                    // Skips the grid's placeholder new row and any row whose KOD is empty.
                    if (!milyemgrid.Rows[i].IsNewRow && milyemgrid.Rows[i].Cells["KOD"].Value.ToString() != "")
                    {
                        SqlCommand sorgu4 = new SqlCommand("select Count(*) from GRAM_MILYEM Where KOD = @KOD", ANAMENUForm.baglanti);
                        sorgu4.Parameters.AddWithValue("@KOD", milyemgrid.Rows[i].Cells["KOD"].Value.ToString());
                        int ss = (Int32)sorgu4.ExecuteScalar();
                        if (ss > 0)
                        {
                            SqlCommand sorgu3 = new SqlCommand(" Update GRAM_MILYEM SET PACKING1=@PACKING1,PACKING2=@PACKING2,KISAKOD=@KISAKOD,MILYEM=@MILYEM,TUR=@TUR,DOVIZ=@DOVIZ,OZGUL=@OZGUL Where KOD = @KOD", ANAMENUForm.baglanti);
                            // Parameter names equal the column names, so each pass adds @X from
                            // cell X; because parameters are bound by name, the list order does
                            // not matter.
                            foreach (string kolon in new[] { "PACKING1", "PACKING2", "KISAKOD", "MILYEM", "TUR", "DOVIZ", "OZGUL", "KOD" })
                                sorgu3.Parameters.AddWithValue("@" + kolon, milyemgrid.Rows[i].Cells[kolon].Value.ToString());
                            sorgu3.ExecuteNonQuery();
                        }
                        else
                        {
                            SqlCommand sorgu1 = new SqlCommand(" INSERT INTO GRAM_MILYEM (KOD,MILYEM,PACKING1,PACKING2,KISAKOD,TUR,DOVIZ,OZGUL)values(@KOD,@MILYEM,@PACKING1,@PACKING2,@KISAKOD,@TUR,@DOVIZ,@OZGUL)", ANAMENUForm.baglanti);
                            foreach (string kolon in new[] { "KOD", "MILYEM", "PACKING1", "PACKING2", "KISAKOD", "TUR", "DOVIZ", "OZGUL" })
                                sorgu1.Parameters.AddWithValue("@" + kolon, milyemgrid.Rows[i].Cells[kolon].Value.ToString());
                            sorgu1.ExecuteNonQuery();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when every row has been written without an exception.
            this.Close();
        }

        /// <summary>
        /// Delete handler for the sil button; user row deletion is turned off in the grid. It
        /// deletes by the current row's KOD and then removes that row from the bound DataTable,
        /// which keeps the grid in sync without a reload. Errors are ignored.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (milyemgrid.RowCount > 0)
            {
                if (MessageBox.Show("seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand sorgu1 = new SqlCommand("Delete From GRAM_MILYEM Where KOD = @KOD", ANAMENUForm.baglanti);
                        sorgu1.Parameters.AddWithValue("@KOD", milyemgrid.CurrentRow.Cells["KOD"].Value.ToString());
                        sorgu1.ExecuteNonQuery();
                        ((System.Data.DataRowView)milyemgrid.CurrentRow.DataBoundItem).Delete();

                    }
                    catch
                    {

                    }
                }
            }
        }

        private void kapat_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Opens the maden dialog modally and does not reload the grid afterwards.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            maden maden = new maden();
            maden.ShowDialog();
        }

        /// <summary>
        /// After the modal detail dialog closes, OZGUL is recomputed as the ORAN-weighted average
        /// of MADEN_ALASIM rows for this KOD. For example, ORAN 75 with OZGUL 19.3 and ORAN 25 with
        /// OZGUL 10 give (1447.5+250)/100 = 16.975, which is stored as 16.98 by the two-decimal "F"
        /// format. It is written and the grid reloaded only when the result is positive.
        /// </summary>
        private void maden_ozgul_Click(object sender, EventArgs e)
        {
            try
            {
                if (milyemgrid.RowCount > 0 && milyemgrid.CurrentRow.Cells["KOD"].Value.ToString() != "")
                {
                    maden_ozgul maden_ozgul = new maden_ozgul();
                    maden_ozgul.anatur = milyemgrid.CurrentRow.Cells["KOD"].Value.ToString();
                    maden_ozgul.Text = milyemgrid.CurrentRow.Cells["KOD"].Value.ToString() + " => MADEN DETAYLARI";
                    maden_ozgul.ShowDialog();
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sorgu9 = new SqlCommand("select  SUM(ORAN*OZGUL)/SUM(ORAN) FROM MADEN_ALASIM Where ANATUR=@ANATUR", ANAMENUForm.baglanti);
                    sorgu9.Parameters.AddWithValue("@ANATUR", milyemgrid.CurrentRow.Cells["KOD"].Value.ToString());
                    double hyy = (double)sorgu9.ExecuteScalar();
                    if (hyy > 0)
                    {
                        SqlCommand sorgu10 = new SqlCommand("UPDATE GRAM_MILYEM  SET OZGUL=@OZGUL Where KOD=@KOD", ANAMENUForm.baglanti);
                        sorgu10.Parameters.AddWithValue("@OZGUL", String.Format("{0:F}", hyy));
                        sorgu10.Parameters.AddWithValue("@KOD", milyemgrid.CurrentRow.Cells["KOD"].Value.ToString());
                        sorgu10.ExecuteNonQuery();
                        data_yukle();
                    }
                    ANAMENUForm.baglanti.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. TUR is a combo column limited to the listed items, and MILYEM and OZGUL
        /// display as N4 and N2, with nulls shown as 0. Buttons are wired here: sil to
        /// simpleButton1_Click, sakla to simpleButton2_Click, and maden to simpleButton7_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gram_milyem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.milyemgrid = new System.Windows.Forms.DataGridView();
            this.TUR = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MILYEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PACKING1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PACKING2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KISAKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OZGUL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sil = new DevExpress.XtraEditors.SimpleButton();
            this.maden = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.maden_ozgul = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.milyemgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // milyemgrid
            // 
            this.milyemgrid.AllowUserToDeleteRows = false;
            this.milyemgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.milyemgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.milyemgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.milyemgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.milyemgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.milyemgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.milyemgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TUR,
            this.KOD,
            this.MILYEM,
            this.PACKING1,
            this.PACKING2,
            this.KISAKOD,
            this.DOVIZ,
            this.OZGUL});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.milyemgrid.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.milyemgrid, "milyemgrid");
            this.milyemgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.milyemgrid.MultiSelect = false;
            this.milyemgrid.Name = "milyemgrid";
            this.milyemgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.milyemgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Items.AddRange(new object[] {
            "ALTIN",
            "GUMUS",
            "PLATIN",
            "PALADYUM",
            "BAKIR",
            "CELIK",
            "KATKI",
            "PIRINC",
            "TITANYUM",
            "DUMMY",
            "SAAT",
            "BRONZ"});
            this.TUR.Name = "TUR";
            this.TUR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TUR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // MILYEM
            // 
            this.MILYEM.DataPropertyName = "MILYEM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = "0";
            this.MILYEM.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.MILYEM, "MILYEM");
            this.MILYEM.Name = "MILYEM";
            // 
            // PACKING1
            // 
            this.PACKING1.DataPropertyName = "PACKING1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PACKING1.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.PACKING1, "PACKING1");
            this.PACKING1.Name = "PACKING1";
            // 
            // PACKING2
            // 
            this.PACKING2.DataPropertyName = "PACKING2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PACKING2.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.PACKING2, "PACKING2");
            this.PACKING2.Name = "PACKING2";
            // 
            // KISAKOD
            // 
            this.KISAKOD.DataPropertyName = "KISAKOD";
            resources.ApplyResources(this.KISAKOD, "KISAKOD");
            this.KISAKOD.Name = "KISAKOD";
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            // 
            // OZGUL
            // 
            this.OZGUL.DataPropertyName = "OZGUL";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.OZGUL.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.OZGUL, "OZGUL");
            this.OZGUL.Name = "OZGUL";
            // 
            // kapat
            // 
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            resources.ApplyResources(this.kapat, "kapat");
            this.kapat.Name = "kapat";
            this.kapat.Click += new System.EventHandler(this.kapat_Click);
            // 
            // sil
            // 
            this.sil.Appearance.Options.UseTextOptions = true;
            this.sil.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.sil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sil.ImageOptions.Image")));
            resources.ApplyResources(this.sil, "sil");
            this.sil.Name = "sil";
            this.sil.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // maden
            // 
            this.maden.Appearance.Options.UseTextOptions = true;
            this.maden.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.maden.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("maden.ImageOptions.Image")));
            resources.ApplyResources(this.maden, "maden");
            this.maden.Name = "maden";
            this.maden.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // sakla
            // 
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // maden_ozgul
            // 
            this.maden_ozgul.Appearance.Options.UseTextOptions = true;
            this.maden_ozgul.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.maden_ozgul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("maden_ozgul.ImageOptions.Image")));
            resources.ApplyResources(this.maden_ozgul, "maden_ozgul");
            this.maden_ozgul.Name = "maden_ozgul";
            this.maden_ozgul.Click += new System.EventHandler(this.maden_ozgul_Click);
            // 
            // gram_milyem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.maden_ozgul);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.maden);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.milyemgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "gram_milyem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.gram_milyem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gram_milyem_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gram_milyem_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.milyemgrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
