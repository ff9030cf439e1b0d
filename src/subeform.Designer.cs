namespace FENSAZO
{
    partial class subeform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(subeform));
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.aditxt = new System.Windows.Forms.TextBox();
            this.adr1txt = new System.Windows.Forms.TextBox();
            this.adr2txt = new System.Windows.Forms.TextBox();
            this.adr3txt = new System.Windows.Forms.TextBox();
            this.emailtxt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.altyazitxt = new System.Windows.Forms.TextBox();
            this.teltxt = new System.Windows.Forms.TextBox();
            this.faxtxt = new System.Windows.Forms.TextBox();
            this.mobteltxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.yetkilitxt = new System.Windows.Forms.TextBox();
            this.sil = new System.Windows.Forms.Button();
            this.Yeni = new System.Windows.Forms.Button();
            this.çıkış = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.renktxt = new DevExpress.XtraEditors.ColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)(this.renktxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // aditxt
            // 
            resources.ApplyResources(this.aditxt, "aditxt");
            this.aditxt.Name = "aditxt";
            // 
            // adr1txt
            // 
            resources.ApplyResources(this.adr1txt, "adr1txt");
            this.adr1txt.Name = "adr1txt";
            // 
            // adr2txt
            // 
            resources.ApplyResources(this.adr2txt, "adr2txt");
            this.adr2txt.Name = "adr2txt";
            // 
            // adr3txt
            // 
            resources.ApplyResources(this.adr3txt, "adr3txt");
            this.adr3txt.Name = "adr3txt";
            // 
            // emailtxt
            // 
            resources.ApplyResources(this.emailtxt, "emailtxt");
            this.emailtxt.Name = "emailtxt";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // altyazitxt
            // 
            resources.ApplyResources(this.altyazitxt, "altyazitxt");
            this.altyazitxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.altyazitxt.Name = "altyazitxt";
            // 
            // teltxt
            // 
            resources.ApplyResources(this.teltxt, "teltxt");
            this.teltxt.Name = "teltxt";
            // 
            // faxtxt
            // 
            resources.ApplyResources(this.faxtxt, "faxtxt");
            this.faxtxt.Name = "faxtxt";
            // 
            // mobteltxt
            // 
            resources.ApplyResources(this.mobteltxt, "mobteltxt");
            this.mobteltxt.Name = "mobteltxt";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // yetkilitxt
            // 
            resources.ApplyResources(this.yetkilitxt, "yetkilitxt");
            this.yetkilitxt.Name = "yetkilitxt";
            // 
            // sil
            // 
            resources.ApplyResources(this.sil, "sil");
            this.sil.Name = "sil";
            this.sil.UseCompatibleTextRendering = true;
            this.sil.UseVisualStyleBackColor = false;
            this.sil.Click += new System.EventHandler(this.sil_Click);
            // 
            // Yeni
            // 
            resources.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Name = "Yeni";
            this.Yeni.UseCompatibleTextRendering = true;
            this.Yeni.UseVisualStyleBackColor = false;
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // çıkış
            // 
            resources.ApplyResources(this.çıkış, "çıkış");
            this.çıkış.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.çıkış.Name = "çıkış";
            this.çıkış.UseCompatibleTextRendering = true;
            this.çıkış.UseVisualStyleBackColor = false;
            this.çıkış.Click += new System.EventHandler(this.çıkış_Click);
            // 
            // sakla
            // 
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = false;
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Name = "label4";
            // 
            // renktxt
            // 
            resources.ApplyResources(this.renktxt, "renktxt");
            this.renktxt.Name = "renktxt";
            this.renktxt.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.renktxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("renktxt.Properties.Buttons"))))});
            this.renktxt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // subeform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.renktxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.yetkilitxt);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.çıkış);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mobteltxt);
            this.Controls.Add(this.faxtxt);
            this.Controls.Add(this.teltxt);
            this.Controls.Add(this.altyazitxt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.emailtxt);
            this.Controls.Add(this.adr3txt);
            this.Controls.Add(this.adr2txt);
            this.Controls.Add(this.adr1txt);
            this.Controls.Add(this.aditxt);
            this.Controls.Add(this.kodtxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "subeform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.subeform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subeform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subeform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.renktxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.TextBox aditxt;
        private System.Windows.Forms.TextBox adr1txt;
        private System.Windows.Forms.TextBox adr2txt;
        private System.Windows.Forms.TextBox adr3txt;
        private System.Windows.Forms.TextBox emailtxt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.TextBox altyazitxt;
        private System.Windows.Forms.TextBox teltxt;
        private System.Windows.Forms.TextBox faxtxt;
        private System.Windows.Forms.TextBox mobteltxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Button sil;
        private System.Windows.Forms.Button Yeni;
        private System.Windows.Forms.Button çıkış;
        private System.Windows.Forms.Button sakla;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox yetkilitxt;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ColorPickEdit renktxt;
    }
}
