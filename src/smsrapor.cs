/*
 * Shows a read-only grid of the SMS table with the phone number, time, sent flag and the user who
 * did the work, newest rows first. The Load handler runs one query on the shared static connection
 * and binds the resulting table to the grid. The grid's columns pick up result columns by
 * DataPropertyName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace FENSAZO
{
    public class smsrapor : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView smsgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn GITTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn USERID;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public smsrapor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


        }
        /// <summary>
        /// Enter or Down moves focus to the next control, Up moves to the previous one, and Escape
        /// closes the form; KeyPreview lets the form receive these keys first.
        /// </summary>
        private void smsrapor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Upper-cases every typed character with the current culture and keeps the first character
        /// of the result.
        /// </summary>
        private void smsrapor_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ups = e.KeyChar.ToString().ToUpper();
            char[] chars = ups.ToCharArray();
            e.KeyChar = chars[0];
        }
        /// <summary>
        /// Reopens the shared connection, fills a DataSet with the query result, and binds its
        /// first table to the grid.
        /// </summary>
        private void smsrapor_Load(object sender, System.EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataSet DS = new DataSet();
            SqlCommand komut = new SqlCommand();
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandType = CommandType.Text;
            // GITTI becomes text: 'Y' turns into EVET, 'N' into HAYIR, and any other value turns
            // into NULL because the inner CASE has no ELSE. Ordering by ID descending puts the
            // newest rows first.
            komut.CommandText = " Select TEL,TARIH," +
                "GITTI = case GITTI When 'Y' Then 'EVET' else case GITTI When 'N' Then 'HAYIR'  end end " +
                ",USERID from SMS order by ID desc";


            SqlDataAdapter adapter = new SqlDataAdapter(komut);
            adapter.Fill(DS);
            smsgrid.DataSource = DS.Tables[0];



        }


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
        /// Each column is bound by DataPropertyName, the ID column is hidden, and the grid fills
        /// the whole form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            this.smsgrid = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GITTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.smsgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // smsgrid
            // 
            this.smsgrid.AllowUserToAddRows = false;
            this.smsgrid.AllowUserToDeleteRows = false;
            this.smsgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.smsgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.smsgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.smsgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.smsgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.smsgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.smsgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.TEL,
            this.TARIH,
            this.GITTI,
            this.USERID});
            this.smsgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smsgrid.Location = new System.Drawing.Point(0, 0);
            this.smsgrid.Name = "smsgrid";
            this.smsgrid.ReadOnly = true;
            this.smsgrid.RowHeadersVisible = false;
            this.smsgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.smsgrid.Size = new System.Drawing.Size(359, 589);
            this.smsgrid.TabIndex = 2;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // TEL
            // 
            this.TEL.DataPropertyName = "TEL";
            this.TEL.HeaderText = "numara";
            this.TEL.Name = "TEL";
            this.TEL.ReadOnly = true;
            this.TEL.Width = 80;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            this.TARIH.HeaderText = "tarih,saat";
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            // 
            // GITTI
            // 
            this.GITTI.DataPropertyName = "GITTI";
            this.GITTI.HeaderText = "gitti";
            this.GITTI.Name = "GITTI";
            this.GITTI.ReadOnly = true;
            this.GITTI.Width = 50;
            // 
            // USERID
            // 
            this.USERID.DataPropertyName = "USERID";
            this.USERID.HeaderText = "işlemi yapan";
            this.USERID.Name = "USERID";
            this.USERID.ReadOnly = true;
            this.USERID.Width = 80;
            // 
            // smsrapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 589);
            this.Controls.Add(this.smsgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "smsrapor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "smsrapor";
            this.Load += new System.EventHandler(this.smsrapor_Load);
            this.KeyDown += new KeyEventHandler(smsrapor_KeyDown);
            this.KeyPress += new KeyPressEventHandler(smsrapor_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.smsgrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
