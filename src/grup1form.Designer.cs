using System.ComponentModel;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class grup1form
    {
        private IContainer components = null;
        private DataGridView grup1grid;
        private Button ekle;
        private Label label6;
        private TextBox grup1txt;
        private Button Cikis;
        private Button Sil;
        private DataGridViewTextBoxColumn ACIKLAMA;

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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.grup1form));
            this.grup1grid = new global::System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ekle = new global::System.Windows.Forms.Button();
            this.label6 = new global::System.Windows.Forms.Label();
            this.grup1txt = new global::System.Windows.Forms.TextBox();
            this.Cikis = new global::System.Windows.Forms.Button();
            this.Sil = new global::System.Windows.Forms.Button();
            ((global::System.ComponentModel.ISupportInitialize)(this.grup1grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grup1grid
            // 
            this.grup1grid.AllowUserToAddRows = false;
            this.grup1grid.AllowUserToDeleteRows = false;
            this.grup1grid.BackgroundColor = global::System.Drawing.SystemColors.Menu;
            this.grup1grid.ColumnHeadersVisible = false;
            this.grup1grid.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.grup1grid.Location = new global::System.Drawing.Point(2, 30);
            this.grup1grid.Name = "grup1grid";
            this.grup1grid.ReadOnly = true;
            this.grup1grid.RowHeadersVisible = false;
            this.grup1grid.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grup1grid.Size = new global::System.Drawing.Size(244, 249);
            this.grup1grid.TabIndex = 81;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "marka";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.Width = 200;
            // 
            // ekle
            // 
            this.ekle.Location = new global::System.Drawing.Point(208, 4);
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
            this.label6.Location = new global::System.Drawing.Point(9, 8);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(34, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "grup1";
            // 
            // grup1txt
            // 
            this.grup1txt.Location = new global::System.Drawing.Point(47, 5);
            this.grup1txt.Name = "grup1txt";
            this.grup1txt.Size = new global::System.Drawing.Size(158, 20);
            this.grup1txt.TabIndex = 82;
            // 
            // Cikis
            // 
            this.Cikis.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cikis.Image = ((global::System.Drawing.Image)(resources.GetObject("Cikis.Image")));
            this.Cikis.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Cikis.Location = new global::System.Drawing.Point(132, 284);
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
            this.Sil.Location = new global::System.Drawing.Point(25, 284);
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
            // grup1form
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(246, 329);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup1txt);
            this.Controls.Add(this.grup1grid);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grup1form";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grup 1 tanımları";
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            this.Load += new global::System.EventHandler(this.markaform_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.grup1grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
