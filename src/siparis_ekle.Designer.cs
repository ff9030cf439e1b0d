namespace FENSAZO
{
    partial class siparis_ekle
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_ekle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.detaypanel = new System.Windows.Forms.Panel();
            this.sabitle_ayar = new System.Windows.Forms.Button();
            this.resim = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.musterikodutxt = new System.Windows.Forms.TextBox();
            this.oldfiyattxt = new System.Windows.Forms.Label();
            this.fiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.isemrilbl = new System.Windows.Forms.Label();
            this.iscilikfiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.gramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.adettxt = new DevExpress.XtraEditors.CalcEdit();
            this.kalemtxt = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.sabitle_cins = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.mikrontxt = new DevExpress.XtraEditors.CheckEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.kodtxt = new DevExpress.XtraEditors.ButtonEdit();
            this.ayartxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.olcutxt = new System.Windows.Forms.TextBox();
            this.sabitle_tur = new System.Windows.Forms.Button();
            this.cinstxt = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sABİTLEToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sABİTLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.acikla1txt = new DevExpress.XtraEditors.TextEdit();
            this.iscilikkodutxt = new DevExpress.XtraEditors.TextEdit();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.extrebtn = new DevExpress.XtraEditors.SimpleButton();
            this.yeni = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.modelstokgrid = new System.Windows.Forms.DataGridView();
            this.STOKSUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNKOD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETIKETFIY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detaypanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iscilikfiyattxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adettxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mikrontxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ayartxt.Properties)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acikla1txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iscilikkodutxt.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modelstokgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // detaypanel
            // 
            this.detaypanel.BackColor = System.Drawing.Color.Transparent;
            this.detaypanel.Controls.Add(this.modelstokgrid);
            this.detaypanel.Controls.Add(this.sabitle_ayar);
            this.detaypanel.Controls.Add(this.resim);
            this.detaypanel.Controls.Add(this.label24);
            this.detaypanel.Controls.Add(this.musterikodutxt);
            this.detaypanel.Controls.Add(this.oldfiyattxt);
            this.detaypanel.Controls.Add(this.fiyattxt);
            this.detaypanel.Controls.Add(this.isemrilbl);
            this.detaypanel.Controls.Add(this.iscilikfiyattxt);
            this.detaypanel.Controls.Add(this.tutartxt);
            this.detaypanel.Controls.Add(this.gramtxt);
            this.detaypanel.Controls.Add(this.adettxt);
            this.detaypanel.Controls.Add(this.kalemtxt);
            this.detaypanel.Controls.Add(this.label10);
            this.detaypanel.Controls.Add(this.sabitle_cins);
            this.detaypanel.Controls.Add(this.label22);
            this.detaypanel.Controls.Add(this.label18);
            this.detaypanel.Controls.Add(this.label19);
            this.detaypanel.Controls.Add(this.mikrontxt);
            this.detaypanel.Controls.Add(this.label17);
            this.detaypanel.Controls.Add(this.partitxt);
            this.detaypanel.Controls.Add(this.kodtxt);
            this.detaypanel.Controls.Add(this.ayartxt);
            this.detaypanel.Controls.Add(this.label8);
            this.detaypanel.Controls.Add(this.olcutxt);
            this.detaypanel.Controls.Add(this.sabitle_tur);
            this.detaypanel.Controls.Add(this.cinstxt);
            this.detaypanel.Controls.Add(this.label9);
            this.detaypanel.Controls.Add(this.label16);
            this.detaypanel.Controls.Add(this.turtxt);
            this.detaypanel.Controls.Add(this.label14);
            this.detaypanel.Controls.Add(this.label13);
            this.detaypanel.Controls.Add(this.label12);
            this.detaypanel.Controls.Add(this.label7);
            this.detaypanel.Controls.Add(this.label11);
            this.detaypanel.Controls.Add(this.acikla1txt);
            this.detaypanel.Controls.Add(this.iscilikkodutxt);
            resources.ApplyResources(this.detaypanel, "detaypanel");
            this.detaypanel.Name = "detaypanel";
            // 
            // sabitle_ayar
            // 
            resources.ApplyResources(this.sabitle_ayar, "sabitle_ayar");
            this.sabitle_ayar.Name = "sabitle_ayar";
            this.sabitle_ayar.TabStop = false;
            this.sabitle_ayar.UseVisualStyleBackColor = true;
            this.sabitle_ayar.Click += new System.EventHandler(this.button1_Click);
            // 
            // resim
            // 
            resources.ApplyResources(this.resim, "resim");
            this.resim.Name = "resim";
            this.resim.TabStop = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // musterikodutxt
            // 
            resources.ApplyResources(this.musterikodutxt, "musterikodutxt");
            this.musterikodutxt.Name = "musterikodutxt";
            // 
            // oldfiyattxt
            // 
            resources.ApplyResources(this.oldfiyattxt, "oldfiyattxt");
            this.oldfiyattxt.BackColor = System.Drawing.Color.White;
            this.oldfiyattxt.Name = "oldfiyattxt";
            // 
            // fiyattxt
            // 
            resources.ApplyResources(this.fiyattxt, "fiyattxt");
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Properties.DisplayFormat.FormatString = "N2";
            this.fiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.EditFormat.FormatString = "N2";
            this.fiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.Mask.EditMask = resources.GetString("fiyattxt.Properties.Mask.EditMask");
            this.fiyattxt.Properties.MaxLength = 10;
            this.fiyattxt.Properties.NullText = resources.GetString("fiyattxt.Properties.NullText");
            this.fiyattxt.Properties.NullValuePrompt = resources.GetString("fiyattxt.Properties.NullValuePrompt");
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // isemrilbl
            // 
            resources.ApplyResources(this.isemrilbl, "isemrilbl");
            this.isemrilbl.BackColor = System.Drawing.Color.DarkKhaki;
            this.isemrilbl.ForeColor = System.Drawing.Color.Maroon;
            this.isemrilbl.Name = "isemrilbl";
            this.isemrilbl.Click += new System.EventHandler(this.isemrilbl_Click);
            // 
            // iscilikfiyattxt
            // 
            resources.ApplyResources(this.iscilikfiyattxt, "iscilikfiyattxt");
            this.iscilikfiyattxt.Name = "iscilikfiyattxt";
            this.iscilikfiyattxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("iscilikfiyattxt.Properties.Appearance.Font")));
            this.iscilikfiyattxt.Properties.Appearance.Options.UseFont = true;
            this.iscilikfiyattxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.iscilikfiyattxt.Properties.DisplayFormat.FormatString = "N2";
            this.iscilikfiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iscilikfiyattxt.Properties.EditFormat.FormatString = "F2";
            this.iscilikfiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iscilikfiyattxt.Properties.Mask.EditMask = resources.GetString("iscilikfiyattxt.Properties.Mask.EditMask");
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tutartxt.Properties.Appearance.Font")));
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gramtxt.Properties.Appearance.Font")));
            this.gramtxt.Properties.Appearance.Options.UseFont = true;
            this.gramtxt.Properties.DisplayFormat.FormatString = "N2";
            this.gramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "F2";
            this.gramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = resources.GetString("gramtxt.Properties.Mask.EditMask");
            this.gramtxt.TabStop = false;
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.adettxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("adettxt.Properties.Appearance.Font")));
            this.adettxt.Properties.Appearance.Options.UseFont = true;
            this.adettxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.adettxt.Properties.DisplayFormat.FormatString = "D";
            this.adettxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adettxt.Properties.EditFormat.FormatString = "F0";
            this.adettxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adettxt.Properties.Mask.EditMask = resources.GetString("adettxt.Properties.Mask.EditMask");
            this.adettxt.Leave += new System.EventHandler(this.adettxt_Leave);
            // 
            // kalemtxt
            // 
            this.kalemtxt.AllowDrop = true;
            this.kalemtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.kalemtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kalemtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kalemtxt.Items.AddRange(new object[] {
            resources.GetString("kalemtxt.Items"),
            resources.GetString("kalemtxt.Items1")});
            resources.ApplyResources(this.kalemtxt, "kalemtxt");
            this.kalemtxt.Name = "kalemtxt";
            this.kalemtxt.Sorted = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // sabitle_cins
            // 
            resources.ApplyResources(this.sabitle_cins, "sabitle_cins");
            this.sabitle_cins.Name = "sabitle_cins";
            this.sabitle_cins.TabStop = false;
            this.sabitle_cins.UseVisualStyleBackColor = true;
            this.sabitle_cins.Click += new System.EventHandler(this.sabitle_cins_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // mikrontxt
            // 
            resources.ApplyResources(this.mikrontxt, "mikrontxt");
            this.mikrontxt.Name = "mikrontxt";
            this.mikrontxt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.mikrontxt.Properties.Caption = resources.GetString("mikrontxt.Properties.Caption");
            this.mikrontxt.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.mikrontxt.Properties.ValueChecked = "Y";
            this.mikrontxt.Properties.ValueGrayed = "";
            this.mikrontxt.Properties.ValueUnchecked = "N";
            this.mikrontxt.TabStop = false;
            this.mikrontxt.CheckedChanged += new System.EventHandler(this.mikrontxt_CheckedChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // partitxt
            // 
            resources.ApplyResources(this.partitxt, "partitxt");
            this.partitxt.Name = "partitxt";
            this.partitxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.partitxt_KeyDown);
            this.partitxt.Leave += new System.EventHandler(this.partitxt_Leave);
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.kodtxt.Properties.Click += new System.EventHandler(this.kodtxt_Properties_Click);
            this.kodtxt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.kodtxt_ButtonClick);
            this.kodtxt.Enter += new System.EventHandler(this.kodtxt_Enter);
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // ayartxt
            // 
            resources.ApplyResources(this.ayartxt, "ayartxt");
            this.ayartxt.Name = "ayartxt";
            this.ayartxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ayartxt.Properties.Buttons"))))});
            this.ayartxt.Properties.ContextMenuStrip = this.contextMenuStrip3;
            this.ayartxt.Properties.DropDownRows = 15;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip3.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // olcutxt
            // 
            resources.ApplyResources(this.olcutxt, "olcutxt");
            this.olcutxt.Name = "olcutxt";
            // 
            // sabitle_tur
            // 
            resources.ApplyResources(this.sabitle_tur, "sabitle_tur");
            this.sabitle_tur.Name = "sabitle_tur";
            this.sabitle_tur.TabStop = false;
            this.sabitle_tur.UseVisualStyleBackColor = true;
            this.sabitle_tur.Click += new System.EventHandler(this.sabitle_tur_Click);
            // 
            // cinstxt
            // 
            this.cinstxt.AllowDrop = true;
            this.cinstxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cinstxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cinstxt.ContextMenuStrip = this.contextMenuStrip2;
            resources.ApplyResources(this.cinstxt, "cinstxt");
            this.cinstxt.Name = "cinstxt";
            this.cinstxt.Sorted = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sABİTLEToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // 
            // sABİTLEToolStripMenuItem1
            // 
            this.sABİTLEToolStripMenuItem1.Name = "sABİTLEToolStripMenuItem1";
            resources.ApplyResources(this.sABİTLEToolStripMenuItem1, "sABİTLEToolStripMenuItem1");
            this.sABİTLEToolStripMenuItem1.Click += new System.EventHandler(this.sABİTLEToolStripMenuItem1_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // turtxt
            // 
            this.turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.turtxt.BackColor = System.Drawing.SystemColors.Info;
            this.turtxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Items.AddRange(new object[] {
            resources.GetString("turtxt.Items"),
            resources.GetString("turtxt.Items1"),
            resources.GetString("turtxt.Items2")});
            this.turtxt.Name = "turtxt";
            this.turtxt.Sorted = true;
            this.turtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.turtxt_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sABİTLEToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // sABİTLEToolStripMenuItem
            // 
            this.sABİTLEToolStripMenuItem.Name = "sABİTLEToolStripMenuItem";
            resources.ApplyResources(this.sABİTLEToolStripMenuItem, "sABİTLEToolStripMenuItem");
            this.sABİTLEToolStripMenuItem.Click += new System.EventHandler(this.sABİTLEToolStripMenuItem_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // acikla1txt
            // 
            this.acikla1txt.CausesValidation = false;
            resources.ApplyResources(this.acikla1txt, "acikla1txt");
            this.acikla1txt.Name = "acikla1txt";
            this.acikla1txt.Properties.HideSelection = false;
            this.acikla1txt.Enter += new System.EventHandler(this.acikla1txt_Enter);
            // 
            // iscilikkodutxt
            // 
            resources.ApplyResources(this.iscilikkodutxt, "iscilikkodutxt");
            this.iscilikkodutxt.Name = "iscilikkodutxt";
            this.iscilikkodutxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iscilikkodutxt_KeyDown);
            this.iscilikkodutxt.Leave += new System.EventHandler(this.iscilikkodutxt_Leave);
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kapat.Appearance.Font")));
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            resources.ApplyResources(this.kapat, "kapat");
            this.kapat.Name = "kapat";
            this.kapat.Click += new System.EventHandler(this.kapat_Click);
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sakla.Appearance.Font")));
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // extrebtn
            // 
            this.extrebtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("extrebtn.Appearance.Font")));
            this.extrebtn.Appearance.Options.UseFont = true;
            this.extrebtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("extrebtn.ImageOptions.Image")));
            resources.ApplyResources(this.extrebtn, "extrebtn");
            this.extrebtn.Name = "extrebtn";
            this.extrebtn.Click += new System.EventHandler(this.extrebtn_Click);
            // 
            // yeni
            // 
            this.yeni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("yeni.Appearance.Font")));
            this.yeni.Appearance.Options.UseFont = true;
            this.yeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("yeni.ImageOptions.Image")));
            resources.ApplyResources(this.yeni, "yeni");
            this.yeni.Name = "yeni";
            this.yeni.Click += new System.EventHandler(this.yeni_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.extrebtn);
            this.panel1.Controls.Add(this.sakla);
            this.panel1.Controls.Add(this.kapat);
            this.panel1.Controls.Add(this.yeni);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // modelstokgrid
            // 
            this.modelstokgrid.AllowUserToAddRows = false;
            this.modelstokgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.modelstokgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modelstokgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.modelstokgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.modelstokgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.modelstokgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.modelstokgrid.ColumnHeadersVisible = false;
            this.modelstokgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STOKSUBE,
            this.GMEVCUT,
            this.PARTI1,
            this.URUNKOD1,
            this.ETIKETFIY});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.modelstokgrid.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.modelstokgrid, "modelstokgrid");
            this.modelstokgrid.Name = "modelstokgrid";
            this.modelstokgrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.modelstokgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.modelstokgrid.RowHeadersVisible = false;
            this.modelstokgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // STOKSUBE
            // 
            this.STOKSUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.STOKSUBE, "STOKSUBE");
            this.STOKSUBE.Name = "STOKSUBE";
            this.STOKSUBE.ReadOnly = true;
            // 
            // GMEVCUT
            // 
            this.GMEVCUT.DataPropertyName = "AMEVCUT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.GMEVCUT.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.GMEVCUT, "GMEVCUT");
            this.GMEVCUT.Name = "GMEVCUT";
            this.GMEVCUT.ReadOnly = true;
            // 
            // PARTI1
            // 
            this.PARTI1.DataPropertyName = "PARTI";
            resources.ApplyResources(this.PARTI1, "PARTI1");
            this.PARTI1.Name = "PARTI1";
            this.PARTI1.ReadOnly = true;
            // 
            // URUNKOD1
            // 
            this.URUNKOD1.DataPropertyName = "URUNKOD";
            resources.ApplyResources(this.URUNKOD1, "URUNKOD1");
            this.URUNKOD1.Name = "URUNKOD1";
            this.URUNKOD1.ReadOnly = true;
            // 
            // ETIKETFIY
            // 
            this.ETIKETFIY.DataPropertyName = "ETIKET";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.ETIKETFIY.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.ETIKETFIY, "ETIKETFIY");
            this.ETIKETFIY.Name = "ETIKETFIY";
            this.ETIKETFIY.ReadOnly = true;
            // 
            // siparis_ekle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.detaypanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_ekle";
            this.Load += new System.EventHandler(this.siparis_ekle_Load);
            this.Shown += new System.EventHandler(this.siparis_ekle_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_ekle_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_ekle_KeyPress);
            this.detaypanel.ResumeLayout(false);
            this.detaypanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iscilikfiyattxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mikrontxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ayartxt.Properties)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.acikla1txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iscilikkodutxt.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modelstokgrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel detaypanel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label isemrilbl;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button sabitle_cins;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button sabitle_tur;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.ComboBox turtxt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton extrebtn;
        private DevExpress.XtraEditors.SimpleButton yeni;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox resim;
        public System.Windows.Forms.TextBox musterikodutxt;
        public System.Windows.Forms.Label oldfiyattxt;
        public DevExpress.XtraEditors.CalcEdit fiyattxt;
        public DevExpress.XtraEditors.CalcEdit iscilikfiyattxt;
        public DevExpress.XtraEditors.CalcEdit tutartxt;
        public DevExpress.XtraEditors.CalcEdit gramtxt;
        public DevExpress.XtraEditors.CalcEdit adettxt;
        public System.Windows.Forms.ComboBox kalemtxt;
        public DevExpress.XtraEditors.CheckEdit mikrontxt;
        public System.Windows.Forms.TextBox partitxt;
        public DevExpress.XtraEditors.ButtonEdit kodtxt;
        public DevExpress.XtraEditors.ComboBoxEdit ayartxt;
        public System.Windows.Forms.TextBox olcutxt;
        public System.Windows.Forms.ComboBox cinstxt;
        public DevExpress.XtraEditors.TextEdit acikla1txt;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sABİTLEToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem sABİTLEToolStripMenuItem1;
        private System.Windows.Forms.Button sabitle_ayar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public DevExpress.XtraEditors.TextEdit iscilikkodutxt;
        private System.Windows.Forms.DataGridView modelstokgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOKSUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMEVCUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNKOD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ETIKETFIY;
    }
}
