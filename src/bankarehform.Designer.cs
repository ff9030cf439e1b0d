namespace FENSAZO
{
    partial class bankarehform
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle baslikStili = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bankarehform));
            this.kasagrid = new System.Windows.Forms.DataGridView();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BANKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HESAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBENO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YETKILI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IBAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MUSTERINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vazgec = new System.Windows.Forms.Button();
            this.Sec = new System.Windows.Forms.Button();
            this.bul = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kasagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // kasagrid
            // 
            this.kasagrid.AllowUserToAddRows = false;
            this.kasagrid.AllowUserToDeleteRows = false;
            this.kasagrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            baslikStili.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            baslikStili.BackColor = System.Drawing.SystemColors.Control;
            baslikStili.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            baslikStili.ForeColor = System.Drawing.SystemColors.WindowText;
            baslikStili.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            baslikStili.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            baslikStili.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kasagrid.ColumnHeadersDefaultCellStyle = baslikStili;
            this.kasagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kasagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.BANKA,
            this.HESAP,
            this.SUBE,
            this.SUBENO,
            this.YETKILI,
            this.IBAN,
            this.MUSTERINO,
            this.DOVIZ,
            this.TUR});
            resources.ApplyResources(this.kasagrid, "kasagrid");
            this.kasagrid.Name = "kasagrid";
            this.kasagrid.ReadOnly = true;
            this.kasagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kasagrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasagrid_KeyDown);
            this.kasagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasagrid_KeyPress);
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            // 
            // BANKA
            // 
            this.BANKA.DataPropertyName = "BANKA";
            resources.ApplyResources(this.BANKA, "BANKA");
            this.BANKA.Name = "BANKA";
            this.BANKA.ReadOnly = true;
            // 
            // HESAP
            // 
            this.HESAP.DataPropertyName = "HESAP";
            resources.ApplyResources(this.HESAP, "HESAP");
            this.HESAP.Name = "HESAP";
            this.HESAP.ReadOnly = true;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            // 
            // SUBENO
            // 
            this.SUBENO.DataPropertyName = "SUBENO";
            resources.ApplyResources(this.SUBENO, "SUBENO");
            this.SUBENO.Name = "SUBENO";
            this.SUBENO.ReadOnly = true;
            // 
            // YETKILI
            // 
            this.YETKILI.DataPropertyName = "YETKILI";
            resources.ApplyResources(this.YETKILI, "YETKILI");
            this.YETKILI.Name = "YETKILI";
            this.YETKILI.ReadOnly = true;
            // 
            // IBAN
            // 
            this.IBAN.DataPropertyName = "IBAN";
            resources.ApplyResources(this.IBAN, "IBAN");
            this.IBAN.Name = "IBAN";
            this.IBAN.ReadOnly = true;
            // 
            // MUSTERINO
            // 
            this.MUSTERINO.DataPropertyName = "MUSTERINO";
            resources.ApplyResources(this.MUSTERINO, "MUSTERINO");
            this.MUSTERINO.Name = "MUSTERINO";
            this.MUSTERINO.ReadOnly = true;
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.ReadOnly = true;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // Vazgec
            // 
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Vazgec, "Vazgec");
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.UseCompatibleTextRendering = true;
            this.Vazgec.UseVisualStyleBackColor = true;
            // 
            // Sec
            // 
            resources.ApplyResources(this.Sec, "Sec");
            this.Sec.Name = "Sec";
            this.Sec.UseCompatibleTextRendering = true;
            this.Sec.UseVisualStyleBackColor = false;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // bul
            // 
            this.bul.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bul, "bul");
            this.bul.Name = "bul";
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            // 
            // bankarehform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Vazgec);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.kasagrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bankarehform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.bankarehform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kasagrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView kasagrid;
        private System.Windows.Forms.Button Vazgec;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn BANKA;
        private System.Windows.Forms.DataGridViewTextBoxColumn HESAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBENO;
        private System.Windows.Forms.DataGridViewTextBoxColumn YETKILI;
        private System.Windows.Forms.DataGridViewTextBoxColumn IBAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUSTERINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUR;
    }
}
