namespace SwingU_Demo
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.button_bt_atz = new System.Windows.Forms.Button();
            this.button_at = new System.Windows.Forms.Button();
            this.checkBox_bt_addr = new System.Windows.Forms.CheckBox();
            this.button_bt_atd = new System.Windows.Forms.Button();
            this.textBox_bt_addr = new System.Windows.Forms.TextBox();
            this.button_bt_ath = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox_bt = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_ports = new System.Windows.Forms.ComboBox();
            this.checkBox_dongle = new System.Windows.Forms.CheckBox();
            this.checkBox_rawdata = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox_serial = new System.Windows.Forms.GroupBox();
            this.button_inventory_stop = new System.Windows.Forms.Button();
            this.button_inventory_start = new System.Windows.Forms.Button();
            this.button_inventory_clear = new System.Windows.Forms.Button();
            this.button_com_open = new DevExpress.XtraEditors.SimpleButton();
            this.button_com_close = new DevExpress.XtraEditors.SimpleButton();
            this.tamambtn = new DevExpress.XtraEditors.SimpleButton();
            this.ddc_ivt = new Owf.Controls.DigitalDisplayControl();
            this.outlookPanelEx2 = new Owf.Controls.OutlookPanelEx();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button_test_wild = new System.Windows.Forms.Button();
            this.button_test_multi = new System.Windows.Forms.Button();
            this.button_test_single = new System.Windows.Forms.Button();
            this.button_target_list_clear = new System.Windows.Forms.Button();
            this.button_target_list_apply = new System.Windows.Forms.Button();
            this.button_wildcard_set = new System.Windows.Forms.Button();
            this.button_targetID_add = new System.Windows.Forms.Button();
            this.textBox_target_id = new System.Windows.Forms.TextBox();
            this.listView_target_list = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_inventory_mode = new System.Windows.Forms.ComboBox();
            this.button_find_param_set = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_find_threshold = new System.Windows.Forms.TextBox();
            this.textBox_find_unit = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button_mem_kill = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_killpwd = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button_mem_lock = new System.Windows.Forms.Button();
            this.textBox_accesspwd_lock = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox_mem_user = new System.Windows.Forms.ComboBox();
            this.comboBox_mem_tid = new System.Windows.Forms.ComboBox();
            this.comboBox_mem_epc = new System.Windows.Forms.ComboBox();
            this.comboBox_mem_accesspwd = new System.Windows.Forms.ComboBox();
            this.comboBox_mem_killpwd = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button_memWrite = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.rTB_error = new System.Windows.Forms.RichTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_bank = new System.Windows.Forms.ComboBox();
            this.textBox_BlockOffset = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_BlockCount = new System.Windows.Forms.TextBox();
            this.button_memRead = new System.Windows.Forms.Button();
            this.textBox_accesspwd_rw = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rTB_write = new System.Windows.Forms.RichTextBox();
            this.rTB_read = new System.Windows.Forms.RichTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.button_memClear = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButton_lcd_swingU = new System.Windows.Forms.RadioButton();
            this.radioButton_lcd_host_count = new System.Windows.Forms.RadioButton();
            this.textBox_lcd_text3 = new System.Windows.Forms.TextBox();
            this.radioButton_lcd_host_text = new System.Windows.Forms.RadioButton();
            this.button_set_lcd_count = new System.Windows.Forms.Button();
            this.textBox_lcd_text2 = new System.Windows.Forms.TextBox();
            this.button_set_lcd_text = new System.Windows.Forms.Button();
            this.textBox_lcd_count = new System.Windows.Forms.TextBox();
            this.textBox_lcd_text1 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_algorithm = new System.Windows.Forms.Button();
            this.checkBox_toggle_target = new System.Windows.Forms.CheckBox();
            this.comboBox_q = new System.Windows.Forms.ComboBox();
            this.comboBox_algorithm = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_cw_on = new System.Windows.Forms.Button();
            this.button_cw_off = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_fixed_channel = new System.Windows.Forms.CheckBox();
            this.button_hopping = new System.Windows.Forms.Button();
            this.comboBox_channel = new System.Windows.Forms.ComboBox();
            this.button_bt_reset = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.oPE_inventory = new Owf.Controls.OutlookPanelEx();
            this.textBox_inventory_timeout = new System.Windows.Forms.TextBox();
            this.label_inventory_mode = new System.Windows.Forms.Label();
            this.transfergrid = new dsmListView(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.URUNTUR = new System.Windows.Forms.ColumnHeader();
            this.KOD = new System.Windows.Forms.ColumnHeader();
            this.PARTI = new System.Windows.Forms.ColumnHeader();
            this.GRAM = new System.Windows.Forms.ColumnHeader();
            this.AYAR = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_inventory_timeout = new System.Windows.Forms.Button();
            this.oPE_Status = new Owf.Controls.OutlookPanelEx();
            this.outlookGroupBox8 = new Owf.Controls.OutlookGroupBox(this.components);
            this.rdbENC = new System.Windows.Forms.RadioButton();
            this.rdbBCD = new System.Windows.Forms.RadioButton();
            this.rdbRFID = new System.Windows.Forms.RadioButton();
            this.outlookGroupBox7 = new Owf.Controls.OutlookGroupBox(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.label_version_fw = new System.Windows.Forms.Label();
            this.label_version_hw = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.outlookGroupBox6 = new Owf.Controls.OutlookGroupBox(this.components);
            this.radioButton_ac_single = new System.Windows.Forms.RadioButton();
            this.radioButton_ac_multi = new System.Windows.Forms.RadioButton();
            this.outlookGroupBox1 = new Owf.Controls.OutlookGroupBox(this.components);
            this.radioButton_btr_full = new System.Windows.Forms.RadioButton();
            this.radioButton_btr_charging = new System.Windows.Forms.RadioButton();
            this.radioButton_btr_discharging = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label_battery_volt = new System.Windows.Forms.Label();
            this.dDC_Battery = new Owf.Controls.DigitalDisplayControl();
            this.outlookGroupBox4 = new Owf.Controls.OutlookGroupBox(this.components);
            this.radioButton_vol_max = new System.Windows.Forms.RadioButton();
            this.radioButton_vol_normal = new System.Windows.Forms.RadioButton();
            this.radioButton_vol_min = new System.Windows.Forms.RadioButton();
            this.radioButton_vol_mute = new System.Windows.Forms.RadioButton();
            this.radioButton_vol_vib = new System.Windows.Forms.RadioButton();
            this.outlookGroupBox2 = new Owf.Controls.OutlookGroupBox(this.components);
            this.radioButton_bz_always = new System.Windows.Forms.RadioButton();
            this.radioButton_bz_trigger = new System.Windows.Forms.RadioButton();
            this.outlookGroupBox3 = new Owf.Controls.OutlookGroupBox(this.components);
            this.label_key_fn1_click = new System.Windows.Forms.Label();
            this.label_key_read_click = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.outlookGroupBox5 = new Owf.Controls.OutlookGroupBox(this.components);
            this.comboBox_rfpwr = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox_bt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox_serial.SuspendLayout();
            this.outlookPanelEx2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.oPE_inventory.SuspendLayout();
            this.oPE_Status.SuspendLayout();
            this.outlookGroupBox8.SuspendLayout();
            this.outlookGroupBox7.SuspendLayout();
            this.outlookGroupBox6.SuspendLayout();
            this.outlookGroupBox1.SuspendLayout();
            this.outlookGroupBox4.SuspendLayout();
            this.outlookGroupBox2.SuspendLayout();
            this.outlookGroupBox3.SuspendLayout();
            this.outlookGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_bt_atz
            // 
            resources.ApplyResources(this.button_bt_atz, "button_bt_atz");
            this.button_bt_atz.Name = "button_bt_atz";
            this.button_bt_atz.UseVisualStyleBackColor = true;
            this.button_bt_atz.Click += new System.EventHandler(this.button_bt_atz_Click);
            // 
            // button_at
            // 
            resources.ApplyResources(this.button_at, "button_at");
            this.button_at.Name = "button_at";
            this.button_at.UseVisualStyleBackColor = true;
            this.button_at.Click += new System.EventHandler(this.button_at_Click);
            // 
            // checkBox_bt_addr
            // 
            resources.ApplyResources(this.checkBox_bt_addr, "checkBox_bt_addr");
            this.checkBox_bt_addr.Name = "checkBox_bt_addr";
            this.checkBox_bt_addr.UseVisualStyleBackColor = true;
            // 
            // button_bt_atd
            // 
            resources.ApplyResources(this.button_bt_atd, "button_bt_atd");
            this.button_bt_atd.Name = "button_bt_atd";
            this.button_bt_atd.UseVisualStyleBackColor = true;
            this.button_bt_atd.Click += new System.EventHandler(this.button_bt_atd_Click);
            // 
            // textBox_bt_addr
            // 
            resources.ApplyResources(this.textBox_bt_addr, "textBox_bt_addr");
            this.textBox_bt_addr.Name = "textBox_bt_addr";
            // 
            // button_bt_ath
            // 
            resources.ApplyResources(this.button_bt_ath, "button_bt_ath");
            this.button_bt_ath.Name = "button_bt_ath";
            this.button_bt_ath.UseVisualStyleBackColor = true;
            this.button_bt_ath.Click += new System.EventHandler(this.button_bt_ath_Click);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // groupBox_bt
            // 
            this.groupBox_bt.Controls.Add(this.pictureBox3);
            this.groupBox_bt.Controls.Add(this.button_bt_ath);
            this.groupBox_bt.Controls.Add(this.textBox_bt_addr);
            this.groupBox_bt.Controls.Add(this.button_bt_atd);
            this.groupBox_bt.Controls.Add(this.checkBox_bt_addr);
            this.groupBox_bt.Controls.Add(this.button_at);
            this.groupBox_bt.Controls.Add(this.button_bt_atz);
            resources.ApplyResources(this.groupBox_bt, "groupBox_bt");
            this.groupBox_bt.Name = "groupBox_bt";
            this.groupBox_bt.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox_ports
            // 
            this.comboBox_ports.DropDownWidth = 200;
            this.comboBox_ports.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_ports, "comboBox_ports");
            this.comboBox_ports.Name = "comboBox_ports";
            // 
            // checkBox_dongle
            // 
            resources.ApplyResources(this.checkBox_dongle, "checkBox_dongle");
            this.checkBox_dongle.Name = "checkBox_dongle";
            this.checkBox_dongle.UseVisualStyleBackColor = true;
            this.checkBox_dongle.CheckedChanged += new System.EventHandler(this.checkBox_dongle_CheckedChanged);
            // 
            // checkBox_rawdata
            // 
            resources.ApplyResources(this.checkBox_rawdata, "checkBox_rawdata");
            this.checkBox_rawdata.Name = "checkBox_rawdata";
            this.checkBox_rawdata.UseVisualStyleBackColor = true;
            this.checkBox_rawdata.CheckedChanged += new System.EventHandler(this.checkBox_rawdata_CheckedChanged);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // groupBox_serial
            // 
            this.groupBox_serial.Controls.Add(this.checkBox_rawdata);
            this.groupBox_serial.Controls.Add(this.pictureBox2);
            this.groupBox_serial.Controls.Add(this.checkBox_dongle);
            resources.ApplyResources(this.groupBox_serial, "groupBox_serial");
            this.groupBox_serial.Name = "groupBox_serial";
            this.groupBox_serial.TabStop = false;
            // 
            // button_inventory_stop
            // 
            resources.ApplyResources(this.button_inventory_stop, "button_inventory_stop");
            this.button_inventory_stop.Name = "button_inventory_stop";
            this.button_inventory_stop.UseVisualStyleBackColor = true;
            this.button_inventory_stop.Click += new System.EventHandler(this.button_inventory_stop_Click);
            // 
            // button_inventory_start
            // 
            resources.ApplyResources(this.button_inventory_start, "button_inventory_start");
            this.button_inventory_start.Name = "button_inventory_start";
            this.button_inventory_start.UseVisualStyleBackColor = true;
            this.button_inventory_start.Click += new System.EventHandler(this.button_inventory_start_Click);
            // 
            // button_inventory_clear
            // 
            resources.ApplyResources(this.button_inventory_clear, "button_inventory_clear");
            this.button_inventory_clear.Name = "button_inventory_clear";
            this.button_inventory_clear.UseVisualStyleBackColor = true;
            this.button_inventory_clear.Click += new System.EventHandler(this.button_inventory_clear_Click);
            // 
            // button_com_open
            // 
            this.button_com_open.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_com_open.ImageOptions.Image")));
            resources.ApplyResources(this.button_com_open, "button_com_open");
            this.button_com_open.Name = "button_com_open";
            this.button_com_open.Click += new System.EventHandler(this.button_com_open_Click);
            // 
            // button_com_close
            // 
            this.button_com_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_com_close.ImageOptions.Image")));
            resources.ApplyResources(this.button_com_close, "button_com_close");
            this.button_com_close.Name = "button_com_close";
            this.button_com_close.Click += new System.EventHandler(this.button_com_close_Click);
            // 
            // tamambtn
            // 
            this.tamambtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tamambtn.ImageOptions.Image")));
            resources.ApplyResources(this.tamambtn, "tamambtn");
            this.tamambtn.Name = "tamambtn";
            this.tamambtn.Click += new System.EventHandler(this.tamambtn_Click);
            // 
            // ddc_ivt
            // 
            this.ddc_ivt.BackColor = System.Drawing.Color.Transparent;
            this.ddc_ivt.DigitColor = System.Drawing.Color.DarkGreen;
            this.ddc_ivt.DigitText = "0000";
            resources.ApplyResources(this.ddc_ivt, "ddc_ivt");
            this.ddc_ivt.Name = "ddc_ivt";
            // 
            // outlookPanelEx2
            // 
            this.outlookPanelEx2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.outlookPanelEx2.Controls.Add(this.linkLabel2);
            this.outlookPanelEx2.Controls.Add(this.tabControl1);
            this.outlookPanelEx2.Controls.Add(this.linkLabel1);
            this.outlookPanelEx2.HeaderColor1 = System.Drawing.Color.LimeGreen;
            this.outlookPanelEx2.HeaderColor2 = System.Drawing.Color.Green;
            this.outlookPanelEx2.HeaderText = "Enhanced Functions";
            this.outlookPanelEx2.Icon = null;
            this.outlookPanelEx2.IconTransparentColor = System.Drawing.Color.White;
            resources.ApplyResources(this.outlookPanelEx2, "outlookPanelEx2");
            this.outlookPanelEx2.Name = "outlookPanelEx2";
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.button_test_wild);
            this.groupBox2.Controls.Add(this.button_test_multi);
            this.groupBox2.Controls.Add(this.button_test_single);
            this.groupBox2.Controls.Add(this.button_target_list_clear);
            this.groupBox2.Controls.Add(this.button_target_list_apply);
            this.groupBox2.Controls.Add(this.button_wildcard_set);
            this.groupBox2.Controls.Add(this.button_targetID_add);
            this.groupBox2.Controls.Add(this.textBox_target_id);
            this.groupBox2.Controls.Add(this.listView_target_list);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button_test_wild
            // 
            resources.ApplyResources(this.button_test_wild, "button_test_wild");
            this.button_test_wild.Name = "button_test_wild";
            this.button_test_wild.UseVisualStyleBackColor = true;
            this.button_test_wild.Click += new System.EventHandler(this.button_test_wild_Click);
            // 
            // button_test_multi
            // 
            resources.ApplyResources(this.button_test_multi, "button_test_multi");
            this.button_test_multi.Name = "button_test_multi";
            this.button_test_multi.UseVisualStyleBackColor = true;
            this.button_test_multi.Click += new System.EventHandler(this.button_test_multi_Click);
            // 
            // button_test_single
            // 
            resources.ApplyResources(this.button_test_single, "button_test_single");
            this.button_test_single.Name = "button_test_single";
            this.button_test_single.UseVisualStyleBackColor = true;
            this.button_test_single.Click += new System.EventHandler(this.button_test_single_Click);
            // 
            // button_target_list_clear
            // 
            resources.ApplyResources(this.button_target_list_clear, "button_target_list_clear");
            this.button_target_list_clear.Name = "button_target_list_clear";
            this.button_target_list_clear.UseVisualStyleBackColor = true;
            this.button_target_list_clear.Click += new System.EventHandler(this.button_target_list_clear_Click);
            // 
            // button_target_list_apply
            // 
            resources.ApplyResources(this.button_target_list_apply, "button_target_list_apply");
            this.button_target_list_apply.Name = "button_target_list_apply";
            this.button_target_list_apply.UseVisualStyleBackColor = true;
            this.button_target_list_apply.Click += new System.EventHandler(this.button_target_list_apply_Click);
            // 
            // button_wildcard_set
            // 
            resources.ApplyResources(this.button_wildcard_set, "button_wildcard_set");
            this.button_wildcard_set.Name = "button_wildcard_set";
            this.button_wildcard_set.UseVisualStyleBackColor = true;
            this.button_wildcard_set.Click += new System.EventHandler(this.button_wildcard_set_Click);
            // 
            // button_targetID_add
            // 
            resources.ApplyResources(this.button_targetID_add, "button_targetID_add");
            this.button_targetID_add.Name = "button_targetID_add";
            this.button_targetID_add.UseVisualStyleBackColor = true;
            this.button_targetID_add.Click += new System.EventHandler(this.button_targetID_add_Click);
            // 
            // textBox_target_id
            // 
            resources.ApplyResources(this.textBox_target_id, "textBox_target_id");
            this.textBox_target_id.Name = "textBox_target_id";
            // 
            // listView_target_list
            // 
            this.listView_target_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            resources.ApplyResources(this.listView_target_list, "listView_target_list");
            this.listView_target_list.FullRowSelect = true;
            this.listView_target_list.GridLines = true;
            this.listView_target_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_target_list.HideSelection = false;
            this.listView_target_list.MultiSelect = false;
            this.listView_target_list.Name = "listView_target_list";
            this.listView_target_list.UseCompatibleStateImageBehavior = false;
            this.listView_target_list.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_inventory_mode);
            this.groupBox1.Controls.Add(this.button_find_param_set);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBox_find_threshold);
            this.groupBox1.Controls.Add(this.textBox_find_unit);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBox_inventory_mode
            // 
            this.comboBox_inventory_mode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_inventory_mode, "comboBox_inventory_mode");
            this.comboBox_inventory_mode.Name = "comboBox_inventory_mode";
            // 
            // button_find_param_set
            // 
            resources.ApplyResources(this.button_find_param_set, "button_find_param_set");
            this.button_find_param_set.Name = "button_find_param_set";
            this.button_find_param_set.UseVisualStyleBackColor = true;
            this.button_find_param_set.Click += new System.EventHandler(this.button_find_param_set_Click);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Name = "label14";
            // 
            // textBox_find_threshold
            // 
            resources.ApplyResources(this.textBox_find_threshold, "textBox_find_threshold");
            this.textBox_find_threshold.Name = "textBox_find_threshold";
            // 
            // textBox_find_unit
            // 
            resources.ApplyResources(this.textBox_find_unit, "textBox_find_unit");
            this.textBox_find_unit.Name = "textBox_find_unit";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Name = "label15";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button_mem_kill);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.textBox_killpwd);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // button_mem_kill
            // 
            resources.ApplyResources(this.button_mem_kill, "button_mem_kill");
            this.button_mem_kill.Name = "button_mem_kill";
            this.button_mem_kill.UseVisualStyleBackColor = true;
            this.button_mem_kill.Click += new System.EventHandler(this.button_mem_kill_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // textBox_killpwd
            // 
            resources.ApplyResources(this.textBox_killpwd, "textBox_killpwd");
            this.textBox_killpwd.Name = "textBox_killpwd";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button_mem_lock);
            this.groupBox7.Controls.Add(this.textBox_accesspwd_lock);
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.comboBox_mem_user);
            this.groupBox7.Controls.Add(this.comboBox_mem_tid);
            this.groupBox7.Controls.Add(this.comboBox_mem_epc);
            this.groupBox7.Controls.Add(this.comboBox_mem_accesspwd);
            this.groupBox7.Controls.Add(this.comboBox_mem_killpwd);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.label23);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // button_mem_lock
            // 
            resources.ApplyResources(this.button_mem_lock, "button_mem_lock");
            this.button_mem_lock.Name = "button_mem_lock";
            this.button_mem_lock.UseVisualStyleBackColor = true;
            this.button_mem_lock.Click += new System.EventHandler(this.button_mem_lock_Click);
            // 
            // textBox_accesspwd_lock
            // 
            resources.ApplyResources(this.textBox_accesspwd_lock, "textBox_accesspwd_lock");
            this.textBox_accesspwd_lock.Name = "textBox_accesspwd_lock";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // comboBox_mem_user
            // 
            resources.ApplyResources(this.comboBox_mem_user, "comboBox_mem_user");
            this.comboBox_mem_user.FormattingEnabled = true;
            this.comboBox_mem_user.Name = "comboBox_mem_user";
            // 
            // comboBox_mem_tid
            // 
            resources.ApplyResources(this.comboBox_mem_tid, "comboBox_mem_tid");
            this.comboBox_mem_tid.FormattingEnabled = true;
            this.comboBox_mem_tid.Name = "comboBox_mem_tid";
            // 
            // comboBox_mem_epc
            // 
            resources.ApplyResources(this.comboBox_mem_epc, "comboBox_mem_epc");
            this.comboBox_mem_epc.FormattingEnabled = true;
            this.comboBox_mem_epc.Name = "comboBox_mem_epc";
            // 
            // comboBox_mem_accesspwd
            // 
            resources.ApplyResources(this.comboBox_mem_accesspwd, "comboBox_mem_accesspwd");
            this.comboBox_mem_accesspwd.FormattingEnabled = true;
            this.comboBox_mem_accesspwd.Name = "comboBox_mem_accesspwd";
            // 
            // comboBox_mem_killpwd
            // 
            resources.ApplyResources(this.comboBox_mem_killpwd, "comboBox_mem_killpwd");
            this.comboBox_mem_killpwd.FormattingEnabled = true;
            this.comboBox_mem_killpwd.Name = "comboBox_mem_killpwd";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.button_memWrite);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.rTB_error);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.comboBox_bank);
            this.groupBox6.Controls.Add(this.textBox_BlockOffset);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.textBox_BlockCount);
            this.groupBox6.Controls.Add(this.button_memRead);
            this.groupBox6.Controls.Add(this.textBox_accesspwd_rw);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.rTB_write);
            this.groupBox6.Controls.Add(this.rTB_read);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.button_memClear);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // button_memWrite
            // 
            resources.ApplyResources(this.button_memWrite, "button_memWrite");
            this.button_memWrite.Name = "button_memWrite";
            this.button_memWrite.UseVisualStyleBackColor = true;
            this.button_memWrite.Click += new System.EventHandler(this.button_memWrite_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // rTB_error
            // 
            resources.ApplyResources(this.rTB_error, "rTB_error");
            this.rTB_error.Name = "rTB_error";
            this.rTB_error.ReadOnly = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // comboBox_bank
            // 
            this.comboBox_bank.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_bank, "comboBox_bank");
            this.comboBox_bank.Name = "comboBox_bank";
            // 
            // textBox_BlockOffset
            // 
            resources.ApplyResources(this.textBox_BlockOffset, "textBox_BlockOffset");
            this.textBox_BlockOffset.Name = "textBox_BlockOffset";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBox_BlockCount
            // 
            resources.ApplyResources(this.textBox_BlockCount, "textBox_BlockCount");
            this.textBox_BlockCount.Name = "textBox_BlockCount";
            // 
            // button_memRead
            // 
            resources.ApplyResources(this.button_memRead, "button_memRead");
            this.button_memRead.Name = "button_memRead";
            this.button_memRead.UseVisualStyleBackColor = true;
            this.button_memRead.Click += new System.EventHandler(this.button_memRead_Click);
            // 
            // textBox_accesspwd_rw
            // 
            resources.ApplyResources(this.textBox_accesspwd_rw, "textBox_accesspwd_rw");
            this.textBox_accesspwd_rw.Name = "textBox_accesspwd_rw";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // rTB_write
            // 
            resources.ApplyResources(this.rTB_write, "rTB_write");
            this.rTB_write.Name = "rTB_write";
            // 
            // rTB_read
            // 
            this.rTB_read.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.rTB_read, "rTB_read");
            this.rTB_read.Name = "rTB_read";
            this.rTB_read.ReadOnly = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // button_memClear
            // 
            resources.ApplyResources(this.button_memClear, "button_memClear");
            this.button_memClear.Name = "button_memClear";
            this.button_memClear.UseVisualStyleBackColor = true;
            this.button_memClear.Click += new System.EventHandler(this.button_memClear_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.radioButton_lcd_swingU);
            this.tabPage3.Controls.Add(this.radioButton_lcd_host_count);
            this.tabPage3.Controls.Add(this.textBox_lcd_text3);
            this.tabPage3.Controls.Add(this.radioButton_lcd_host_text);
            this.tabPage3.Controls.Add(this.button_set_lcd_count);
            this.tabPage3.Controls.Add(this.textBox_lcd_text2);
            this.tabPage3.Controls.Add(this.button_set_lcd_text);
            this.tabPage3.Controls.Add(this.textBox_lcd_count);
            this.tabPage3.Controls.Add(this.textBox_lcd_text1);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // radioButton_lcd_swingU
            // 
            resources.ApplyResources(this.radioButton_lcd_swingU, "radioButton_lcd_swingU");
            this.radioButton_lcd_swingU.Name = "radioButton_lcd_swingU";
            this.radioButton_lcd_swingU.UseVisualStyleBackColor = true;
            this.radioButton_lcd_swingU.CheckedChanged += new System.EventHandler(this.radioButton_lcd_swingU_CheckedChanged);
            // 
            // radioButton_lcd_host_count
            // 
            resources.ApplyResources(this.radioButton_lcd_host_count, "radioButton_lcd_host_count");
            this.radioButton_lcd_host_count.Name = "radioButton_lcd_host_count";
            this.radioButton_lcd_host_count.UseVisualStyleBackColor = true;
            this.radioButton_lcd_host_count.CheckedChanged += new System.EventHandler(this.radioButton_lcd_host_count_CheckedChanged);
            // 
            // textBox_lcd_text3
            // 
            resources.ApplyResources(this.textBox_lcd_text3, "textBox_lcd_text3");
            this.textBox_lcd_text3.Name = "textBox_lcd_text3";
            // 
            // radioButton_lcd_host_text
            // 
            resources.ApplyResources(this.radioButton_lcd_host_text, "radioButton_lcd_host_text");
            this.radioButton_lcd_host_text.Checked = true;
            this.radioButton_lcd_host_text.Name = "radioButton_lcd_host_text";
            this.radioButton_lcd_host_text.TabStop = true;
            this.radioButton_lcd_host_text.UseVisualStyleBackColor = true;
            this.radioButton_lcd_host_text.CheckedChanged += new System.EventHandler(this.radioButton_lcd_host_text_CheckedChanged);
            // 
            // button_set_lcd_count
            // 
            resources.ApplyResources(this.button_set_lcd_count, "button_set_lcd_count");
            this.button_set_lcd_count.Name = "button_set_lcd_count";
            this.button_set_lcd_count.UseVisualStyleBackColor = true;
            this.button_set_lcd_count.Click += new System.EventHandler(this.button_set_lcd_count_Click);
            // 
            // textBox_lcd_text2
            // 
            resources.ApplyResources(this.textBox_lcd_text2, "textBox_lcd_text2");
            this.textBox_lcd_text2.Name = "textBox_lcd_text2";
            // 
            // button_set_lcd_text
            // 
            resources.ApplyResources(this.button_set_lcd_text, "button_set_lcd_text");
            this.button_set_lcd_text.Name = "button_set_lcd_text";
            this.button_set_lcd_text.UseVisualStyleBackColor = true;
            this.button_set_lcd_text.Click += new System.EventHandler(this.button_set_lcd_text_Click);
            // 
            // textBox_lcd_count
            // 
            resources.ApplyResources(this.textBox_lcd_count, "textBox_lcd_count");
            this.textBox_lcd_count.Name = "textBox_lcd_count";
            // 
            // textBox_lcd_text1
            // 
            resources.ApplyResources(this.textBox_lcd_text1, "textBox_lcd_text1");
            this.textBox_lcd_text1.Name = "textBox_lcd_text1";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Transparent;
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.button_bt_reset);
            this.tabPage4.Controls.Add(this.btnExport);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_algorithm);
            this.groupBox5.Controls.Add(this.checkBox_toggle_target);
            this.groupBox5.Controls.Add(this.comboBox_q);
            this.groupBox5.Controls.Add(this.comboBox_algorithm);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // button_algorithm
            // 
            resources.ApplyResources(this.button_algorithm, "button_algorithm");
            this.button_algorithm.Name = "button_algorithm";
            this.button_algorithm.UseVisualStyleBackColor = true;
            this.button_algorithm.Click += new System.EventHandler(this.button_algorithm_Click);
            // 
            // checkBox_toggle_target
            // 
            resources.ApplyResources(this.checkBox_toggle_target, "checkBox_toggle_target");
            this.checkBox_toggle_target.Name = "checkBox_toggle_target";
            this.checkBox_toggle_target.UseVisualStyleBackColor = true;
            // 
            // comboBox_q
            // 
            this.comboBox_q.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_q, "comboBox_q");
            this.comboBox_q.Name = "comboBox_q";
            // 
            // comboBox_algorithm
            // 
            this.comboBox_algorithm.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_algorithm, "comboBox_algorithm");
            this.comboBox_algorithm.Name = "comboBox_algorithm";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_cw_on);
            this.groupBox4.Controls.Add(this.button_cw_off);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // button_cw_on
            // 
            resources.ApplyResources(this.button_cw_on, "button_cw_on");
            this.button_cw_on.Name = "button_cw_on";
            this.button_cw_on.UseVisualStyleBackColor = true;
            this.button_cw_on.Click += new System.EventHandler(this.button_cw_on_Click);
            // 
            // button_cw_off
            // 
            resources.ApplyResources(this.button_cw_off, "button_cw_off");
            this.button_cw_off.Name = "button_cw_off";
            this.button_cw_off.UseVisualStyleBackColor = true;
            this.button_cw_off.Click += new System.EventHandler(this.button_cw_off_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_fixed_channel);
            this.groupBox3.Controls.Add(this.button_hopping);
            this.groupBox3.Controls.Add(this.comboBox_channel);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBox_fixed_channel
            // 
            resources.ApplyResources(this.checkBox_fixed_channel, "checkBox_fixed_channel");
            this.checkBox_fixed_channel.Name = "checkBox_fixed_channel";
            this.checkBox_fixed_channel.UseVisualStyleBackColor = true;
            this.checkBox_fixed_channel.CheckedChanged += new System.EventHandler(this.checkBox_fixed_channel_CheckedChanged);
            // 
            // button_hopping
            // 
            resources.ApplyResources(this.button_hopping, "button_hopping");
            this.button_hopping.Name = "button_hopping";
            this.button_hopping.UseVisualStyleBackColor = true;
            this.button_hopping.Click += new System.EventHandler(this.button_hopping_Click);
            // 
            // comboBox_channel
            // 
            this.comboBox_channel.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_channel, "comboBox_channel");
            this.comboBox_channel.Name = "comboBox_channel";
            // 
            // button_bt_reset
            // 
            resources.ApplyResources(this.button_bt_reset, "button_bt_reset");
            this.button_bt_reset.Name = "button_bt_reset";
            this.button_bt_reset.UseVisualStyleBackColor = true;
            this.button_bt_reset.Click += new System.EventHandler(this.button_bt_reset_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // oPE_inventory
            // 
            this.oPE_inventory.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.oPE_inventory.Controls.Add(this.textBox_inventory_timeout);
            this.oPE_inventory.Controls.Add(this.label_inventory_mode);
            this.oPE_inventory.Controls.Add(this.transfergrid);
            this.oPE_inventory.Controls.Add(this.label10);
            this.oPE_inventory.Controls.Add(this.label2);
            this.oPE_inventory.Controls.Add(this.button_inventory_timeout);
            this.oPE_inventory.HeaderColor1 = System.Drawing.Color.LimeGreen;
            this.oPE_inventory.HeaderColor2 = System.Drawing.Color.ForestGreen;
            this.oPE_inventory.HeaderText = "";
            this.oPE_inventory.Icon = null;
            this.oPE_inventory.IconTransparentColor = System.Drawing.Color.White;
            resources.ApplyResources(this.oPE_inventory, "oPE_inventory");
            this.oPE_inventory.Name = "oPE_inventory";
            // 
            // textBox_inventory_timeout
            // 
            resources.ApplyResources(this.textBox_inventory_timeout, "textBox_inventory_timeout");
            this.textBox_inventory_timeout.Name = "textBox_inventory_timeout";
            // 
            // label_inventory_mode
            // 
            this.label_inventory_mode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_inventory_mode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_inventory_mode, "label_inventory_mode");
            this.label_inventory_mode.Name = "label_inventory_mode";
            // 
            // transfergrid
            // 
            this.transfergrid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.URUNTUR,
            this.KOD,
            this.PARTI,
            this.GRAM,
            this.AYAR});
            resources.ApplyResources(this.transfergrid, "transfergrid");
            this.transfergrid.FullRowSelect = true;
            this.transfergrid.GridLines = true;
            this.transfergrid.HideSelection = false;
            this.transfergrid.MultiSelect = false;
            this.transfergrid.Name = "transfergrid";
            this.transfergrid.UseCompatibleStateImageBehavior = false;
            this.transfergrid.View = System.Windows.Forms.View.Details;
            this.transfergrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dsmListView_ivt_MouseDown);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // URUNTUR
            // 
            resources.ApplyResources(this.URUNTUR, "URUNTUR");
            // 
            // KOD
            // 
            resources.ApplyResources(this.KOD, "KOD");
            // 
            // PARTI
            // 
            resources.ApplyResources(this.PARTI, "PARTI");
            // 
            // GRAM
            // 
            resources.ApplyResources(this.GRAM, "GRAM");
            // 
            // AYAR
            // 
            resources.ApplyResources(this.AYAR, "AYAR");
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button_inventory_timeout
            // 
            resources.ApplyResources(this.button_inventory_timeout, "button_inventory_timeout");
            this.button_inventory_timeout.Name = "button_inventory_timeout";
            this.button_inventory_timeout.UseVisualStyleBackColor = true;
            this.button_inventory_timeout.Click += new System.EventHandler(this.button_inventory_timeout_Click);
            // 
            // oPE_Status
            // 
            this.oPE_Status.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.oPE_Status.Controls.Add(this.outlookGroupBox8);
            this.oPE_Status.Controls.Add(this.outlookGroupBox7);
            this.oPE_Status.Controls.Add(this.outlookGroupBox6);
            this.oPE_Status.Controls.Add(this.outlookGroupBox1);
            this.oPE_Status.Controls.Add(this.outlookGroupBox4);
            this.oPE_Status.Controls.Add(this.outlookGroupBox2);
            this.oPE_Status.Controls.Add(this.outlookGroupBox3);
            this.oPE_Status.Controls.Add(this.outlookGroupBox5);
            this.oPE_Status.HeaderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.oPE_Status.HeaderColor2 = System.Drawing.Color.Red;
            this.oPE_Status.HeaderText = "durum";
            this.oPE_Status.Icon = null;
            this.oPE_Status.IconTransparentColor = System.Drawing.Color.White;
            resources.ApplyResources(this.oPE_Status, "oPE_Status");
            this.oPE_Status.Name = "oPE_Status";
            // 
            // outlookGroupBox8
            // 
            this.outlookGroupBox8.Controls.Add(this.rdbENC);
            this.outlookGroupBox8.Controls.Add(this.rdbBCD);
            this.outlookGroupBox8.Controls.Add(this.rdbRFID);
            resources.ApplyResources(this.outlookGroupBox8, "outlookGroupBox8");
            this.outlookGroupBox8.Icon = null;
            this.outlookGroupBox8.Image = null;
            this.outlookGroupBox8.IsTransparent = false;
            this.outlookGroupBox8.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox8.Name = "outlookGroupBox8";
            // 
            // rdbENC
            // 
            resources.ApplyResources(this.rdbENC, "rdbENC");
            this.rdbENC.Name = "rdbENC";
            this.rdbENC.UseVisualStyleBackColor = true;
            // 
            // rdbBCD
            // 
            resources.ApplyResources(this.rdbBCD, "rdbBCD");
            this.rdbBCD.Name = "rdbBCD";
            this.rdbBCD.UseVisualStyleBackColor = true;
            // 
            // rdbRFID
            // 
            resources.ApplyResources(this.rdbRFID, "rdbRFID");
            this.rdbRFID.Checked = true;
            this.rdbRFID.Name = "rdbRFID";
            this.rdbRFID.TabStop = true;
            this.rdbRFID.UseVisualStyleBackColor = true;
            // 
            // outlookGroupBox7
            // 
            this.outlookGroupBox7.Controls.Add(this.label19);
            this.outlookGroupBox7.Controls.Add(this.label_version_fw);
            this.outlookGroupBox7.Controls.Add(this.label_version_hw);
            this.outlookGroupBox7.Controls.Add(this.label20);
            resources.ApplyResources(this.outlookGroupBox7, "outlookGroupBox7");
            this.outlookGroupBox7.Icon = null;
            this.outlookGroupBox7.Image = null;
            this.outlookGroupBox7.IsTransparent = false;
            this.outlookGroupBox7.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox7.Name = "outlookGroupBox7";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label_version_fw
            // 
            this.label_version_fw.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_version_fw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_version_fw, "label_version_fw");
            this.label_version_fw.Name = "label_version_fw";
            // 
            // label_version_hw
            // 
            this.label_version_hw.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_version_hw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_version_hw, "label_version_hw");
            this.label_version_hw.Name = "label_version_hw";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // outlookGroupBox6
            // 
            this.outlookGroupBox6.Controls.Add(this.radioButton_ac_single);
            this.outlookGroupBox6.Controls.Add(this.radioButton_ac_multi);
            resources.ApplyResources(this.outlookGroupBox6, "outlookGroupBox6");
            this.outlookGroupBox6.Icon = null;
            this.outlookGroupBox6.Image = null;
            this.outlookGroupBox6.IsTransparent = false;
            this.outlookGroupBox6.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox6.Name = "outlookGroupBox6";
            // 
            // radioButton_ac_single
            // 
            resources.ApplyResources(this.radioButton_ac_single, "radioButton_ac_single");
            this.radioButton_ac_single.Checked = true;
            this.radioButton_ac_single.Name = "radioButton_ac_single";
            this.radioButton_ac_single.TabStop = true;
            this.radioButton_ac_single.UseVisualStyleBackColor = true;
            this.radioButton_ac_single.CheckedChanged += new System.EventHandler(this.radioButton_ac_single_CheckedChanged);
            // 
            // radioButton_ac_multi
            // 
            resources.ApplyResources(this.radioButton_ac_multi, "radioButton_ac_multi");
            this.radioButton_ac_multi.Name = "radioButton_ac_multi";
            this.radioButton_ac_multi.UseVisualStyleBackColor = true;
            this.radioButton_ac_multi.CheckedChanged += new System.EventHandler(this.radioButton_ac_multi_CheckedChanged);
            // 
            // outlookGroupBox1
            // 
            this.outlookGroupBox1.Controls.Add(this.radioButton_btr_full);
            this.outlookGroupBox1.Controls.Add(this.radioButton_btr_charging);
            this.outlookGroupBox1.Controls.Add(this.radioButton_btr_discharging);
            this.outlookGroupBox1.Controls.Add(this.label6);
            this.outlookGroupBox1.Controls.Add(this.label_battery_volt);
            this.outlookGroupBox1.Controls.Add(this.dDC_Battery);
            resources.ApplyResources(this.outlookGroupBox1, "outlookGroupBox1");
            this.outlookGroupBox1.Icon = null;
            this.outlookGroupBox1.Image = null;
            this.outlookGroupBox1.IsTransparent = false;
            this.outlookGroupBox1.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox1.Name = "outlookGroupBox1";
            // 
            // radioButton_btr_full
            // 
            resources.ApplyResources(this.radioButton_btr_full, "radioButton_btr_full");
            this.radioButton_btr_full.Name = "radioButton_btr_full";
            this.radioButton_btr_full.UseVisualStyleBackColor = true;
            // 
            // radioButton_btr_charging
            // 
            resources.ApplyResources(this.radioButton_btr_charging, "radioButton_btr_charging");
            this.radioButton_btr_charging.Name = "radioButton_btr_charging";
            this.radioButton_btr_charging.UseVisualStyleBackColor = true;
            // 
            // radioButton_btr_discharging
            // 
            resources.ApplyResources(this.radioButton_btr_discharging, "radioButton_btr_discharging");
            this.radioButton_btr_discharging.Checked = true;
            this.radioButton_btr_discharging.Name = "radioButton_btr_discharging";
            this.radioButton_btr_discharging.TabStop = true;
            this.radioButton_btr_discharging.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.DarkGreen;
            this.label6.Name = "label6";
            // 
            // label_battery_volt
            // 
            resources.ApplyResources(this.label_battery_volt, "label_battery_volt");
            this.label_battery_volt.Name = "label_battery_volt";
            // 
            // dDC_Battery
            // 
            this.dDC_Battery.BackColor = System.Drawing.Color.Transparent;
            this.dDC_Battery.DigitColor = System.Drawing.Color.DarkGreen;
            this.dDC_Battery.DigitText = "000";
            resources.ApplyResources(this.dDC_Battery, "dDC_Battery");
            this.dDC_Battery.Name = "dDC_Battery";
            // 
            // outlookGroupBox4
            // 
            this.outlookGroupBox4.Controls.Add(this.radioButton_vol_max);
            this.outlookGroupBox4.Controls.Add(this.radioButton_vol_normal);
            this.outlookGroupBox4.Controls.Add(this.radioButton_vol_min);
            this.outlookGroupBox4.Controls.Add(this.radioButton_vol_mute);
            this.outlookGroupBox4.Controls.Add(this.radioButton_vol_vib);
            resources.ApplyResources(this.outlookGroupBox4, "outlookGroupBox4");
            this.outlookGroupBox4.Icon = null;
            this.outlookGroupBox4.Image = null;
            this.outlookGroupBox4.IsTransparent = false;
            this.outlookGroupBox4.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox4.Name = "outlookGroupBox4";
            // 
            // radioButton_vol_max
            // 
            resources.ApplyResources(this.radioButton_vol_max, "radioButton_vol_max");
            this.radioButton_vol_max.Checked = true;
            this.radioButton_vol_max.Name = "radioButton_vol_max";
            this.radioButton_vol_max.TabStop = true;
            this.radioButton_vol_max.UseVisualStyleBackColor = true;
            this.radioButton_vol_max.CheckedChanged += new System.EventHandler(this.radioButton_vol_max_CheckedChanged);
            // 
            // radioButton_vol_normal
            // 
            resources.ApplyResources(this.radioButton_vol_normal, "radioButton_vol_normal");
            this.radioButton_vol_normal.Name = "radioButton_vol_normal";
            this.radioButton_vol_normal.UseVisualStyleBackColor = true;
            this.radioButton_vol_normal.CheckedChanged += new System.EventHandler(this.radioButton_vol_normal_CheckedChanged);
            // 
            // radioButton_vol_min
            // 
            resources.ApplyResources(this.radioButton_vol_min, "radioButton_vol_min");
            this.radioButton_vol_min.Name = "radioButton_vol_min";
            this.radioButton_vol_min.UseVisualStyleBackColor = true;
            this.radioButton_vol_min.CheckedChanged += new System.EventHandler(this.radioButton_vol_min_CheckedChanged);
            // 
            // radioButton_vol_mute
            // 
            resources.ApplyResources(this.radioButton_vol_mute, "radioButton_vol_mute");
            this.radioButton_vol_mute.Name = "radioButton_vol_mute";
            this.radioButton_vol_mute.UseVisualStyleBackColor = true;
            this.radioButton_vol_mute.CheckedChanged += new System.EventHandler(this.radioButton_vol_mute_CheckedChanged);
            // 
            // radioButton_vol_vib
            // 
            resources.ApplyResources(this.radioButton_vol_vib, "radioButton_vol_vib");
            this.radioButton_vol_vib.Name = "radioButton_vol_vib";
            this.radioButton_vol_vib.UseVisualStyleBackColor = true;
            this.radioButton_vol_vib.CheckedChanged += new System.EventHandler(this.radioButton_vol_vib_CheckedChanged);
            // 
            // outlookGroupBox2
            // 
            this.outlookGroupBox2.Controls.Add(this.radioButton_bz_always);
            this.outlookGroupBox2.Controls.Add(this.radioButton_bz_trigger);
            resources.ApplyResources(this.outlookGroupBox2, "outlookGroupBox2");
            this.outlookGroupBox2.Icon = null;
            this.outlookGroupBox2.Image = null;
            this.outlookGroupBox2.IsTransparent = false;
            this.outlookGroupBox2.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox2.Name = "outlookGroupBox2";
            // 
            // radioButton_bz_always
            // 
            resources.ApplyResources(this.radioButton_bz_always, "radioButton_bz_always");
            this.radioButton_bz_always.Name = "radioButton_bz_always";
            this.radioButton_bz_always.UseVisualStyleBackColor = true;
            this.radioButton_bz_always.CheckedChanged += new System.EventHandler(this.radioButton_bz_always_CheckedChanged);
            // 
            // radioButton_bz_trigger
            // 
            resources.ApplyResources(this.radioButton_bz_trigger, "radioButton_bz_trigger");
            this.radioButton_bz_trigger.Checked = true;
            this.radioButton_bz_trigger.Name = "radioButton_bz_trigger";
            this.radioButton_bz_trigger.TabStop = true;
            this.radioButton_bz_trigger.UseVisualStyleBackColor = true;
            this.radioButton_bz_trigger.CheckedChanged += new System.EventHandler(this.radioButton_bz_trigger_CheckedChanged);
            // 
            // outlookGroupBox3
            // 
            this.outlookGroupBox3.Controls.Add(this.label_key_fn1_click);
            this.outlookGroupBox3.Controls.Add(this.label_key_read_click);
            this.outlookGroupBox3.Controls.Add(this.label13);
            this.outlookGroupBox3.Controls.Add(this.label8);
            resources.ApplyResources(this.outlookGroupBox3, "outlookGroupBox3");
            this.outlookGroupBox3.Icon = null;
            this.outlookGroupBox3.Image = null;
            this.outlookGroupBox3.IsTransparent = false;
            this.outlookGroupBox3.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox3.Name = "outlookGroupBox3";
            // 
            // label_key_fn1_click
            // 
            this.label_key_fn1_click.BackColor = System.Drawing.Color.LightGray;
            this.label_key_fn1_click.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_key_fn1_click, "label_key_fn1_click");
            this.label_key_fn1_click.ForeColor = System.Drawing.Color.DarkGray;
            this.label_key_fn1_click.Name = "label_key_fn1_click";
            // 
            // label_key_read_click
            // 
            this.label_key_read_click.BackColor = System.Drawing.Color.LightGray;
            this.label_key_read_click.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_key_read_click, "label_key_read_click");
            this.label_key_read_click.ForeColor = System.Drawing.Color.DarkGray;
            this.label_key_read_click.Name = "label_key_read_click";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // outlookGroupBox5
            // 
            this.outlookGroupBox5.Controls.Add(this.comboBox_rfpwr);
            this.outlookGroupBox5.Controls.Add(this.label7);
            resources.ApplyResources(this.outlookGroupBox5, "outlookGroupBox5");
            this.outlookGroupBox5.Icon = null;
            this.outlookGroupBox5.Image = null;
            this.outlookGroupBox5.IsTransparent = false;
            this.outlookGroupBox5.LineColor = System.Drawing.Color.LightCoral;
            this.outlookGroupBox5.Name = "outlookGroupBox5";
            // 
            // comboBox_rfpwr
            // 
            resources.ApplyResources(this.comboBox_rfpwr, "comboBox_rfpwr");
            this.comboBox_rfpwr.FormattingEnabled = true;
            this.comboBox_rfpwr.Name = "comboBox_rfpwr";
            this.comboBox_rfpwr.SelectedIndexChanged += new System.EventHandler(this.comboBox_rfpwr_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tamambtn);
            this.Controls.Add(this.button_com_close);
            this.Controls.Add(this.button_com_open);
            this.Controls.Add(this.groupBox_bt);
            this.Controls.Add(this.ddc_ivt);
            this.Controls.Add(this.groupBox_serial);
            this.Controls.Add(this.outlookPanelEx2);
            this.Controls.Add(this.oPE_inventory);
            this.Controls.Add(this.comboBox_ports);
            this.Controls.Add(this.oPE_Status);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_inventory_stop);
            this.Controls.Add(this.button_inventory_clear);
            this.Controls.Add(this.button_inventory_start);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox_bt.ResumeLayout(false);
            this.groupBox_bt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox_serial.ResumeLayout(false);
            this.groupBox_serial.PerformLayout();
            this.outlookPanelEx2.ResumeLayout(false);
            this.outlookPanelEx2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.oPE_inventory.ResumeLayout(false);
            this.oPE_inventory.PerformLayout();
            this.oPE_Status.ResumeLayout(false);
            this.outlookGroupBox8.ResumeLayout(false);
            this.outlookGroupBox8.PerformLayout();
            this.outlookGroupBox7.ResumeLayout(false);
            this.outlookGroupBox7.PerformLayout();
            this.outlookGroupBox6.ResumeLayout(false);
            this.outlookGroupBox6.PerformLayout();
            this.outlookGroupBox1.ResumeLayout(false);
            this.outlookGroupBox1.PerformLayout();
            this.outlookGroupBox4.ResumeLayout(false);
            this.outlookGroupBox4.PerformLayout();
            this.outlookGroupBox2.ResumeLayout(false);
            this.outlookGroupBox2.PerformLayout();
            this.outlookGroupBox3.ResumeLayout(false);
            this.outlookGroupBox3.PerformLayout();
            this.outlookGroupBox5.ResumeLayout(false);
            this.outlookGroupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
