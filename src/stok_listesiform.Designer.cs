namespace FENSAZO
{
    partial class stok_listesiform
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox subetxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView stokgrid;
        private System.Windows.Forms.Label toplamlbl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.stokgrid = new System.Windows.Forms.DataGridView();
            this.toplamlbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15); this.label1.Size = new System.Drawing.Size(50, 20); this.label1.Text = "şube";
            this.subetxt.Location = new System.Drawing.Point(65, 12); this.subetxt.Name = "subetxt"; this.subetxt.Size = new System.Drawing.Size(150, 20);
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            this.stokgrid.AllowUserToAddRows = false;
            this.stokgrid.ReadOnly = true;
            this.stokgrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.stokgrid.Location = new System.Drawing.Point(12, 40); this.stokgrid.Name = "stokgrid"; this.stokgrid.Size = new System.Drawing.Size(760, 380);
            this.toplamlbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.toplamlbl.Location = new System.Drawing.Point(12, 428); this.toplamlbl.Name = "toplamlbl"; this.toplamlbl.Size = new System.Drawing.Size(500, 20);
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.subetxt, this.stokgrid, this.toplamlbl });
            this.KeyPreview = true;
            this.Name = "stok_listesiform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "stok listesi";
            this.Shown += new System.EventHandler(this.stok_listesiform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stok_listesiform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
