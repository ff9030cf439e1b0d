namespace FENSAZO
{
    partial class tekliflistesiform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tekliflistesiform));
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.siparisnotxt = new System.Windows.Forms.TextBox();
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.raportxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.resimchck = new System.Windows.Forms.CheckBox();
            this.resimpath = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cariaditxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.detaylar = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tarih2txt
            // 
            this.tarih2txt.Enabled = false;
            this.tarih2txt.Location = new System.Drawing.Point(277, 88);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 4;
            this.toolTip1.SetToolTip(this.tarih2txt, "verilen tarih ve öncesi listelenir (bitiş tarihi)");
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Location = new System.Drawing.Point(66, 92);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 13);
            this.label29.TabIndex = 327;
            this.label29.Text = "tarih";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Enabled = false;
            this.tarih1txt.Location = new System.Drawing.Point(100, 88);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tarih1txt, "verilen tarih ve sonrası litelenir (başlangıç tarihi)");
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(100, 38);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(167, 20);
            this.hesapnotxt.TabIndex = 1;
            this.toolTip1.SetToolTip(this.hesapnotxt, "listelenecek firmanın kodu girilir, f2 ile listedende seçim yapılabilir..");
            this.hesapnotxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hesapnotxt_KeyDown);
            this.hesapnotxt.Leave += new System.EventHandler(this.hesapnotxt_Leave);
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(267, 37);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 25);
            this.hesapsec.TabIndex = 326;
            this.toolTip1.SetToolTip(this.hesapsec, "F2 tanumlı cari,müşteri listesi");
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 325;
            this.label3.Text = "hesap kodu";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 324;
            this.label2.Text = "sipariş no";
            // 
            // siparisnotxt
            // 
            this.siparisnotxt.Location = new System.Drawing.Point(100, 63);
            this.siparisnotxt.Name = "siparisnotxt";
            this.siparisnotxt.Size = new System.Drawing.Size(110, 20);
            this.siparisnotxt.TabIndex = 2;
            this.toolTip1.SetToolTip(this.siparisnotxt, "listesi alınacak teklifin numrası girilir, yada f2 ile listeden seçim yapılabilir" +
        "..");
            this.siparisnotxt.Leave += new System.EventHandler(this.siparisnotxt_Leave);
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cikis.Location = new System.Drawing.Point(321, 187);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(80, 60);
            this.cikis.TabIndex = 9;
            this.cikis.Text = "&kapat";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = true;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.yazicibtn.Location = new System.Drawing.Point(129, 187);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(80, 60);
            this.yazicibtn.TabIndex = 8;
            this.yazicibtn.Text = "&yazıcı";
            this.yazicibtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yazicibtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = true;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 352;
            this.label6.Text = "liste başlığı";
            // 
            // raportxt
            // 
            this.raportxt.Location = new System.Drawing.Point(100, 113);
            this.raportxt.Name = "raportxt";
            this.raportxt.Size = new System.Drawing.Size(415, 20);
            this.raportxt.TabIndex = 5;
            this.raportxt.Text = "QUOTE";
            this.toolTip1.SetToolTip(this.raportxt, "liste başlığı, buraya yazılan bilgi rapor sayfasında rapor başlığı olarak çıkar v" +
        "e tüm sayfalarda görülür...");
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(210, 61);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 353;
            this.toolTip1.SetToolTip(this.button1, "F2 listele");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // resimchck
            // 
            this.resimchck.AutoSize = true;
            this.resimchck.Location = new System.Drawing.Point(100, 138);
            this.resimchck.Name = "resimchck";
            this.resimchck.Size = new System.Drawing.Size(102, 17);
            this.resimchck.TabIndex = 6;
            this.resimchck.Text = "resimleri klasörle";
            this.resimchck.UseVisualStyleBackColor = true;
            this.resimchck.CheckedChanged += new System.EventHandler(this.resimchck_CheckedChanged);
            // 
            // resimpath
            // 
            this.resimpath.Location = new System.Drawing.Point(204, 136);
            this.resimpath.Name = "resimpath";
            this.resimpath.Size = new System.Drawing.Size(290, 20);
            this.resimpath.TabIndex = 7;
            this.resimpath.Visible = false;
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(494, 134);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 25);
            this.button2.TabIndex = 357;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cariaditxt
            // 
            this.cariaditxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cariaditxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cariaditxt.FormattingEnabled = true;
            this.cariaditxt.ItemHeight = 13;
            this.cariaditxt.Location = new System.Drawing.Point(100, 13);
            this.cariaditxt.Name = "cariaditxt";
            this.cariaditxt.Size = new System.Drawing.Size(352, 21);
            this.cariaditxt.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cariaditxt, "tanımlı firma müşteriler listelenir, firma ismi, kısa ünvanı bazında");
            this.cariaditxt.SelectedIndexChanged += new System.EventHandler(this.cariaditxt_SelectedIndexChanged);
            this.cariaditxt.Leave += new System.EventHandler(this.cariaditxt_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 371;
            this.label11.Text = "firma müşteri adı";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // detaylar
            // 
            this.detaylar.AutoSize = true;
            this.detaylar.Checked = true;
            this.detaylar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.detaylar.Location = new System.Drawing.Point(100, 160);
            this.detaylar.Name = "detaylar";
            this.detaylar.Size = new System.Drawing.Size(97, 17);
            this.detaylar.TabIndex = 372;
            this.detaylar.Text = "detayları göster";
            this.detaylar.UseVisualStyleBackColor = true;
            // 
            // tekliflistesiform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 250);
            this.Controls.Add(this.detaylar);
            this.Controls.Add(this.cariaditxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.resimpath);
            this.Controls.Add(this.resimchck);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.raportxt);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.siparisnotxt);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tekliflistesiform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEKLİF (QUOTE)";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.tekliflistesiform_HelpButtonClicked);
            this.Load += new System.EventHandler(this.tekliflistesiform_Load);
            this.Shown += new System.EventHandler(this.tekliflistesiform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tekliflistesi_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tekliflistesi_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox siparisnotxt;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox raportxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox resimchck;
        private System.Windows.Forms.TextBox resimpath;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ComboBox cariaditxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox detaylar;
    }
}
