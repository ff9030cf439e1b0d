/*
 * Builds a ranked total per person from HAVUZDETAY. Three grouped sums (PSADE by PERSONEL,
 * PMIHLAMA by MIHLAMA, PCILA by CILA) are stacked with UNION ALL, merged per name into the session
 * temp table #URETIM, and shown in the grid sorted by GRAM descending. The Load event runs
 * data_getir, which calls temp_olustur to prepare #URETIM before merging. Each step uses the
 * shared ANAMENUForm.baglanti, which must stay open from table creation to the final read because
 * #URETIM exists only in that connection's session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
namespace FENSAZO
{
    public class atolye_penformans : Form
    {
        public atolye_penformans()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Read-only grid bound to the merged table, where USERID shows the PERSONEL column and
        /// KAYITSAYISI shows GRAM with the "N" number format.
        /// </summary>
        private DataGridView gramlog_grid;
        private DataGridViewTextBoxColumn USERID;
        private DataGridViewTextBoxColumn KAYITSAYISI;
        private System.ComponentModel.IContainer components = null;
        private void data_getir()
        {
            DataTable dt = new DataTable();
            // Close then Open leaves the connection open whatever its prior state, since closing
            // an already closed connection does nothing.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            dt.Clear();
            previewform _pv = new previewform();
            // UNION ALL keeps every row, and the result columns take the first SELECT's names,
            // PERSONEL and GRAM, so a name found in more than one of the three columns comes back
            // as up to three rows.
            SqlDataAdapter da = new SqlDataAdapter("Select PERSONEL,SUM(PSADE)as GRAM From HAVUZDETAY Where PSADE > 0 Group by PERSONEL " +
                                                    "union all Select MIHLAMA,SUM(PMIHLAMA) as GRAM From HAVUZDETAY Where PMIHLAMA > 0 Group by MIHLAMA " +
                                                    "union all Select CILA,SUM(PCILA) as GRAM From HAVUZDETAY Where PCILA > 0 Group by CILA", ANAMENUForm.baglanti);
            uretimpenformans _up = new uretimpenformans();
            da.Fill(dt);
            temp_olustur();
            // Merges rows by name: the first row for a name is inserted and later ones add to its
            // GRAM. For example, a name with a PSADE sum of 10 and a PCILA sum of 5 is inserted
            // with 10, then updated to 15.
            foreach (DataRow dr in dt.Rows)
            {
                SqlCommand _c1 = new SqlCommand("Select Count(*) From #URETIM Where PERSONEL = @PERSONEL", ANAMENUForm.baglanti);
                _c1.Parameters.AddWithValue("@PERSONEL", dr["PERSONEL"].ToString());
                int kayit = (int)_c1.ExecuteScalar();
                if(kayit == 0)
                {
                    SqlCommand _c2 = new SqlCommand("INSERT INTO #URETIM(PERSONEL,GRAM) values(@PERSONEL,@GRAM)", ANAMENUForm.baglanti);
                    _c2.Parameters.AddWithValue("@PERSONEL", dr["PERSONEL"].ToString());
                    _c2.Parameters.AddWithValue("@GRAM", dr["GRAM"]);
                    _c2.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand _c2 = new SqlCommand("UPDATE #URETIM SET GRAM = GRAM + @GRAM Where PERSONEL = @PERSONEL", ANAMENUForm.baglanti);
                    _c2.Parameters.AddWithValue("@GRAM", dr["GRAM"]);
                    _c2.Parameters.AddWithValue("@PERSONEL", dr["PERSONEL"].ToString());
                    _c2.ExecuteNonQuery();
                }
            }
            // dt keeps its PERSONEL and GRAM columns after Clear, and these match #URETIM's, so
            // the second Fill reuses them and the grid's DataPropertyName bindings still apply.
            dt.Clear();
            SqlDataAdapter da1 = new SqlDataAdapter("select * from #URETIM order by GRAM desc ", ANAMENUForm.baglanti );
            da1.Fill(dt);
            gramlog_grid.DataSource = dt;
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Both steps swallow errors: CREATE fails when #URETIM already exists in this session, and
        /// the DELETE then empties it, so the merge starts from an empty table whether or not it
        /// was just created.
        /// </summary>
        private void temp_olustur()
        {
            try
            {
                SqlCommand _c = new SqlCommand(" Create Table #URETIM (PERSONEL varchar(20),GRAM FLOAT) ", ANAMENUForm.baglanti);
                _c.ExecuteNonQuery();
            }
            catch
            {

            }
            try
            {
                SqlCommand _c = new SqlCommand(" delete from #URETIM  ",ANAMENUForm.baglanti);
                _c.ExecuteNonQuery();
            }
            catch
            {

            }
        }
        /// <summary>
        /// KeyPreview is set, so Escape closes the form whichever control has focus.
        /// </summary>
        private void atolye_penformans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void atolye_penformans_Load(object sender, EventArgs e)
        {
            data_getir();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gramlog_grid = new System.Windows.Forms.DataGridView();
            this.USERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAYITSAYISI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // gramlog_grid
            // 
            this.gramlog_grid.AllowUserToAddRows = false;
            this.gramlog_grid.AllowUserToDeleteRows = false;
            this.gramlog_grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.gramlog_grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gramlog_grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.gramlog_grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gramlog_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gramlog_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gramlog_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.USERID,
            this.KAYITSAYISI});
            this.gramlog_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gramlog_grid.Location = new System.Drawing.Point(0, 0);
            this.gramlog_grid.Name = "gramlog_grid";
            this.gramlog_grid.ReadOnly = true;
            this.gramlog_grid.RowHeadersVisible = false;
            this.gramlog_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gramlog_grid.Size = new System.Drawing.Size(250, 285);
            this.gramlog_grid.TabIndex = 22;
            // 
            // USERID
            // 
            this.USERID.DataPropertyName = "PERSONEL";
            this.USERID.HeaderText = "kullanıcı kodu";
            this.USERID.Name = "USERID";
            this.USERID.ReadOnly = true;
            // 
            // KAYITSAYISI
            // 
            this.KAYITSAYISI.DataPropertyName = "GRAM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N";
            this.KAYITSAYISI.DefaultCellStyle = dataGridViewCellStyle2;
            this.KAYITSAYISI.HeaderText = "toplam puan";
            this.KAYITSAYISI.Name = "KAYITSAYISI";
            this.KAYITSAYISI.ReadOnly = true;
            this.KAYITSAYISI.Width = 120;
            // 
            // atolye_penformans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 285);
            this.Controls.Add(this.gramlog_grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_penformans";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atölye üretim penformansı (puan sırası)";
            this.Load += new System.EventHandler(this.atolye_penformans_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_penformans_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
