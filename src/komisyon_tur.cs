/*
 * Keeps a list of commission-type descriptions in KOMISYON_TUR. Each description is the row's only
 * column and also its key. Loading, adding and deleting each close and reopen the shared
 * ANAMENUForm.baglanti and finish by refilling the grid from a SELECT ordered by ACIKLAMA, so the
 * grid always shows the table as it was just read. Typed characters are forced to upper case, and
 * Enter and the arrow keys move focus between controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public class komisyon_tur : Form
    {
        private Label label6;
        /// <summary>
        /// Input for a new description, limited to 20 characters.
        /// </summary>
        private TextBox ailetxt;
        /// <summary>
        /// Read-only grid; its single column binds to ACIKLAMA through DataPropertyName.
        /// </summary>
        private DataGridView komisyongrid;
        private DataGridViewTextBoxColumn ACIKLAMA;
        private DevExpress.XtraEditors.SimpleButton silbtn;
        private DevExpress.XtraEditors.SimpleButton eklebtn;
        private Label label1;
        private IContainer components = (IContainer)null;

        public komisyon_tur()
        {
            this.InitializeComponent();
        }

        private void eklebtn_Click(object sender, EventArgs e)
        {
            string aciklama = this.ailetxt.Text;
            // TrimEnd with an empty array removes trailing white space only: "ABC  " becomes
            // "ABC", and "   " becomes "", which triggers the message below. Leading spaces are
            // kept.
            this.ailetxt.Text = aciklama.TrimEnd(Array.Empty<char>());
            if (this.ailetxt.Text == "")
            {
                int num = (int)MessageBox.Show("açıklama geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                this.ailetxt.Focus();
            }
            else
            {
                // Closing and then opening resets the shared connection from whatever state it was
                // in; closing an already closed SqlConnection does nothing.
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand1 = new SqlCommand();
                sqlCommand1.CommandType = CommandType.Text;
                sqlCommand1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                sqlCommand1.CommandText = "Select Count(*) From KOMISYON_TUR Where ACIKLAMA = @aciklama";
                sqlCommand1.Parameters.AddWithValue("@aciklama", this.ailetxt.Text);
                // If the description already exists, the UPDATE writes the same value it matches
                // on, so no second row appears; otherwise a new row is inserted.
                if ((int)sqlCommand1.ExecuteScalar() > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    sqlCommand1.CommandText = "UPDATE KOMISYON_TUR SET ACIKLAMA = @aciklama Where ACIKLAMA = @aciklama";
                    sqlCommand1.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    sqlCommand1.CommandText = "INSERT INTO KOMISYON_TUR(ACIKLAMA)values (@aciklama)";
                    sqlCommand1.ExecuteNonQuery();
                }
                ANAMENUForm.baglanti.Close();
                // Clears the input before the grid is refilled.
                this.ailetxt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet dataSet = new DataSet();
                SqlCommand sqlCommand2 = new SqlCommand();
                sqlCommand2.Connection = ANAMENUForm.baglanti;
                sqlCommand2.CommandType = CommandType.Text;
                sqlCommand2.CommandText = " Select ACIKLAMA From KOMISYON_TUR order by ACIKLAMA";
                // The adapter uses the connection opened above and leaves it open, because Fill
                // keeps the connection state it found.
                new SqlDataAdapter(sqlCommand2).Fill(dataSet);
                this.komisyongrid.DataSource = dataSet.Tables[0];
            }
        }

        /// <summary>
        /// Cancel and No both return. With no current row, nothing is deleted even after Yes.
        /// </summary>
        private void silbtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                return;
            if (this.komisyongrid.CurrentRow == null)
                return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dataSet = new DataSet();
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.Connection = ANAMENUForm.baglanti;
            sqlCommand1.CommandType = CommandType.Text;
            sqlCommand1.CommandText = " delete From KOMISYON_TUR Where ACIKLAMA = @aciklama";
            // The key is read from the selected grid row, and the command deletes every row with
            // that description.
            sqlCommand1.Parameters.AddWithValue("@aciklama", this.komisyongrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
            sqlCommand1.ExecuteNonQuery();
            DataSet dataSet1 = new DataSet();
            SqlCommand sqlCommand2 = new SqlCommand();
            sqlCommand2.Connection = ANAMENUForm.baglanti;
            sqlCommand2.CommandType = CommandType.Text;
            sqlCommand2.CommandText = " Select ACIKLAMA From KOMISYON_TUR order by ACIKLAMA ";
            new SqlDataAdapter(sqlCommand2).Fill(dataSet1);
            this.komisyongrid.DataSource = dataSet1.Tables[0];
        }

        /// <summary>
        /// Fills the grid when the form first opens.
        /// </summary>
        private void komisyon_tur_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dataSet = new DataSet();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = ANAMENUForm.baglanti;
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = " Select ACIKLAMA From KOMISYON_TUR order by ACIKLAMA";
            new SqlDataAdapter(sqlCommand).Fill(dataSet);
            this.komisyongrid.DataSource = dataSet.Tables[0];
        }

        /// <summary>
        /// Enter or Down moves focus forward and Up moves it back; Escape closes the form.
        /// KeyPreview lets this run while a child control has focus.
        /// </summary>
        private void komisyon_tur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }

        /// <summary>
        /// Turns every typed character into its upper-case form under the current culture.
        /// </summary>
        private void komisyon_tur_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] charArray = e.KeyChar.ToString().ToUpper().ToCharArray();
            e.KeyChar = charArray[0];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and sizes are set in code. Only the two button images come from resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(komisyon_tur));
            this.label6 = new Label();
            this.ailetxt = new TextBox();
            this.komisyongrid = new DataGridView();
            this.ACIKLAMA = new DataGridViewTextBoxColumn();
            this.silbtn = new DevExpress.XtraEditors.SimpleButton();
            this.eklebtn = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new Label();
            ((ISupportInitialize)this.komisyongrid).BeginInit();
            this.SuspendLayout();
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, -11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(23, 13);
            this.label6.TabIndex = 89;
            this.label6.Text = "aile";
            this.ailetxt.Location = new Point(65, 9);
            this.ailetxt.MaxLength = 20;
            this.ailetxt.Name = "ailetxt";
            this.ailetxt.Size = new Size(151, 20);
            this.ailetxt.TabIndex = 0;
            this.komisyongrid.AllowUserToAddRows = false;
            this.komisyongrid.AllowUserToDeleteRows = false;
            this.komisyongrid.BackgroundColor = SystemColors.ButtonHighlight;
            this.komisyongrid.ColumnHeadersVisible = false;
            this.komisyongrid.Columns.AddRange(this.ACIKLAMA);
            this.komisyongrid.Dock = DockStyle.Bottom;
            this.komisyongrid.Location = new Point(0, 37);
            this.komisyongrid.Name = "komisyongrid";
            this.komisyongrid.ReadOnly = true;
            this.komisyongrid.RowHeadersVisible = false;
            this.komisyongrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.komisyongrid.Size = new Size(267, 460);
            this.komisyongrid.TabIndex = 87;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "ACIKLAMA";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.Width = 250;
            this.silbtn.AutoSize = true;
            this.silbtn.ImageOptions.Image = (Image)componentResourceManager.GetObject("silbtn.ImageOptions.Image");
            this.silbtn.Location = new Point(243, 7);
            this.silbtn.Name = "silbtn";
            this.silbtn.Size = new Size(24, 22);
            this.silbtn.TabIndex = 551;
            this.silbtn.TabStop = false;
            this.silbtn.Click += new EventHandler(this.silbtn_Click);
            this.eklebtn.AutoSize = true;
            this.eklebtn.ImageOptions.Image = (Image)componentResourceManager.GetObject("eklebtn.ImageOptions.Image");
            this.eklebtn.Location = new Point(218, 7);
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.Size = new Size(24, 22);
            this.eklebtn.TabIndex = 550;
            this.eklebtn.Click += new EventHandler(this.eklebtn_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 552;
            this.label1.Text = "AÇIKLAMA";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(267, 497);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.silbtn);
            this.Controls.Add(this.eklebtn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ailetxt);
            this.Controls.Add(this.komisyongrid);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = nameof(komisyon_tur);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CARİ HESAP KOMİSYON TÜRLERİ";
            this.Load += new EventHandler(this.komisyon_tur_Load);
            this.KeyDown += new KeyEventHandler(this.komisyon_tur_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.komisyon_tur_KeyPress);
            ((ISupportInitialize)this.komisyongrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
