using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
namespace FENSAZO
{
    public class turtanimiform : Form
    {
        private System.Windows.Forms.DataGridView turgrid;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox turtxt;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.ComponentModel.IContainer components = null;

        public turtanimiform()
        {
            InitializeComponent();
        }
        private void ekle_Click(object sender, EventArgs e)
        {
            if (turtxt.Text.Trim() == "") { MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); turtxt.Focus(); }
            
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand comut = new SqlCommand("Select Count(*) From TUR Where ACIKLAMA = @ACIKLAMA",ANAMENUForm.baglanti);
                comut.Parameters.AddWithValue("@ACIKLAMA", turtxt.Text.Trim());
                int Sayi = (int)comut.ExecuteScalar();

                if (Sayi > 0)
                {
                    comut.CommandText = "UPDATE TUR SET ACIKLAMA = @ACIKLAMA Where ACIKLAMA = @ACIKLAMA";
                    comut.ExecuteNonQuery();
                }
                else
                {
                    comut.CommandText = "INSERT INTO TUR(ACIKLAMA)values (@ACIKLAMA)";
                    comut.ExecuteNonQuery();
                }
                turtxt.Text = "";
                

                System.Data.DataTable Dt = new System.Data.DataTable();

                SqlDataAdapter Da = new SqlDataAdapter(" Select ACIKLAMA From TUR order by ACIKLAMA", ANAMENUForm.baglanti);
                Da.Fill(Dt);
                turgrid.DataSource = Dt;
            }
        }

        private void markaform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void markaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strA = e.KeyChar.ToString().ToUpper();
            char[] chA = strA.ToCharArray();
            e.KeyChar = chA[0];
        }

        private void markaform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            

            System.Data.DataTable Dt = new System.Data.DataTable();

            SqlDataAdapter Da = new SqlDataAdapter(" Select ACIKLAMA From TUR order by ACIKLAMA", ANAMENUForm.baglanti);
            Da.Fill(Dt);
            turgrid.DataSource = Dt;
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            if (this.turgrid.CurrentRow == null) return;
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                System.Data.DataSet Dt = new System.Data.DataSet();

                SqlCommand Cmd = new SqlCommand(" delete From TUR Where ACIKLAMA = @ACIKLAMA", ANAMENUForm.baglanti);
                Cmd.Parameters.AddWithValue("@ACIKLAMA", this.turgrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                Cmd.ExecuteNonQuery();

                System.Data.DataTable Dd = new System.Data.DataTable();

                SqlDataAdapter Da = new SqlDataAdapter(" Select ACIKLAMA From TUR order by ACIKLAMA", ANAMENUForm.baglanti);
                Da.Fill(Dd);
                turgrid.DataSource = Dd;

            }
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
            this.turgrid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ekle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.turtxt = new System.Windows.Forms.TextBox();
            this.Sil = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // turgrid
            // 
            this.turgrid.AllowUserToAddRows = false;
            this.turgrid.AllowUserToDeleteRows = false;
            this.turgrid.BackgroundColor = System.Drawing.Color.White;
            this.turgrid.ColumnHeadersVisible = false;
            this.turgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.turgrid.Location = new System.Drawing.Point(2, 31);
            this.turgrid.Name = "turgrid";
            this.turgrid.ReadOnly = true;
            this.turgrid.RowHeadersVisible = false;
            this.turgrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.turgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.turgrid.Size = new System.Drawing.Size(281, 386);
            this.turgrid.TabIndex = 81;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "marka";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.Width = 250;
            // 
            // ekle
            // 
            this.ekle.Location = new System.Drawing.Point(194, 3);
            this.ekle.Name = "ekle";
            this.ekle.Size = new System.Drawing.Size(37, 23);
            this.ekle.TabIndex = 84;
            this.ekle.Text = "ekle";
            this.ekle.UseMnemonic = false;
            this.ekle.UseVisualStyleBackColor = false;
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "tür";
            // 
            // turtxt
            // 
            this.turtxt.Location = new System.Drawing.Point(36, 5);
            this.turtxt.Name = "turtxt";
            this.turtxt.Size = new System.Drawing.Size(158, 20);
            this.turtxt.TabIndex = 82;
            // 
            // Sil
            // 
            this.Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.Location = new System.Drawing.Point(230, 3);
            this.Sil.Name = "Sil";
            this.Sil.Size = new System.Drawing.Size(37, 23);
            this.Sil.TabIndex = 86;
            this.Sil.Text = "sil";
            this.Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sil.UseMnemonic = false;
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // turtanimiform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 417);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.turgrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "turtanimiform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "gram mamul & ürün mamul tür tanımları";
            this.Load += new System.EventHandler(this.markaform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
