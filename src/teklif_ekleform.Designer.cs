namespace FENSAZO
{
    partial class teklif_ekleform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(teklif_ekleform));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.milyemtxt = new System.Windows.Forms.TextBox();
            this.isdoviztxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.fiyattxt = new System.Windows.Forms.TextBox();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.indirimoranitxt = new System.Windows.Forms.TextBox();
            this.doviztxt = new System.Windows.Forms.ComboBox();
            this.gramhastxt = new System.Windows.Forms.TextBox();
            this.paritatxt = new System.Windows.Forms.TextBox();
            this.onstxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.cikis = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.resim = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.isciliktxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tutartxt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.dovizlbl = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.yuzuknotxt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.uzunluktxt = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.genisliktxt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.kalinliktxt = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.yolcu1txt = new System.Windows.Forms.ComboBox();
            this.yolcu2txt = new System.Windows.Forms.ComboBox();
            this.yolcu3txt = new System.Windows.Forms.ComboBox();
            this.ycaptxt = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.yaciklamatxt = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.eklebtn = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.yadettxt = new System.Windows.Forms.TextBox();
            this.yturtxt = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.olcugrid = new System.Windows.Forms.DataGridView();
            this.CAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLCU1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLCU2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLCU3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TURU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button6 = new System.Windows.Forms.Button();
            this.boytxt = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.birimtxt = new System.Windows.Forms.TextBox();
            this.islemtxt = new System.Windows.Forms.ComboBox();
            this.button20 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.ozellikaciklamatxt = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.model_grid = new System.Windows.Forms.DataGridView();
            this.ISLEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIRIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.deadline = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.mussiparisnotxt = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.aciltxt = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.ayartxt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olcugrid)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.model_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kodtxt
            // 
            this.kodtxt.Location = new System.Drawing.Point(66, 37);
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Size = new System.Drawing.Size(165, 20);
            this.kodtxt.TabIndex = 1;
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // milyemtxt
            // 
            this.milyemtxt.Location = new System.Drawing.Point(7, 38);
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.Size = new System.Drawing.Size(95, 20);
            this.milyemtxt.TabIndex = 1;
            // 
            // isdoviztxt
            // 
            this.isdoviztxt.Location = new System.Drawing.Point(7, 84);
            this.isdoviztxt.Name = "isdoviztxt";
            this.isdoviztxt.Size = new System.Drawing.Size(95, 20);
            this.isdoviztxt.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "kod";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Döviz";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "milyem";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "işçilik";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "indirim";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "gram";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "fiyat";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(241, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "teslim tarihi";
            // 
            // fiyattxt
            // 
            this.fiyattxt.Location = new System.Drawing.Point(7, 176);
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Size = new System.Drawing.Size(106, 20);
            this.fiyattxt.TabIndex = 7;
            this.fiyattxt.Text = "0";
            this.fiyattxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // gramtxt
            // 
            this.gramtxt.Location = new System.Drawing.Point(7, 153);
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Size = new System.Drawing.Size(73, 20);
            this.gramtxt.TabIndex = 6;
            this.gramtxt.Text = "0";
            this.gramtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // indirimoranitxt
            // 
            this.indirimoranitxt.Location = new System.Drawing.Point(7, 107);
            this.indirimoranitxt.Name = "indirimoranitxt";
            this.indirimoranitxt.Size = new System.Drawing.Size(75, 20);
            this.indirimoranitxt.TabIndex = 4;
            this.indirimoranitxt.Text = "0";
            this.indirimoranitxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.indirimoranitxt.Leave += new System.EventHandler(this.indirimoranitxt_Leave);
            // 
            // doviztxt
            // 
            this.doviztxt.FormattingEnabled = true;
            this.doviztxt.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "XAU",
            "TRL"});
            this.doviztxt.Location = new System.Drawing.Point(7, 14);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.Size = new System.Drawing.Size(96, 21);
            this.doviztxt.TabIndex = 0;
            this.doviztxt.Text = "USD";
            this.doviztxt.Leave += new System.EventHandler(this.doviztxt_Leave);
            // 
            // gramhastxt
            // 
            this.gramhastxt.Location = new System.Drawing.Point(5, 77);
            this.gramhastxt.Name = "gramhastxt";
            this.gramhastxt.ReadOnly = true;
            this.gramhastxt.Size = new System.Drawing.Size(85, 20);
            this.gramhastxt.TabIndex = 3;
            this.gramhastxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // paritatxt
            // 
            this.paritatxt.Location = new System.Drawing.Point(5, 55);
            this.paritatxt.Name = "paritatxt";
            this.paritatxt.ReadOnly = true;
            this.paritatxt.Size = new System.Drawing.Size(85, 20);
            this.paritatxt.TabIndex = 2;
            this.paritatxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // onstxt
            // 
            this.onstxt.Location = new System.Drawing.Point(5, 33);
            this.onstxt.Name = "onstxt";
            this.onstxt.ReadOnly = true;
            this.onstxt.Size = new System.Drawing.Size(85, 20);
            this.onstxt.TabIndex = 1;
            this.onstxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(249, 206);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "1 gr XAU";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(277, 184);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "1 €";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(275, 162);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "ons";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "açıklama";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(38, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "adet";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(66, 59);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(604, 20);
            this.aciklamatxt.TabIndex = 3;
            // 
            // adettxt
            // 
            this.adettxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.adettxt.Location = new System.Drawing.Point(7, 130);
            this.adettxt.Name = "adettxt";
            this.adettxt.Size = new System.Drawing.Size(74, 20);
            this.adettxt.TabIndex = 5;
            this.adettxt.Text = "1";
            this.adettxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adettxt.Leave += new System.EventHandler(this.adettxt_Leave);
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(231, 34);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 73;
            this.hesapsec.TabStop = false;
            this.hesapsec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.FlatAppearance.BorderSize = 0;
            this.cikis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.Location = new System.Drawing.Point(1039, 459);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(88, 70);
            this.cikis.TabIndex = 6;
            this.cikis.Text = "&Vazgeç";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(846, 459);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 70);
            this.button1.TabIndex = 5;
            this.button1.Text = "&sakla";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // resim
            // 
            this.resim.Location = new System.Drawing.Point(836, 8);
            this.resim.Name = "resim";
            this.resim.Size = new System.Drawing.Size(300, 230);
            this.resim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.resim.TabIndex = 70;
            this.resim.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 76;
            this.label15.Text = "ürün türü";
            // 
            // partitxt
            // 
            this.partitxt.Location = new System.Drawing.Point(256, 36);
            this.partitxt.Name = "partitxt";
            this.partitxt.Size = new System.Drawing.Size(53, 20);
            this.partitxt.TabIndex = 2;
            this.partitxt.Leave += new System.EventHandler(this.partitxt_Leave);
            // 
            // isciliktxt
            // 
            this.isciliktxt.Location = new System.Drawing.Point(7, 61);
            this.isciliktxt.Name = "isciliktxt";
            this.isciliktxt.Size = new System.Drawing.Size(95, 20);
            this.isciliktxt.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 78;
            this.label9.Text = "işçilik döviz";
            // 
            // tutartxt
            // 
            this.tutartxt.Location = new System.Drawing.Point(7, 199);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Size = new System.Drawing.Size(106, 20);
            this.tutartxt.TabIndex = 8;
            this.tutartxt.Text = "0";
            this.tutartxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 209);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 80;
            this.label17.Text = "tutar";
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(5, 11);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 0;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // dovizlbl
            // 
            this.dovizlbl.AutoSize = true;
            this.dovizlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dovizlbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dovizlbl.Location = new System.Drawing.Point(191, 205);
            this.dovizlbl.Name = "dovizlbl";
            this.dovizlbl.Size = new System.Drawing.Size(0, 13);
            this.dovizlbl.TabIndex = 82;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(249, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 84;
            this.label18.Text = "yüzük no";
            // 
            // yuzuknotxt
            // 
            this.yuzuknotxt.Location = new System.Drawing.Point(5, 11);
            this.yuzuknotxt.Name = "yuzuknotxt";
            this.yuzuknotxt.Size = new System.Drawing.Size(111, 20);
            this.yuzuknotxt.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(255, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 13);
            this.label19.TabIndex = 86;
            this.label19.Text = "uzunluk";
            // 
            // uzunluktxt
            // 
            this.uzunluktxt.Location = new System.Drawing.Point(5, 33);
            this.uzunluktxt.Name = "uzunluktxt";
            this.uzunluktxt.Size = new System.Drawing.Size(111, 20);
            this.uzunluktxt.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(257, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 88;
            this.label20.Text = "genişlik";
            // 
            // genisliktxt
            // 
            this.genisliktxt.Location = new System.Drawing.Point(5, 55);
            this.genisliktxt.Name = "genisliktxt";
            this.genisliktxt.Size = new System.Drawing.Size(111, 20);
            this.genisliktxt.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(260, 88);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 13);
            this.label21.TabIndex = 90;
            this.label21.Text = "kalınlık";
            // 
            // kalinliktxt
            // 
            this.kalinliktxt.Location = new System.Drawing.Point(5, 77);
            this.kalinliktxt.Name = "kalinliktxt";
            this.kalinliktxt.Size = new System.Drawing.Size(111, 20);
            this.kalinliktxt.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tutartxt);
            this.groupBox2.Controls.Add(this.isciliktxt);
            this.groupBox2.Controls.Add(this.adettxt);
            this.groupBox2.Controls.Add(this.doviztxt);
            this.groupBox2.Controls.Add(this.fiyattxt);
            this.groupBox2.Controls.Add(this.gramtxt);
            this.groupBox2.Controls.Add(this.indirimoranitxt);
            this.groupBox2.Controls.Add(this.isdoviztxt);
            this.groupBox2.Controls.Add(this.milyemtxt);
            this.groupBox2.Location = new System.Drawing.Point(73, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(158, 227);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.kalinliktxt);
            this.groupBox3.Controls.Add(this.genisliktxt);
            this.groupBox3.Controls.Add(this.uzunluktxt);
            this.groupBox3.Controls.Add(this.yuzuknotxt);
            this.groupBox3.Location = new System.Drawing.Point(306, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(158, 105);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tarihtxt);
            this.groupBox4.Controls.Add(this.gramhastxt);
            this.groupBox4.Controls.Add(this.paritatxt);
            this.groupBox4.Controls.Add(this.onstxt);
            this.groupBox4.Location = new System.Drawing.Point(306, 125);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(158, 103);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(64, 106);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(762, 427);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.dovizlbl);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(754, 379);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "genel";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.yolcu1txt);
            this.tabPage3.Controls.Add(this.yolcu2txt);
            this.tabPage3.Controls.Add(this.yolcu3txt);
            this.tabPage3.Controls.Add(this.ycaptxt);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.yaciklamatxt);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.eklebtn);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.yadettxt);
            this.tabPage3.Controls.Add(this.yturtxt);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.olcugrid);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(754, 401);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "yüzük, bilezik, bileklik, kolye ve küpe ölçüleri";
            // 
            // button2
            // 
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(724, 21);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 25);
            this.button2.TabIndex = 327;
            this.button2.Text = "sil";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // yolcu1txt
            // 
            this.yolcu1txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.yolcu1txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.yolcu1txt.FormattingEnabled = true;
            this.yolcu1txt.Location = new System.Drawing.Point(173, 25);
            this.yolcu1txt.Name = "yolcu1txt";
            this.yolcu1txt.Size = new System.Drawing.Size(70, 21);
            this.yolcu1txt.TabIndex = 313;
            this.yolcu1txt.Enter += new System.EventHandler(this.ycaptxt_Enter);
            this.yolcu1txt.Leave += new System.EventHandler(this.yolcu1txt_Leave);
            // 
            // yolcu2txt
            // 
            this.yolcu2txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.yolcu2txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.yolcu2txt.FormattingEnabled = true;
            this.yolcu2txt.Location = new System.Drawing.Point(244, 25);
            this.yolcu2txt.Name = "yolcu2txt";
            this.yolcu2txt.Size = new System.Drawing.Size(70, 21);
            this.yolcu2txt.TabIndex = 314;
            this.yolcu2txt.Enter += new System.EventHandler(this.ycaptxt_Enter);
            this.yolcu2txt.Leave += new System.EventHandler(this.yolcu2txt_Leave);
            // 
            // yolcu3txt
            // 
            this.yolcu3txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.yolcu3txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.yolcu3txt.FormattingEnabled = true;
            this.yolcu3txt.Location = new System.Drawing.Point(315, 25);
            this.yolcu3txt.Name = "yolcu3txt";
            this.yolcu3txt.Size = new System.Drawing.Size(70, 21);
            this.yolcu3txt.TabIndex = 315;
            this.yolcu3txt.Enter += new System.EventHandler(this.ycaptxt_Enter);
            this.yolcu3txt.Leave += new System.EventHandler(this.yolcu3txt_Leave);
            // 
            // ycaptxt
            // 
            this.ycaptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ycaptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ycaptxt.FormattingEnabled = true;
            this.ycaptxt.Location = new System.Drawing.Point(102, 25);
            this.ycaptxt.Name = "ycaptxt";
            this.ycaptxt.Size = new System.Drawing.Size(70, 21);
            this.ycaptxt.TabIndex = 312;
            this.ycaptxt.Enter += new System.EventHandler(this.ycaptxt_Enter);
            this.ycaptxt.Leave += new System.EventHandler(this.ycaptxt_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(442, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 326;
            this.label22.Text = "açıklama";
            // 
            // yaciklamatxt
            // 
            this.yaciklamatxt.Location = new System.Drawing.Point(438, 25);
            this.yaciklamatxt.MaxLength = 5;
            this.yaciklamatxt.Name = "yaciklamatxt";
            this.yaciklamatxt.Size = new System.Drawing.Size(229, 20);
            this.yaciklamatxt.TabIndex = 317;
            this.yaciklamatxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(105, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(25, 13);
            this.label23.TabIndex = 325;
            this.label23.Text = "çap";
            // 
            // eklebtn
            // 
            this.eklebtn.Image = ((System.Drawing.Image)(resources.GetObject("eklebtn.Image")));
            this.eklebtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.eklebtn.Location = new System.Drawing.Point(668, 21);
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.Size = new System.Drawing.Size(57, 25);
            this.eklebtn.TabIndex = 318;
            this.eklebtn.Text = "ekle";
            this.eklebtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.eklebtn.UseVisualStyleBackColor = true;
            this.eklebtn.Click += new System.EventHandler(this.eklebtn_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(247, 7);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(43, 13);
            this.label34.TabIndex = 324;
            this.label34.Text = "ingiltere";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(318, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 13);
            this.label32.TabIndex = 323;
            this.label32.Text = "A.B.D";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(390, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(28, 13);
            this.label31.TabIndex = 322;
            this.label31.Text = "adet";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(172, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 13);
            this.label27.TabIndex = 321;
            this.label27.Text = "avrupa";
            // 
            // yadettxt
            // 
            this.yadettxt.Location = new System.Drawing.Point(387, 25);
            this.yadettxt.MaxLength = 50;
            this.yadettxt.Name = "yadettxt";
            this.yadettxt.Size = new System.Drawing.Size(50, 20);
            this.yadettxt.TabIndex = 316;
            this.yadettxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // yturtxt
            // 
            this.yturtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.yturtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.yturtxt.FormattingEnabled = true;
            this.yturtxt.Location = new System.Drawing.Point(6, 25);
            this.yturtxt.Name = "yturtxt";
            this.yturtxt.Size = new System.Drawing.Size(95, 21);
            this.yturtxt.TabIndex = 311;
            this.yturtxt.Leave += new System.EventHandler(this.yturtxt_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(6, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(19, 13);
            this.label24.TabIndex = 320;
            this.label24.Text = "tür";
            // 
            // olcugrid
            // 
            this.olcugrid.AllowUserToAddRows = false;
            this.olcugrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.olcugrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.olcugrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.olcugrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.olcugrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.olcugrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.olcugrid.ColumnHeadersVisible = false;
            this.olcugrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CAP,
            this.OLCU1,
            this.OLCU2,
            this.OLCU3,
            this.YADET,
            this.YACIKLAMA,
            this.TURU});
            this.olcugrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.olcugrid.Location = new System.Drawing.Point(3, 52);
            this.olcugrid.Name = "olcugrid";
            this.olcugrid.ReadOnly = true;
            this.olcugrid.RowHeadersVisible = false;
            this.olcugrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.olcugrid.Size = new System.Drawing.Size(748, 346);
            this.olcugrid.TabIndex = 319;
            // 
            // CAP
            // 
            this.CAP.DataPropertyName = "CAP";
            this.CAP.HeaderText = "çap";
            this.CAP.Name = "CAP";
            this.CAP.ReadOnly = true;
            this.CAP.Width = 80;
            // 
            // OLCU1
            // 
            this.OLCU1.DataPropertyName = "OLCU1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OLCU1.DefaultCellStyle = dataGridViewCellStyle2;
            this.OLCU1.HeaderText = "avrupa";
            this.OLCU1.Name = "OLCU1";
            this.OLCU1.ReadOnly = true;
            this.OLCU1.Width = 80;
            // 
            // OLCU2
            // 
            this.OLCU2.DataPropertyName = "OLCU2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OLCU2.DefaultCellStyle = dataGridViewCellStyle3;
            this.OLCU2.HeaderText = "ingiltere";
            this.OLCU2.Name = "OLCU2";
            this.OLCU2.ReadOnly = true;
            this.OLCU2.Width = 80;
            // 
            // OLCU3
            // 
            this.OLCU3.DataPropertyName = "OLCU3";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OLCU3.DefaultCellStyle = dataGridViewCellStyle4;
            this.OLCU3.HeaderText = "amerika";
            this.OLCU3.Name = "OLCU3";
            this.OLCU3.ReadOnly = true;
            this.OLCU3.Width = 80;
            // 
            // YADET
            // 
            this.YADET.DataPropertyName = "ADET";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.YADET.DefaultCellStyle = dataGridViewCellStyle5;
            this.YADET.HeaderText = "adet";
            this.YADET.Name = "YADET";
            this.YADET.ReadOnly = true;
            this.YADET.Width = 80;
            // 
            // YACIKLAMA
            // 
            this.YACIKLAMA.DataPropertyName = "ACIKLAMA";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.YACIKLAMA.DefaultCellStyle = dataGridViewCellStyle6;
            this.YACIKLAMA.HeaderText = "açıklama";
            this.YACIKLAMA.Name = "YACIKLAMA";
            this.YACIKLAMA.ReadOnly = true;
            this.YACIKLAMA.Width = 150;
            // 
            // TURU
            // 
            this.TURU.DataPropertyName = "TUR";
            this.TURU.HeaderText = "tür";
            this.TURU.Name = "TURU";
            this.TURU.ReadOnly = true;
            this.TURU.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage2.Controls.Add(this.button6);
            this.tabPage2.Controls.Add(this.boytxt);
            this.tabPage2.Controls.Add(this.button5);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(754, 401);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "model özellikleri";
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.Location = new System.Drawing.Point(20, 161);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 40);
            this.button6.TabIndex = 507;
            this.button6.Text = "aşağı taşı";
            this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button6.UseMnemonic = false;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // boytxt
            // 
            this.boytxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.boytxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.boytxt.BackColor = System.Drawing.SystemColors.Info;
            this.boytxt.FormattingEnabled = true;
            this.boytxt.Location = new System.Drawing.Point(35, 36);
            this.boytxt.Name = "boytxt";
            this.boytxt.Size = new System.Drawing.Size(66, 21);
            this.boytxt.TabIndex = 508;
            this.boytxt.Leave += new System.EventHandler(this.boytxt_Leave);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(20, 115);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 40);
            this.button5.TabIndex = 506;
            this.button5.Text = "yukarı taşı";
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button5.UseMnemonic = false;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label42.ForeColor = System.Drawing.Color.Red;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(6, 40);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(27, 13);
            this.label42.TabIndex = 509;
            this.label42.Text = "boy";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.birimtxt);
            this.groupBox6.Controls.Add(this.islemtxt);
            this.groupBox6.Controls.Add(this.button20);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.ozellikaciklamatxt);
            this.groupBox6.Controls.Add(this.button22);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.model_grid);
            this.groupBox6.Location = new System.Drawing.Point(135, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(424, 334);
            this.groupBox6.TabIndex = 499;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "model özellikleri";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(175, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 13);
            this.label36.TabIndex = 495;
            this.label36.Text = "birim";
            // 
            // birimtxt
            // 
            this.birimtxt.Location = new System.Drawing.Point(172, 32);
            this.birimtxt.Name = "birimtxt";
            this.birimtxt.ReadOnly = true;
            this.birimtxt.Size = new System.Drawing.Size(49, 20);
            this.birimtxt.TabIndex = 1;
            // 
            // islemtxt
            // 
            this.islemtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.islemtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.islemtxt.FormattingEnabled = true;
            this.islemtxt.Location = new System.Drawing.Point(7, 32);
            this.islemtxt.Name = "islemtxt";
            this.islemtxt.Size = new System.Drawing.Size(164, 21);
            this.islemtxt.TabIndex = 0;
            this.islemtxt.Enter += new System.EventHandler(this.islemtxt_Enter);
            this.islemtxt.Leave += new System.EventHandler(this.islemtxt_Leave);
            // 
            // button20
            // 
            this.button20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button20.Location = new System.Drawing.Point(393, 31);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(24, 23);
            this.button20.TabIndex = 4;
            this.button20.Text = "sil";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(225, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 13);
            this.label33.TabIndex = 493;
            this.label33.Text = "ölçü, açıklama";
            // 
            // ozellikaciklamatxt
            // 
            this.ozellikaciklamatxt.Location = new System.Drawing.Point(222, 32);
            this.ozellikaciklamatxt.Name = "ozellikaciklamatxt";
            this.ozellikaciklamatxt.Size = new System.Drawing.Size(137, 20);
            this.ozellikaciklamatxt.TabIndex = 2;
            // 
            // button22
            // 
            this.button22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button22.Location = new System.Drawing.Point(359, 31);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(35, 23);
            this.button22.TabIndex = 3;
            this.button22.Text = "&ekle";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(10, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(30, 13);
            this.label35.TabIndex = 491;
            this.label35.Text = "işlem";
            // 
            // model_grid
            // 
            this.model_grid.AllowUserToAddRows = false;
            this.model_grid.AllowUserToDeleteRows = false;
            this.model_grid.BackgroundColor = System.Drawing.Color.White;
            this.model_grid.ColumnHeadersVisible = false;
            this.model_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ISLEM,
            this.BIRIM,
            this.ACIKLAMA});
            this.model_grid.Location = new System.Drawing.Point(7, 55);
            this.model_grid.Name = "model_grid";
            this.model_grid.RowHeadersVisible = false;
            this.model_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.model_grid.Size = new System.Drawing.Size(409, 274);
            this.model_grid.TabIndex = 4;
            // 
            // ISLEM
            // 
            this.ISLEM.DataPropertyName = "ISLEM";
            this.ISLEM.HeaderText = "islem";
            this.ISLEM.Name = "ISLEM";
            this.ISLEM.ReadOnly = true;
            this.ISLEM.Width = 160;
            // 
            // BIRIM
            // 
            this.BIRIM.DataPropertyName = "BIRIM";
            this.BIRIM.HeaderText = "birim";
            this.BIRIM.Name = "BIRIM";
            this.BIRIM.ReadOnly = true;
            this.BIRIM.Width = 55;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle7;
            this.ACIKLAMA.HeaderText = "açıklama";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.Width = 135;
            // 
            // turtxt
            // 
            this.turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Items.AddRange(new object[] {
            "UM.URUN_MAMUL",
            "GM.GRAM_MAMUL"});
            this.turtxt.Location = new System.Drawing.Point(68, 12);
            this.turtxt.Name = "turtxt";
            this.turtxt.Size = new System.Drawing.Size(147, 21);
            this.turtxt.TabIndex = 0;
            this.turtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.turtxt_KeyPress);
            this.turtxt.Leave += new System.EventHandler(this.urunturtxt_Leave);
            // 
            // deadline
            // 
            this.deadline.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.deadline.Location = new System.Drawing.Point(361, 33);
            this.deadline.Name = "deadline";
            this.deadline.Size = new System.Drawing.Size(79, 20);
            this.deadline.TabIndex = 514;
            this.deadline.Value = new System.DateTime(2017, 1, 13, 0, 0, 0, 0);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(446, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 513;
            this.label16.Text = "müşteri sipariş no";
            // 
            // mussiparisnotxt
            // 
            this.mussiparisnotxt.Location = new System.Drawing.Point(443, 33);
            this.mussiparisnotxt.Name = "mussiparisnotxt";
            this.mussiparisnotxt.Size = new System.Drawing.Size(120, 20);
            this.mussiparisnotxt.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(311, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 512;
            this.label25.Text = "deadline";
            // 
            // aciltxt
            // 
            this.aciltxt.AutoSize = true;
            this.aciltxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.aciltxt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.aciltxt.ForeColor = System.Drawing.Color.Red;
            this.aciltxt.Location = new System.Drawing.Point(247, 10);
            this.aciltxt.Name = "aciltxt";
            this.aciltxt.Size = new System.Drawing.Size(61, 19);
            this.aciltxt.TabIndex = 511;
            this.aciltxt.TabStop = false;
            this.aciltxt.Text = "ACİL !!!";
            this.aciltxt.UseVisualStyleBackColor = true;
            this.aciltxt.CheckedChanged += new System.EventHandler(this.aciltxt_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(35, 85);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 13);
            this.label26.TabIndex = 516;
            this.label26.Text = "ayar";
            // 
            // ayartxt
            // 
            this.ayartxt.Location = new System.Drawing.Point(66, 81);
            this.ayartxt.MaxLength = 30;
            this.ayartxt.Name = "ayartxt";
            this.ayartxt.Size = new System.Drawing.Size(168, 20);
            this.ayartxt.TabIndex = 4;
            // 
            // teklif_ekleform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 541);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.ayartxt);
            this.Controls.Add(this.deadline);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.mussiparisnotxt);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.aciltxt);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.partitxt);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.resim);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "teklif_ekleform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "ürün mamul & gram mamul ekleme ,değiştirme işlemleri";
            this.Load += new System.EventHandler(this.wislist_ekle_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wislist_ekle_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.wislist_ekle_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.resim)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olcugrid)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.model_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.TextBox milyemtxt;
        private System.Windows.Forms.TextBox isdoviztxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox fiyattxt;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.TextBox indirimoranitxt;
        private System.Windows.Forms.ComboBox doviztxt;
        private System.Windows.Forms.TextBox gramhastxt;
        private System.Windows.Forms.TextBox paritatxt;
        private System.Windows.Forms.TextBox onstxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.TextBox adettxt;
        private System.Windows.Forms.PictureBox resim;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox partitxt;
        private System.Windows.Forms.TextBox isciliktxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tutartxt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox tarihtxt;
        private System.Windows.Forms.Label dovizlbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox yuzuknotxt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox uzunluktxt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox genisliktxt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox kalinliktxt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox yolcu1txt;
        private System.Windows.Forms.ComboBox yolcu2txt;
        private System.Windows.Forms.ComboBox yolcu3txt;
        private System.Windows.Forms.ComboBox ycaptxt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox yaciklamatxt;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button eklebtn;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox yadettxt;
        private System.Windows.Forms.ComboBox yturtxt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DataGridView olcugrid;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox birimtxt;
        private System.Windows.Forms.ComboBox islemtxt;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox ozellikaciklamatxt;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.DataGridView model_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISLEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIRIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLCU1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLCU2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLCU3;
        private System.Windows.Forms.DataGridViewTextBoxColumn YADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn YACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn TURU;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ComboBox boytxt;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label42;
        public System.Windows.Forms.ComboBox turtxt;
        private System.Windows.Forms.DateTimePicker deadline;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox mussiparisnotxt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox aciltxt;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox ayartxt;
    }
}
