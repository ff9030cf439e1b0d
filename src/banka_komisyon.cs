/*
 * Lets the user edit the BANKAKOMISYON rows for the one bank named in the static banka field,
 * which the caller must set before the form loads. Load reopens the shared ANAMENUForm.baglanti
 * connection. If the bank has no rows it first seeds nine defaults, then binds the bank's TAKSIT,
 * ORAN and VADE values to the grid. Save replaces those rows as a whole: in one transaction it
 * deletes them, inserts one row per grid row, and then closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace FENSAZO
{
    public class banka_komisyon : Form
    {
        private DataGridView komisyongrid;
        private Button Cikis;
        private Button sakla;
        private DataGridViewTextBoxColumn TAKSIT;
        private DataGridViewTextBoxColumn ORAN;
        private DataGridViewTextBoxColumn VADE;
        private IContainer components = null;

        public static string banka = "";

        public banka_komisyon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row counter for the save loop, kept on the instance and reset to zero before each save.
        /// </summary>
        int i = 0;
        #region 
        /// <summary>
        /// Navigation keys are handled only outside the grid, so inside it Return and the arrows
        /// keep their cell movement. Elsewhere Return or Down moves focus forward, Up moves it back
        /// and Escape closes.
        /// </summary>
        private void banka_komisyon_KeyDown(object sender, KeyEventArgs e)
        {
            if (ActiveControl != komisyongrid)
            {
                if (e.KeyCode == Keys.Return ||e.KeyCode==Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
                if (e.KeyCode == Keys.Escape) Close();
            } 
        }
        private void banka_komisyon_Load(object sender, EventArgs e)
        {
            try
            {
                // Closing and reopening leaves the shared connection open whatever state an
                // earlier form left it in. Calling Close on a SqlConnection that is already closed
                // does not throw.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand sec = new SqlCommand("select Count(*) from BANKAKOMISYON Where BANKA = @BANKA", ANAMENUForm.baglanti);
                sec.Parameters.AddWithValue("@BANKA", banka);
                int varmi = (int)sec.ExecuteScalar();
                // For a bank with no rows, nine defaults are written with TAKSIT 0 to 8, ORAN 0
                // and VADE 1, so a new bank opens with those nine rows ready to edit.
                if (varmi == 0)
                {
                    SqlCommand kaydet1 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values  (@BANKA,0,0,1)", ANAMENUForm.baglanti);
                    kaydet1.Parameters.AddWithValue("@BANKA", banka);
                    kaydet1.ExecuteNonQuery();
                    SqlCommand kaydet2 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values (@BANKA,1,0,1)", ANAMENUForm.baglanti);
                    kaydet2.Parameters.AddWithValue("@BANKA", banka);
                    kaydet2.ExecuteNonQuery();
                    SqlCommand kaydet3 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values (@BANKA,2,0,1)", ANAMENUForm.baglanti);
                    kaydet3.Parameters.AddWithValue("@BANKA", banka);
                    kaydet3.ExecuteNonQuery();
                    SqlCommand kaydet4 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values (@BANKA,3,0,1)", ANAMENUForm.baglanti);
                    kaydet4.Parameters.AddWithValue("@BANKA", banka);
                    kaydet4.ExecuteNonQuery();
                    SqlCommand kaydet5 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values (@BANKA,4,0,1)", ANAMENUForm.baglanti);
                    kaydet5.Parameters.AddWithValue("@BANKA", banka);
                    kaydet5.ExecuteNonQuery();
                    SqlCommand kaydet6 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values  (@BANKA,5,0,1)", ANAMENUForm.baglanti);
                    kaydet6.Parameters.AddWithValue("@BANKA", banka);
                    kaydet6.ExecuteNonQuery();
                    SqlCommand kaydet7 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values (@BANKA,6,0,1)", ANAMENUForm.baglanti);
                    kaydet7.Parameters.AddWithValue("@BANKA", banka);
                    kaydet7.ExecuteNonQuery();
                    SqlCommand kaydet8 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values (@BANKA,7,0,1)", ANAMENUForm.baglanti);
                    kaydet8.Parameters.AddWithValue("@BANKA", banka);
                    kaydet8.ExecuteNonQuery();
                    SqlCommand kaydet9 = new SqlCommand("INSERT INTO  BANKAKOMISYON (BANKA,TAKSIT,ORAN,VADE)values (@BANKA,8,0,1)", ANAMENUForm.baglanti);
                    kaydet9.Parameters.AddWithValue("@BANKA", banka);
                    kaydet9.ExecuteNonQuery();
                }

                DataTable dt = new DataTable();
                // Filtering on one bank makes the BANKA sort key constant, so rows come out in
                // TAKSIT order: 0 through 8 for a seeded bank.
                SqlCommand al = new SqlCommand("select TAKSIT,ORAN,VADE from BANKAKOMISYON Where BANKA = @BANKA  order by BANKA,TAKSIT", ANAMENUForm.baglanti);
                al.Parameters.AddWithValue("@BANKA", banka);
                SqlDataAdapter adtr = new SqlDataAdapter(al);
                adtr.Fill(dt);
                komisyongrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Save deletes the bank's rows and then inserts only what the grid holds.
                // Disabling it after a failed load keeps an unloaded grid from wiping the bank's
                // rows.
                sakla.Enabled = false;
                MessageBox.Show(ex.Message);
            }
        }
        private void sakla_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The delete and every insert run on this transaction, so they all take effect
            // together or none do.
            SqlTransaction tr = ANAMENUForm.baglanti.BeginTransaction();
            try
            {
                SqlCommand sil = new SqlCommand("delete from BANKAKOMISYON Where BANKA = @BANKA", ANAMENUForm.baglanti, tr);
                sil.Parameters.AddWithValue("@BANKA", banka);
                sil.ExecuteNonQuery();
                i = 0;
                // The grid allows no added or deleted rows, so RowCount has no blank new-row entry
                // and equals the loaded row count. For a seeded bank this gives one DELETE
                // followed by nine INSERTs.
                for (; i < komisyongrid.RowCount; i++)
                {
                    SqlCommand ekle = new SqlCommand("INSERT INTO BANKAKOMISYON(BANKA,TAKSIT,ORAN,VADE)values ( @BANKA"
                    + ",@TAKSIT,@ORAN,@VADE)", ANAMENUForm.baglanti, tr);
                    ekle.Parameters.AddWithValue("@BANKA", banka);
                    ekle.Parameters.AddWithValue("@TAKSIT", komisyongrid.Rows[i].Cells["TAKSIT"].Value);
                    ekle.Parameters.AddWithValue("@ORAN", komisyongrid.Rows[i].Cells["ORAN"].Value);
                    ekle.Parameters.AddWithValue("@VADE", komisyongrid.Rows[i].Cells["VADE"].Value);
                    ekle.ExecuteNonQuery();
                }
                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rollback has its own try, so a rollback failure cannot replace the original
                // error shown next.
                try { tr.Rollback(); }
                catch { }
                MessageBox.Show(ex.Message);
                // Returning keeps the form open with the edits still in the grid, so the user can
                // retry.
                return;
            }
            // The form closes once the statements above have been committed.
            Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most sizes and texts come from the form's resources. TAKSIT is read-only while ORAN and
        /// VADE are editable, and EditOnEnter starts editing as soon as a cell is selected.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(banka_komisyon));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.komisyongrid = new DataGridView();
            this.Cikis = new Button();
            this.sakla = new Button();
            this.TAKSIT = new DataGridViewTextBoxColumn();
            this.ORAN = new DataGridViewTextBoxColumn();
            this.VADE = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.komisyongrid)).BeginInit();
            this.SuspendLayout();
            // 
            // komisyongrid
            // 
            resources.ApplyResources(this.komisyongrid, "komisyongrid");
            this.komisyongrid.AllowUserToAddRows = false;
            this.komisyongrid.AllowUserToDeleteRows = false;
            this.komisyongrid.BackgroundColor = SystemColors.Menu;
            this.komisyongrid.BorderStyle = BorderStyle.Fixed3D;
            this.komisyongrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.komisyongrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.komisyongrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.komisyongrid.Columns.AddRange(new DataGridViewColumn[] {
            this.TAKSIT,
            this.ORAN,
            this.VADE});
            this.komisyongrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.komisyongrid.MultiSelect = false;
            this.komisyongrid.Name = "komisyongrid";
            this.komisyongrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.komisyongrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // 
            // Cikis
            // 
            resources.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.DialogResult = DialogResult.Cancel;
            this.Cikis.Name = "Cikis";
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = false;
            // 
            // sakla
            // 
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = false;
            this.sakla.Click += new EventHandler(this.sakla_Click);
            // 
            // TAKSIT
            // 
            this.TAKSIT.DataPropertyName = "TAKSIT";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.TAKSIT.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.TAKSIT, "TAKSIT");
            this.TAKSIT.Name = "TAKSIT";
            this.TAKSIT.ReadOnly = true;
            this.TAKSIT.Resizable = DataGridViewTriState.True;
            // 
            // ORAN
            // 
            this.ORAN.DataPropertyName = "ORAN";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle3.NullValue = "0";
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.ORAN.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ORAN, "ORAN");
            this.ORAN.Name = "ORAN";
            // 
            // VADE
            // 
            this.VADE.DataPropertyName = "VADE";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "n0";
            dataGridViewCellStyle4.NullValue = "0";
            this.VADE.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.VADE, "VADE");
            this.VADE.Name = "VADE";
            // 
            // banka_komisyon
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.komisyongrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_komisyon";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.banka_komisyon_Load);
            this.KeyDown += new KeyEventHandler(this.banka_komisyon_KeyDown);
            ((ISupportInitialize)(this.komisyongrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
