namespace FENSAZO
{
    partial class kasa_tipiform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kasa_tipiform));
            this.Cikis = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            this.Yeni = new System.Windows.Forms.Button();
            this.Kaydet = new System.Windows.Forms.Button();
            this.sec = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Cikis
            // 
            resources.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Name = "Cikis";
            this.toolTip1.SetToolTip(this.Cikis, resources.GetString("Cikis.ToolTip"));
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = true;
            // 
            // Sil
            // 
            resources.ApplyResources(this.Sil, "Sil");
            this.Sil.Name = "Sil";
            this.toolTip1.SetToolTip(this.Sil, resources.GetString("Sil.ToolTip"));
            this.Sil.UseCompatibleTextRendering = true;
            this.Sil.UseVisualStyleBackColor = true;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // Yeni
            // 
            resources.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Name = "Yeni";
            this.toolTip1.SetToolTip(this.Yeni, resources.GetString("Yeni.ToolTip"));
            this.Yeni.UseCompatibleTextRendering = true;
            this.Yeni.UseVisualStyleBackColor = true;
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // Kaydet
            // 
            resources.ApplyResources(this.Kaydet, "Kaydet");
            this.Kaydet.Name = "Kaydet";
            this.toolTip1.SetToolTip(this.Kaydet, resources.GetString("Kaydet.ToolTip"));
            this.Kaydet.UseCompatibleTextRendering = true;
            this.Kaydet.UseVisualStyleBackColor = true;
            this.Kaydet.Click += new System.EventHandler(this.Kaydet_Click);
            // 
            // sec
            // 
            resources.ApplyResources(this.sec, "sec");
            this.sec.Name = "sec";
            this.toolTip1.SetToolTip(this.sec, resources.GetString("sec.ToolTip"));
            this.sec.UseVisualStyleBackColor = true;
            this.sec.Click += new System.EventHandler(this.sec_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            this.toolTip1.SetToolTip(this.aciklamatxt, resources.GetString("aciklamatxt.ToolTip"));
            this.aciklamatxt.Enter += new System.EventHandler(this.aciklamatxt_Enter);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Enter += new System.EventHandler(this.kodtxt_Enter);
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazılım";
            // 
            // kasa_tipiform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sec);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.Kaydet);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kasa_tipiform";
            this.ShowIcon = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_tipiform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasa_tipiform_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.Button Yeni;
        private System.Windows.Forms.Button Kaydet;
        private System.Windows.Forms.Button sec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
