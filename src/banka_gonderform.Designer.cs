namespace FENSAZO
{
    partial class banka_gonderform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(banka_gonderform));
            this.bankatxt = new System.Windows.Forms.ComboBox();
            this.Sec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            resources.ApplyResources(this.bankatxt, "bankatxt");
            this.bankatxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankatxt.FormattingEnabled = true;
            this.bankatxt.Name = "bankatxt";
            resources.ApplyResources(this.Sec, "Sec");
            this.Sec.Name = "Sec";
            this.Sec.UseVisualStyleBackColor = true;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.bankatxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_gonderform";
            this.Load += new System.EventHandler(this.banka_gonderform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banka_gonderform_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox bankatxt;
        private System.Windows.Forms.Button Sec;
    }
}
