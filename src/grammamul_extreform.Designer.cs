namespace FENSAZO
{
    partial class grammamul_extreform
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.DataGridView extregrid;
        private System.Windows.Forms.Label stoklbl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.extregrid = new System.Windows.Forms.DataGridView();
            this.stoklbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.extregrid)).BeginInit();
            this.SuspendLayout();
            this.kodtxt.Location = new System.Drawing.Point(12, 12);
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.ReadOnly = true;
            this.kodtxt.Size = new System.Drawing.Size(200, 20);
            this.extregrid.AllowUserToAddRows = false;
            this.extregrid.ReadOnly = true;
            this.extregrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.extregrid.Location = new System.Drawing.Point(12, 40);
            this.extregrid.Name = "extregrid";
            this.extregrid.Size = new System.Drawing.Size(860, 380);
            this.stoklbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.stoklbl.Location = new System.Drawing.Point(12, 428);
            this.stoklbl.Name = "stoklbl";
            this.stoklbl.Size = new System.Drawing.Size(860, 20);
            this.ClientSize = new System.Drawing.Size(884, 456);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.extregrid);
            this.Controls.Add(this.stoklbl);
            this.KeyPreview = true;
            this.Name = "grammamul_extreform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "stok extresi";
            this.Load += new System.EventHandler(this.grammamul_extreform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grammamul_extreform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.extregrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
