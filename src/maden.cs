/*
 * A Windows Forms dialog for viewing and editing the MADEN table in a grid. On load, every row is
 * read into a DataTable bound to the grid. Saving walks the grid rows and, for each row with a
 * KOD, checks whether that KOD exists, then runs an UPDATE or an INSERT. Deleting removes the
 * current row from the database and from the bound table. Every handler uses the connection held
 * in ANAMENUForm.baglanti and closes and reopens it before each use.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace FENSAZO
{
    /// <summary>
    /// Each grid column's DataPropertyName matches a MADEN column name, so binding the loaded
    /// DataTable fills KOD, ACIKLAMA, AGIRLIK and ERIME without extra mapping.
    /// </summary>
    public class maden : Form
    {
        private DataGridView madengrid;

        private Button sil;

        private Button vazgeç;

        private Button sakla;

        /// <summary>
        /// Cells in this column are the key for the save and delete handlers: the value decides
        /// between update and insert, and it picks the row to delete.
        /// </summary>
        private DataGridViewTextBoxColumn KOD;

        private DataGridViewTextBoxColumn ACIKLAMA;

        private DataGridViewTextBoxColumn AGIRLIK;

        private DataGridViewTextBoxColumn ERIME;

        private System.ComponentModel.IContainer components = null;

        public maden()
        {
            InitializeComponent();
        }

        private void maden_Load(object sender, EventArgs e)
        {
            try
            {

                // Calling Close first returns the shared connection to a closed state, whatever
                // another form left it in, so that Open does not fail on a connection that is
                // already open.
                ANAMENUForm.baglanti.Close();

                ANAMENUForm.baglanti.Open();

                DataTable dt = new DataTable();

                SqlCommand cmd = new SqlCommand("select * From MADEN", ANAMENUForm.baglanti);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(dt);

                // Binding a DataTable makes each grid row's DataBoundItem a DataRowView, which
                // sil_Click relies on.
                madengrid.DataSource = dt;

            }
            catch
            {
            }
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();

            ANAMENUForm.baglanti.Open();

            try
            {
                // Any exception ends the whole loop and is reported. Rows already written stay saved, and
                // later rows are skipped.
                for (int i = 0; i < madengrid.RowCount; i++)
                {
                    // This skips the grid's blank new-row placeholder and any row whose KOD is
                    // empty text.
                    if (!madengrid.Rows[i].IsNewRow && madengrid.Rows[i].Cells["KOD"].Value.ToString() != "")
                    {
                        SqlCommand cm1 = new SqlCommand("select Count(*) from MADEN Where KOD = @KOD", ANAMENUForm.baglanti);
                        cm1.Parameters.AddWithValue("@KOD", madengrid.Rows[i].Cells["KOD"].Value.ToString());

                        // Count(*) returns an int, so the cast holds. For example, an existing KOD
                        // gives c = 1, which leads to UPDATE, and a new KOD gives 0, which leads
                        // to INSERT.
                        int c = (int)cm1.ExecuteScalar();

                        if (c > 0)
                        {
                            SqlCommand cm = new SqlCommand(" Update MADEN SET AGIRLIK=@AGIRLIK,ACIKLAMA=@ACIKLAMA,ERIME=@ERIME Where KOD = @KOD", ANAMENUForm.baglanti);
                            // All values are sent as strings, so the server converts them to the
                            // column types.
                            cm.Parameters.AddWithValue("@AGIRLIK", madengrid.Rows[i].Cells["AGIRLIK"].Value.ToString());
                            cm.Parameters.AddWithValue("@ACIKLAMA", madengrid.Rows[i].Cells["ACIKLAMA"].Value.ToString());
                            cm.Parameters.AddWithValue("@ERIME", madengrid.Rows[i].Cells["ERIME"].Value.ToString());
                            cm.Parameters.AddWithValue("@KOD", madengrid.Rows[i].Cells["KOD"].Value.ToString());
                            cm.ExecuteNonQuery();
                        }
                        else
                        {
                            SqlCommand cm = new SqlCommand(" INSERT INTO MADEN (KOD,AGIRLIK,ACIKLAMA,ERIME)values(@KOD,@AGIRLIK,@ACIKLAMA,@ERIME)", ANAMENUForm.baglanti);
                            cm.Parameters.AddWithValue("@KOD", madengrid.Rows[i].Cells["KOD"].Value.ToString());
                            cm.Parameters.AddWithValue("@AGIRLIK", madengrid.Rows[i].Cells["AGIRLIK"].Value.ToString());
                            cm.Parameters.AddWithValue("@ACIKLAMA", madengrid.Rows[i].Cells["ACIKLAMA"].Value.ToString());
                            cm.Parameters.AddWithValue("@ERIME", madengrid.Rows[i].Cells["ERIME"].Value.ToString());
                            cm.ExecuteNonQuery();

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here keeps the form open with the user's edits in place.
                return;
            }

            // The form closes only when saving succeeded.
            this.Close();
        }

        private void sil_Click(object sender, EventArgs e)
        {
            if (madengrid.RowCount > 0)
            {
                if (MessageBox.Show("seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        ANAMENUForm.baglanti.Close();

                        ANAMENUForm.baglanti.Open();

                        SqlCommand cmd = new SqlCommand("Delete From MADEN Where KOD = @KOD", ANAMENUForm.baglanti);
                        // Deleting through DataRowView removes the row from the bound table, so
                        // the grid updates without a reload. AllowUserToDeleteRows is false, which
                        // makes this button the only way to delete rows from the grid.
                        cmd.Parameters.AddWithValue("@KOD", madengrid.CurrentRow.Cells["KOD"].Value.ToString());

                        cmd.ExecuteNonQuery();

                        ((DataRowView)madengrid.CurrentRow.DataBoundItem).Delete();
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void maden_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees these keys before the focused control. Enter
            // and Down move forward in tab order, and Up moves back.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void maden_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ToUpper uses the current culture. Only the first character of the result replaces
            // the typed key.
            string YAZI = e.KeyChar.ToString().ToUpper();
            char[] tip = YAZI.ToCharArray();
            e.KeyChar = tip[0];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AGIRLIK is shown with four decimals and ERIME with three, and both show null as "0".
        /// vazgeç has no Click handler. When the form is shown with ShowDialog, its Cancel
        /// DialogResult closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(maden));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.madengrid = new DataGridView();
            this.sil = new Button();
            this.vazgeç = new Button();
            this.sakla = new Button();
            this.KOD = new DataGridViewTextBoxColumn();
            this.ACIKLAMA = new DataGridViewTextBoxColumn();
            this.AGIRLIK = new DataGridViewTextBoxColumn();
            this.ERIME = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(madengrid)).BeginInit();
            SuspendLayout();
            resources.ApplyResources(madengrid, "madengrid");
            madengrid.AllowUserToDeleteRows = false;
            madengrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            madengrid.BorderStyle = BorderStyle.Fixed3D;
            madengrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            madengrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            madengrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            madengrid.Columns.AddRange(new DataGridViewColumn[] {
            this.KOD,
            this.ACIKLAMA,
            this.AGIRLIK,
            this.ERIME});
            madengrid.EditMode = DataGridViewEditMode.EditOnEnter;
            madengrid.MultiSelect = false;
            madengrid.Name = "madengrid";
            madengrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            madengrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(sil, "sil");
            sil.Name = "sil";
            sil.UseCompatibleTextRendering = true;
            sil.UseVisualStyleBackColor = false;
            sil.Click += new EventHandler(sil_Click);
            resources.ApplyResources(vazgeç, "vazgeç");
            vazgeç.DialogResult = DialogResult.Cancel;
            vazgeç.Name = "vazgeç";
            vazgeç.UseCompatibleTextRendering = true;
            vazgeç.UseVisualStyleBackColor = false;
            resources.ApplyResources(sakla, "sakla");
            sakla.Name = "sakla";
            sakla.UseCompatibleTextRendering = true;
            sakla.UseVisualStyleBackColor = false;
            sakla.Click += new EventHandler(sakla_Click);
            this.KOD.DataPropertyName = "KOD";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.Resizable = DataGridViewTriState.True;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.AGIRLIK.DataPropertyName = "AGIRLIK";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N4";
            dataGridViewCellStyle3.NullValue = "0";
            this.AGIRLIK.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.AGIRLIK, "AGIRLIK");
            this.AGIRLIK.Name = "AGIRLIK";
            this.ERIME.DataPropertyName = "ERIME";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = "0";
            this.ERIME.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ERIME, "ERIME");
            this.ERIME.Name = "ERIME";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(this.sil);
            Controls.Add(this.vazgeç);
            Controls.Add(this.sakla);
            Controls.Add(this.madengrid);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "maden";
            ShowIcon = false;
            this.Load += new EventHandler(maden_Load);
            this.KeyDown += new KeyEventHandler(maden_KeyDown);
            this.KeyPress += new KeyPressEventHandler(maden_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.madengrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
