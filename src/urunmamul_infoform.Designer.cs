namespace FENSAZO
{
    partial class urunmamul_infoform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(urunmamul_infoform));
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.infotxt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cikis
            // 
            resources.ApplyResources(this.cikis, "cikis");
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Name = "cikis";
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = false;
            // 
            // yazicibtn
            // 
            resources.ApplyResources(this.yazicibtn, "yazicibtn");
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = false;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // infotxt
            // 
            resources.ApplyResources(this.infotxt, "infotxt");
            this.infotxt.Name = "infotxt";
            // 
            // urunmamul_infoform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infotxt);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "urunmamul_infoform";
            this.ShowIcon = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urunmamul_infoform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunmamul_infoform_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        private System.Windows.Forms.TextBox infotxt;
    }
}
