using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class urunmamul
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(urunmamul));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.doviztxt.Items.AddRange(new object[] {
            resources.GetString("doviztxt.Items"),
            resources.GetString("doviztxt.Items1"),
            resources.GetString("doviztxt.Items2"),
            resources.GetString("doviztxt.Items3"),
            resources.GetString("doviztxt.Items4"),
            resources.GetString("doviztxt.Items5"),
            resources.GetString("doviztxt.Items6"),
            resources.GetString("doviztxt.Items7"),
            resources.GetString("doviztxt.Items8"),
            resources.GetString("doviztxt.Items9"),
            resources.GetString("doviztxt.Items10"),
            resources.GetString("doviztxt.Items11"),
            resources.GetString("doviztxt.Items12"),
            resources.GetString("doviztxt.Items13"),
            resources.GetString("doviztxt.Items14"),
            resources.GetString("doviztxt.Items15"),
            resources.GetString("doviztxt.Items16"),
            resources.GetString("doviztxt.Items17"),
            resources.GetString("doviztxt.Items18")});
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.toolTip1.SetToolTip(this.doviztxt, resources.GetString("doviztxt.ToolTip"));
            this.doviztxt.Leave += new System.EventHandler(this.doviztxt_Leave);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.contextMenuStrip4.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip4, "contextMenuStrip4");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // aciklama2txt
            // 
            this.aciklama2txt.ContextMenuStrip = this.aciklama_2;
            resources.ApplyResources(this.aciklama2txt, "aciklama2txt");
            this.aciklama2txt.Name = "aciklama2txt";
            this.toolTip1.SetToolTip(this.aciklama2txt, resources.GetString("aciklama2txt.ToolTip"));
            this.aciklama2txt.Leave += new System.EventHandler(this.aciklama3txt_Leave);
            // 
            // aciklama_2
            // 
            this.aciklama_2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.aciklama_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem});
            this.aciklama_2.Name = "contextMenuStrip14";
            resources.ApplyResources(this.aciklama_2, "aciklama_2");
            // 
            // mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem
            // 
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem.Name = "mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem";
            resources.ApplyResources(this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem, "mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem");
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem.Click += new System.EventHandler(this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem_Click);
            // 
            // aciklama3txt
            // 
            this.aciklama3txt.ContextMenuStrip = this.aciklama_3;
            resources.ApplyResources(this.aciklama3txt, "aciklama3txt");
            this.aciklama3txt.Name = "aciklama3txt";
            this.toolTip1.SetToolTip(this.aciklama3txt, resources.GetString("aciklama3txt.ToolTip"));
            this.aciklama3txt.Leave += new System.EventHandler(this.aciklama2txt_Leave);
            // 
            // aciklama_3
            // 
            this.aciklama_3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.aciklama_3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1});
            this.aciklama_3.Name = "contextMenuStrip14";
            resources.ApplyResources(this.aciklama_3, "aciklama_3");
            // 
            // mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1
            // 
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1.Name = "mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1";
            resources.ApplyResources(this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1, "mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1");
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1.Click += new System.EventHandler(this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1_Click);
            // 
            // aciklama1txt
            // 
            this.aciklama1txt.ContextMenuStrip = this.aciklama_1;
            resources.ApplyResources(this.aciklama1txt, "aciklama1txt");
            this.aciklama1txt.Name = "aciklama1txt";
            this.toolTip1.SetToolTip(this.aciklama1txt, resources.GetString("aciklama1txt.ToolTip"));
            // 
            // aciklama_1
            // 
            this.aciklama_1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.aciklama_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modelinDiğerPartilerinedeUygulaToolStripMenuItem});
            this.aciklama_1.Name = "contextMenuStrip14";
            resources.ApplyResources(this.aciklama_1, "aciklama_1");
            // 
            // modelinDiğerPartilerinedeUygulaToolStripMenuItem
            // 
            this.modelinDiğerPartilerinedeUygulaToolStripMenuItem.Name = "modelinDiğerPartilerinedeUygulaToolStripMenuItem";
            resources.ApplyResources(this.modelinDiğerPartilerinedeUygulaToolStripMenuItem, "modelinDiğerPartilerinedeUygulaToolStripMenuItem");
            this.modelinDiğerPartilerinedeUygulaToolStripMenuItem.Click += new System.EventHandler(this.modelinDiğerPartilerinedeUygulaToolStripMenuItem_Click);
            // 
            // firegramtxt
            // 
            this.firegramtxt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.firegramtxt, "firegramtxt");
            this.firegramtxt.Name = "firegramtxt";
            this.toolTip1.SetToolTip(this.firegramtxt, resources.GetString("firegramtxt.ToolTip"));
            this.firegramtxt.Leave += new System.EventHandler(this.firegramtxt_Leave);
            // 
            // contextMenuStrip12
            // 
            this.contextMenuStrip12.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15});
            this.contextMenuStrip12.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip12, "contextMenuStrip12");
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // Uislemtiptxt
            // 
            this.Uislemtiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Uislemtiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Uislemtiptxt.FormattingEnabled = true;
            this.Uislemtiptxt.Items.AddRange(new object[] {
            resources.GetString("Uislemtiptxt.Items"),
            resources.GetString("Uislemtiptxt.Items1"),
            resources.GetString("Uislemtiptxt.Items2"),
            resources.GetString("Uislemtiptxt.Items3"),
            resources.GetString("Uislemtiptxt.Items4")});
            resources.ApplyResources(this.Uislemtiptxt, "Uislemtiptxt");
            this.Uislemtiptxt.Name = "Uislemtiptxt";
            this.toolTip1.SetToolTip(this.Uislemtiptxt, resources.GetString("Uislemtiptxt.ToolTip"));
            this.Uislemtiptxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Uislemtiptxt_KeyPress);
            this.Uislemtiptxt.Leave += new System.EventHandler(this.Uislemtiptxt_Leave);
            // 
            // utakiptxt
            // 
            this.utakiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.utakiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.utakiptxt, "utakiptxt");
            this.utakiptxt.FormattingEnabled = true;
            this.utakiptxt.Items.AddRange(new object[] {
            resources.GetString("utakiptxt.Items"),
            resources.GetString("utakiptxt.Items1"),
            resources.GetString("utakiptxt.Items2"),
            resources.GetString("utakiptxt.Items3"),
            resources.GetString("utakiptxt.Items4")});
            this.utakiptxt.Name = "utakiptxt";
            this.toolTip1.SetToolTip(this.utakiptxt, resources.GetString("utakiptxt.ToolTip"));
            // 
            // uaciklamatxt
            // 
            resources.ApplyResources(this.uaciklamatxt, "uaciklamatxt");
            this.uaciklamatxt.Name = "uaciklamatxt";
            this.toolTip1.SetToolTip(this.uaciklamatxt, resources.GetString("uaciklamatxt.ToolTip"));
            // 
            // umilyemtxt
            // 
            resources.ApplyResources(this.umilyemtxt, "umilyemtxt");
            this.umilyemtxt.Name = "umilyemtxt";
            this.toolTip1.SetToolTip(this.umilyemtxt, resources.GetString("umilyemtxt.ToolTip"));
            this.umilyemtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.umilyemtxt_KeyPress);
            this.umilyemtxt.Leave += new System.EventHandler(this.umilyemtxt_Leave);
            // 
            // uhmilyemtxt
            // 
            resources.ApplyResources(this.uhmilyemtxt, "uhmilyemtxt");
            this.uhmilyemtxt.Name = "uhmilyemtxt";
            this.uhmilyemtxt.Leave += new System.EventHandler(this.uhmilyemtxt_Leave);
            // 
            // udoviztxt
            // 
            this.udoviztxt.FormattingEnabled = true;
            this.udoviztxt.Items.AddRange(new object[] {
            resources.GetString("udoviztxt.Items"),
            resources.GetString("udoviztxt.Items1"),
            resources.GetString("udoviztxt.Items2"),
            resources.GetString("udoviztxt.Items3")});
            resources.ApplyResources(this.udoviztxt, "udoviztxt");
            this.udoviztxt.Name = "udoviztxt";
            this.toolTip1.SetToolTip(this.udoviztxt, resources.GetString("udoviztxt.ToolTip"));
            this.udoviztxt.Leave += new System.EventHandler(this.udoviztxt_Leave);
            // 
            // uttutartxt
            // 
            resources.ApplyResources(this.uttutartxt, "uttutartxt");
            this.uttutartxt.Name = "uttutartxt";
            this.toolTip1.SetToolTip(this.uttutartxt, resources.GetString("uttutartxt.ToolTip"));
            this.uttutartxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uttutartxt_KeyPress);
            this.uttutartxt.Leave += new System.EventHandler(this.uttutartxt_Leave);
            // 
            // ufiyattxt
            // 
            resources.ApplyResources(this.ufiyattxt, "ufiyattxt");
            this.ufiyattxt.Name = "ufiyattxt";
            this.toolTip1.SetToolTip(this.ufiyattxt, resources.GetString("ufiyattxt.ToolTip"));
            this.ufiyattxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ufiyattxt_KeyPress);
            this.ufiyattxt.Leave += new System.EventHandler(this.ufiyattxt_Leave);
            // 
            // uturtxt
            // 
            resources.ApplyResources(this.uturtxt, "uturtxt");
            this.uturtxt.Name = "uturtxt";
            this.uturtxt.ReadOnly = true;
            // 
            // kurdatetxt
            // 
            resources.ApplyResources(this.kurdatetxt, "kurdatetxt");
            this.kurdatetxt.Name = "kurdatetxt";
            this.toolTip1.SetToolTip(this.kurdatetxt, resources.GetString("kurdatetxt.ToolTip"));
            this.kurdatetxt.ValidatingType = typeof(System.DateTime);
            // 
            // pasiftxt
            // 
            resources.ApplyResources(this.pasiftxt, "pasiftxt");
            this.pasiftxt.Name = "pasiftxt";
            this.pasiftxt.UseVisualStyleBackColor = true;
            // 
            // katalogtxt
            // 
            resources.ApplyResources(this.katalogtxt, "katalogtxt");
            this.katalogtxt.Name = "katalogtxt";
            this.katalogtxt.UseVisualStyleBackColor = true;
            this.katalogtxt.CheckedChanged += new System.EventHandler(this.katalogtxt_CheckedChanged);
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // ADETMEVCUT
            // 
            resources.ApplyResources(this.ADETMEVCUT, "ADETMEVCUT");
            this.ADETMEVCUT.Name = "ADETMEVCUT";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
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
            this.MODEL,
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
            this.modelstokgrid.DoubleClick += new System.EventHandler(this.modelstokgrid_DoubleClick);
            // 
            // MODEL
            // 
            this.MODEL.DataPropertyName = "KOD";
            resources.ApplyResources(this.MODEL, "MODEL");
            this.MODEL.Name = "MODEL";
            this.MODEL.ReadOnly = true;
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
            // urunstoklbl
            // 
            resources.ApplyResources(this.urunstoklbl, "urunstoklbl");
            this.urunstoklbl.Name = "urunstoklbl";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // modelmecvut
            // 
            resources.ApplyResources(this.modelmecvut, "modelmecvut");
            this.modelmecvut.Name = "modelmecvut";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTip1.IsBalloon = true;
            // 
            // pmihlamatxt
            // 
            resources.ApplyResources(this.pmihlamatxt, "pmihlamatxt");
            this.pmihlamatxt.Name = "pmihlamatxt";
            this.toolTip1.SetToolTip(this.pmihlamatxt, resources.GetString("pmihlamatxt.ToolTip"));
            // 
            // pcilatxt
            // 
            resources.ApplyResources(this.pcilatxt, "pcilatxt");
            this.pcilatxt.Name = "pcilatxt";
            this.toolTip1.SetToolTip(this.pcilatxt, resources.GetString("pcilatxt.ToolTip"));
            // 
            // psadetxt
            // 
            resources.ApplyResources(this.psadetxt, "psadetxt");
            this.psadetxt.Name = "psadetxt";
            this.toolTip1.SetToolTip(this.psadetxt, resources.GetString("psadetxt.ToolTip"));
            // 
            // aciklama4txt
            // 
            this.aciklama4txt.ContextMenuStrip = this.aciklama_4;
            resources.ApplyResources(this.aciklama4txt, "aciklama4txt");
            this.aciklama4txt.Name = "aciklama4txt";
            this.toolTip1.SetToolTip(this.aciklama4txt, resources.GetString("aciklama4txt.ToolTip"));
            // 
            // aciklama_4
            // 
            this.aciklama_4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.aciklama_4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2});
            this.aciklama_4.Name = "contextMenuStrip14";
            resources.ApplyResources(this.aciklama_4, "aciklama_4");
            // 
            // mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2
            // 
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2.Name = "mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2";
            resources.ApplyResources(this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2, "mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2");
            this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2.Click += new System.EventHandler(this.mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2_Click);
            // 
            // sabitle_doviz
            // 
            resources.ApplyResources(this.sabitle_doviz, "sabitle_doviz");
            this.sabitle_doviz.Name = "sabitle_doviz";
            this.toolTip1.SetToolTip(this.sabitle_doviz, resources.GetString("sabitle_doviz.ToolTip"));
            this.sabitle_doviz.UseVisualStyleBackColor = true;
            this.sabitle_doviz.Click += new System.EventHandler(this.sabitle_doviz_Click);
            // 
            // islemtxt
            // 
            this.islemtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.islemtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.islemtxt.ContextMenuStrip = this.contextMenuStrip3;
            this.islemtxt.FormattingEnabled = true;
            resources.ApplyResources(this.islemtxt, "islemtxt");
            this.islemtxt.Name = "islemtxt";
            this.toolTip1.SetToolTip(this.islemtxt, resources.GetString("islemtxt.ToolTip"));
            this.islemtxt.Enter += new System.EventHandler(this.islemtxt_Enter);
            this.islemtxt.Leave += new System.EventHandler(this.islemtxt_Leave);
            // 
            // boytxt
            // 
            this.boytxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.boytxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.boytxt.BackColor = System.Drawing.SystemColors.Info;
            this.boytxt.FormattingEnabled = true;
            resources.ApplyResources(this.boytxt, "boytxt");
            this.boytxt.Name = "boytxt";
            this.toolTip1.SetToolTip(this.boytxt, resources.GetString("boytxt.ToolTip"));
            this.boytxt.Leave += new System.EventHandler(this.boytxt_Leave);
            // 
            // urenktxt
            // 
            this.urenktxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.urenktxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.urenktxt.ContextMenuStrip = this.contextMenuStrip7;
            this.urenktxt.FormattingEnabled = true;
            resources.ApplyResources(this.urenktxt, "urenktxt");
            this.urenktxt.Name = "urenktxt";
            this.toolTip1.SetToolTip(this.urenktxt, resources.GetString("urenktxt.ToolTip"));
            // 
            // contextMenuStrip7
            // 
            this.contextMenuStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4});
            this.contextMenuStrip7.Name = "contextMenuStrip5";
            resources.ApplyResources(this.contextMenuStrip7, "contextMenuStrip7");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // usafliktxt
            // 
            this.usafliktxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.usafliktxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.usafliktxt.ContextMenuStrip = this.contextMenuStrip8;
            this.usafliktxt.FormattingEnabled = true;
            resources.ApplyResources(this.usafliktxt, "usafliktxt");
            this.usafliktxt.Name = "usafliktxt";
            this.toolTip1.SetToolTip(this.usafliktxt, resources.GetString("usafliktxt.ToolTip"));
            // 
            // contextMenuStrip8
            // 
            this.contextMenuStrip8.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5});
            this.contextMenuStrip8.Name = "contextMenuStrip5";
            resources.ApplyResources(this.contextMenuStrip8, "contextMenuStrip8");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // kodtxt
            // 
            this.kodtxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.toolTip1.SetToolTip(this.kodtxt, resources.GetString("kodtxt.ToolTip"));
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kodtxt_KeyPress);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.toolTip1.SetToolTip(this.hesapsec, resources.GetString("hesapsec.ToolTip"));
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // uretbtn
            // 
            resources.ApplyResources(this.uretbtn, "uretbtn");
            this.uretbtn.Name = "uretbtn";
            this.uretbtn.TabStop = false;
            this.toolTip1.SetToolTip(this.uretbtn, resources.GetString("uretbtn.ToolTip"));
            this.uretbtn.UseVisualStyleBackColor = true;
            this.uretbtn.Click += new System.EventHandler(this.uretbtn_Click);
            // 
            // partitxt
            // 
            resources.ApplyResources(this.partitxt, "partitxt");
            this.partitxt.Name = "partitxt";
            this.toolTip1.SetToolTip(this.partitxt, resources.GetString("partitxt.ToolTip"));
            this.partitxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.partitxt.Leave += new System.EventHandler(this.modeltxt_Leave);
            // 
            // button19
            // 
            resources.ApplyResources(this.button19, "button19");
            this.button19.Name = "button19";
            this.button19.TabStop = false;
            this.toolTip1.SetToolTip(this.button19, resources.GetString("button19.ToolTip"));
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // ailetxt
            // 
            this.ailetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ailetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ailetxt.ContextMenuStrip = this.contextMenuStrip2;
            this.ailetxt.FormattingEnabled = true;
            resources.ApplyResources(this.ailetxt, "ailetxt");
            this.ailetxt.Name = "ailetxt";
            this.toolTip1.SetToolTip(this.ailetxt, resources.GetString("ailetxt.ToolTip"));
            this.ailetxt.Enter += new System.EventHandler(this.ailetxt_Enter);
            this.ailetxt.Leave += new System.EventHandler(this.ailetxt_Leave);
            // 
            // sabitle_marka
            // 
            resources.ApplyResources(this.sabitle_marka, "sabitle_marka");
            this.sabitle_marka.Name = "sabitle_marka";
            this.sabitle_marka.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_marka, resources.GetString("sabitle_marka.ToolTip"));
            this.sabitle_marka.UseVisualStyleBackColor = true;
            this.sabitle_marka.Click += new System.EventHandler(this.button21_Click);
            // 
            // sabitle_cins
            // 
            resources.ApplyResources(this.sabitle_cins, "sabitle_cins");
            this.sabitle_cins.Name = "sabitle_cins";
            this.sabitle_cins.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_cins, resources.GetString("sabitle_cins.ToolTip"));
            this.sabitle_cins.UseVisualStyleBackColor = true;
            this.sabitle_cins.Click += new System.EventHandler(this.button23_Click);
            // 
            // sabitle_tur
            // 
            resources.ApplyResources(this.sabitle_tur, "sabitle_tur");
            this.sabitle_tur.Name = "sabitle_tur";
            this.sabitle_tur.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_tur, resources.GetString("sabitle_tur.ToolTip"));
            this.sabitle_tur.UseVisualStyleBackColor = true;
            this.sabitle_tur.Click += new System.EventHandler(this.button24_Click);
            // 
            // sabitle_aile
            // 
            resources.ApplyResources(this.sabitle_aile, "sabitle_aile");
            this.sabitle_aile.Name = "sabitle_aile";
            this.sabitle_aile.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_aile, resources.GetString("sabitle_aile.ToolTip"));
            this.sabitle_aile.UseVisualStyleBackColor = true;
            this.sabitle_aile.Click += new System.EventHandler(this.button22_Click);
            // 
            // turtxt
            // 
            this.turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.turtxt.ContextMenuStrip = this.contextMenuStrip3;
            this.turtxt.FormattingEnabled = true;
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.Name = "turtxt";
            this.toolTip1.SetToolTip(this.turtxt, resources.GetString("turtxt.ToolTip"));
            this.turtxt.Enter += new System.EventHandler(this.turtxt_Enter);
            this.turtxt.Leave += new System.EventHandler(this.turtxt_Leave);
            // 
            // cinstxt
            // 
            this.cinstxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cinstxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cinstxt.ContextMenuStrip = this.contextMenuStrip4;
            this.cinstxt.FormattingEnabled = true;
            resources.ApplyResources(this.cinstxt, "cinstxt");
            this.cinstxt.Name = "cinstxt";
            this.toolTip1.SetToolTip(this.cinstxt, resources.GetString("cinstxt.ToolTip"));
            this.cinstxt.Leave += new System.EventHandler(this.cinstxt_Leave);
            // 
            // markatxt
            // 
            this.markatxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.markatxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.markatxt.ContextMenuStrip = this.contextMenuStrip1;
            this.markatxt.FormattingEnabled = true;
            resources.ApplyResources(this.markatxt, "markatxt");
            this.markatxt.Name = "markatxt";
            this.toolTip1.SetToolTip(this.markatxt, resources.GetString("markatxt.ToolTip"));
            this.markatxt.Enter += new System.EventHandler(this.markatxt_Enter);
            this.markatxt.Leave += new System.EventHandler(this.markatxt_Leave);
            // 
            // udepartmantxt
            // 
            this.udepartmantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.udepartmantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.udepartmantxt.ContextMenuStrip = this.contextMenuStrip9;
            this.udepartmantxt.FormattingEnabled = true;
            resources.ApplyResources(this.udepartmantxt, "udepartmantxt");
            this.udepartmantxt.Name = "udepartmantxt";
            this.toolTip1.SetToolTip(this.udepartmantxt, resources.GetString("udepartmantxt.ToolTip"));
            // 
            // contextMenuStrip9
            // 
            this.contextMenuStrip9.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6});
            this.contextMenuStrip9.Name = "contextMenuStrip5";
            resources.ApplyResources(this.contextMenuStrip9, "contextMenuStrip9");
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // sabitle_udepartman
            // 
            resources.ApplyResources(this.sabitle_udepartman, "sabitle_udepartman");
            this.sabitle_udepartman.Name = "sabitle_udepartman";
            this.sabitle_udepartman.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_udepartman, resources.GetString("sabitle_udepartman.ToolTip"));
            this.sabitle_udepartman.UseVisualStyleBackColor = true;
            this.sabitle_udepartman.Click += new System.EventHandler(this.sabitle_udepartman_Click);
            // 
            // sabitle_usaflik
            // 
            resources.ApplyResources(this.sabitle_usaflik, "sabitle_usaflik");
            this.sabitle_usaflik.Name = "sabitle_usaflik";
            this.sabitle_usaflik.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_usaflik, resources.GetString("sabitle_usaflik.ToolTip"));
            this.sabitle_usaflik.UseVisualStyleBackColor = true;
            this.sabitle_usaflik.Click += new System.EventHandler(this.sabitle_usaflik_Click);
            // 
            // sabitle_urenk
            // 
            resources.ApplyResources(this.sabitle_urenk, "sabitle_urenk");
            this.sabitle_urenk.Name = "sabitle_urenk";
            this.sabitle_urenk.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_urenk, resources.GetString("sabitle_urenk.ToolTip"));
            this.sabitle_urenk.UseVisualStyleBackColor = true;
            this.sabitle_urenk.Click += new System.EventHandler(this.sabitle_urenk_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // sabitle_grup1
            // 
            resources.ApplyResources(this.sabitle_grup1, "sabitle_grup1");
            this.sabitle_grup1.Name = "sabitle_grup1";
            this.sabitle_grup1.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_grup1, resources.GetString("sabitle_grup1.ToolTip"));
            this.sabitle_grup1.UseVisualStyleBackColor = true;
            this.sabitle_grup1.Click += new System.EventHandler(this.sabitle_grup1_Click);
            // 
            // sabitle_grup2
            // 
            resources.ApplyResources(this.sabitle_grup2, "sabitle_grup2");
            this.sabitle_grup2.Name = "sabitle_grup2";
            this.sabitle_grup2.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_grup2, resources.GetString("sabitle_grup2.ToolTip"));
            this.sabitle_grup2.UseVisualStyleBackColor = true;
            this.sabitle_grup2.Click += new System.EventHandler(this.sabitle_grup2_Click);
            // 
            // sabitle_grup4
            // 
            resources.ApplyResources(this.sabitle_grup4, "sabitle_grup4");
            this.sabitle_grup4.Name = "sabitle_grup4";
            this.sabitle_grup4.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_grup4, resources.GetString("sabitle_grup4.ToolTip"));
            this.sabitle_grup4.UseVisualStyleBackColor = true;
            this.sabitle_grup4.Click += new System.EventHandler(this.sabitle_grup4_Click);
            // 
            // sabitle_grup3
            // 
            resources.ApplyResources(this.sabitle_grup3, "sabitle_grup3");
            this.sabitle_grup3.Name = "sabitle_grup3";
            this.sabitle_grup3.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_grup3, resources.GetString("sabitle_grup3.ToolTip"));
            this.sabitle_grup3.UseVisualStyleBackColor = true;
            this.sabitle_grup3.Click += new System.EventHandler(this.sabitle_grup3_Click);
            // 
            // sabitle_grup5
            // 
            resources.ApplyResources(this.sabitle_grup5, "sabitle_grup5");
            this.sabitle_grup5.Name = "sabitle_grup5";
            this.sabitle_grup5.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_grup5, resources.GetString("sabitle_grup5.ToolTip"));
            this.sabitle_grup5.UseVisualStyleBackColor = true;
            this.sabitle_grup5.Click += new System.EventHandler(this.sabitle_grup5_Click);
            // 
            // utedarikcitxt
            // 
            this.utedarikcitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.utedarikcitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.utedarikcitxt.FormattingEnabled = true;
            resources.ApplyResources(this.utedarikcitxt, "utedarikcitxt");
            this.utedarikcitxt.Name = "utedarikcitxt";
            this.toolTip1.SetToolTip(this.utedarikcitxt, resources.GetString("utedarikcitxt.ToolTip"));
            this.utedarikcitxt.Leave += new System.EventHandler(this.utedarikcitxt_Leave);
            // 
            // uisdoviztxt
            // 
            this.uisdoviztxt.ContextMenuStrip = this.contextMenuStrip10;
            this.uisdoviztxt.FormattingEnabled = true;
            this.uisdoviztxt.Items.AddRange(new object[] {
            resources.GetString("uisdoviztxt.Items"),
            resources.GetString("uisdoviztxt.Items1"),
            resources.GetString("uisdoviztxt.Items2"),
            resources.GetString("uisdoviztxt.Items3")});
            resources.ApplyResources(this.uisdoviztxt, "uisdoviztxt");
            this.uisdoviztxt.Name = "uisdoviztxt";
            this.toolTip1.SetToolTip(this.uisdoviztxt, resources.GetString("uisdoviztxt.ToolTip"));
            this.uisdoviztxt.Leave += new System.EventHandler(this.uisdoviztxt_Leave);
            // 
            // contextMenuStrip10
            // 
            this.contextMenuStrip10.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13});
            this.contextMenuStrip10.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip10, "contextMenuStrip10");
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // mamul_iscilikdoviz
            // 
            resources.ApplyResources(this.mamul_iscilikdoviz, "mamul_iscilikdoviz");
            this.mamul_iscilikdoviz.Name = "mamul_iscilikdoviz";
            this.mamul_iscilikdoviz.TabStop = false;
            this.toolTip1.SetToolTip(this.mamul_iscilikdoviz, resources.GetString("mamul_iscilikdoviz.ToolTip"));
            this.mamul_iscilikdoviz.UseVisualStyleBackColor = true;
            this.mamul_iscilikdoviz.Click += new System.EventHandler(this.button3_Click);
            // 
            // subetxt
            // 
            this.subetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.subetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.subetxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.FormattingEnabled = true;
            this.subetxt.Name = "subetxt";
            this.toolTip1.SetToolTip(this.subetxt, resources.GetString("subetxt.ToolTip"));
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.toolTip1.SetToolTip(this.adettxt, resources.GetString("adettxt.ToolTip"));
            // 
            // barcodetxt
            // 
            resources.ApplyResources(this.barcodetxt, "barcodetxt");
            this.barcodetxt.Name = "barcodetxt";
            this.toolTip1.SetToolTip(this.barcodetxt, resources.GetString("barcodetxt.ToolTip"));
            this.barcodetxt.Leave += new System.EventHandler(this.barcodetxt_Leave);
            // 
            // etiketkktxt
            // 
            resources.ApplyResources(this.etiketkktxt, "etiketkktxt");
            this.etiketkktxt.Name = "etiketkktxt";
            this.toolTip1.SetToolTip(this.etiketkktxt, resources.GetString("etiketkktxt.ToolTip"));
            // 
            // uaisdoviztxt
            // 
            this.uaisdoviztxt.ContextMenuStrip = this.contextMenuStrip10;
            this.uaisdoviztxt.FormattingEnabled = true;
            this.uaisdoviztxt.Items.AddRange(new object[] {
            resources.GetString("uaisdoviztxt.Items"),
            resources.GetString("uaisdoviztxt.Items1"),
            resources.GetString("uaisdoviztxt.Items2"),
            resources.GetString("uaisdoviztxt.Items3")});
            resources.ApplyResources(this.uaisdoviztxt, "uaisdoviztxt");
            this.uaisdoviztxt.Name = "uaisdoviztxt";
            this.toolTip1.SetToolTip(this.uaisdoviztxt, resources.GetString("uaisdoviztxt.ToolTip"));
            this.uaisdoviztxt.Leave += new System.EventHandler(this.uaisdoviztxt_Leave);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            // 
            // olcutxt
            // 
            resources.ApplyResources(this.olcutxt, "olcutxt");
            this.olcutxt.Name = "olcutxt";
            this.toolTip1.SetToolTip(this.olcutxt, resources.GetString("olcutxt.ToolTip"));
            this.olcutxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olcutxt_KeyPress);
            // 
            // TITLEtxt
            // 
            this.TITLEtxt.ContextMenuStrip = this.aciklama_1;
            resources.ApplyResources(this.TITLEtxt, "TITLEtxt");
            this.TITLEtxt.Name = "TITLEtxt";
            this.toolTip1.SetToolTip(this.TITLEtxt, resources.GetString("TITLEtxt.ToolTip"));
            // 
            // KEYWORDStxt
            // 
            resources.ApplyResources(this.KEYWORDStxt, "KEYWORDStxt");
            this.KEYWORDStxt.Name = "KEYWORDStxt";
            this.toolTip1.SetToolTip(this.KEYWORDStxt, resources.GetString("KEYWORDStxt.ToolTip"));
            // 
            // SEOACIKLAMAtxt
            // 
            resources.ApplyResources(this.SEOACIKLAMAtxt, "SEOACIKLAMAtxt");
            this.SEOACIKLAMAtxt.Name = "SEOACIKLAMAtxt";
            this.toolTip1.SetToolTip(this.SEOACIKLAMAtxt, resources.GetString("SEOACIKLAMAtxt.ToolTip"));
            // 
            // WEB2_ACIKLAMAtxt
            // 
            resources.ApplyResources(this.WEB2_ACIKLAMAtxt, "WEB2_ACIKLAMAtxt");
            this.WEB2_ACIKLAMAtxt.Name = "WEB2_ACIKLAMAtxt";
            this.toolTip1.SetToolTip(this.WEB2_ACIKLAMAtxt, resources.GetString("WEB2_ACIKLAMAtxt.ToolTip"));
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.toolTip1.SetToolTip(this.textBox3, resources.GetString("textBox3.ToolTip"));
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Name = "comboBox2";
            this.toolTip1.SetToolTip(this.comboBox2, resources.GetString("comboBox2.ToolTip"));
            // 
            // stokaliskodutxt
            // 
            this.stokaliskodutxt.ContextMenuStrip = this.aciklama_1;
            resources.ApplyResources(this.stokaliskodutxt, "stokaliskodutxt");
            this.stokaliskodutxt.Name = "stokaliskodutxt";
            this.toolTip1.SetToolTip(this.stokaliskodutxt, resources.GetString("stokaliskodutxt.ToolTip"));
            // 
            // stoksatiskodutxt
            // 
            this.stoksatiskodutxt.ContextMenuStrip = this.aciklama_2;
            resources.ApplyResources(this.stoksatiskodutxt, "stoksatiskodutxt");
            this.stoksatiskodutxt.Name = "stoksatiskodutxt";
            this.toolTip1.SetToolTip(this.stoksatiskodutxt, resources.GetString("stoksatiskodutxt.ToolTip"));
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.TabStop = false;
            this.toolTip1.SetToolTip(this.button8, resources.GetString("button8.ToolTip"));
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.TabStop = false;
            this.toolTip1.SetToolTip(this.button9, resources.GetString("button9.ToolTip"));
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button11
            // 
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.TabStop = false;
            this.toolTip1.SetToolTip(this.button11, resources.GetString("button11.ToolTip"));
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.TabStop = false;
            this.toolTip1.SetToolTip(this.button12, resources.GetString("button12.ToolTip"));
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // refnotxt
            // 
            resources.ApplyResources(this.refnotxt, "refnotxt");
            this.refnotxt.Name = "refnotxt";
            this.refnotxt.ReadOnly = true;
            this.refnotxt.TabStop = false;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // albtn
            // 
            this.albtn.BackColor = System.Drawing.Color.SpringGreen;
            resources.ApplyResources(this.albtn, "albtn");
            this.albtn.Name = "albtn";
            this.albtn.TabStop = false;
            this.albtn.UseVisualStyleBackColor = false;
            this.albtn.Click += new System.EventHandler(this.albtn_Click);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sabitleToolStripMenuItem1});
            this.contextMenuStrip5.Name = "contextMenuStrip5";
            resources.ApplyResources(this.contextMenuStrip5, "contextMenuStrip5");
            // 
            // sabitleToolStripMenuItem1
            // 
            this.sabitleToolStripMenuItem1.Name = "sabitleToolStripMenuItem1";
            resources.ApplyResources(this.sabitleToolStripMenuItem1, "sabitleToolStripMenuItem1");
            this.sabitleToolStripMenuItem1.Click += new System.EventHandler(this.sabitleToolStripMenuItem1_Click);
            // 
            // takimgrid
            // 
            this.takimgrid.AllowUserToDeleteRows = false;
            this.takimgrid.BackgroundColor = System.Drawing.Color.White;
            this.takimgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.takimgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.takimgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.takimgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.takimgrid.ColumnHeadersVisible = false;
            this.takimgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TAKIM});
            this.takimgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.takimgrid, "takimgrid");
            this.takimgrid.MultiSelect = false;
            this.takimgrid.Name = "takimgrid";
            this.takimgrid.RowHeadersVisible = false;
            this.takimgrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.takimgrid_CellEndEdit);
            // 
            // TAKIM
            // 
            this.TAKIM.DataPropertyName = "TAKIM";
            resources.ApplyResources(this.TAKIM, "TAKIM");
            this.TAKIM.Name = "TAKIM";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.button12);
            this.groupBox1.Controls.Add(this.onaylanditxt);
            this.groupBox1.Controls.Add(this.maliyet2txt);
            this.groupBox1.Controls.Add(this.carpantxt);
            this.groupBox1.Controls.Add(this.maliyettxt);
            this.groupBox1.Controls.Add(this.toplamgramtxt);
            this.groupBox1.Controls.Add(this.bitmisgramtxt);
            this.groupBox1.Controls.Add(this.etikettxt);
            this.groupBox1.Controls.Add(this.toplamtastxt);
            this.groupBox1.Controls.Add(this.labelControl57);
            this.groupBox1.Controls.Add(this.labelControl48);
            this.groupBox1.Controls.Add(this.labelControl47);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.doviztxt);
            this.groupBox1.Controls.Add(this.firegramlbl);
            this.groupBox1.Controls.Add(this.firegramtxt);
            this.groupBox1.Controls.Add(this.toplamgramlbl);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.sabitle_doviz);
            this.groupBox1.Controls.Add(this.bitmisgramlbl);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.albtn);
            this.groupBox1.Controls.Add(this.kurdatetxt);
            this.groupBox1.Controls.Add(this.refnotxt);
            this.groupBox1.Controls.Add(this.button34);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // onaylanditxt
            // 
            resources.ApplyResources(this.onaylanditxt, "onaylanditxt");
            this.onaylanditxt.Name = "onaylanditxt";
            this.onaylanditxt.Properties.Caption = resources.GetString("onaylanditxt.Properties.Caption");
            this.onaylanditxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.onaylanditxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("onaylanditxt.Properties.GlyphAlignment")));
            this.onaylanditxt.Properties.ValueChecked = "Y";
            this.onaylanditxt.Properties.ValueGrayed = "N";
            this.onaylanditxt.Properties.ValueUnchecked = "N";
            this.onaylanditxt.TabStop = false;
            this.onaylanditxt.CheckedChanged += new System.EventHandler(this.onaytxt_CheckedChanged);
            // 
            // maliyet2txt
            // 
            resources.ApplyResources(this.maliyet2txt, "maliyet2txt");
            this.maliyet2txt.Name = "maliyet2txt";
            this.maliyet2txt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.maliyet2txt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.maliyet2txt.Properties.EditFormat.FormatString = "F2";
            this.maliyet2txt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.maliyet2txt.Properties.Mask.EditMask = resources.GetString("maliyet2txt.Properties.Mask.EditMask");
            this.maliyet2txt.Properties.NullText = resources.GetString("maliyet2txt.Properties.NullText");
            this.maliyet2txt.Leave += new System.EventHandler(this.maliyet2txt_Leave);
            // 
            // carpantxt
            // 
            resources.ApplyResources(this.carpantxt, "carpantxt");
            this.carpantxt.Name = "carpantxt";
            this.carpantxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.carpantxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.carpantxt.Properties.EditFormat.FormatString = "F2";
            this.carpantxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.carpantxt.Properties.Mask.EditMask = resources.GetString("carpantxt.Properties.Mask.EditMask");
            this.carpantxt.Properties.NullText = resources.GetString("carpantxt.Properties.NullText");
            this.carpantxt.Enter += new System.EventHandler(this.carpantxt_Enter);
            this.carpantxt.Leave += new System.EventHandler(this.carpantxt_Leave);
            // 
            // maliyettxt
            // 
            resources.ApplyResources(this.maliyettxt, "maliyettxt");
            this.maliyettxt.Name = "maliyettxt";
            this.maliyettxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.maliyettxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.maliyettxt.Properties.EditFormat.FormatString = "F2";
            this.maliyettxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.maliyettxt.Properties.Mask.EditMask = resources.GetString("maliyettxt.Properties.Mask.EditMask");
            this.maliyettxt.Properties.NullText = resources.GetString("maliyettxt.Properties.NullText");
            this.maliyettxt.Leave += new System.EventHandler(this.maliyettxt_Leave_1);
            // 
            // toplamgramtxt
            // 
            resources.ApplyResources(this.toplamgramtxt, "toplamgramtxt");
            this.toplamgramtxt.Name = "toplamgramtxt";
            this.toplamgramtxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.toplamgramtxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.toplamgramtxt.Properties.EditFormat.FormatString = "F2";
            this.toplamgramtxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.toplamgramtxt.Properties.Mask.EditMask = resources.GetString("toplamgramtxt.Properties.Mask.EditMask");
            this.toplamgramtxt.Properties.NullText = resources.GetString("toplamgramtxt.Properties.NullText");
            // 
            // bitmisgramtxt
            // 
            resources.ApplyResources(this.bitmisgramtxt, "bitmisgramtxt");
            this.bitmisgramtxt.Name = "bitmisgramtxt";
            this.bitmisgramtxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.bitmisgramtxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.bitmisgramtxt.Properties.EditFormat.FormatString = "F2";
            this.bitmisgramtxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.bitmisgramtxt.Properties.Mask.EditMask = resources.GetString("bitmisgramtxt.Properties.Mask.EditMask");
            this.bitmisgramtxt.Properties.NullText = resources.GetString("bitmisgramtxt.Properties.NullText");
            this.bitmisgramtxt.Leave += new System.EventHandler(this.bitmisgramtxt_Leave);
            // 
            // etikettxt
            // 
            resources.ApplyResources(this.etikettxt, "etikettxt");
            this.etikettxt.Name = "etikettxt";
            this.etikettxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.etikettxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.etikettxt.Properties.EditFormat.FormatString = "F2";
            this.etikettxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.etikettxt.Properties.Mask.EditMask = resources.GetString("etikettxt.Properties.Mask.EditMask");
            this.etikettxt.Properties.NullText = resources.GetString("etikettxt.Properties.NullText");
            this.etikettxt.Enter += new System.EventHandler(this.etikettxt_Enter);
            this.etikettxt.Leave += new System.EventHandler(this.etikettxt_Leave);
            // 
            // toplamtastxt
            // 
            resources.ApplyResources(this.toplamtastxt, "toplamtastxt");
            this.toplamtastxt.Name = "toplamtastxt";
            this.toplamtastxt.Properties.Mask.EditMask = resources.GetString("toplamtastxt.Properties.Mask.EditMask");
            this.toplamtastxt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("toplamtastxt.Properties.Mask.MaskType")));
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl57.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl57, "labelControl57");
            this.labelControl57.Name = "labelControl57";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl48.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl48, "labelControl48");
            this.labelControl48.Name = "labelControl48";
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl47.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl47, "labelControl47");
            this.labelControl47.Name = "labelControl47";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // firegramlbl
            // 
            this.firegramlbl.Appearance.BackColor = System.Drawing.SystemColors.MenuBar;
            this.firegramlbl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.firegramlbl, "firegramlbl");
            this.firegramlbl.Name = "firegramlbl";
            // 
            // toplamgramlbl
            // 
            this.toplamgramlbl.Appearance.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toplamgramlbl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.toplamgramlbl, "toplamgramlbl");
            this.toplamgramlbl.Name = "toplamgramlbl";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.GreenYellow;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // bitmisgramlbl
            // 
            this.bitmisgramlbl.Appearance.BackColor = System.Drawing.SystemColors.MenuBar;
            this.bitmisgramlbl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.bitmisgramlbl, "bitmisgramlbl");
            this.bitmisgramlbl.Name = "bitmisgramlbl";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // button34
            // 
            resources.ApplyResources(this.button34, "button34");
            this.button34.Name = "button34";
            this.button34.TabStop = false;
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // mamul_grup5
            // 
            this.mamul_grup5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mamul_grup5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.diğerPartilereUygulaToolStripMenuItem3});
            this.mamul_grup5.Name = "contextMenuStrip5";
            resources.ApplyResources(this.mamul_grup5, "mamul_grup5");
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // diğerPartilereUygulaToolStripMenuItem3
            // 
            this.diğerPartilereUygulaToolStripMenuItem3.Name = "diğerPartilereUygulaToolStripMenuItem3";
            resources.ApplyResources(this.diğerPartilereUygulaToolStripMenuItem3, "diğerPartilereUygulaToolStripMenuItem3");
            this.diğerPartilereUygulaToolStripMenuItem3.Click += new System.EventHandler(this.diğerPartilereUygulaToolStripMenuItem3_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grup10txt);
            this.groupBox2.Controls.Add(this.grup9txt);
            this.groupBox2.Controls.Add(this.grup8txt);
            this.groupBox2.Controls.Add(this.grup7txt);
            this.groupBox2.Controls.Add(this.grup6txt);
            this.groupBox2.Controls.Add(this.grup5txt);
            this.groupBox2.Controls.Add(this.grup4txt);
        }
    }
}
