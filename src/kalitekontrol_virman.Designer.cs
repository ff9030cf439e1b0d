namespace FENSAZO
{
    partial class kalitekontrol_virman
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox kaynaktxt, hedeftxt;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.Button virmanbtn;
        private System.Windows.Forms.Label label1, label2, label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kaynaktxt = new System.Windows.Forms.ComboBox();
            this.hedeftxt = new System.Windows.Forms.ComboBox();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.virmanbtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15); this.label1.Size = new System.Drawing.Size(80, 20); this.label1.Text = "kaynak";
            this.label2.Location = new System.Drawing.Point(12, 42); this.label2.Size = new System.Drawing.Size(80, 20); this.label2.Text = "hedef";
            this.label3.Location = new System.Drawing.Point(12, 69); this.label3.Size = new System.Drawing.Size(80, 20); this.label3.Text = "gram";
            this.kaynaktxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kaynaktxt.Location = new System.Drawing.Point(95, 12); this.kaynaktxt.Name = "kaynaktxt"; this.kaynaktxt.Size = new System.Drawing.Size(180, 21);
            this.hedeftxt.Location = new System.Drawing.Point(95, 39); this.hedeftxt.Name = "hedeftxt"; this.hedeftxt.Size = new System.Drawing.Size(180, 21);
            this.gramtxt.Location = new System.Drawing.Point(95, 66); this.gramtxt.Name = "gramtxt"; this.gramtxt.Size = new System.Drawing.Size(180, 20);
            this.virmanbtn.Location = new System.Drawing.Point(95, 95); this.virmanbtn.Name = "virmanbtn"; this.virmanbtn.Size = new System.Drawing.Size(90, 28); this.virmanbtn.Text = "virman";
            this.virmanbtn.Click += new System.EventHandler(this.virmanbtn_Click);
            this.ClientSize = new System.Drawing.Size(290, 135);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.kaynaktxt, this.hedeftxt, this.gramtxt, this.virmanbtn });
            this.KeyPreview = true;
            this.Name = "kalitekontrol_virman";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "havuz virman";
            this.Load += new System.EventHandler(this.kalitekontrol_virman_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kalitekontrol_virman_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
