namespace FENSAZO
{
    partial class gram_diger_hesapform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gram_diger_hesapform));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.çıkış = new System.Windows.Forms.Button();
            this.madentxt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.milyemtxt = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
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
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // çıkış
            // 
            resources.ApplyResources(this.çıkış, "çıkış");
            this.çıkış.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.çıkış.Name = "çıkış";
            this.çıkış.UseVisualStyleBackColor = true;
            // 
            // madentxt
            // 
            resources.ApplyResources(this.madentxt, "madentxt");
            this.madentxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.madentxt.FormattingEnabled = true;
            this.madentxt.Items.AddRange(new object[] {
            resources.GetString("madentxt.Items"),
            resources.GetString("madentxt.Items1")});
            this.madentxt.Name = "madentxt";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            // 
            // milyemtxt
            // 
            resources.ApplyResources(this.milyemtxt, "milyemtxt");
            this.milyemtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.milyemtxt.FormattingEnabled = true;
            this.milyemtxt.Items.AddRange(new object[] {
            resources.GetString("milyemtxt.Items"),
            resources.GetString("milyemtxt.Items1"),
            resources.GetString("milyemtxt.Items2"),
            resources.GetString("milyemtxt.Items3")});
            this.milyemtxt.Name = "milyemtxt";
            // 
            // gram_diger_hesapform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.çıkış);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "gram_diger_hesapform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.gram_diger_hesapform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gram_diger_hesapform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gram_diger_hesapform_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button çıkış;
        private System.Windows.Forms.ComboBox madentxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.ComboBox milyemtxt;
    }
}
