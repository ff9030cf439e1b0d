namespace FENSAZO
{
    partial class satis_foyu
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(satis_foyu));
            this.madentxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.satışToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.miktarlbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.odemetarihitxt = new System.Windows.Forms.MaskedTextBox();
            this.resimprew = new System.Windows.Forms.PictureBox();
            this.urunturtxt = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hartiptxt = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.iscilikdoviztxt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.komisyon1btn = new System.Windows.Forms.Button();
            this.komisyon1txt = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.komisyon2btn = new System.Windows.Forms.Button();
            this.komisyon2txt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.komisyon4txt = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.komisyon3txt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.kotasyonlisttxt = new System.Windows.Forms.ComboBox();
            this.dovizlbl = new System.Windows.Forms.Label();
            this.sabitle_uruntur = new System.Windows.Forms.Button();
            this.sabitle_kasa = new System.Windows.Forms.Button();
            this.sabitle_hartip = new System.Windows.Forms.Button();
            this.masraflbl = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.masraftxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ayartxt = new System.Windows.Forms.ComboBox();
            this.gmsat = new System.Windows.Forms.CheckBox();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.islemtipitxt = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.odemeseklitxt = new System.Windows.Forms.ComboBox();
            this.albtn = new System.Windows.Forms.Button();
            this.referanstxt = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.iscilikturutxt = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.iscilikayirtxt = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.iscilikfiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.isciliktutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.gramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.fiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.adettxt = new DevExpress.XtraEditors.CalcEdit();
            this.kotasyontxt = new System.Windows.Forms.CheckBox();
            this.cachedcari_extre_maden_tas1 = new FENSAZO.Cachedcari_extre_maden_tas();
            this.maliyettxt = new DevExpress.XtraEditors.CalcEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.maliyet2txt = new DevExpress.XtraEditors.CalcEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.indirimlbl = new DevExpress.XtraEditors.CalcEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.stoktxt = new System.Windows.Forms.Label();
            this.komisyon4carikodutxt = new System.Windows.Forms.TextBox();
            this.komisyon3carikodutxt = new System.Windows.Forms.TextBox();
            this.komisyon2carikodutxt = new System.Windows.Forms.TextBox();
            this.komisyon1carikodutxt = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.olcutxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iscilikfiyattxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isciliktutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adettxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyettxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirimlbl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // madentxt
            // 
            resources.ApplyResources(this.madentxt, "madentxt");
            this.madentxt.Name = "madentxt";
            this.toolTip1.SetToolTip(this.madentxt, resources.GetString("madentxt.ToolTip"));
            this.madentxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.madentxt_KeyDown);
            this.madentxt.Leave += new System.EventHandler(this.madentxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            this.toolTip1.SetToolTip(this.aciklamatxt, resources.GetString("aciklamatxt.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.satışToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolTip1.SetToolTip(this.contextMenuStrip1, resources.GetString("contextMenuStrip1.ToolTip"));
            // 
            // satışToolStripMenuItem
            // 
            resources.ApplyResources(this.satışToolStripMenuItem, "satışToolStripMenuItem");
            this.satışToolStripMenuItem.Name = "satışToolStripMenuItem";
            // 
            // partitxt
            // 
            resources.ApplyResources(this.partitxt, "partitxt");
            this.partitxt.Name = "partitxt";
            this.toolTip1.SetToolTip(this.partitxt, resources.GetString("partitxt.ToolTip"));
            this.partitxt.Leave += new System.EventHandler(this.partitxt_Leave);
            // 
            // miktarlbl
            // 
            resources.ApplyResources(this.miktarlbl, "miktarlbl");
            this.miktarlbl.Name = "miktarlbl";
            this.toolTip1.SetToolTip(this.miktarlbl, resources.GetString("miktarlbl.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // aciklama2txt
            // 
            resources.ApplyResources(this.aciklama2txt, "aciklama2txt");
            this.aciklama2txt.Name = "aciklama2txt";
            this.toolTip1.SetToolTip(this.aciklama2txt, resources.GetString("aciklama2txt.ToolTip"));
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // kasatxt
            // 
            resources.ApplyResources(this.kasatxt, "kasatxt");
            this.kasatxt.ContextMenuStrip = this.contextMenuStrip4;
            this.kasatxt.Name = "kasatxt";
            this.toolTip1.SetToolTip(this.kasatxt, resources.GetString("kasatxt.ToolTip"));
            this.kasatxt.Enter += new System.EventHandler(this.kasatxt_Enter);
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // contextMenuStrip4
            // 
            resources.ApplyResources(this.contextMenuStrip4, "contextMenuStrip4");
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.contextMenuStrip4.Name = "contextMenuStrip2";
            this.toolTip1.SetToolTip(this.contextMenuStrip4, resources.GetString("contextMenuStrip4.ToolTip"));
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // doviztxt
            // 
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.TabStop = false;
            this.toolTip1.SetToolTip(this.doviztxt, resources.GetString("doviztxt.ToolTip"));
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.TabStop = false;
            this.toolTip1.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Aqua;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // odemetarihitxt
            // 
            resources.ApplyResources(this.odemetarihitxt, "odemetarihitxt");
            this.odemetarihitxt.Name = "odemetarihitxt";
            this.toolTip1.SetToolTip(this.odemetarihitxt, resources.GetString("odemetarihitxt.ToolTip"));
            this.odemetarihitxt.ValidatingType = typeof(System.DateTime);
            this.odemetarihitxt.Leave += new System.EventHandler(this.odemetarihitxt_Leave);
            // 
            // resimprew
            // 
            resources.ApplyResources(this.resimprew, "resimprew");
            this.resimprew.Name = "resimprew";
            this.resimprew.TabStop = false;
            this.toolTip1.SetToolTip(this.resimprew, resources.GetString("resimprew.ToolTip"));
            // 
            // urunturtxt
            // 
            resources.ApplyResources(this.urunturtxt, "urunturtxt");
            this.urunturtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.urunturtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.urunturtxt.ContextMenuStrip = this.contextMenuStrip2;
            this.urunturtxt.FormattingEnabled = true;
            this.urunturtxt.Items.AddRange(new object[] {
            resources.GetString("urunturtxt.Items"),
            resources.GetString("urunturtxt.Items1"),
            resources.GetString("urunturtxt.Items2")});
            this.urunturtxt.Name = "urunturtxt";
            this.toolTip1.SetToolTip(this.urunturtxt, resources.GetString("urunturtxt.ToolTip"));
            this.urunturtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunturtxt_KeyPress);
            this.urunturtxt.Leave += new System.EventHandler(this.urunturtxt_Leave);
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.toolTip1.SetToolTip(this.contextMenuStrip2, resources.GetString("contextMenuStrip2.ToolTip"));
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // hartiptxt
            // 
            resources.ApplyResources(this.hartiptxt, "hartiptxt");
            this.hartiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.hartiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.hartiptxt.ContextMenuStrip = this.contextMenuStrip3;
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[] {
            resources.GetString("hartiptxt.Items"),
            resources.GetString("hartiptxt.Items1")});
            this.hartiptxt.Name = "hartiptxt";
            this.toolTip1.SetToolTip(this.hartiptxt, resources.GetString("hartiptxt.ToolTip"));
            this.hartiptxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hartiptxt_KeyPress);
            this.hartiptxt.Leave += new System.EventHandler(this.hartiptxt_Leave);
            // 
            // contextMenuStrip3
            // 
            resources.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip3.Name = "contextMenuStrip2";
            this.toolTip1.SetToolTip(this.contextMenuStrip3, resources.GetString("contextMenuStrip3.ToolTip"));
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // iscilikdoviztxt
            // 
            resources.ApplyResources(this.iscilikdoviztxt, "iscilikdoviztxt");
            this.iscilikdoviztxt.Name = "iscilikdoviztxt";
            this.toolTip1.SetToolTip(this.iscilikdoviztxt, resources.GetString("iscilikdoviztxt.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // komisyon1btn
            // 
            resources.ApplyResources(this.komisyon1btn, "komisyon1btn");
            this.komisyon1btn.Name = "komisyon1btn";
            this.komisyon1btn.TabStop = false;
            this.toolTip1.SetToolTip(this.komisyon1btn, resources.GetString("komisyon1btn.ToolTip"));
            this.komisyon1btn.UseVisualStyleBackColor = true;
            this.komisyon1btn.Click += new System.EventHandler(this.komisyon1btn_Click);
            // 
            // komisyon1txt
            // 
            resources.ApplyResources(this.komisyon1txt, "komisyon1txt");
            this.komisyon1txt.Name = "komisyon1txt";
            this.toolTip1.SetToolTip(this.komisyon1txt, resources.GetString("komisyon1txt.ToolTip"));
            this.komisyon1txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.komisyon1txt_KeyDown);
            this.komisyon1txt.Leave += new System.EventHandler(this.komisyon1txt_Leave);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // komisyon2btn
            // 
            resources.ApplyResources(this.komisyon2btn, "komisyon2btn");
            this.komisyon2btn.Name = "komisyon2btn";
            this.komisyon2btn.TabStop = false;
            this.toolTip1.SetToolTip(this.komisyon2btn, resources.GetString("komisyon2btn.ToolTip"));
            this.komisyon2btn.UseVisualStyleBackColor = true;
            this.komisyon2btn.Click += new System.EventHandler(this.komisyon2btn_Click);
            // 
            // komisyon2txt
            // 
            resources.ApplyResources(this.komisyon2txt, "komisyon2txt");
            this.komisyon2txt.Name = "komisyon2txt";
            this.toolTip1.SetToolTip(this.komisyon2txt, resources.GetString("komisyon2txt.ToolTip"));
            this.komisyon2txt.Leave += new System.EventHandler(this.komisyon2txt_Leave);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // komisyon4txt
            // 
            resources.ApplyResources(this.komisyon4txt, "komisyon4txt");
            this.komisyon4txt.Name = "komisyon4txt";
            this.toolTip1.SetToolTip(this.komisyon4txt, resources.GetString("komisyon4txt.ToolTip"));
            this.komisyon4txt.Leave += new System.EventHandler(this.komisyon4txt_Leave);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.toolTip1.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.TabStop = false;
            this.toolTip1.SetToolTip(this.button6, resources.GetString("button6.ToolTip"));
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // komisyon3txt
            // 
            resources.ApplyResources(this.komisyon3txt, "komisyon3txt");
            this.komisyon3txt.Name = "komisyon3txt";
            this.toolTip1.SetToolTip(this.komisyon3txt, resources.GetString("komisyon3txt.ToolTip"));
            this.komisyon3txt.Leave += new System.EventHandler(this.komisyon3txt_Leave);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // kotasyonlisttxt
            // 
            resources.ApplyResources(this.kotasyonlisttxt, "kotasyonlisttxt");
            this.kotasyonlisttxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.kotasyonlisttxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kotasyonlisttxt.BackColor = System.Drawing.Color.SpringGreen;
            this.kotasyonlisttxt.ContextMenuStrip = this.contextMenuStrip2;
            this.kotasyonlisttxt.FormattingEnabled = true;
            this.kotasyonlisttxt.Items.AddRange(new object[] {
            resources.GetString("kotasyonlisttxt.Items"),
            resources.GetString("kotasyonlisttxt.Items1"),
            resources.GetString("kotasyonlisttxt.Items2")});
            this.kotasyonlisttxt.Name = "kotasyonlisttxt";
            this.toolTip1.SetToolTip(this.kotasyonlisttxt, resources.GetString("kotasyonlisttxt.ToolTip"));
            this.kotasyonlisttxt.Enter += new System.EventHandler(this.kotaysonlistxt_Enter);
            // 
            // dovizlbl
            // 
            resources.ApplyResources(this.dovizlbl, "dovizlbl");
            this.dovizlbl.ForeColor = System.Drawing.Color.Red;
            this.dovizlbl.Name = "dovizlbl";
            this.toolTip1.SetToolTip(this.dovizlbl, resources.GetString("dovizlbl.ToolTip"));
            // 
            // sabitle_uruntur
            // 
            resources.ApplyResources(this.sabitle_uruntur, "sabitle_uruntur");
            this.sabitle_uruntur.Name = "sabitle_uruntur";
            this.sabitle_uruntur.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_uruntur, resources.GetString("sabitle_uruntur.ToolTip"));
            this.sabitle_uruntur.UseVisualStyleBackColor = true;
            this.sabitle_uruntur.Click += new System.EventHandler(this.sabitle_uruntur_Click);
            // 
            // sabitle_kasa
            // 
            resources.ApplyResources(this.sabitle_kasa, "sabitle_kasa");
            this.sabitle_kasa.Name = "sabitle_kasa";
            this.sabitle_kasa.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_kasa, resources.GetString("sabitle_kasa.ToolTip"));
            this.sabitle_kasa.UseVisualStyleBackColor = true;
            this.sabitle_kasa.Click += new System.EventHandler(this.sabitle_kasa_Click_1);
            // 
            // sabitle_hartip
            // 
            resources.ApplyResources(this.sabitle_hartip, "sabitle_hartip");
            this.sabitle_hartip.Name = "sabitle_hartip";
            this.sabitle_hartip.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_hartip, resources.GetString("sabitle_hartip.ToolTip"));
            this.sabitle_hartip.UseVisualStyleBackColor = true;
            this.sabitle_hartip.Click += new System.EventHandler(this.sabitle_hartip_Click_1);
            // 
            // masraflbl
            // 
            resources.ApplyResources(this.masraflbl, "masraflbl");
            this.masraflbl.Name = "masraflbl";
            this.toolTip1.SetToolTip(this.masraflbl, resources.GetString("masraflbl.ToolTip"));
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.TabStop = false;
            this.toolTip1.SetToolTip(this.button7, resources.GetString("button7.ToolTip"));
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // masraftxt
            // 
            resources.ApplyResources(this.masraftxt, "masraftxt");
            this.masraftxt.Name = "masraftxt";
            this.toolTip1.SetToolTip(this.masraftxt, resources.GetString("masraftxt.ToolTip"));
            this.masraftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraftxt_KeyDown);
            this.masraftxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // ayartxt
            // 
            resources.ApplyResources(this.ayartxt, "ayartxt");
            this.ayartxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ayartxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ayartxt.FormattingEnabled = true;
            this.ayartxt.Name = "ayartxt";
            this.toolTip1.SetToolTip(this.ayartxt, resources.GetString("ayartxt.ToolTip"));
            this.ayartxt.Leave += new System.EventHandler(this.ayartxt_Leave);
            // 
            // gmsat
            // 
            resources.ApplyResources(this.gmsat, "gmsat");
            this.gmsat.Name = "gmsat";
            this.gmsat.TabStop = false;
            this.toolTip1.SetToolTip(this.gmsat, resources.GetString("gmsat.ToolTip"));
            this.gmsat.UseVisualStyleBackColor = false;
            this.gmsat.CheckedChanged += new System.EventHandler(this.gmsat_CheckedChanged);
            // 
            // kapat
            // 
            resources.ApplyResources(this.kapat, "kapat");
            this.kapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kapat.Appearance.Font")));
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Name = "kapat";
            this.toolTip1.SetToolTip(this.kapat, resources.GetString("kapat.ToolTip1"));
            // 
            // sakla
            // 
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sakla.Appearance.Font")));
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Name = "sakla";
            this.toolTip1.SetToolTip(this.sakla, resources.GetString("sakla.ToolTip1"));
            this.sakla.Click += new System.EventHandler(this.button3_Click);
            // 
            // islemtipitxt
            // 
            resources.ApplyResources(this.islemtipitxt, "islemtipitxt");
            this.islemtipitxt.BackColor = System.Drawing.Color.GreenYellow;
            this.islemtipitxt.Name = "islemtipitxt";
            this.toolTip1.SetToolTip(this.islemtipitxt, resources.GetString("islemtipitxt.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // odemeseklitxt
            // 
            resources.ApplyResources(this.odemeseklitxt, "odemeseklitxt");
            this.odemeseklitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.odemeseklitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.odemeseklitxt.FormattingEnabled = true;
            this.odemeseklitxt.Items.AddRange(new object[] {
            resources.GetString("odemeseklitxt.Items"),
            resources.GetString("odemeseklitxt.Items1"),
            resources.GetString("odemeseklitxt.Items2"),
            resources.GetString("odemeseklitxt.Items3"),
            resources.GetString("odemeseklitxt.Items4"),
            resources.GetString("odemeseklitxt.Items5")});
            this.odemeseklitxt.Name = "odemeseklitxt";
            this.toolTip1.SetToolTip(this.odemeseklitxt, resources.GetString("odemeseklitxt.ToolTip"));
            // 
            // albtn
            // 
            resources.ApplyResources(this.albtn, "albtn");
            this.albtn.BackColor = System.Drawing.Color.Aqua;
            this.albtn.Name = "albtn";
            this.albtn.TabStop = false;
            this.toolTip1.SetToolTip(this.albtn, resources.GetString("albtn.ToolTip"));
            this.albtn.UseVisualStyleBackColor = false;
            this.albtn.Click += new System.EventHandler(this.albtn_Click);
            // 
            // referanstxt
            // 
            resources.ApplyResources(this.referanstxt, "referanstxt");
            this.referanstxt.Name = "referanstxt";
            this.toolTip1.SetToolTip(this.referanstxt, resources.GetString("referanstxt.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // iscilikturutxt
            // 
            resources.ApplyResources(this.iscilikturutxt, "iscilikturutxt");
            this.iscilikturutxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iscilikturutxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iscilikturutxt.FormattingEnabled = true;
            this.iscilikturutxt.Items.AddRange(new object[] {
            resources.GetString("iscilikturutxt.Items"),
            resources.GetString("iscilikturutxt.Items1")});
            this.iscilikturutxt.Name = "iscilikturutxt";
            this.toolTip1.SetToolTip(this.iscilikturutxt, resources.GetString("iscilikturutxt.ToolTip"));
            this.iscilikturutxt.Leave += new System.EventHandler(this.iscilikturutxt_Leave);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // iscilikayirtxt
            // 
            resources.ApplyResources(this.iscilikayirtxt, "iscilikayirtxt");
            this.iscilikayirtxt.Name = "iscilikayirtxt";
            this.iscilikayirtxt.TabStop = false;
            this.toolTip1.SetToolTip(this.iscilikayirtxt, resources.GetString("iscilikayirtxt.ToolTip"));
            this.iscilikayirtxt.UseVisualStyleBackColor = true;
            this.iscilikayirtxt.CheckedChanged += new System.EventHandler(this.iscilikayirtxt_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.iscilikdoviztxt);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.iscilikturutxt);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.iscilikayirtxt);
            this.groupBox1.Controls.Add(this.iscilikfiyattxt);
            this.groupBox1.Controls.Add(this.isciliktutartxt);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // iscilikfiyattxt
            // 
            resources.ApplyResources(this.iscilikfiyattxt, "iscilikfiyattxt");
            this.iscilikfiyattxt.Name = "iscilikfiyattxt";
            this.iscilikfiyattxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("iscilikfiyattxt.Properties.Buttons"))))});
            this.iscilikfiyattxt.Properties.DisplayFormat.FormatString = "N3";
            this.iscilikfiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iscilikfiyattxt.Properties.EditFormat.FormatString = "N3";
            this.iscilikfiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iscilikfiyattxt.Properties.Mask.EditMask = resources.GetString("iscilikfiyattxt.Properties.Mask.EditMask");
            this.iscilikfiyattxt.Properties.MaxLength = 10;
            this.iscilikfiyattxt.Properties.NullText = resources.GetString("iscilikfiyattxt.Properties.NullText");
            this.iscilikfiyattxt.Properties.NullValuePrompt = resources.GetString("iscilikfiyattxt.Properties.NullValuePrompt");
            this.toolTip1.SetToolTip(this.iscilikfiyattxt, resources.GetString("iscilikfiyattxt.ToolTip"));
            this.iscilikfiyattxt.Leave += new System.EventHandler(this.isciliktxt_Leave);
            // 
            // isciliktutartxt
            // 
            resources.ApplyResources(this.isciliktutartxt, "isciliktutartxt");
            this.isciliktutartxt.Name = "isciliktutartxt";
            this.isciliktutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.isciliktutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.isciliktutartxt.Properties.EditFormat.FormatString = "N2";
            this.isciliktutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.isciliktutartxt.Properties.Mask.EditMask = resources.GetString("isciliktutartxt.Properties.Mask.EditMask");
            this.isciliktutartxt.Properties.MaxLength = 10;
            this.isciliktutartxt.Properties.NullText = resources.GetString("isciliktutartxt.Properties.NullText");
            this.isciliktutartxt.Properties.NullValuePrompt = resources.GetString("isciliktutartxt.Properties.NullValuePrompt");
            this.isciliktutartxt.TabStop = false;
            this.toolTip1.SetToolTip(this.isciliktutartxt, resources.GetString("isciliktutartxt.ToolTip"));
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.Appearance.Options.UseFont = true;
            this.gramtxt.Properties.DisplayFormat.FormatString = "N3";
            this.gramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "N3";
            this.gramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = resources.GetString("gramtxt.Properties.Mask.EditMask");
            this.gramtxt.Properties.MaxLength = 10;
            this.gramtxt.Properties.NullText = resources.GetString("gramtxt.Properties.NullText");
            this.gramtxt.Properties.NullValuePrompt = resources.GetString("gramtxt.Properties.NullValuePrompt");
            this.toolTip1.SetToolTip(this.gramtxt, resources.GetString("gramtxt.ToolTip"));
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // fiyattxt
            // 
            resources.ApplyResources(this.fiyattxt, "fiyattxt");
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Properties.DisplayFormat.FormatString = "N3";
            this.fiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.EditFormat.FormatString = "N3";
            this.fiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.Mask.EditMask = resources.GetString("fiyattxt.Properties.Mask.EditMask");
            this.fiyattxt.Properties.MaxLength = 10;
            this.fiyattxt.Properties.NullText = resources.GetString("fiyattxt.Properties.NullText");
            this.fiyattxt.Properties.NullValuePrompt = resources.GetString("fiyattxt.Properties.NullValuePrompt");
            this.toolTip1.SetToolTip(this.fiyattxt, resources.GetString("fiyattxt.ToolTip"));
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tutartxt.Properties.Appearance.Font")));
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N3";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "N3";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            this.tutartxt.Properties.MaxLength = 10;
            this.tutartxt.Properties.NullText = resources.GetString("tutartxt.Properties.NullText");
            this.tutartxt.Properties.NullValuePrompt = resources.GetString("tutartxt.Properties.NullValuePrompt");
            this.toolTip1.SetToolTip(this.tutartxt, resources.GetString("tutartxt.ToolTip"));
            this.tutartxt.Enter += new System.EventHandler(this.tutartxt_Enter);
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.adettxt.Properties.DisplayFormat.FormatString = "N0";
            this.adettxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adettxt.Properties.EditFormat.FormatString = "N0";
            this.adettxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adettxt.Properties.Mask.EditMask = resources.GetString("adettxt.Properties.Mask.EditMask");
            this.adettxt.Properties.MaxLength = 10;
            this.adettxt.Properties.NullText = resources.GetString("adettxt.Properties.NullText");
            this.adettxt.Properties.NullValuePrompt = resources.GetString("adettxt.Properties.NullValuePrompt");
            this.toolTip1.SetToolTip(this.adettxt, resources.GetString("adettxt.ToolTip"));
            this.adettxt.Leave += new System.EventHandler(this.partitxt_Leave);
            // 
            // kotasyontxt
            // 
            resources.ApplyResources(this.kotasyontxt, "kotasyontxt");
            this.kotasyontxt.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.kotasyontxt.Name = "kotasyontxt";
            this.kotasyontxt.TabStop = false;
            this.toolTip1.SetToolTip(this.kotasyontxt, resources.GetString("kotasyontxt.ToolTip"));
            this.kotasyontxt.UseVisualStyleBackColor = false;
            this.kotasyontxt.CheckedChanged += new System.EventHandler(this.kotasyontxt_CheckedChanged);
            // 
            // maliyettxt
            // 
            resources.ApplyResources(this.maliyettxt, "maliyettxt");
            this.maliyettxt.Name = "maliyettxt";
            this.maliyettxt.Properties.DisplayFormat.FormatString = "N2";
            this.maliyettxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyettxt.Properties.EditFormat.FormatString = "N2";
            this.maliyettxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyettxt.Properties.Mask.EditMask = resources.GetString("maliyettxt.Properties.Mask.EditMask");
            this.maliyettxt.Properties.MaxLength = 10;
            this.maliyettxt.Properties.NullText = resources.GetString("maliyettxt.Properties.NullText");
            this.maliyettxt.Properties.NullValuePrompt = resources.GetString("maliyettxt.Properties.NullValuePrompt");
            this.maliyettxt.Properties.ReadOnly = true;
            this.maliyettxt.TabStop = false;
            this.toolTip1.SetToolTip(this.maliyettxt, resources.GetString("maliyettxt.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            // 
            // maliyet2txt
            // 
            resources.ApplyResources(this.maliyet2txt, "maliyet2txt");
            this.maliyet2txt.Name = "maliyet2txt";
            this.maliyet2txt.Properties.DisplayFormat.FormatString = "N2";
            this.maliyet2txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyet2txt.Properties.EditFormat.FormatString = "N2";
            this.maliyet2txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyet2txt.Properties.Mask.EditMask = resources.GetString("maliyet2txt.Properties.Mask.EditMask");
            this.maliyet2txt.Properties.MaxLength = 10;
            this.maliyet2txt.Properties.NullText = resources.GetString("maliyet2txt.Properties.NullText");
            this.maliyet2txt.Properties.NullValuePrompt = resources.GetString("maliyet2txt.Properties.NullValuePrompt");
            this.maliyet2txt.Properties.ReadOnly = true;
            this.maliyet2txt.TabStop = false;
            this.toolTip1.SetToolTip(this.maliyet2txt, resources.GetString("maliyet2txt.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.toolTip1.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            // 
            // indirimlbl
            // 
            resources.ApplyResources(this.indirimlbl, "indirimlbl");
            this.indirimlbl.Name = "indirimlbl";
            this.indirimlbl.Properties.DisplayFormat.FormatString = "N2";
            this.indirimlbl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.indirimlbl.Properties.EditFormat.FormatString = "N2";
            this.indirimlbl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.indirimlbl.Properties.Mask.EditMask = resources.GetString("indirimlbl.Properties.Mask.EditMask");
            this.indirimlbl.Properties.MaxLength = 10;
            this.indirimlbl.Properties.NullText = resources.GetString("indirimlbl.Properties.NullText");
            this.indirimlbl.Properties.NullValuePrompt = resources.GetString("indirimlbl.Properties.NullValuePrompt");
            this.indirimlbl.TabStop = false;
            this.toolTip1.SetToolTip(this.indirimlbl, resources.GetString("indirimlbl.ToolTip"));
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // stoktxt
            // 
            resources.ApplyResources(this.stoktxt, "stoktxt");
            this.stoktxt.ForeColor = System.Drawing.Color.Red;
            this.stoktxt.Name = "stoktxt";
            this.toolTip1.SetToolTip(this.stoktxt, resources.GetString("stoktxt.ToolTip"));
            // 
            // komisyon4carikodutxt
            // 
            resources.ApplyResources(this.komisyon4carikodutxt, "komisyon4carikodutxt");
            this.komisyon4carikodutxt.Name = "komisyon4carikodutxt";
            this.toolTip1.SetToolTip(this.komisyon4carikodutxt, resources.GetString("komisyon4carikodutxt.ToolTip"));
            // 
            // komisyon3carikodutxt
            // 
            resources.ApplyResources(this.komisyon3carikodutxt, "komisyon3carikodutxt");
            this.komisyon3carikodutxt.Name = "komisyon3carikodutxt";
            this.toolTip1.SetToolTip(this.komisyon3carikodutxt, resources.GetString("komisyon3carikodutxt.ToolTip"));
            // 
            // komisyon2carikodutxt
            // 
            resources.ApplyResources(this.komisyon2carikodutxt, "komisyon2carikodutxt");
            this.komisyon2carikodutxt.Name = "komisyon2carikodutxt";
            this.toolTip1.SetToolTip(this.komisyon2carikodutxt, resources.GetString("komisyon2carikodutxt.ToolTip"));
            // 
            // komisyon1carikodutxt
            // 
            resources.ApplyResources(this.komisyon1carikodutxt, "komisyon1carikodutxt");
            this.komisyon1carikodutxt.Name = "komisyon1carikodutxt";
            this.toolTip1.SetToolTip(this.komisyon1carikodutxt, resources.GetString("komisyon1carikodutxt.ToolTip"));
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // olcutxt
            // 
            resources.ApplyResources(this.olcutxt, "olcutxt");
            this.olcutxt.Name = "olcutxt";
            this.toolTip1.SetToolTip(this.olcutxt, resources.GetString("olcutxt.ToolTip"));
            // 
            // satis_foyu
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.olcutxt);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.komisyon4carikodutxt);
            this.Controls.Add(this.komisyon3carikodutxt);
            this.Controls.Add(this.komisyon2carikodutxt);
            this.Controls.Add(this.komisyon1carikodutxt);
            this.Controls.Add(this.stoktxt);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.indirimlbl);
            this.Controls.Add(this.maliyet2txt);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.maliyettxt);
            this.Controls.Add(this.kotasyonlisttxt);
            this.Controls.Add(this.kotasyontxt);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.referanstxt);
            this.Controls.Add(this.albtn);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.odemeseklitxt);
            this.Controls.Add(this.islemtipitxt);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.gmsat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ayartxt);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sabitle_uruntur);
            this.Controls.Add(this.sabitle_kasa);
            this.Controls.Add(this.sabitle_hartip);
            this.Controls.Add(this.dovizlbl);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.komisyon4txt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.komisyon3txt);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.komisyon2btn);
            this.Controls.Add(this.komisyon2txt);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.komisyon1btn);
            this.Controls.Add(this.komisyon1txt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.hartiptxt);
            this.Controls.Add(this.urunturtxt);
            this.Controls.Add(this.resimprew);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.odemetarihitxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.miktarlbl);
            this.Controls.Add(this.partitxt);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gramtxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "satis_foyu";
            this.ShowIcon = false;
            this.Tag = "0";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.satisfoyuform_Load);
            this.Shown += new System.EventHandler(this.satisfoyuform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.satisfoyuform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.satisfoyuform_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iscilikfiyattxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isciliktutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirimlbl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox madentxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem satışToolStripMenuItem;
        private System.Windows.Forms.TextBox partitxt;
        private System.Windows.Forms.Label miktarlbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox aciklama2txt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox odemetarihitxt;
        private System.Windows.Forms.PictureBox resimprew;
        private System.Windows.Forms.ComboBox urunturtxt;
        private System.Windows.Forms.ComboBox hartiptxt;
        private System.Windows.Forms.TextBox iscilikdoviztxt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button komisyon1btn;
        private System.Windows.Forms.TextBox komisyon1txt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button komisyon2btn;
        private System.Windows.Forms.TextBox komisyon2txt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox komisyon4txt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox komisyon3txt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label dovizlbl;
        private System.Windows.Forms.Button sabitle_uruntur;
        private System.Windows.Forms.Button sabitle_kasa;
        private System.Windows.Forms.Button sabitle_hartip;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        public System.Windows.Forms.Label masraflbl;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.TextBox masraftxt;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox ayartxt;
        private System.Windows.Forms.CheckBox gmsat;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private System.Windows.Forms.Label islemtipitxt;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.ComboBox odemeseklitxt;
        private System.Windows.Forms.Button albtn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox referanstxt;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.ComboBox iscilikturutxt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox iscilikayirtxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CalcEdit iscilikfiyattxt;
        private DevExpress.XtraEditors.CalcEdit isciliktutartxt;
        private DevExpress.XtraEditors.CalcEdit gramtxt;
        private DevExpress.XtraEditors.CalcEdit fiyattxt;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private DevExpress.XtraEditors.CalcEdit adettxt;
        private System.Windows.Forms.CheckBox kotasyontxt;
        private System.Windows.Forms.ComboBox kotasyonlisttxt;
        private Cachedcari_extre_maden_tas cachedcari_extre_maden_tas1;
        private DevExpress.XtraEditors.CalcEdit maliyettxt;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.CalcEdit maliyet2txt;
        private System.Windows.Forms.Label label23;
        public DevExpress.XtraEditors.CalcEdit indirimlbl;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label stoktxt;
        private System.Windows.Forms.TextBox komisyon4carikodutxt;
        private System.Windows.Forms.TextBox komisyon3carikodutxt;
        private System.Windows.Forms.TextBox komisyon2carikodutxt;
        private System.Windows.Forms.TextBox komisyon1carikodutxt;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox olcutxt;
    }
}
