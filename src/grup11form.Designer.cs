using System.ComponentModel;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class grup11form
    {
        private IContainer components = null;
        private DataGridView grup11grid;
        private Button ekle;
        private Label label6;
        private TextBox grup11txt;
        private Button Cikis;
        private Button Sil;
        private Button detaylibtn;
        private DataGridViewTextBoxColumn ACIKLAMA;
        private DataGridViewTextBoxColumn ACIKLAMA2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.grup11form));
            this.grup11grid = new global::System.Windows.Forms.DataGridView();
            this.ekle = new global::System.Windows.Forms.Button();
            this.label6 = new global::System.Windows.Forms.Label();
            this.grup11txt = new global::System.Windows.Forms.TextBox();
            this.Cikis = new global::System.Windows.Forms.Button();
            this.Sil = new global::System.Windows.Forms.Button();
            this.detaylibtn = new global::System.Windows.Forms.Button();
            this.ACIKLAMA = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            ((global::System.ComponentModel.ISupportInitialize)(this.grup11grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grup11grid
            // 
            this.grup11grid.AllowUserToAddRows = false;
            this.grup11grid.AllowUserToDeleteRows = false;
            this.grup11grid.BackgroundColor = global::System.Drawing.SystemColors.Menu;
            this.grup11grid.ColumnHeadersVisible = false;
            this.grup11grid.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA,
            this.ACIKLAMA2});
            this.grup11grid.Location = new global::System.Drawing.Point(2, 30);
            this.grup11grid.Name = "grup11grid";
            this.grup11grid.ReadOnly = true;
            this.grup11grid.RowHeadersVisible = false;
            this.grup11grid.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grup11grid.Size = new global::System.Drawing.Size(296, 248);
            this.grup11grid.TabIndex = 81;
            // 
            // ekle
            // 
            this.ekle.Location = new global::System.Drawing.Point(253, 4);
            this.ekle.Name = "ekle";
            this.ekle.Size = new global::System.Drawing.Size(37, 23);
            this.ekle.TabIndex = 84;
            this.ekle.Text = "&ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new global::System.EventHandler(this.ekle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(7, 8);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(40, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "grup11";
            // 
            // grup11txt
            // 
            this.grup11txt.Location = new global::System.Drawing.Point(51, 5);
            this.grup11txt.Name = "grup11txt";
            this.grup11txt.Size = new global::System.Drawing.Size(200, 20);
            this.grup11txt.TabIndex = 82;
            // 
            // Cikis
            // 
            this.Cikis.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cikis.Image = ((global::System.Drawing.Image)(resources.GetObject("Cikis.Image")));
            this.Cikis.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Cikis.Location = new global::System.Drawing.Point(204, 285);
            this.Cikis.Name = "Cikis";
            this.Cikis.Size = new global::System.Drawing.Size(85, 40);
            this.Cikis.TabIndex = 87;
            this.Cikis.Text = "&Çıkış";
            this.Cikis.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Cikis.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = false;
            // 
            // Sil
            // 
            this.Sil.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.Image = ((global::System.Drawing.Image)(resources.GetObject("Sil.Image")));
            this.Sil.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Sil.Location = new global::System.Drawing.Point(8, 285);
            this.Sil.Name = "Sil";
            this.Sil.Size = new global::System.Drawing.Size(80, 40);
            this.Sil.TabIndex = 86;
            this.Sil.Text = "si&l";
            this.Sil.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Sil.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sil.UseCompatibleTextRendering = true;
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new global::System.EventHandler(this.Sil_Click);
            // 
            // detaylibtn
            // 
            this.detaylibtn.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.detaylibtn.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.detaylibtn.Location = new global::System.Drawing.Point(106, 285);
            this.detaylibtn.Name = "detaylibtn";
            this.detaylibtn.Size = new global::System.Drawing.Size(80, 40);
            this.detaylibtn.TabIndex = 88;
            this.detaylibtn.Text = "Detaylı Açıklama";
            this.detaylibtn.UseCompatibleTextRendering = true;
            this.detaylibtn.UseVisualStyleBackColor = false;
            this.detaylibtn.Click += new global::System.EventHandler(this.detaylibtn_Click);
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "marka";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.Width = 250;
            // 
            // ACIKLAMA2
            // 
            this.ACIKLAMA2.DataPropertyName = "ACIKLAMA2";
            this.ACIKLAMA2.HeaderText = "ACIKLAMA2";
            this.ACIKLAMA2.Name = "ACIKLAMA2";
            this.ACIKLAMA2.ReadOnly = true;
            this.ACIKLAMA2.Width = 3000;
            // 
            // grup11form
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(296, 329);
            this.Controls.Add(this.detaylibtn);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup11txt);
            this.Controls.Add(this.grup11grid);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grup11form";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "grup11 tanımları";
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            this.Load += new global::System.EventHandler(this.markaform_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.grup11grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
