namespace FENSAZO
{
    partial class isemri_gecis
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(isemri_gecis));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.hedefatolyetxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sabitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.kaynakatolyetxt = new System.Windows.Forms.TextBox();
            this.transfergrid = new System.Windows.Forms.DataGridView();
            this.FISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLDATOLYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATOLYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIREATOLYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIREGRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RESIM = new System.Windows.Forms.DataGridViewImageColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.fisnotxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.sabitle_atolye = new System.Windows.Forms.Button();
            this.toplamgramtxt = new System.Windows.Forms.Label();
            this.firekestxt = new DevExpress.XtraEditors.CheckEdit();
            this.kaynaklbl = new System.Windows.Forms.Label();
            this.kaynakfiretxt = new System.Windows.Forms.TextBox();
            this.kaynakfiregramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.gramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.eklebtn = new DevExpress.XtraEditors.SimpleButton();
            this.transferbtn = new DevExpress.XtraEditors.SimpleButton();
            this.satirsilbtn = new DevExpress.XtraEditors.SimpleButton();
            this.kapatbtn = new DevExpress.XtraEditors.SimpleButton();
            this.albtn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firekestxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaynakfiregramtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // hedefatolyetxt
            // 
            this.hedefatolyetxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.hedefatolyetxt, "hedefatolyetxt");
            this.hedefatolyetxt.Name = "hedefatolyetxt";
            this.hedefatolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hedefatolyetxt_KeyDown);
            this.hedefatolyetxt.Leave += new System.EventHandler(this.hedefatolyetxt_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sabitleToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // sabitleToolStripMenuItem
            // 
            this.sabitleToolStripMenuItem.Name = "sabitleToolStripMenuItem";
            resources.ApplyResources(this.sabitleToolStripMenuItem, "sabitleToolStripMenuItem");
            this.sabitleToolStripMenuItem.Click += new System.EventHandler(this.sabitleToolStripMenuItem_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // kaynakatolyetxt
            // 
            resources.ApplyResources(this.kaynakatolyetxt, "kaynakatolyetxt");
            this.kaynakatolyetxt.Name = "kaynakatolyetxt";
            this.kaynakatolyetxt.ReadOnly = true;
            this.kaynakatolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kaynakatolyetxt_KeyDown);
            this.kaynakatolyetxt.Leave += new System.EventHandler(this.kaynakatolyetxt_Leave);
            // 
            // transfergrid
            // 
            this.transfergrid.AllowUserToAddRows = false;
            this.transfergrid.AllowUserToDeleteRows = false;
            this.transfergrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.transfergrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.transfergrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.transfergrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.transfergrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.transfergrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.transfergrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FISNO,
            this.ADET,
            this.GRAM,
            this.OLDATOLYE,
            this.ATOLYE,
            this.FIREATOLYE,
            this.FIREGRAM,
            this.RESIM});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.transfergrid.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.transfergrid, "transfergrid");
            this.transfergrid.Name = "transfergrid";
            this.transfergrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.transfergrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.transfergrid.RowTemplate.Height = 70;
            this.transfergrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.transfergrid.ShowCellErrors = false;
            this.transfergrid.ShowRowErrors = false;
            // 
            // FISNO
            // 
            this.FISNO.DataPropertyName = "FISNO";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FISNO.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.FISNO, "FISNO");
            this.FISNO.Name = "FISNO";
            this.FISNO.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.ADET.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = "0";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // OLDATOLYE
            // 
            this.OLDATOLYE.DataPropertyName = "OLDATOLYE";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.OLDATOLYE.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.OLDATOLYE, "OLDATOLYE");
            this.OLDATOLYE.Name = "OLDATOLYE";
            this.OLDATOLYE.ReadOnly = true;
            // 
            // ATOLYE
            // 
            this.ATOLYE.DataPropertyName = "ATOLYE";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ATOLYE.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.ATOLYE, "ATOLYE");
            this.ATOLYE.Name = "ATOLYE";
            this.ATOLYE.ReadOnly = true;
            // 
            // FIREATOLYE
            // 
            this.FIREATOLYE.DataPropertyName = "FIREATOLYE";
            resources.ApplyResources(this.FIREATOLYE, "FIREATOLYE");
            this.FIREATOLYE.Name = "FIREATOLYE";
            this.FIREATOLYE.ReadOnly = true;
            // 
            // FIREGRAM
            // 
            this.FIREGRAM.DataPropertyName = "FIREGRAM";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.FIREGRAM.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.FIREGRAM, "FIREGRAM");
            this.FIREGRAM.Name = "FIREGRAM";
            this.FIREGRAM.ReadOnly = true;
            // 
            // RESIM
            // 
            this.RESIM.DataPropertyName = "RESIM";
            resources.ApplyResources(this.RESIM, "RESIM");
            this.RESIM.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.RESIM.Name = "RESIM";
            this.RESIM.ReadOnly = true;
            this.RESIM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RESIM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // fisnotxt
            // 
            resources.ApplyResources(this.fisnotxt, "fisnotxt");
            this.fisnotxt.HideSelection = false;
            this.fisnotxt.Name = "fisnotxt";
            this.fisnotxt.Leave += new System.EventHandler(this.fisnotxt_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.HideSelection = false;
            this.adettxt.Name = "adettxt";
            // 
            // sabitle_atolye
            // 
            resources.ApplyResources(this.sabitle_atolye, "sabitle_atolye");
            this.sabitle_atolye.Name = "sabitle_atolye";
            this.sabitle_atolye.UseVisualStyleBackColor = true;
            this.sabitle_atolye.Click += new System.EventHandler(this.sabitle_aile_Click);
            // 
            // toplamgramtxt
            // 
            resources.ApplyResources(this.toplamgramtxt, "toplamgramtxt");
            this.toplamgramtxt.ForeColor = System.Drawing.Color.Red;
            this.toplamgramtxt.Name = "toplamgramtxt";
            // 
            // firekestxt
            // 
            resources.ApplyResources(this.firekestxt, "firekestxt");
            this.firekestxt.Name = "firekestxt";
            this.firekestxt.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("firekestxt.Properties.Appearance.BackColor")));
            this.firekestxt.Properties.Appearance.Options.UseBackColor = true;
            this.firekestxt.Properties.Caption = resources.GetString("firekestxt.Properties.Caption");
            this.firekestxt.CheckedChanged += new System.EventHandler(this.firekestxt_CheckedChanged);
            // 
            // kaynaklbl
            // 
            resources.ApplyResources(this.kaynaklbl, "kaynaklbl");
            this.kaynaklbl.Name = "kaynaklbl";
            // 
            // kaynakfiretxt
            // 
            resources.ApplyResources(this.kaynakfiretxt, "kaynakfiretxt");
            this.kaynakfiretxt.Name = "kaynakfiretxt";
            this.kaynakfiretxt.ReadOnly = true;
            // 
            // kaynakfiregramtxt
            // 
            resources.ApplyResources(this.kaynakfiregramtxt, "kaynakfiregramtxt");
            this.kaynakfiregramtxt.Name = "kaynakfiregramtxt";
            this.kaynakfiregramtxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kaynakfiregramtxt.Properties.Appearance.Font")));
            this.kaynakfiregramtxt.Properties.Appearance.Options.UseFont = true;
            this.kaynakfiregramtxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.kaynakfiregramtxt.Properties.DisplayFormat.FormatString = "N2";
            this.kaynakfiregramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kaynakfiregramtxt.Properties.EditFormat.FormatString = "F2";
            this.kaynakfiregramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kaynakfiregramtxt.Properties.Mask.EditMask = resources.GetString("kaynakfiregramtxt.Properties.Mask.EditMask");
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gramtxt.Properties.Appearance.Font")));
            this.gramtxt.Properties.Appearance.Options.UseFont = true;
            this.gramtxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gramtxt.Properties.DisplayFormat.FormatString = "N2";
            this.gramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "F2";
            this.gramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = resources.GetString("gramtxt.Properties.Mask.EditMask");
            this.gramtxt.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.gramtxt_EditValueChanging);
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // eklebtn
            // 
            this.eklebtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("eklebtn.Appearance.Font")));
            this.eklebtn.Appearance.Options.UseFont = true;
            this.eklebtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("eklebtn.ImageOptions.Image")));
            resources.ApplyResources(this.eklebtn, "eklebtn");
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.Click += new System.EventHandler(this.eklebtn_Click);
            // 
            // transferbtn
            // 
            this.transferbtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("transferbtn.Appearance.Font")));
            this.transferbtn.Appearance.Options.UseFont = true;
            this.transferbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("transferbtn.ImageOptions.Image")));
            resources.ApplyResources(this.transferbtn, "transferbtn");
            this.transferbtn.Name = "transferbtn";
            this.transferbtn.Click += new System.EventHandler(this.transferbtn_Click);
            // 
            // satirsilbtn
            // 
            this.satirsilbtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("satirsilbtn.Appearance.Font")));
            this.satirsilbtn.Appearance.Options.UseFont = true;
            this.satirsilbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("satirsilbtn.ImageOptions.Image")));
            resources.ApplyResources(this.satirsilbtn, "satirsilbtn");
            this.satirsilbtn.Name = "satirsilbtn";
            this.satirsilbtn.Click += new System.EventHandler(this.satirsilbtn_Click);
            // 
            // kapatbtn
            // 
            this.kapatbtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kapatbtn.Appearance.Font")));
            this.kapatbtn.Appearance.Options.UseFont = true;
            this.kapatbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapatbtn.ImageOptions.Image")));
            resources.ApplyResources(this.kapatbtn, "kapatbtn");
            this.kapatbtn.Name = "kapatbtn";
            this.kapatbtn.Click += new System.EventHandler(this.kapatbtn_Click);
            // 
            // albtn
            // 
            this.albtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("albtn.Appearance.Font")));
            this.albtn.Appearance.Options.UseFont = true;
            this.albtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("albtn.ImageOptions.Image")));
            resources.ApplyResources(this.albtn, "albtn");
            this.albtn.Name = "albtn";
            this.albtn.TabStop = false;
            this.albtn.Click += new System.EventHandler(this.albtn_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // isemri_gecis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.albtn);
            this.Controls.Add(this.kapatbtn);
            this.Controls.Add(this.satirsilbtn);
            this.Controls.Add(this.transferbtn);
            this.Controls.Add(this.eklebtn);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.kaynakfiregramtxt);
            this.Controls.Add(this.kaynaklbl);
            this.Controls.Add(this.kaynakfiretxt);
            this.Controls.Add(this.firekestxt);
            this.Controls.Add(this.toplamgramtxt);
            this.Controls.Add(this.sabitle_atolye);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fisnotxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.transfergrid);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.hedefatolyetxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.kaynakatolyetxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "isemri_gecis";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.isemri_gecisleri_Load);
            this.Shown += new System.EventHandler(this.isemri_gecisleri_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.isemri_gecisleri_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.isemri_gecisleri_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firekestxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaynakfiregramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox hedefatolyetxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox kaynakatolyetxt;
        private System.Windows.Forms.DataGridView transfergrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox fisnotxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox adettxt;
        private System.Windows.Forms.Button sabitle_atolye;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sabitleToolStripMenuItem;
        private System.Windows.Forms.Label toplamgramtxt;
        private DevExpress.XtraEditors.CheckEdit firekestxt;
        private System.Windows.Forms.Label kaynaklbl;
        private System.Windows.Forms.TextBox kaynakfiretxt;
        private DevExpress.XtraEditors.CalcEdit kaynakfiregramtxt;
        private DevExpress.XtraEditors.CalcEdit gramtxt;
        private DevExpress.XtraEditors.SimpleButton eklebtn;
        private DevExpress.XtraEditors.SimpleButton transferbtn;
        private DevExpress.XtraEditors.SimpleButton satirsilbtn;
        private DevExpress.XtraEditors.SimpleButton kapatbtn;
        private DevExpress.XtraEditors.SimpleButton albtn;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FISNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLDATOLYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ATOLYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIREATOLYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIREGRAM;
        private System.Windows.Forms.DataGridViewImageColumn RESIM;
    }
}
