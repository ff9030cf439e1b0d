using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
namespace FENSAZO
{
    public class ureticitanimiform : Form
    {
        private System.Windows.Forms.DataGridView ureticigrid;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ureticitxt;
        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.ComponentModel.IContainer components = null;

        public ureticitanimiform()
        {
            InitializeComponent();
        }
        private void ekle_Click(object sender, EventArgs e)
        {
            string sm2 = ureticitxt.Text;
            ureticitxt.Text = sm2.TrimEnd();
            if (ureticitxt.Text == "") { MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); ureticitxt.Focus(); }

            else
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand myCommand = new SqlCommand();myCommand.CommandType = CommandType.Text;myCommand.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                    myCommand.CommandText = "Select Count(*) From URETICI Where ACIKLAMA = @ACIKLAMA";
                myCommand.Parameters.AddWithValue("@ACIKLAMA", ureticitxt.Text);
                int sayi = (int)myCommand.ExecuteScalar();
                if (sayi > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    myCommand.CommandText = "UPDATE URETICI SET ACIKLAMA = @ACIKLAMA Where ACIKLAMA = @ACIKLAMA";
                    myCommand.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    myCommand.CommandText = "INSERT INTO URETICI(ACIKLAMA)values (@ACIKLAMA)";
                    myCommand.ExecuteNonQuery();
                }
                ANAMENUForm.baglanti.Close();
                ureticitxt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet myDataSet = new DataSet();
                SqlCommand myCommand2 = new SqlCommand();
                myCommand2.Connection = ANAMENUForm.baglanti;
                myCommand2.CommandType = CommandType.Text;
                myCommand2.CommandText = " Select ACIKLAMA From URETICI ";
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(myCommand2);
                sqlDataAdapter2.Fill(myDataSet);
                ureticigrid.DataSource = myDataSet.Tables[0];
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

        private void Kaydet_Click(object sender, EventArgs e)
        {
            
        }

        private void markaform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();


            System.Data.DataSet Dt = new System.Data.DataSet();
            System.Data.SqlClient.SqlCommand CMd = new System.Data.SqlClient.SqlCommand();
            CMd.Connection = ANAMENUForm.baglanti;
            CMd.CommandType = System.Data.CommandType.Text;
            CMd.CommandText = " Select ACIKLAMA From URETICI ";
            System.Data.SqlClient.SqlDataAdapter Da = new System.Data.SqlClient.SqlDataAdapter(CMd);
            Da.Fill(Dt);
            ureticigrid.DataSource = Dt.Tables[0];
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            if (ureticigrid.CurrentRow == null) return;
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                System.Data.DataSet Dt = new System.Data.DataSet();

                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = ANAMENUForm.baglanti;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = " delete From URETICI Where ACIKLAMA = @ACIKLAMA";
                Cmd.Parameters.AddWithValue("@ACIKLAMA", ureticigrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                Cmd.ExecuteNonQuery();

                System.Data.DataSet ListeDs = new System.Data.DataSet();
                SqlCommand ListeCmd = new SqlCommand();
                ListeCmd.Connection = ANAMENUForm.baglanti;
                ListeCmd.CommandType = CommandType.Text;
                ListeCmd.CommandText = " Select ACIKLAMA From URETICI ";
                System.Data.SqlClient.SqlDataAdapter ListeDa = new System.Data.SqlClient.SqlDataAdapter(ListeCmd);
                ListeDa.Fill(ListeDs);
                ureticigrid.DataSource = ListeDs.Tables[0];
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
            this.ureticigrid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ekle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ureticitxt = new System.Windows.Forms.TextBox();
            this.Cikis = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ureticigrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ureticigrid
            // 
            this.ureticigrid.AllowUserToAddRows = false;
            this.ureticigrid.AllowUserToDeleteRows = false;
            this.ureticigrid.ColumnHeadersVisible = false;
            this.ureticigrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.ureticigrid.Location = new System.Drawing.Point(2, 30);
            this.ureticigrid.Name = "ureticigrid";
            this.ureticigrid.ReadOnly = true;
            this.ureticigrid.RowHeadersVisible = false;
            this.ureticigrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ureticigrid.Size = new System.Drawing.Size(244, 249);
            this.ureticigrid.TabIndex = 81;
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
            this.ekle.Location = new System.Drawing.Point(208, 4);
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
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "üretici";
            // 
            // ureticitxt
            // 
            this.ureticitxt.Location = new System.Drawing.Point(47, 5);
            this.ureticitxt.Name = "ureticitxt";
            this.ureticitxt.Size = new System.Drawing.Size(158, 20);
            this.ureticitxt.TabIndex = 82;
            // 
            // Cikis
            // 
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cikis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Cikis.Location = new System.Drawing.Point(135, 285);
            this.Cikis.Name = "Cikis";
            this.Cikis.Size = new System.Drawing.Size(80, 60);
            this.Cikis.TabIndex = 87;
            this.Cikis.Text = "&Çıkış";
            this.Cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Cikis.UseVisualStyleBackColor = true;
            // 
            // Sil
            // 
            this.Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Sil.Location = new System.Drawing.Point(28, 285);
            this.Sil.Name = "Sil";
            this.Sil.Size = new System.Drawing.Size(80, 60);
            this.Sil.TabIndex = 86;
            this.Sil.Text = "si&l";
            this.Sil.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Sil.UseVisualStyleBackColor = true;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // ureticitanimiform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 350);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ureticitxt);
            this.Controls.Add(this.ureticigrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ureticitanimiform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "üretici tanımları";
            this.Load += new System.EventHandler(this.markaform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ureticigrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
