namespace FENSAZO
{
    partial class gunluk_ziynet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tarihtxt = new System.Windows.Forms.DateTimePicker();
            this.listelebtn = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.tarihtxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarihtxt.Location = new System.Drawing.Point(12, 12);
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(110, 20);
            this.tarihtxt.TabIndex = 0;
            this.listelebtn.Location = new System.Drawing.Point(130, 10);
            this.listelebtn.Name = "listelebtn";
            this.listelebtn.Size = new System.Drawing.Size(80, 25);
            this.listelebtn.TabIndex = 1;
            this.listelebtn.Text = "LİSTELE";
            this.listelebtn.Click += new System.EventHandler(this.listelebtn_Click);
            this.grid.AllowUserToAddRows = false;
            this.grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid.Location = new System.Drawing.Point(12, 42);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.Size = new System.Drawing.Size(620, 340);
            this.grid.TabIndex = 2;
            this.ClientSize = new System.Drawing.Size(644, 394);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.listelebtn);
            this.Controls.Add(this.grid);
            this.Name = "gunluk_ziynet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GÜNLÜK ZİYNET";
            this.Load += new System.EventHandler(this.gunluk_ziynet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker tarihtxt;
        private System.Windows.Forms.Button listelebtn;
        private System.Windows.Forms.DataGridView grid;
    }
}
