namespace FENSAZO
{
    partial class iscilik_tanimlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iscilik_tanimlari));
            this.label8 = new System.Windows.Forms.Label();
            this.fiyattxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.sil = new System.Windows.Forms.Button();
            this.Yeni = new System.Windows.Forms.Button();
            this.vazgeç = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.doviztxt = new System.Windows.Forms.ComboBox();
            this.takiptxt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.carikodtxt = new System.Windows.Forms.TextBox();
            this.hesapkodulbl = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.hesapkodutxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // fiyattxt
            // 
            resources.ApplyResources(this.fiyattxt, "fiyattxt");
            this.fiyattxt.Name = "fiyattxt";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // sil
            // 
            resources.ApplyResources(this.sil, "sil");
            this.sil.Name = "sil";
            this.sil.UseCompatibleTextRendering = true;
            this.sil.UseVisualStyleBackColor = true;
            this.sil.Click += new System.EventHandler(this.sil_Click);
            // 
            // Yeni
            // 
            resources.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Name = "Yeni";
            this.Yeni.UseCompatibleTextRendering = true;
            this.Yeni.UseVisualStyleBackColor = true;
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // vazgeç
            // 
            this.vazgeç.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.vazgeç, "vazgeç");
            this.vazgeç.Name = "vazgeç";
            this.vazgeç.UseCompatibleTextRendering = true;
            this.vazgeç.UseVisualStyleBackColor = true;
            this.vazgeç.Click += new System.EventHandler(this.vazgeç_Click);
            // 
            // sakla
            // 
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = true;
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // doviztxt
            // 
            this.doviztxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.doviztxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.doviztxt.FormattingEnabled = true;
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
            resources.GetString("doviztxt.Items15")});
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            // 
            // takiptxt
            // 
            this.takiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.takiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.takiptxt.FormattingEnabled = true;
            this.takiptxt.Items.AddRange(new object[] {
            resources.GetString("takiptxt.Items"),
            resources.GetString("takiptxt.Items1")});
            resources.ApplyResources(this.takiptxt, "takiptxt");
            this.takiptxt.Name = "takiptxt";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(this.kisaunvantxt, "kisaunvantxt");
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Leave += new System.EventHandler(this.cariaditxt_Leave);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // carikodtxt
            // 
            resources.ApplyResources(this.carikodtxt, "carikodtxt");
            this.carikodtxt.Name = "carikodtxt";
            this.carikodtxt.ReadOnly = true;
            this.carikodtxt.TabStop = false;
            // 
            // hesapkodulbl
            // 
            resources.ApplyResources(this.hesapkodulbl, "hesapkodulbl");
            this.hesapkodulbl.Name = "hesapkodulbl";
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.TabStop = false;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // hesapkodutxt
            // 
            resources.ApplyResources(this.hesapkodutxt, "hesapkodutxt");
            this.hesapkodutxt.Name = "hesapkodutxt";
            this.hesapkodutxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // iscilik_tanimlari
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hesapkodulbl);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.hesapkodutxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.carikodtxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.takiptxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.vazgeç);
            this.Controls.Add(this.sakla);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "iscilik_tanimlari";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.iscilik_tanimlari_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iscilik_tanimlari_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.iscilik_tanimlari_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox fiyattxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.Button sil;
        private System.Windows.Forms.Button Yeni;
        private System.Windows.Forms.Button vazgeç;
        private System.Windows.Forms.Button sakla;
        private System.Windows.Forms.ComboBox doviztxt;
        private System.Windows.Forms.ComboBox takiptxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ComboBox kisaunvantxt;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox carikodtxt;
        public System.Windows.Forms.Label hesapkodulbl;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.TextBox hesapkodutxt;
        public System.Windows.Forms.Label label6;
    }
}
