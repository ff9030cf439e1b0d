namespace FENSAZO
{
    partial class grammamul_hesap
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grammamul_hesap));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cikis = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            this.ekle = new System.Windows.Forms.Button();
            this.hesapgrid = new System.Windows.Forms.DataGridView();
            this.markatxt = new System.Windows.Forms.ComboBox();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.ailetxt = new System.Windows.Forms.ComboBox();
            this.cinstxt = new System.Windows.Forms.ComboBox();
            this.orantxt = new System.Windows.Forms.TextBox();
            this.MARKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hesapgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cikis
            // 
            resources.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Name = "Cikis";
            this.Cikis.UseVisualStyleBackColor = true;
            // 
            // Sil
            // 
            resources.ApplyResources(this.Sil, "Sil");
            this.Sil.Name = "Sil";
            this.Sil.UseVisualStyleBackColor = true;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // ekle
            // 
            resources.ApplyResources(this.ekle, "ekle");
            this.ekle.Name = "ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // hesapgrid
            // 
            resources.ApplyResources(this.hesapgrid, "hesapgrid");
            this.hesapgrid.AllowUserToAddRows = false;
            this.hesapgrid.AllowUserToDeleteRows = false;
            this.hesapgrid.BackgroundColor = System.Drawing.Color.White;
            this.hesapgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MARKA,
            this.AILE,
            this.TUR,
            this.CINS,
            this.ORAN});
            this.hesapgrid.Name = "hesapgrid";
            this.hesapgrid.ReadOnly = true;
            this.hesapgrid.RowHeadersVisible = false;
            this.hesapgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // markatxt
            // 
            resources.ApplyResources(this.markatxt, "markatxt");
            this.markatxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.markatxt.FormattingEnabled = true;
            this.markatxt.Name = "markatxt";
            // 
            // turtxt
            // 
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Name = "turtxt";
            // 
            // ailetxt
            // 
            resources.ApplyResources(this.ailetxt, "ailetxt");
            this.ailetxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ailetxt.FormattingEnabled = true;
            this.ailetxt.Name = "ailetxt";
            // 
            // cinstxt
            // 
            resources.ApplyResources(this.cinstxt, "cinstxt");
            this.cinstxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cinstxt.FormattingEnabled = true;
            this.cinstxt.Name = "cinstxt";
            // 
            // orantxt
            // 
            resources.ApplyResources(this.orantxt, "orantxt");
            this.orantxt.Name = "orantxt";
            // 
            // MARKA
            // 
            this.MARKA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MARKA.DataPropertyName = "MARKA";
            resources.ApplyResources(this.MARKA, "MARKA");
            this.MARKA.Name = "MARKA";
            this.MARKA.ReadOnly = true;
            this.MARKA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AILE
            // 
            this.AILE.DataPropertyName = "AILE";
            resources.ApplyResources(this.AILE, "AILE");
            this.AILE.Name = "AILE";
            this.AILE.ReadOnly = true;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // CINS
            // 
            this.CINS.DataPropertyName = "CINS";
            resources.ApplyResources(this.CINS, "CINS");
            this.CINS.Name = "CINS";
            this.CINS.ReadOnly = true;
            // 
            // ORAN
            // 
            this.ORAN.DataPropertyName = "ORAN";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.ORAN.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.ORAN, "ORAN");
            this.ORAN.Name = "ORAN";
            this.ORAN.ReadOnly = true;
            // 
            // grammamul_hesap
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.orantxt);
            this.Controls.Add(this.cinstxt);
            this.Controls.Add(this.ailetxt);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.markatxt);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.hesapgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grammamul_hesap";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.urunmamul_hesapform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urunmamul_hesapform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunmamul_hesapform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.hesapgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.DataGridView hesapgrid;
        private System.Windows.Forms.ComboBox markatxt;
        private System.Windows.Forms.ComboBox turtxt;
        private System.Windows.Forms.ComboBox ailetxt;
        private System.Windows.Forms.ComboBox cinstxt;
        private System.Windows.Forms.TextBox orantxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MARKA;
        private System.Windows.Forms.DataGridViewTextBoxColumn AILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn CINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORAN;
    }
}
