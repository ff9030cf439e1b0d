namespace FENSAZO
{
    partial class iscilik_alsat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iscilik_alsat));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toplamtxt = new System.Windows.Forms.TextBox();
            this.isciliktoplamtxt = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.iscilikgrid = new System.Windows.Forms.DataGridView();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SEC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUTAR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KISAUNVAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.iscilikgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toplamtxt
            // 
            resources.ApplyResources(this.toplamtxt, "toplamtxt");
            this.toplamtxt.Name = "toplamtxt";
            this.toplamtxt.ReadOnly = true;
            this.toplamtxt.TabStop = false;
            // 
            // isciliktoplamtxt
            // 
            resources.ApplyResources(this.isciliktoplamtxt, "isciliktoplamtxt");
            this.isciliktoplamtxt.Name = "isciliktoplamtxt";
            this.isciliktoplamtxt.ReadOnly = true;
            this.isciliktoplamtxt.TabStop = false;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // iscilikgrid
            // 
            resources.ApplyResources(this.iscilikgrid, "iscilikgrid");
            this.iscilikgrid.AllowUserToAddRows = false;
            this.iscilikgrid.AllowUserToDeleteRows = false;
            this.iscilikgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.iscilikgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iscilikgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.iscilikgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.iscilikgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.iscilikgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SEC,
            this.KOD,
            this.ACIKLAMA,
            this.FIYAT,
            this.TUTAR1,
            this.TAKIP,
            this.DOVIZ,
            this.CARIKOD,
            this.KISAUNVAN});
            this.iscilikgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.iscilikgrid.MultiSelect = false;
            this.iscilikgrid.Name = "iscilikgrid";
            this.iscilikgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.iscilikgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.iscilikgrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.iscilikgrid_CellBeginEdit);
            this.iscilikgrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.iscilikgrid_CellContentClick);
            this.iscilikgrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.iscilikgrid_CellEndEdit);
            this.iscilikgrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.iscilikgrid_CellEnter);
            this.iscilikgrid.CurrentCellChanged += new System.EventHandler(this.iscilikgrid_CurrentCellChanged);
            this.iscilikgrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.iscilikgrid_KeyPress);
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // SEC
            // 
            this.SEC.DataPropertyName = "SEC";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.NullValue = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.SEC.DefaultCellStyle = dataGridViewCellStyle2;
            this.SEC.FalseValue = "N";
            resources.ApplyResources(this.SEC, "SEC");
            this.SEC.IndeterminateValue = "Y";
            this.SEC.Name = "SEC";
            this.SEC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SEC.TrueValue = "Y";
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            // 
            // FIYAT
            // 
            this.FIYAT.DataPropertyName = "FIYAT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.FIYAT.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.FIYAT, "FIYAT");
            this.FIYAT.Name = "FIYAT";
            // 
            // TUTAR1
            // 
            this.TUTAR1.DataPropertyName = "TUTAR";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = "0";
            this.TUTAR1.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.TUTAR1, "TUTAR1");
            this.TUTAR1.Name = "TUTAR1";
            // 
            // TAKIP
            // 
            this.TAKIP.DataPropertyName = "TAKIP";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.TAKIP.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.TAKIP, "TAKIP");
            this.TAKIP.Name = "TAKIP";
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.DOVIZ.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            // 
            // CARIKOD
            // 
            this.CARIKOD.DataPropertyName = "CARIKOD";
            resources.ApplyResources(this.CARIKOD, "CARIKOD");
            this.CARIKOD.Name = "CARIKOD";
            this.CARIKOD.ReadOnly = true;
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.DataPropertyName = "KISAUNVAN";
            resources.ApplyResources(this.KISAUNVAN, "KISAUNVAN");
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.ReadOnly = true;
            // 
            // iscilik_alsat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.iscilikgrid);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.isciliktoplamtxt);
            this.Controls.Add(this.toplamtxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "iscilik_alsat";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.iscilik_satisi_Load);
            this.Shown += new System.EventHandler(this.iscilik_satisi_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iscilik_satisi_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.iscilik_satisi_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.iscilikgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox toplamtxt;
        private System.Windows.Forms.TextBox isciliktoplamtxt;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.DataGridView iscilikgrid;
        public System.Windows.Forms.TextBox adettxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SEC;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUTAR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn KISAUNVAN;
    }
}
