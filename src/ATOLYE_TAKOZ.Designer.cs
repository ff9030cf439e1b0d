namespace FENSAZO
{
    partial class atolye_takoz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolye_takoz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hesapsec = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.havuzgrid = new ZeeUIUtility.DataGridViewEx();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATOLYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MILYEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TGRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TBIRIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.atolyetxt = new System.Windows.Forms.ComboBox();
            this.takozatolyetxt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.takoznewkodtxt = new System.Windows.Forms.CheckBox();
            this.takozkodtxt = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // havuzgrid
            // 
            this.havuzgrid.AllowUserToAddRows = false;
            this.havuzgrid.AllowUserToDeleteRows = false;
            this.havuzgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.havuzgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.havuzgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.havuzgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.havuzgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.havuzgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.ATOLYE,
            this.TUR,
            this.GRAM,
            this.MILYEM,
            this.HAS,
            this.TGRAM,
            this.THAS,
            this.TBIRIM,
            this.SEC});
            this.havuzgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.havuzgrid, "havuzgrid");
            this.havuzgrid.MultiSelect = false;
            this.havuzgrid.Name = "havuzgrid";
            this.havuzgrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellContentClick);
            this.havuzgrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellEndEdit);
            this.havuzgrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellEnter);
            this.havuzgrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellLeave);
            this.havuzgrid.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_RowLeave);
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KOD.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            // 
            // ATOLYE
            // 
            this.ATOLYE.DataPropertyName = "ATOLYE";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ATOLYE.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.ATOLYE, "ATOLYE");
            this.ATOLYE.Name = "ATOLYE";
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.Format = "N3";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // MILYEM
            // 
            this.MILYEM.DataPropertyName = "MILYEM";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MILYEM.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.MILYEM, "MILYEM");
            this.MILYEM.Name = "MILYEM";
            this.MILYEM.ReadOnly = true;
            // 
            // HAS
            // 
            this.HAS.DataPropertyName = "HAS";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.Format = "N3";
            this.HAS.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.HAS, "HAS");
            this.HAS.Name = "HAS";
            this.HAS.ReadOnly = true;
            // 
            // TGRAM
            // 
            this.TGRAM.DataPropertyName = "TGRAM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = "0";
            this.TGRAM.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.TGRAM, "TGRAM");
            this.TGRAM.Name = "TGRAM";
            // 
            // THAS
            // 
            this.THAS.DataPropertyName = "THAS";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.Format = "N3";
            this.THAS.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.THAS, "THAS");
            this.THAS.Name = "THAS";
            this.THAS.ReadOnly = true;
            // 
            // TBIRIM
            // 
            this.TBIRIM.DataPropertyName = "DOVIZ";
            resources.ApplyResources(this.TBIRIM, "TBIRIM");
            this.TBIRIM.Name = "TBIRIM";
            this.TBIRIM.ReadOnly = true;
            // 
            // SEC
            // 
            this.SEC.DataPropertyName = "SEC";
            this.SEC.FalseValue = "N";
            resources.ApplyResources(this.SEC, "SEC");
            this.SEC.Name = "SEC";
            this.SEC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SEC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SEC.TrueValue = "Y";
            // 
            // atolyetxt
            // 
            this.atolyetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.atolyetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.FormattingEnabled = true;
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolyetxt_KeyDown);
            this.atolyetxt.Leave += new System.EventHandler(this.atolyetxt_Leave);
            // 
            // takozatolyetxt
            // 
            this.takozatolyetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.takozatolyetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.takozatolyetxt, "takozatolyetxt");
            this.takozatolyetxt.FormattingEnabled = true;
            this.takozatolyetxt.Name = "takozatolyetxt";
            this.takozatolyetxt.Leave += new System.EventHandler(this.takozatolyetxt_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // takoznewkodtxt
            // 
            resources.ApplyResources(this.takoznewkodtxt, "takoznewkodtxt");
            this.takoznewkodtxt.Name = "takoznewkodtxt";
            this.takoznewkodtxt.UseVisualStyleBackColor = true;
            this.takoznewkodtxt.CheckedChanged += new System.EventHandler(this.takoznewkodtxt_CheckedChanged);
            // 
            // takozkodtxt
            // 
            this.takozkodtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.takozkodtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.takozkodtxt, "takozkodtxt");
            this.takozkodtxt.FormattingEnabled = true;
            this.takozkodtxt.Items.AddRange(new object[] {
            resources.GetString("takozkodtxt.Items")});
            this.takozkodtxt.Name = "takozkodtxt";
            // 
            // atolye_takoz
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.takozkodtxt);
            this.Controls.Add(this.takoznewkodtxt);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.takozatolyetxt);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.havuzgrid);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_takoz";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.atolye_takoz_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_takoz_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolye_takoz_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private ZeeUIUtility.DataGridViewEx havuzgrid;
        private System.Windows.Forms.ComboBox atolyetxt;
        private System.Windows.Forms.ComboBox takozatolyetxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ATOLYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn MILYEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn HAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TGRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn THAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TBIRIM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SEC;
        private System.Windows.Forms.CheckBox takoznewkodtxt;
        private System.Windows.Forms.ComboBox takozkodtxt;
    }
}
