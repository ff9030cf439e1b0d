namespace FENSAZO
{
    partial class atolye_takoz_cevir
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolye_takoz_cevir));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.virmanbtn = new System.Windows.Forms.Button();
            this.kasa_virman = new System.Windows.Forms.RadioButton();
            this.atolye_virman = new System.Windows.Forms.RadioButton();
            this.atolyetxt = new System.Windows.Forms.ComboBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.virmanlbl = new System.Windows.Forms.Label();
            this.DOVIZTXT = new System.Windows.Forms.TextBox();
            this.SEC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TGRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATOLYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havuzgrid = new ZeeUIUtility.DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(269, 351);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 50);
            this.button1.TabIndex = 133;
            this.button1.Text = "&Vazgeç";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // virmanbtn
            // 
            this.virmanbtn.Image = ((System.Drawing.Image)(resources.GetObject("virmanbtn.Image")));
            this.virmanbtn.Location = new System.Drawing.Point(149, 351);
            this.virmanbtn.Name = "virmanbtn";
            this.virmanbtn.Size = new System.Drawing.Size(100, 50);
            this.virmanbtn.TabIndex = 131;
            this.virmanbtn.Text = "&Virman";
            this.virmanbtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.virmanbtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.virmanbtn.UseCompatibleTextRendering = true;
            this.virmanbtn.UseVisualStyleBackColor = false;
            this.virmanbtn.Click += new System.EventHandler(this.virmanbtn_Click);
            // 
            // kasa_virman
            // 
            this.kasa_virman.AutoSize = true;
            this.kasa_virman.Location = new System.Drawing.Point(12, 7);
            this.kasa_virman.Name = "kasa_virman";
            this.kasa_virman.Size = new System.Drawing.Size(82, 17);
            this.kasa_virman.TabIndex = 155;
            this.kasa_virman.Text = "kasa virman";
            this.kasa_virman.UseVisualStyleBackColor = true;
            this.kasa_virman.CheckedChanged += new System.EventHandler(this.kasa_virman_CheckedChanged);
            // 
            // atolye_virman
            // 
            this.atolye_virman.AutoSize = true;
            this.atolye_virman.Checked = true;
            this.atolye_virman.Location = new System.Drawing.Point(103, 7);
            this.atolye_virman.Name = "atolye_virman";
            this.atolye_virman.Size = new System.Drawing.Size(87, 17);
            this.atolye_virman.TabIndex = 156;
            this.atolye_virman.TabStop = true;
            this.atolye_virman.Text = "atölye virman";
            this.atolye_virman.UseVisualStyleBackColor = true;
            this.atolye_virman.CheckedChanged += new System.EventHandler(this.atolye_virman_CheckedChanged);
            // 
            // atolyetxt
            // 
            this.atolyetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.atolyetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.atolyetxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.atolyetxt.FormattingEnabled = true;
            this.atolyetxt.Location = new System.Drawing.Point(269, 7);
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.Size = new System.Drawing.Size(164, 24);
            this.atolyetxt.TabIndex = 157;
            this.atolyetxt.Leave += new System.EventHandler(this.atolyetxt_Leave);
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(433, 6);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(30, 27);
            this.hesapsec.TabIndex = 158;
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // virmanlbl
            // 
            this.virmanlbl.AutoSize = true;
            this.virmanlbl.Location = new System.Drawing.Point(196, 11);
            this.virmanlbl.Name = "virmanlbl";
            this.virmanlbl.Size = new System.Drawing.Size(69, 13);
            this.virmanlbl.TabIndex = 159;
            this.virmanlbl.Text = "atölye virman";
            this.virmanlbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DOVIZTXT
            // 
            this.DOVIZTXT.Enabled = false;
            this.DOVIZTXT.Location = new System.Drawing.Point(464, 10);
            this.DOVIZTXT.Name = "DOVIZTXT";
            this.DOVIZTXT.ReadOnly = true;
            this.DOVIZTXT.Size = new System.Drawing.Size(54, 20);
            this.DOVIZTXT.TabIndex = 160;
            // 
            // SEC
            // 
            this.SEC.DataPropertyName = "SEC";
            this.SEC.FalseValue = "N";
            this.SEC.HeaderText = "seç";
            this.SEC.Name = "SEC";
            this.SEC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SEC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SEC.TrueValue = "Y";
            this.SEC.Width = 50;
            // 
            // TGRAM
            // 
            this.TGRAM.DataPropertyName = "TGRAM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Format = "N3";
            dataGridViewCellStyle1.NullValue = "0";
            this.TGRAM.DefaultCellStyle = dataGridViewCellStyle1;
            this.TGRAM.HeaderText = "virman gramı";
            this.TGRAM.Name = "TGRAM";
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Format = "N3";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle2;
            this.GRAM.HeaderText = "atölye gram";
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KOD.DefaultCellStyle = dataGridViewCellStyle3;
            this.KOD.HeaderText = "maden kodu";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 80;
            // 
            // ATOLYE
            // 
            this.ATOLYE.DataPropertyName = "ATOLYE";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ATOLYE.DefaultCellStyle = dataGridViewCellStyle4;
            this.ATOLYE.HeaderText = "atölye";
            this.ATOLYE.Name = "ATOLYE";
            this.ATOLYE.ReadOnly = true;
            this.ATOLYE.Width = 120;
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
            this.ATOLYE,
            this.KOD,
            this.GRAM,
            this.TGRAM,
            this.SEC});
            this.havuzgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.havuzgrid.Location = new System.Drawing.Point(369, 34);
            this.havuzgrid.MultiSelect = false;
            this.havuzgrid.Name = "havuzgrid";
            this.havuzgrid.RowHeadersWidth = 21;
            this.havuzgrid.Size = new System.Drawing.Size(515, 311);
            this.havuzgrid.TabIndex = 154;
            this.havuzgrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellContentClick);
            this.havuzgrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellEndEdit);
            this.havuzgrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellEnter);
            this.havuzgrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_CellLeave);
            this.havuzgrid.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.havuzgrid_RowLeave);
            // 
            // atolye_takoz_cevir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 565);
            this.Controls.Add(this.DOVIZTXT);
            this.Controls.Add(this.virmanlbl);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.atolye_virman);
            this.Controls.Add(this.kasa_virman);
            this.Controls.Add(this.havuzgrid);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.virmanbtn);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_takoz_cevir";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "atölye takoz dönüşüm işlemleri";
            this.Load += new System.EventHandler(this.atolye_takoz_cevir_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_takoz_cevir_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolye_takoz_cevir_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.havuzgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button virmanbtn;
        private System.Windows.Forms.RadioButton kasa_virman;
        private System.Windows.Forms.RadioButton atolye_virman;
        private System.Windows.Forms.ComboBox atolyetxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label virmanlbl;
        private System.Windows.Forms.TextBox DOVIZTXT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SEC;
        private System.Windows.Forms.DataGridViewTextBoxColumn TGRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ATOLYE;
        private ZeeUIUtility.DataGridViewEx havuzgrid;
    }
}
