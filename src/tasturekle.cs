/*
 * Maintains the TASTUR list of ACIKLAMA values shown in turgrid. ekle_Click adds a typed value,
 * Sil_Click removes the selected one, and both reload the grid afterward with the same sorted
 * query used on Load. Every database action first closes and reopens the shared
 * ANAMENUForm.baglanti connection. Form-level key handlers turn typed characters to upper case and
 * use Enter and the arrow keys to move between controls.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public class tasturekle : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox turtxt;
        private System.Windows.Forms.DataGridView turgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.ComponentModel.IContainer components = null;

        public tasturekle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only trailing spaces are removed from the entry; leading spaces stay. An empty result
        /// shows a warning, and nothing is written.
        /// </summary>
        private void ekle_Click(object sender, EventArgs e)
        {
            string sonuc = turtxt.Text;
            turtxt.Text = sonuc.TrimEnd();
            if (turtxt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", System.Windows.Forms.MessageBoxButtons.OK);
                turtxt.Focus();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                var cmd15 = new SqlCommand();
                cmd15.CommandType = CommandType.Text;
                cmd15.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd15.Parameters.AddWithValue("@aciklama", turtxt.Text);
                cmd15.CommandText = "Select Count(*) From TASTUR Where ACIKLAMA = @aciklama";
                // The one @aciklama parameter serves the count, update and insert texts in turn.
                // When the text already exists, the update writes the same value back, so no
                // duplicate row is inserted.
                int x15 = (int)cmd15.ExecuteScalar();
                if (x15 > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    cmd15.CommandText = "UPDATE TASTUR SET ACIKLAMA = @aciklama Where ACIKLAMA = @aciklama";
                    cmd15.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    cmd15.CommandText = "INSERT INTO TASTUR(ACIKLAMA)" + "values (@aciklama)";
                    cmd15.ExecuteNonQuery();
                }
                // The box is cleared before the grid is reloaded, ready for the next entry.
                ANAMENUForm.baglanti.Close();
                turtxt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet ds16 = new DataSet();
                SqlCommand tur16 = new SqlCommand();
                tur16.Connection = ANAMENUForm.baglanti;
                tur16.CommandType = CommandType.Text;
                tur16.CommandText = " Select ACIKLAMA From TASTUR order by ACIKLAMA";
                SqlDataAdapter da16 = new SqlDataAdapter(tur16);
                da16.Fill(ds16);
                turgrid.DataSource = ds16.Tables[0];
            }
        }

        /// <summary>
        /// Nothing happens without a current grid row or without a Yes answer to the confirmation.
        /// </summary>
        private void Sil_Click(object sender, EventArgs e)
        {
            // Deletes every TASTUR row whose text equals the selected grid row.
            if (turgrid.CurrentRow != null && MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet ds16 = new DataSet();
                SqlCommand tur16 = new SqlCommand();
                tur16.Connection = ANAMENUForm.baglanti;
                tur16.CommandType = CommandType.Text;
                tur16.CommandText = " delete From TASTUR Where ACIKLAMA = @aciklama";
                tur16.Parameters.AddWithValue("@aciklama", turgrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                tur16.ExecuteNonQuery();
                DataSet da14 = new DataSet();
                SqlCommand tur14 = new SqlCommand();
                tur14.Connection = ANAMENUForm.baglanti;
                tur14.CommandType = CommandType.Text;
                tur14.CommandText = " Select ACIKLAMA From TASTUR order by ACIKLAMA";
                SqlDataAdapter da15 = new SqlDataAdapter(tur14);
                da15.Fill(da14);
                turgrid.DataSource = da14.Tables[0];
            }
        }

        /// <summary>
        /// Fills the grid when the form opens. The ACIKLAMA column binds to the query's column
        /// through its DataPropertyName.
        /// </summary>
        private void tasturekle_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds13 = new DataSet();
            SqlCommand tur13 = new SqlCommand();
            tur13.Connection = ANAMENUForm.baglanti;
            tur13.CommandType = CommandType.Text;
            tur13.CommandText = " Select ACIKLAMA From TASTUR order by ACIKLAMA";
            SqlDataAdapter da13 = new SqlDataAdapter(tur13);
            da13.Fill(ds13);
            turgrid.DataSource = ds13.Tables[0];
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Return and
        /// Down move forward in tab order, Up moves back, and Escape closes the form.
        /// </summary>
        private void tasturekle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Each typed character is replaced by its upper-case form in the current culture, so "a"
        /// becomes "A" in every text box on the form.
        /// </summary>
        private void tasturekle_KeyPress(object sender, KeyPressEventArgs e)
        {
            string x = e.KeyChar.ToString().ToUpper();
            char[] result = x.ToCharArray();
            e.KeyChar = result[0];
        }

        private void Cikis_Click(object sender, EventArgs e)
        {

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
            this.Sil = new System.Windows.Forms.Button();
            this.ekle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.turtxt = new System.Windows.Forms.TextBox();
            this.turgrid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Sil
            // 
            this.Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.Location = new System.Drawing.Point(244, 1);
            this.Sil.Name = "Sil";
            this.Sil.Size = new System.Drawing.Size(37, 23);
            this.Sil.TabIndex = 92;
            this.Sil.Text = "si&l";
            this.Sil.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Sil.UseVisualStyleBackColor = true;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // ekle
            // 
            this.ekle.Location = new System.Drawing.Point(208, 1);
            this.ekle.Name = "ekle";
            this.ekle.Size = new System.Drawing.Size(37, 23);
            this.ekle.TabIndex = 91;
            this.ekle.Text = "&ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 90;
            this.label6.Text = "tür";
            // 
            // turtxt
            // 
            this.turtxt.Location = new System.Drawing.Point(47, 2);
            this.turtxt.Name = "turtxt";
            this.turtxt.Size = new System.Drawing.Size(158, 20);
            this.turtxt.TabIndex = 89;
            // 
            // turgrid
            // 
            this.turgrid.AllowUserToAddRows = false;
            this.turgrid.AllowUserToDeleteRows = false;
            this.turgrid.BackgroundColor = System.Drawing.Color.White;
            this.turgrid.ColumnHeadersVisible = false;
            this.turgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.turgrid.Location = new System.Drawing.Point(0, 28);
            this.turgrid.Name = "turgrid";
            this.turgrid.ReadOnly = true;
            this.turgrid.RowHeadersVisible = false;
            this.turgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.turgrid.Size = new System.Drawing.Size(283, 466);
            this.turgrid.TabIndex = 88;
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
            // tasturekle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 493);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.turgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tasturekle";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "stok türü tanımları";
            this.Load += new System.EventHandler(this.tasturekle_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tasturekle_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tasturekle_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
