namespace FENSAZO
{
    partial class kredi_tanimi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kredi_tanimi));
            this.label1 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.bankatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.orantxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tutartxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.taksittxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tiptxt = new System.Windows.Forms.ComboBox();
            this.sil = new System.Windows.Forms.Button();
            this.Yeni = new System.Windows.Forms.Button();
            this.vazgeç = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.kapanistarihitxt = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // doviztxt
            // 
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bankatxt
            // 
            resources.ApplyResources(this.bankatxt, "bankatxt");
            this.bankatxt.Name = "bankatxt";
            this.bankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankatxt_KeyDown);
            this.bankatxt.Leave += new System.EventHandler(this.bankatxt_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tarihtxt
            // 
            resources.ApplyResources(this.tarihtxt, "tarihtxt");
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // orantxt
            // 
            resources.ApplyResources(this.orantxt, "orantxt");
            this.orantxt.Name = "orantxt";
            this.orantxt.Leave += new System.EventHandler(this.orantxt_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // taksittxt
            // 
            resources.ApplyResources(this.taksittxt, "taksittxt");
            this.taksittxt.Name = "taksittxt";
            this.taksittxt.Leave += new System.EventHandler(this.taksittxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tiptxt
            // 
            this.tiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tiptxt.FormattingEnabled = true;
            this.tiptxt.Items.AddRange(new object[] {
            resources.GetString("tiptxt.Items"),
            resources.GetString("tiptxt.Items1"),
            resources.GetString("tiptxt.Items2"),
            resources.GetString("tiptxt.Items3")});
            resources.ApplyResources(this.tiptxt, "tiptxt");
            this.tiptxt.Name = "tiptxt";
            this.tiptxt.Leave += new System.EventHandler(this.tiptxt_Leave);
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
            // 
            // sakla
            // 
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = true;
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // kapanistarihitxt
            // 
            resources.ApplyResources(this.kapanistarihitxt, "kapanistarihitxt");
            this.kapanistarihitxt.Name = "kapanistarihitxt";
            this.kapanistarihitxt.ValidatingType = typeof(System.DateTime);
            this.kapanistarihitxt.Leave += new System.EventHandler(this.kapanistarihitxt_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // kredi_tanimi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kapanistarihitxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.vazgeç);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.tiptxt);
            this.Controls.Add(this.taksittxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.orantxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bankatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kredi_tanimi";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.kredi_tanimi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kredi_tanimi_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kredi_tanimi_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox bankatxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.MaskedTextBox tarihtxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox orantxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tutartxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox taksittxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox tiptxt;
        private System.Windows.Forms.Button sil;
        private System.Windows.Forms.Button Yeni;
        private System.Windows.Forms.Button vazgeç;
        private System.Windows.Forms.Button sakla;
        private System.Windows.Forms.MaskedTextBox kapanistarihitxt;
        private System.Windows.Forms.Label label8;
    }
}
