namespace FENSAZO
{
    public partial class urunmamul : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(urunmamul));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.agacpanel.Controls.Add(this.urenktxt);
            this.agacpanel.Controls.Add(this.labelControl46);
            this.agacpanel.Controls.Add(this.Uislemtiptxt);
            this.agacpanel.Controls.Add(this.utakiptxt);
            this.agacpanel.Controls.Add(this.uaciklamatxt);
            this.agacpanel.Controls.Add(this.umilyemtxt);
            this.agacpanel.Controls.Add(this.uhmilyemtxt);
            this.agacpanel.Controls.Add(this.udoviztxt);
            this.agacpanel.Controls.Add(this.uttutartxt);
            this.agacpanel.Controls.Add(this.ufiyattxt);
            this.agacpanel.Controls.Add(this.uturtxt);
            this.agacpanel.Controls.Add(this.ukodtxt);
            resources.ApplyResources(this.agacpanel, "agacpanel");
            this.agacpanel.Name = "agacpanel";
            this.agacpanel.TabStop = false;
            this.labelControl9.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            this.labelControl8.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            resources.ApplyResources(this.umiktartxt, "umiktartxt");
            this.umiktartxt.Name = "umiktartxt";
            this.umiktartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.umiktartxt.Properties.EditFormat.FormatString = "N2";
            this.umiktartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.umiktartxt.Properties.Mask.EditMask = resources.GetString("umiktartxt.Properties.Mask.EditMask");
            this.umiktartxt.Properties.NullText = resources.GetString("umiktartxt.Properties.NullText");
            this.umiktartxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.umiktartxt_KeyPress);
            this.umiktartxt.Leave += new System.EventHandler(this.umiktartxt_Leave);
            this.labelControl60.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl60.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl60, "labelControl60");
            this.labelControl60.Name = "labelControl60";
            this.labelControl59.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl59.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl59, "labelControl59");
            this.labelControl59.Name = "labelControl59";
            resources.ApplyResources(this.uaisciliktxt, "uaisciliktxt");
            this.uaisciliktxt.Name = "uaisciliktxt";
            this.uaisciliktxt.Leave += new System.EventHandler(this.uaisciliktxt_Leave);
            this.labelControl56.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl56.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl56, "labelControl56");
            this.labelControl56.Name = "labelControl56";
            this.labelControl58.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl58.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl58, "labelControl58");
            this.labelControl58.Name = "labelControl58";
            resources.ApplyResources(this.uisciliktxt, "uisciliktxt");
            this.uisciliktxt.Name = "uisciliktxt";
            this.uisciliktxt.Leave += new System.EventHandler(this.uisciliktxt_Leave);
            resources.ApplyResources(this.uadettxt, "uadettxt");
            this.uadettxt.Name = "uadettxt";
            this.uadettxt.Properties.DisplayFormat.FormatString = "{n0}";
            this.uadettxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.uadettxt.Properties.EditFormat.FormatString = "n0";
            this.uadettxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.uadettxt.Properties.Mask.EditMask = resources.GetString("uadettxt.Properties.Mask.EditMask");
            this.uadettxt.Properties.NullText = resources.GetString("uadettxt.Properties.NullText");
            this.uadettxt.Enter += new System.EventHandler(this.uadettxt_Enter);
            this.uadettxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uadettxt_KeyPress);
            this.uadettxt.Leave += new System.EventHandler(this.uadettxt_Leave);
            resources.ApplyResources(this.ukodtxt, "ukodtxt");
            this.ukodtxt.Name = "ukodtxt";
            this.ukodtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ukodtxt.Properties.Buttons"))))});
            this.ukodtxt.Properties.MaxLength = 13;
            this.ukodtxt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ukodtxt_ButtonClick);
            this.ukodtxt.Enter += new System.EventHandler(this.ukodtxt_Enter);
            this.ukodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ukodtxt_KeyDown);
            this.ukodtxt.Leave += new System.EventHandler(this.ukodtxt_Leave);
            this.saatpanel.Controls.Add(this.grup16_lbl);
            this.saatpanel.Controls.Add(this.grup16_txt);
            this.saatpanel.Controls.Add(this.grup15_lbl);
            this.saatpanel.Controls.Add(this.grup14_lbl);
            this.saatpanel.Controls.Add(this.grup13_lbl);
            this.saatpanel.Controls.Add(this.grup12_lbl);
            this.saatpanel.Controls.Add(this.grup15_txt);
            this.saatpanel.Controls.Add(this.grup14_txt);
            this.saatpanel.Controls.Add(this.grup13_txt);
            this.saatpanel.Controls.Add(this.grup12_txt);
            this.saatpanel.Controls.Add(this.grup11_lbl);
            this.saatpanel.Controls.Add(this.grup10_lbl);
            this.saatpanel.Controls.Add(this.grup9_lbl);
            this.saatpanel.Controls.Add(this.grup8_lbl);
            this.saatpanel.Controls.Add(this.grup7_lbl);
            this.saatpanel.Controls.Add(this.grup6_lbl);
            this.saatpanel.Controls.Add(this.grup5_lbl);
            this.saatpanel.Controls.Add(this.grup4_lbl);
            this.saatpanel.Controls.Add(this.grup3_lbl);
            this.saatpanel.Controls.Add(this.grup2_lbl);
            this.saatpanel.Controls.Add(this.grup1_lbl);
            this.saatpanel.Controls.Add(this.grup11_txt);
            this.saatpanel.Controls.Add(this.grup10_txt);
            this.saatpanel.Controls.Add(this.grup9_txt);
            this.saatpanel.Controls.Add(this.grup8_txt);
            this.saatpanel.Controls.Add(this.grup7_txt);
            this.saatpanel.Controls.Add(this.grup6_txt);
            this.saatpanel.Controls.Add(this.grup5_txt);
            this.saatpanel.Controls.Add(this.grup4_txt);
            this.saatpanel.Controls.Add(this.grup3_txt);
            this.saatpanel.Controls.Add(this.grup2_txt);
            this.saatpanel.Controls.Add(this.grup1_txt);
            resources.ApplyResources(this.saatpanel, "saatpanel");
            this.saatpanel.Name = "saatpanel";
            this.saatpanel.TabStop = false;
            resources.ApplyResources(this.grup16_lbl, "grup16_lbl");
            this.grup16_lbl.Name = "grup16_lbl";
            this.grup16_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup16_txt, "grup16_txt");
            this.grup16_txt.Name = "grup16_txt";
            resources.ApplyResources(this.grup15_lbl, "grup15_lbl");
            this.grup15_lbl.Name = "grup15_lbl";
            resources.ApplyResources(this.grup14_lbl, "grup14_lbl");
            this.grup14_lbl.Name = "grup14_lbl";
            resources.ApplyResources(this.grup13_lbl, "grup13_lbl");
            this.grup13_lbl.Name = "grup13_lbl";
            resources.ApplyResources(this.grup12_lbl, "grup12_lbl");
            this.grup12_lbl.Name = "grup12_lbl";
            this.grup15_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup15_txt, "grup15_txt");
            this.grup15_txt.Name = "grup15_txt";
            this.grup14_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup14_txt, "grup14_txt");
            this.grup14_txt.Name = "grup14_txt";
            this.grup13_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup13_txt, "grup13_txt");
            this.grup13_txt.Name = "grup13_txt";
            this.grup12_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup12_txt, "grup12_txt");
            this.grup12_txt.Name = "grup12_txt";
            resources.ApplyResources(this.grup11_lbl, "grup11_lbl");
            this.grup11_lbl.Name = "grup11_lbl";
            resources.ApplyResources(this.grup10_lbl, "grup10_lbl");
            this.grup10_lbl.Name = "grup10_lbl";
            resources.ApplyResources(this.grup9_lbl, "grup9_lbl");
            this.grup9_lbl.Name = "grup9_lbl";
            resources.ApplyResources(this.grup8_lbl, "grup8_lbl");
            this.grup8_lbl.Name = "grup8_lbl";
            resources.ApplyResources(this.grup7_lbl, "grup7_lbl");
            this.grup7_lbl.Name = "grup7_lbl";
            resources.ApplyResources(this.grup6_lbl, "grup6_lbl");
            this.grup6_lbl.Name = "grup6_lbl";
            resources.ApplyResources(this.grup5_lbl, "grup5_lbl");
            this.grup5_lbl.Name = "grup5_lbl";
            resources.ApplyResources(this.grup4_lbl, "grup4_lbl");
            this.grup4_lbl.Name = "grup4_lbl";
            resources.ApplyResources(this.grup3_lbl, "grup3_lbl");
            this.grup3_lbl.Name = "grup3_lbl";
            resources.ApplyResources(this.grup2_lbl, "grup2_lbl");
            this.grup2_lbl.Name = "grup2_lbl";
            resources.ApplyResources(this.grup1_lbl, "grup1_lbl");
            this.grup1_lbl.Name = "grup1_lbl";
            this.grup11_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup11_txt, "grup11_txt");
            this.grup11_txt.Name = "grup11_txt";
            this.grup10_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup10_txt, "grup10_txt");
            this.grup10_txt.Name = "grup10_txt";
            this.grup9_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup9_txt, "grup9_txt");
            this.grup9_txt.Name = "grup9_txt";
            this.grup8_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup8_txt, "grup8_txt");
            this.grup8_txt.Name = "grup8_txt";
            this.grup7_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup7_txt, "grup7_txt");
            this.grup7_txt.Name = "grup7_txt";
            this.grup6_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup6_txt, "grup6_txt");
            this.grup6_txt.Name = "grup6_txt";
            this.grup5_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup5_txt, "grup5_txt");
            this.grup5_txt.Name = "grup5_txt";
            this.grup4_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup4_txt, "grup4_txt");
            this.grup4_txt.Name = "grup4_txt";
            this.grup3_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup3_txt, "grup3_txt");
            this.grup3_txt.Name = "grup3_txt";
            this.grup2_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup2_txt, "grup2_txt");
            this.grup2_txt.Name = "grup2_txt";
            this.grup1_txt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grup1_txt.FormattingEnabled = true;
            resources.ApplyResources(this.grup1_txt, "grup1_txt");
            this.grup1_txt.Name = "grup1_txt";
            this.grup1_txt.Sorted = true;
            resources.ApplyResources(this.resim1, "resim1");
            this.resim1.Name = "resim1";
            this.resim1.TabStop = false;
            this.resim1.Click += new System.EventHandler(this.resim_Click);
            this.resim1.MouseEnter += new System.EventHandler(this.resim_MouseEnter_1);
            this.resim1.MouseLeave += new System.EventHandler(this.resim_MouseLeave);
            this.resim1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.resim_MouseMove);
            this.degistir_kopyala.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.degistir_kopyala.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kodDeğiştirToolStripMenuItem,
            this.kODUKOPYALAToolStripMenuItem});
            this.degistir_kopyala.Name = "contextMenuStrip13";
            resources.ApplyResources(this.degistir_kopyala, "degistir_kopyala");
            this.kodDeğiştirToolStripMenuItem.Name = "kodDeğiştirToolStripMenuItem";
            resources.ApplyResources(this.kodDeğiştirToolStripMenuItem, "kodDeğiştirToolStripMenuItem");
            this.kodDeğiştirToolStripMenuItem.Click += new System.EventHandler(this.kodDeğiştirToolStripMenuItem_Click);
            this.kODUKOPYALAToolStripMenuItem.Name = "kODUKOPYALAToolStripMenuItem";
            resources.ApplyResources(this.kODUKOPYALAToolStripMenuItem, "kODUKOPYALAToolStripMenuItem");
            this.kODUKOPYALAToolStripMenuItem.Click += new System.EventHandler(this.kODUKOPYALAToolStripMenuItem_Click);
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SIRANO1
            // 
            this.SIRANO1.DataPropertyName = "SIRANO";
            resources.ApplyResources(this.SIRANO1, "SIRANO1");
            this.SIRANO1.Name = "SIRANO1";
            this.SIRANO1.ReadOnly = true;
            // 
            // URUNKOD
            // 
            this.URUNKOD.DataPropertyName = "URUNKOD";
            resources.ApplyResources(this.URUNKOD, "URUNKOD");
            this.URUNKOD.Name = "URUNKOD";
            this.URUNKOD.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle1.Format = "N2";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // DTUTAR
            // 
            this.DTUTAR.DataPropertyName = "DTUTAR";
            resources.ApplyResources(this.DTUTAR, "DTUTAR");
            this.DTUTAR.Name = "DTUTAR";
            this.DTUTAR.ReadOnly = true;
            // 
            // PACKING2
            // 
            this.PACKING2.DataPropertyName = "PACKING2";
            resources.ApplyResources(this.PACKING2, "PACKING2");
            this.PACKING2.Name = "PACKING2";
            this.PACKING2.ReadOnly = true;
            // 
            // URUNDOV
            // 
            this.URUNDOV.DataPropertyName = "URUNDOV";
            resources.ApplyResources(this.URUNDOV, "URUNDOV");
            this.URUNDOV.Name = "URUNDOV";
            this.URUNDOV.ReadOnly = true;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            resources.ApplyResources(this.PARTI, "PARTI");
            this.PARTI.Name = "PARTI";
            this.PARTI.ReadOnly = true;
            // 
            // ISLEMTIP
            // 
            this.ISLEMTIP.DataPropertyName = "ISLEMTIP";
            resources.ApplyResources(this.ISLEMTIP, "ISLEMTIP");
            this.ISLEMTIP.Name = "ISLEMTIP";
            this.ISLEMTIP.ReadOnly = true;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // MIKTAR
            // 
            this.MIKTAR.DataPropertyName = "MIKTAR";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.MIKTAR.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.MIKTAR, "MIKTAR");
            this.MIKTAR.Name = "MIKTAR";
            this.MIKTAR.ReadOnly = true;
            // 
            // TAKIP
            // 
            this.TAKIP.DataPropertyName = "TAKIP";
            resources.ApplyResources(this.TAKIP, "TAKIP");
            this.TAKIP.Name = "TAKIP";
            this.TAKIP.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // MILYEM
            // 
            this.MILYEM.DataPropertyName = "MILYEM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N4";
            this.MILYEM.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.MILYEM, "MILYEM");
            this.MILYEM.Name = "MILYEM";
            this.MILYEM.ReadOnly = true;
            // 
            // HMILYEM
            // 
            this.HMILYEM.DataPropertyName = "HMILYEM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = "0";
            this.HMILYEM.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.HMILYEM, "HMILYEM");
            this.HMILYEM.Name = "HMILYEM";
            this.HMILYEM.ReadOnly = true;
            // 
            // ACIKLAMA1
            // 
            this.ACIKLAMA1.DataPropertyName = "ACIKLAMA";
            resources.ApplyResources(this.ACIKLAMA1, "ACIKLAMA1");
            this.ACIKLAMA1.Name = "ACIKLAMA1";
            this.ACIKLAMA1.ReadOnly = true;
            // 
            // DOVIZ1
            // 
            this.DOVIZ1.DataPropertyName = "DOVIZ";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DOVIZ1.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.DOVIZ1, "DOVIZ1");
            this.DOVIZ1.Name = "DOVIZ1";
            this.DOVIZ1.ReadOnly = true;
            // 
            // RENG
            // 
            this.RENG.DataPropertyName = "RENK";
            resources.ApplyResources(this.RENG, "RENG");
            this.RENG.Name = "RENG";
            this.RENG.ReadOnly = true;
            // 
            // SAFLIK1
            // 
            this.SAFLIK1.DataPropertyName = "SAFLIK";
            resources.ApplyResources(this.SAFLIK1, "SAFLIK1");
            this.SAFLIK1.Name = "SAFLIK1";
            this.SAFLIK1.ReadOnly = true;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownControl = this.popup_resim;
            this.dropDownButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton1.ImageOptions.Image")));
            resources.ApplyResources(this.dropDownButton1, "dropDownButton1");
            this.dropDownButton1.Name = "dropDownButton1";
            this.barManager1.SetPopupContextMenu(this.dropDownButton1, this.popup_resim);
            this.dropDownButton1.Click += new System.EventHandler(this.dropDownButton1_Click_1);
            // 
            // popup_resim
            // 
            this.popup_resim.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popup_resim.Manager = this.barManager1;
            this.popup_resim.Name = "popup_resim";
            // 
            // barButtonItem10
            // 
            resources.ApplyResources(this.barButtonItem10, "barButtonItem10");
            this.barButtonItem10.Id = 9;
            this.barButtonItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.Image")));
            this.barButtonItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.LargeImage")));
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem9
            // 
            resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
            this.barButtonItem9.Id = 8;
            this.barButtonItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.Image")));
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Id = 7;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7});
            this.barManager1.MaxItemId = 19;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 12;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 13;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 14;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 15;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 16;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // etiket
            // 
            this.etiket.DropDownControl = this.popup_etiket;
            this.etiket.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("etiket.ImageOptions.Image")));
            resources.ApplyResources(this.etiket, "etiket");
            this.etiket.MenuManager = this.barManager1;
            this.etiket.Name = "etiket";
            this.barManager1.SetPopupContextMenu(this.etiket, this.popup_etiket);
            this.etiket.Click += new System.EventHandler(this.dropDownButton2_Click);
            // 
            // popup_etiket
            // 
            this.popup_etiket.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.popup_etiket.Manager = this.barManager1;
            this.popup_etiket.Name = "popup_etiket";
            // 
            // dropDownButton3
            // 
            this.dropDownButton3.DropDownControl = this.popup_Rfid;
            this.dropDownButton3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton3.ImageOptions.Image")));
            resources.ApplyResources(this.dropDownButton3, "dropDownButton3");
            this.dropDownButton3.MenuManager = this.barManager1;
            this.dropDownButton3.Name = "dropDownButton3";
            this.barManager1.SetPopupContextMenu(this.dropDownButton3, this.popup_Rfid);
            this.dropDownButton3.Click += new System.EventHandler(this.dropDownButton3_Click);
            // 
            // popup_Rfid
            // 
            this.popup_Rfid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.popup_Rfid.Manager = this.barManager1;
            this.popup_Rfid.Name = "popup_Rfid";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.Appearance.Font")));
            this.simpleButton3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton4.Appearance.Font")));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // urunmamul
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.ContextMenuStrip = this.degistir_kopyala;
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.dropDownButton3);
            this.Controls.Add(this.etiket);
            this.Controls.Add(this.dropDownButton1);
            this.Controls.Add(this.saatpanel);
            this.Controls.Add(this.resim1);
            this.Controls.Add(this.agacpanel);
            this.Controls.Add(this.simpleButton7);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.simpleButton11);
            this.Controls.Add(this.havuzdurumtxt);
            this.Controls.Add(this.simpleButton10);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton9);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton12);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.yeni);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.a1Panel1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.modelmecvut);
            this.Controls.Add(this.modelstokgrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "urunmamul";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.urun_mamulform_FormClosed);
            this.Load += new System.EventHandler(this.urun_mamul_Load);
            this.Shown += new System.EventHandler(this.urun_mamulform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urun_mamul_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urun_mamul_KeyPress);
            this.mamul_grup4.ResumeLayout(false);
            this.mamul_grup3.ResumeLayout(false);
            this.mamul_grup2.ResumeLayout(false);
            this.mamul_grup1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.aciklama_2.ResumeLayout(false);
            this.aciklama_3.ResumeLayout(false);
            this.aciklama_1.ResumeLayout(false);
            this.contextMenuStrip12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modelstokgrid)).EndInit();
            this.aciklama_4.ResumeLayout(false);
            this.contextMenuStrip7.ResumeLayout(false);
            this.contextMenuStrip8.ResumeLayout(false);
            this.contextMenuStrip9.ResumeLayout(false);
            this.contextMenuStrip10.ResumeLayout(false);
            this.contextMenuStrip5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.takimgrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onaylanditxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carpantxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toplamgramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitmisgramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etikettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toplamtastxt.Properties)).EndInit();
            this.mamul_grup5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grup10txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup9txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup8txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup7txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup6txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup5txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup4txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup3txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup2txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup1txt.Properties)).EndInit();
            this.kalipBox.ResumeLayout(false);
            this.kalipBox.PerformLayout();
            this.saat_uret.ResumeLayout(false);
            this.saat_uret.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caritxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalipgrid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.urunstokgrid)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.satinalinmistxt.Properties)).EndInit();
            this.halipanel.ResumeLayout(false);
            this.halipanel.PerformLayout();
            this.parametre2.ResumeLayout(false);
            this.parametre1.ResumeLayout(false);
            this.contextMenuStrip11.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.model_ozellik_grid)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.web2fiyatgizletxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.web2txt.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grup20txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup19txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup18txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup17txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup16txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup15txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup14txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup13txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup12txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grup11txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.web3txt.Properties)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resimrenk)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.renkgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.E_FIYAT2txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_N11txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KARGOLAMAtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.E_ESKIFIYATtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DESItxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VERGItxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.E_FIYAT1txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_PAZARAMAtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_AMAZONtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_CICEKSEPETItxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_TRENDYOLtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_EPTTAVMtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_GITTIGIDIYORtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FIYAT_HEPSIBURADAtxt.Properties)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.RESİM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resim7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim3)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.contextMenuStrip6.ResumeLayout(false);
            this.a1Panel1.ResumeLayout(false);
            this.a1Panel1.PerformLayout();
            this.mamul_model.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uretimgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).EndInit();
            this.agacpanel.ResumeLayout(false);
            this.agacpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.umiktartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uadettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ukodtxt.Properties)).EndInit();
            this.saatpanel.ResumeLayout(false);
            this.saatpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resim1)).EndInit();
            this.degistir_kopyala.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popup_resim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_etiket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Rfid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
