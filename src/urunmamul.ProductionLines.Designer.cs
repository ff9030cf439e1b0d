using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using QRCoder;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Filtering;
using Microsoft.SqlServer.Server;
using DevExpress.XtraEditors.Mask;
using Microsoft.Win32;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {
      private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(urunmamul));
            this.labelControl74.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl74, "labelControl74");
            this.labelControl74.Name = "labelControl74";
            // 
            // RESİM
            // 
            this.RESİM.Controls.Add(this.resim6btn);
            this.RESİM.Controls.Add(this.resim7btn);
            this.RESİM.Controls.Add(this.resim4btn);
            this.RESİM.Controls.Add(this.resim5btn);
            this.RESİM.Controls.Add(this.resim7);
            this.RESİM.Controls.Add(this.resim6);
            this.RESİM.Controls.Add(this.resim5);
            this.RESİM.Controls.Add(this.resim4);
            this.RESİM.Controls.Add(this.resim2);
            this.RESİM.Controls.Add(this.resim3);
            this.RESİM.Controls.Add(this.resim2btn);
            this.RESİM.Controls.Add(this.resim3btn);
            this.RESİM.Controls.Add(this.simpleButton38);
            resources.ApplyResources(this.RESİM, "RESİM");
            this.RESİM.Name = "RESİM";
            this.RESİM.UseVisualStyleBackColor = true;
            // 
            // resim6btn
            // 
            this.resim6btn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resim6btn.Appearance.Font")));
            this.resim6btn.Appearance.Options.UseFont = true;
            this.resim6btn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resim6btn.ImageOptions.Image")));
            resources.ApplyResources(this.resim6btn, "resim6btn");
            this.resim6btn.Name = "resim6btn";
            this.resim6btn.Click += new System.EventHandler(this.resim6btn_Click);
            // 
            // resim7btn
            // 
            this.resim7btn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resim7btn.Appearance.Font")));
            this.resim7btn.Appearance.Options.UseFont = true;
            this.resim7btn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resim7btn.ImageOptions.Image")));
            resources.ApplyResources(this.resim7btn, "resim7btn");
            this.resim7btn.Name = "resim7btn";
            this.resim7btn.Click += new System.EventHandler(this.resim7btn_Click);
            // 
            // resim4btn
            // 
            this.resim4btn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resim4btn.Appearance.Font")));
            this.resim4btn.Appearance.Options.UseFont = true;
            this.resim4btn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resim4btn.ImageOptions.Image")));
            resources.ApplyResources(this.resim4btn, "resim4btn");
            this.resim4btn.Name = "resim4btn";
            this.resim4btn.Click += new System.EventHandler(this.simpleButton50_Click);
            // 
            // resim5btn
            // 
            this.resim5btn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resim5btn.Appearance.Font")));
            this.resim5btn.Appearance.Options.UseFont = true;
            this.resim5btn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resim5btn.ImageOptions.Image")));
            resources.ApplyResources(this.resim5btn, "resim5btn");
            this.resim5btn.Name = "resim5btn";
            this.resim5btn.Click += new System.EventHandler(this.resim5btn_Click);
            // 
            // resim7
            // 
            resources.ApplyResources(this.resim7, "resim7");
            this.resim7.Name = "resim7";
            this.resim7.TabStop = false;
            // 
            // resim6
            // 
            resources.ApplyResources(this.resim6, "resim6");
            this.resim6.Name = "resim6";
            this.resim6.TabStop = false;
            // 
            // resim5
            // 
            resources.ApplyResources(this.resim5, "resim5");
            this.resim5.Name = "resim5";
            this.resim5.TabStop = false;
            // 
            // resim4
            // 
            resources.ApplyResources(this.resim4, "resim4");
            this.resim4.Name = "resim4";
            this.resim4.TabStop = false;
            // 
            // resim2
            // 
            resources.ApplyResources(this.resim2, "resim2");
            this.resim2.Name = "resim2";
            this.resim2.TabStop = false;
            // 
            // resim3
            // 
            resources.ApplyResources(this.resim3, "resim3");
            this.resim3.Name = "resim3";
            this.resim3.TabStop = false;
            // 
            // resim2btn
            // 
            this.resim2btn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resim2btn.Appearance.Font")));
            this.resim2btn.Appearance.Options.UseFont = true;
            this.resim2btn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resim2btn.ImageOptions.Image")));
            resources.ApplyResources(this.resim2btn, "resim2btn");
            this.resim2btn.Name = "resim2btn";
            this.resim2btn.Click += new System.EventHandler(this.resim2btn_Click);
            // 
            // resim3btn
            // 
            this.resim3btn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resim3btn.Appearance.Font")));
            this.resim3btn.Appearance.Options.UseFont = true;
            this.resim3btn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resim3btn.ImageOptions.Image")));
            resources.ApplyResources(this.resim3btn, "resim3btn");
            this.resim3btn.Name = "resim3btn";
            this.resim3btn.Click += new System.EventHandler(this.resim3btn_Click);
            // 
            // simpleButton38
            // 
            this.simpleButton38.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton38.Appearance.Font")));
            this.simpleButton38.Appearance.Options.UseFont = true;
            this.simpleButton38.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton38.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton38, "simpleButton38");
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.Click += new System.EventHandler(this.simpleButton38_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.button9);
            this.tabPage7.Controls.Add(this.button8);
            this.tabPage7.Controls.Add(this.labelControl37);
            this.tabPage7.Controls.Add(this.labelControl38);
            this.tabPage7.Controls.Add(this.stokaliskodutxt);
            this.tabPage7.Controls.Add(this.stoksatiskodutxt);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // labelControl37
            // 
            resources.ApplyResources(this.labelControl37, "labelControl37");
            this.labelControl37.Name = "labelControl37";
            // 
            // labelControl38
            // 
            resources.ApplyResources(this.labelControl38, "labelControl38");
            this.labelControl38.Name = "labelControl38";
            // 
            // contextMenuStrip6
            // 
            this.contextMenuStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barkodToolStripMenuItem,
            this.etiketToolStripMenuItem});
            this.contextMenuStrip6.Name = "contextMenuStrip6";
            resources.ApplyResources(this.contextMenuStrip6, "contextMenuStrip6");
            // 
            // barkodToolStripMenuItem
            // 
            resources.ApplyResources(this.barkodToolStripMenuItem, "barkodToolStripMenuItem");
            this.barkodToolStripMenuItem.Name = "barkodToolStripMenuItem";
            this.barkodToolStripMenuItem.Click += new System.EventHandler(this.barkodToolStripMenuItem_Click);
            // 
            // etiketToolStripMenuItem
            // 
            resources.ApplyResources(this.etiketToolStripMenuItem, "etiketToolStripMenuItem");
            this.etiketToolStripMenuItem.Name = "etiketToolStripMenuItem";
            this.etiketToolStripMenuItem.Click += new System.EventHandler(this.etiketToolStripMenuItem_Click);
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
            // 
            // simpleButton11
            // 
            this.simpleButton11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton11.Appearance.Font")));
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.Appearance.Options.UseTextOptions = true;
            this.simpleButton11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton11.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton11, "simpleButton11");
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Click += new System.EventHandler(this.button6_Click);
            // 
            // simpleButton10
            // 
            this.simpleButton10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton10.Appearance.Font")));
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.Appearance.Options.UseTextOptions = true;
            this.simpleButton10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton10.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton10, "simpleButton10");
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Click += new System.EventHandler(this.button16_Click_1);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.button22_Click_1);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton9.Appearance.Font")));
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Appearance.Options.UseTextOptions = true;
            this.simpleButton9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton9.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton9, "simpleButton9");
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Click += new System.EventHandler(this.button17_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton5.Appearance.Font")));
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Appearance.Options.UseTextOptions = true;
            this.simpleButton5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.button14_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.button13_Click);
            // 
            // simpleButton12
            // 
            this.simpleButton12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton12.Appearance.Font")));
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton12.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton12, "simpleButton12");
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Click += new System.EventHandler(this.button15_Click);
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
            // yeni
            // 
            this.yeni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("yeni.Appearance.Font")));
            this.yeni.Appearance.Options.UseFont = true;
            this.yeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("yeni.ImageOptions.Image")));
            resources.ApplyResources(this.yeni, "yeni");
            this.yeni.Name = "yeni";
            this.yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton7.Appearance.Font")));
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Appearance.Options.UseTextOptions = true;
            this.simpleButton7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton7, "simpleButton7");
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Click += new System.EventHandler(this.button20_Click);
            // 
            // a1Panel1
            // 
            this.a1Panel1.BorderColor = System.Drawing.SystemColors.Menu;
            this.a1Panel1.Controls.Add(this.siparispartitxt);
            this.a1Panel1.Controls.Add(this.labelControl21);
            this.a1Panel1.Controls.Add(this.labelControl20);
            this.a1Panel1.Controls.Add(this.labelControl19);
            this.a1Panel1.Controls.Add(this.labelControl18);
            this.a1Panel1.Controls.Add(this.labelControl17);
            this.a1Panel1.Controls.Add(this.labelControl16);
            this.a1Panel1.Controls.Add(this.labelControl15);
            this.a1Panel1.Controls.Add(this.simpleButton16);
            this.a1Panel1.Controls.Add(this.simpleButton15);
            this.a1Panel1.Controls.Add(this.simpleButton14);
            this.a1Panel1.Controls.Add(this.simpleButton13);
            this.a1Panel1.Controls.Add(this.button33);
            this.a1Panel1.Controls.Add(this.isemrinotxt);
            this.a1Panel1.Controls.Add(this.kodtxt);
            this.a1Panel1.Controls.Add(this.hesapsec);
            this.a1Panel1.Controls.Add(this.uretbtn);
            this.a1Panel1.Controls.Add(this.partitxt);
            this.a1Panel1.Controls.Add(this.modeltxt);
            this.a1Panel1.Controls.Add(this.button19);
            this.a1Panel1.Controls.Add(this.ailetxt);
            this.a1Panel1.Controls.Add(this.sabitle_cins);
            this.a1Panel1.Controls.Add(this.sabitle_model);
            this.a1Panel1.Controls.Add(this.sabitle_marka);
            this.a1Panel1.Controls.Add(this.sabitle_tur);
            this.a1Panel1.Controls.Add(this.sabitle_aile);
            this.a1Panel1.Controls.Add(this.markatxt);
            this.a1Panel1.Controls.Add(this.turtxt);
            this.a1Panel1.Controls.Add(this.cinstxt);
            resources.ApplyResources(this.a1Panel1, "a1Panel1");
            this.a1Panel1.GradientEndColor = System.Drawing.SystemColors.Menu;
            this.a1Panel1.GradientStartColor = System.Drawing.Color.White;
            this.a1Panel1.Image = null;
            this.a1Panel1.ImageLocation = new System.Drawing.Point(0, 0);
            this.a1Panel1.Name = "a1Panel1";
            this.a1Panel1.RoundCornerRadius = 1;
            this.a1Panel1.ShadowOffSet = 1;
            // 
            // siparispartitxt
            // 
            resources.ApplyResources(this.siparispartitxt, "siparispartitxt");
            this.siparispartitxt.Name = "siparispartitxt";
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl15.Appearance.Font")));
            this.labelControl15.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // simpleButton16
            // 
            resources.ApplyResources(this.simpleButton16, "simpleButton16");
            this.simpleButton16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton16.ImageOptions.Image")));
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.TabStop = false;
            this.simpleButton16.Click += new System.EventHandler(this.simpleButton16_Click);
            // 
            // simpleButton15
            // 
            resources.ApplyResources(this.simpleButton15, "simpleButton15");
            this.simpleButton15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton15.ImageOptions.Image")));
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.TabStop = false;
            this.simpleButton15.Click += new System.EventHandler(this.simpleButton15_Click);
            // 
            // simpleButton14
            // 
            resources.ApplyResources(this.simpleButton14, "simpleButton14");
            this.simpleButton14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton14.ImageOptions.Image")));
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.TabStop = false;
            this.simpleButton14.Click += new System.EventHandler(this.simpleButton14_Click);
            // 
            // simpleButton13
            // 
            resources.ApplyResources(this.simpleButton13, "simpleButton13");
            this.simpleButton13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton13.ImageOptions.Image")));
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.TabStop = false;
            this.simpleButton13.Click += new System.EventHandler(this.simpleButton13_Click);
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.button33, "button33");
            this.button33.Name = "button33";
            this.button33.TabStop = false;
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // isemrinotxt
            // 
            resources.ApplyResources(this.isemrinotxt, "isemrinotxt");
            this.isemrinotxt.Name = "isemrinotxt";
            this.isemrinotxt.Leave += new System.EventHandler(this.isemrinotxt_Leave);
            // 
            // modeltxt
            // 
            this.modeltxt.ContextMenuStrip = this.mamul_model;
            resources.ApplyResources(this.modeltxt, "modeltxt");
            this.modeltxt.Name = "modeltxt";
            this.modeltxt.Enter += new System.EventHandler(this.modeltxt_Enter);
            this.modeltxt.Leave += new System.EventHandler(this.modeltxt_Leave_1);
            // 
            // mamul_model
            // 
            this.mamul_model.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mamul_model.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7});
            this.mamul_model.Name = "contextMenuStrip5";
            resources.ApplyResources(this.mamul_model, "mamul_model");
            // 
            // toolStripMenuItem7
            // 
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // sabitle_model
            // 
            resources.ApplyResources(this.sabitle_model, "sabitle_model");
            this.sabitle_model.Name = "sabitle_model";
            this.sabitle_model.TabStop = false;
            this.sabitle_model.UseVisualStyleBackColor = true;
            this.sabitle_model.Click += new System.EventHandler(this.sabitle_model_Click);
            // 
            // havuzdurumtxt
            // 
            resources.ApplyResources(this.havuzdurumtxt, "havuzdurumtxt");
            this.havuzdurumtxt.Name = "havuzdurumtxt";
            this.havuzdurumtxt.Click += new System.EventHandler(this.havuzdurumtxt_Click);
            // 
            // uretimgrid
            // 
            this.uretimgrid.ContextMenuStrip = this.contextMenuStrip5;
            resources.ApplyResources(this.uretimgrid, "uretimgrid");
            // 
            // uretimgrid.EmbeddedNavigator
            // 
            this.uretimgrid.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("uretimgrid.EmbeddedNavigator.Margin")));
            this.uretimgrid.MainView = this.grd;
            this.uretimgrid.Name = "uretimgrid";
            this.uretimgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9,
            this.repositoryItemCalcEdit10,
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit11,
            this.repositoryItemCalcEdit12,
            this.repositoryItemCalcEdit13,
            this.repositoryItemCalcEdit14,
            this.repositoryItemCalcEdit15,
            this.repositoryItemCalcEdit16,
            this.repositoryItemCalcEdit17});
            this.uretimgrid.TabStop = false;
            this.uretimgrid.UseEmbeddedNavigator = true;
            this.uretimgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn16,
            this.gridColumn24,
            this.gridColumn14,
            this.AISDOVIZ,
            this.AISCILIK,
            this.gridColumn15,
            this.ISDOVIZ,
            this.ISCILIK,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.TEDARIKCI,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.GTUTAR,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.REFERANS,
            this.gridColumn3});
            this.grd.DetailHeight = 284;
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.uretimgrid;
            resources.ApplyResources(this.grd, "grd");
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.grd.OptionsFind.FindNullPrompt = "";
            this.grd.OptionsFind.SearchInPreview = true;
            this.grd.OptionsFind.ShowClearButton = false;
            this.grd.OptionsFind.ShowFindButton = false;
            this.grd.OptionsPrint.PrintFooter = false;
            this.grd.OptionsPrint.PrintGroupFooter = false;
            this.grd.OptionsPrint.PrintVertLines = false;
            this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.grd.OptionsView.AutoCalcPreviewLineCount = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.grd.OptionsView.ShowColumnHeaders = false;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.OptionsView.ShowIndicator = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn11, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grd_RowStyle);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemCalcEdit15;
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.MinWidth = 15;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemCalcEdit15
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit15, "repositoryItemCalcEdit15");
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit15.Buttons"))))});
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "URUNKOD";
            this.gridColumn2.MinWidth = 15;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "DTUTAR";
            this.gridColumn4.MinWidth = 15;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "PACKING2";
            this.gridColumn5.MinWidth = 15;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "URUNDOV";
            this.gridColumn6.MinWidth = 15;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "PARTI";
            this.gridColumn7.MinWidth = 15;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "ISLEMTIP";
            this.gridColumn8.MinWidth = 15;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "KOD";
            this.gridColumn9.MinWidth = 15;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "TUR";
            this.gridColumn10.MinWidth = 15;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.ColumnEdit = this.repositoryItemCalcEdit7;
            this.gridColumn11.DisplayFormat.FormatString = "N2";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "MIKTAR";
            this.gridColumn11.MinWidth = 15;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumn11.Summary"))), resources.GetString("gridColumn11.Summary1"), resources.GetString("gridColumn11.Summary2"), resources.GetObject("gridColumn11.Summary3"))});
            // 
            // repositoryItemCalcEdit7
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit7, "repositoryItemCalcEdit7");
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit7.Buttons"))))});
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "TAKIP";
            this.gridColumn12.MinWidth = 15;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.ColumnEdit = this.repositoryItemCalcEdit8;
            this.gridColumn13.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "ADET";
            this.gridColumn13.MinWidth = 15;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumn13.Summary"))), resources.GetString("gridColumn13.Summary1"), resources.GetString("gridColumn13.Summary2"))});
            // 
            // repositoryItemCalcEdit8
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit8, "repositoryItemCalcEdit8");
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit8.Buttons"))))});
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "ACIKLAMA";
            this.gridColumn16.MinWidth = 15;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.FieldName = "ETIKET";
            this.gridColumn24.MinWidth = 15;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.ColumnEdit = this.repositoryItemCalcEdit9;
            this.gridColumn14.DisplayFormat.FormatString = "N4";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "MILYEM";
            this.gridColumn14.MinWidth = 15;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit9
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit9, "repositoryItemCalcEdit9");
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit9.Buttons"))))});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // AISDOVIZ
            // 
            resources.ApplyResources(this.AISDOVIZ, "AISDOVIZ");
            this.AISDOVIZ.FieldName = "AISDOVIZ";
            this.AISDOVIZ.MinWidth = 15;
            this.AISDOVIZ.Name = "AISDOVIZ";
            // 
            // AISCILIK
            // 
            resources.ApplyResources(this.AISCILIK, "AISCILIK");
            this.AISCILIK.ColumnEdit = this.repositoryItemCalcEdit16;
            this.AISCILIK.DisplayFormat.FormatString = "{0:N2}";
            this.AISCILIK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AISCILIK.FieldName = "AISCILIK";
            this.AISCILIK.MinWidth = 15;
            this.AISCILIK.Name = "AISCILIK";
            // 
            // repositoryItemCalcEdit16
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit16, "repositoryItemCalcEdit16");
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit16.Buttons"))))});
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.ColumnEdit = this.repositoryItemCalcEdit10;
            this.gridColumn15.DisplayFormat.FormatString = "N4";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "HMILYEM";
            this.gridColumn15.MinWidth = 15;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit10
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit10, "repositoryItemCalcEdit10");
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit10.Buttons"))))});
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // ISDOVIZ
            // 
            resources.ApplyResources(this.ISDOVIZ, "ISDOVIZ");
            this.ISDOVIZ.FieldName = "ISDOVIZ";
            this.ISDOVIZ.MinWidth = 15;
            this.ISDOVIZ.Name = "ISDOVIZ";
            // 
            // ISCILIK
            // 
            resources.ApplyResources(this.ISCILIK, "ISCILIK");
            this.ISCILIK.FieldName = "ISCILIK";
            this.ISCILIK.MinWidth = 15;
            this.ISCILIK.Name = "ISCILIK";
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.FieldName = "RENK";
            this.gridColumn25.MinWidth = 15;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.FieldName = "SAFLIK";
            this.gridColumn26.MinWidth = 15;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn27
            // 
            resources.ApplyResources(this.gridColumn27, "gridColumn27");
            this.gridColumn27.FieldName = "DEPARTMAN";
            this.gridColumn27.MinWidth = 15;
            this.gridColumn27.Name = "gridColumn27";
            // 
            // TEDARIKCI
            // 
            resources.ApplyResources(this.TEDARIKCI, "TEDARIKCI");
            this.TEDARIKCI.FieldName = "TEDARIKCI";
            this.TEDARIKCI.MinWidth = 15;
            this.TEDARIKCI.Name = "TEDARIKCI";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn17.FieldName = "DOVIZ";
            this.gridColumn17.MinWidth = 15;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.ColumnEdit = this.repositoryItemCalcEdit11;
            this.gridColumn18.DisplayFormat.FormatString = "N4";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "FIYAT";
            this.gridColumn18.MinWidth = 15;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit11
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit11, "repositoryItemCalcEdit11");
            this.repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit11.Buttons"))))});
            this.repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn19.AppearanceHeader.Font")));
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.ColumnEdit = this.repositoryItemCalcEdit12;
            this.gridColumn19.DisplayFormat.FormatString = "N4";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "TTUTAR";
            this.gridColumn19.MinWidth = 15;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumn19.Summary"))), resources.GetString("gridColumn19.Summary1"), resources.GetString("gridColumn19.Summary2"), resources.GetObject("gridColumn19.Summary3"))});
            // 
            // repositoryItemCalcEdit12
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit12, "repositoryItemCalcEdit12");
            this.repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit12.Buttons"))))});
            this.repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // GTUTAR
            // 
            resources.ApplyResources(this.GTUTAR, "GTUTAR");
            this.GTUTAR.ColumnEdit = this.repositoryItemCalcEdit14;
            this.GTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.GTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GTUTAR.FieldName = "GTUTAR";
            this.GTUTAR.MinWidth = 15;
            this.GTUTAR.Name = "GTUTAR";
            this.GTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("GTUTAR.Summary"))), resources.GetString("GTUTAR.Summary1"), resources.GetString("GTUTAR.Summary2"), resources.GetObject("GTUTAR.Summary3"))});
            // 
            // repositoryItemCalcEdit14
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit14, "repositoryItemCalcEdit14");
            this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit14.Buttons"))))});
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "PACKING1";
            this.gridColumn20.MinWidth = 15;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.FieldName = "ISLEMSADE";
            this.gridColumn21.MinWidth = 15;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.FieldName = "ISLEMCILA";
            this.gridColumn22.MinWidth = 15;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.FieldName = "ISLEMMIHLAMA";
            this.gridColumn23.MinWidth = 15;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            // 
            // REFERANS
            // 
            resources.ApplyResources(this.REFERANS, "REFERANS");
            this.REFERANS.FieldName = "REFNO";
            this.REFERANS.MinWidth = 15;
            this.REFERANS.Name = "REFERANS";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.ColumnEdit = this.repositoryItemCalcEdit13;
            this.gridColumn3.DisplayFormat.FormatString = "N4";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "GRAM";
            this.gridColumn3.MinWidth = 15;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumn3.Summary"))), resources.GetString("gridColumn3.Summary1"), resources.GetString("gridColumn3.Summary2"), resources.GetObject("gridColumn3.Summary3"))});
            // 
            // repositoryItemCalcEdit13
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit13, "repositoryItemCalcEdit13");
            this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit13.Buttons"))))});
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))))});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCalcEdit2
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit2.Buttons"))))});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemCalcEdit3
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit3.Buttons"))))});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit4
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit4.Buttons"))))});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemCalcEdit5
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit5, "repositoryItemCalcEdit5");
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit5.Buttons"))))});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // repositoryItemCalcEdit6
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit6, "repositoryItemCalcEdit6");
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit6.Buttons"))))});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemCalcEdit17
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit17, "repositoryItemCalcEdit17");
            this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit17.Buttons"))))});
            this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // eklebtn
            // 
            resources.ApplyResources(this.eklebtn, "eklebtn");
            this.eklebtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("eklebtn.ImageOptions.Image")));
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.Click += new System.EventHandler(this.simpleButton17_Click);
            // 
            // silbtn
            // 
            resources.ApplyResources(this.silbtn, "silbtn");
            this.silbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("silbtn.ImageOptions.Image")));
            this.silbtn.Name = "silbtn";
            this.silbtn.TabStop = false;
            this.silbtn.Click += new System.EventHandler(this.simpleButton28_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl22.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl23.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl24.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl25.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl26.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl27.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl28.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl29.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl30.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl30, "labelControl30");
            this.labelControl30.Name = "labelControl30";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl31.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Name = "labelControl31";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl32.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl33.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl34.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl35.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.labelControl46.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl46, "labelControl46");
            this.labelControl46.Name = "labelControl46";
            // 
            // agacpanel
            // 
            this.agacpanel.Controls.Add(this.labelControl9);
            this.agacpanel.Controls.Add(this.labelControl8);
            this.agacpanel.Controls.Add(this.etiketkktxt);
            this.agacpanel.Controls.Add(this.uaisdoviztxt);
            this.agacpanel.Controls.Add(this.umiktartxt);
            this.agacpanel.Controls.Add(this.labelControl60);
            this.agacpanel.Controls.Add(this.mamul_iscilikdoviz);
            this.agacpanel.Controls.Add(this.labelControl59);
            this.agacpanel.Controls.Add(this.uaisciliktxt);
            this.agacpanel.Controls.Add(this.uisdoviztxt);
            this.agacpanel.Controls.Add(this.utedarikcitxt);
            this.agacpanel.Controls.Add(this.labelControl56);
            this.agacpanel.Controls.Add(this.labelControl58);
            this.agacpanel.Controls.Add(this.uisciliktxt);
            this.agacpanel.Controls.Add(this.labelControl26);
            this.agacpanel.Controls.Add(this.labelControl22);
            this.agacpanel.Controls.Add(this.labelControl23);
            this.agacpanel.Controls.Add(this.labelControl24);
            this.agacpanel.Controls.Add(this.labelControl25);
            this.agacpanel.Controls.Add(this.labelControl27);
            this.agacpanel.Controls.Add(this.labelControl28);
            this.agacpanel.Controls.Add(this.labelControl29);
            this.agacpanel.Controls.Add(this.labelControl30);
            this.agacpanel.Controls.Add(this.uadettxt);
            this.agacpanel.Controls.Add(this.labelControl31);
            this.agacpanel.Controls.Add(this.labelControl32);
            this.agacpanel.Controls.Add(this.udepartmantxt);
            this.agacpanel.Controls.Add(this.sabitle_urenk);
            this.agacpanel.Controls.Add(this.uretimgrid);
            this.agacpanel.Controls.Add(this.labelControl33);
            this.agacpanel.Controls.Add(this.sabitle_usaflik);
            this.agacpanel.Controls.Add(this.silbtn);
            this.agacpanel.Controls.Add(this.labelControl34);
            this.agacpanel.Controls.Add(this.eklebtn);
            this.agacpanel.Controls.Add(this.sabitle_udepartman);
            this.agacpanel.Controls.Add(this.usafliktxt);
            this.agacpanel.Controls.Add(this.labelControl35);
        }
    }
}
