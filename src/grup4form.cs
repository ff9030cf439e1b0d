/*
 * A small Windows Forms dialog that maintains the ACIKLAMA values of the GRUP4 table. It lists
 * them on load, adds a new one after a duplicate check, and deletes the selected one, reloading
 * the grid after each change. All SQL runs on the shared static connection ANAMENUForm.baglanti,
 * and each handler closes and then reopens it first, so it does not depend on the state earlier
 * code left it in. With KeyPreview on, form-level handlers see keystrokes first: they uppercase
 * typed characters and move focus with Enter and the arrow keys.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace FENSAZO
{
    public class grup4form : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView grup4grid;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.TextBox grup4txt;
        private System.ComponentModel.IContainer components = null;
       

        public grup4form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text is trimmed at the end and written back, so the duplicate check and the insert
        /// use the same value. For example, "ABC  " becomes "ABC"; if "ABC" already exists the
        /// count is 1, nothing is inserted, and the box is still cleared with no message.
        /// </summary>
        private void ekle_Click(object sender, System.EventArgs e)
        {
            string mystr = grup4txt.Text;
            grup4txt.Text = mystr.TrimEnd();
            if (grup4txt.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi",
                     System.Windows.Forms.MessageBoxButtons.OK);
                grup4txt.Focus();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select Count(*) From GRUP4 Where ACIKLAMA = @ACIKLAMA";
                cmd.Parameters.AddWithValue("@ACIKLAMA", grup4txt.Text);
                // Count(*) comes back as an int, so the cast holds; an existing value gives a
                // count of at least 1 and skips the insert.
                int recordCount = (int)cmd.ExecuteScalar();
                if (recordCount == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // The same command object is reused, so the @ACIKLAMA parameter added for the
                    // count is still bound and supplies the inserted value.
                    cmd.CommandText = "INSERT INTO GRUP4(ACIKLAMA)values (@ACIKLAMA)";
                    cmd.ExecuteNonQuery();
                }
               
                ANAMENUForm.baglanti.Close();
                // The box is cleared whether or not a row was inserted.
                grup4txt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet DsGRUP4 = new DataSet();
                SqlCommand sqlCmdmrk = new SqlCommand();
                sqlCmdmrk.Connection = ANAMENUForm.baglanti;
                sqlCmdmrk.CommandType = CommandType.Text;
                sqlCmdmrk.CommandText = " Select ACIKLAMA From GRUP4 ";
                SqlDataAdapter SqlDaptMRK = new SqlDataAdapter(sqlCmdmrk);
                SqlDaptMRK.Fill(DsGRUP4);
                // Tables[0] is the only result set, and the grid column binds to it through its
                // DataPropertyName of ACIKLAMA.
                grup4grid.DataSource = DsGRUP4.Tables[0];
            }
        }

        private void markaform_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           
            // Enter and Down move focus forward through the tab stops, and Up moves it back; both
            // wrap at the ends and include nested controls.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl,
                           true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl,
                            false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void markaform_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Typed characters are converted to upper case before the focused control receives
            // them, and because KeyPreview is on this applies to every control on the form.
            string letter = (e.KeyChar).ToString().ToUpper();
            char[] Keychar = letter.ToCharArray();
            e.KeyChar = Keychar[0];
        }

        private void Kaydet_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// A new DataSet is filled each time, so rebinding replaces the grid's previous rows rather
        /// than adding to them.
        /// </summary>
        private void markaform_Load(object sender, System.EventArgs e)//grup4 tablosu grid'e listeleniyor
        {          
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet DsMRK = new DataSet();
            SqlCommand sqlCmdMRK = new SqlCommand();
            sqlCmdMRK.Connection = ANAMENUForm.baglanti;
            sqlCmdMRK.CommandType = CommandType.Text;
            sqlCmdMRK.CommandText = " Select ACIKLAMA From GRUP4 ";
            SqlDataAdapter SqlDaptMRK = new SqlDataAdapter(sqlCmdMRK);
            SqlDaptMRK.Fill(DsMRK);
            grup4grid.DataSource = DsMRK.Tables[0];
            
        }

        private void Sil_Click(object sender, System.EventArgs e)// grup4 grid'den silme  işlemi
        {
            // Nothing happens when no row is current; otherwise only a Yes answer deletes, and No
            // or Cancel leave the data unchanged.
            if (grup4grid.CurrentRow == null)
                return;
            if (System.Windows.Forms.MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY",
                         System.Windows.Forms.MessageBoxButtons.YesNoCancel) == System.Windows.Forms.DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet DsMRKSIL = new DataSet();
                SqlCommand sqlCmdMRKSIL = new SqlCommand();
                sqlCmdMRKSIL.Connection = ANAMENUForm.baglanti;
                sqlCmdMRKSIL.CommandType = CommandType.Text;
                sqlCmdMRKSIL.CommandText = " delete From GRUP4 Where ACIKLAMA = @ACIKLAMA";
                // The cell is found by the column Name "ACIKLAMA" set in InitializeComponent, so
                // renaming that column breaks this lookup. The delete matches on the text, so
                // every row with that value is removed.
                sqlCmdMRKSIL.Parameters.AddWithValue("@ACIKLAMA", grup4grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                sqlCmdMRKSIL.ExecuteNonQuery();
                DataSet DsMRK = new DataSet();
                SqlCommand sqlCmdMRK = new SqlCommand();
                sqlCmdMRK.Connection = ANAMENUForm.baglanti;
                sqlCmdMRK.CommandType = CommandType.Text;
                sqlCmdMRK.CommandText = " Select ACIKLAMA From GRUP4 ";
                SqlDataAdapter SqlDaptMRK = new SqlDataAdapter(sqlCmdMRK);
                SqlDaptMRK.Fill(DsMRK);
                grup4grid.DataSource = DsMRK.Tables[0];
            }
        }

        /// <summary>
        /// Designer tarafından oluşturulan kod
        /// </summary>
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

      
        /// <summary>
        /// The grid is read-only with full-row selection, so CurrentRow is the row the user
        /// clicked. Cikis has no click handler and closes the form through its Cancel DialogResult
        /// when the form is shown with ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grup4form));
            this.grup4grid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ekle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Cikis = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            this.grup4txt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grup4grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grup4grid
            // 
            this.grup4grid.AllowUserToAddRows = false;
            this.grup4grid.AllowUserToDeleteRows = false;
            this.grup4grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.grup4grid.ColumnHeadersVisible = false;
            this.grup4grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.grup4grid.Location = new System.Drawing.Point(2, 30);
            this.grup4grid.Name = "grup4grid";
            this.grup4grid.ReadOnly = true;
            this.grup4grid.RowHeadersVisible = false;
            this.grup4grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grup4grid.Size = new System.Drawing.Size(244, 249);
            this.grup4grid.TabIndex = 81;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "marka";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.Width = 200;
            // 
            // ekle
            // 
            this.ekle.Location = new System.Drawing.Point(202, 4);
            this.ekle.Name = "ekle";
            this.ekle.Size = new System.Drawing.Size(37, 23);
            this.ekle.TabIndex = 84;
            this.ekle.Text = "&ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "grup4";
            // 
            // Cikis
            // 
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cikis.Image = ((System.Drawing.Image)(resources.GetObject("Cikis.Image")));
            this.Cikis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Cikis.Location = new System.Drawing.Point(135, 285);
            this.Cikis.Name = "Cikis";
            this.Cikis.Size = new System.Drawing.Size(85, 40);
            this.Cikis.TabIndex = 87;
            this.Cikis.Text = "&Çıkış";
            this.Cikis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = false;
            // 
            // Sil
            // 
            this.Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.Image = ((System.Drawing.Image)(resources.GetObject("Sil.Image")));
            this.Sil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sil.Location = new System.Drawing.Point(28, 285);
            this.Sil.Name = "Sil";
            this.Sil.Size = new System.Drawing.Size(80, 40);
            this.Sil.TabIndex = 86;
            this.Sil.Text = "si&l";
            this.Sil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sil.UseCompatibleTextRendering = true;
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // grup4txt
            // 
            this.grup4txt.Location = new System.Drawing.Point(44, 6);
            this.grup4txt.Name = "grup4txt";
            this.grup4txt.Size = new System.Drawing.Size(158, 20);
            this.grup4txt.TabIndex = 88;
            // 
            // grup4form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 329);
            this.Controls.Add(this.grup4txt);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup4grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grup4form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "grup4 tanımları";
            this.Load += new System.EventHandler(this.markaform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grup4grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
