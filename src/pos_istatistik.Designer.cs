namespace FENSAZO
{
    partial class pos_istatistik
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tarih1txt = new System.Windows.Forms.DateTimePicker();
            this.tarih2txt = new System.Windows.Forms.DateTimePicker();
            this.listelebtn = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.tarih1txt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarih1txt.Location = new System.Drawing.Point(12, 12);
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(110, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih2txt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarih2txt.Location = new System.Drawing.Point(130, 12);
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(110, 20);
            this.tarih2txt.TabIndex = 0;
            this.listelebtn.Location = new System.Drawing.Point(248, 10);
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
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.listelebtn);
            this.Controls.Add(this.grid);
            this.Name = "pos_istatistik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FİRMA SATIŞ RAPORU";
            this.Load += new System.EventHandler(this.pos_istatistik_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker tarih1txt, tarih2txt;
        private System.Windows.Forms.Button listelebtn;
        private System.Windows.Forms.DataGridView grid;
    }
}
