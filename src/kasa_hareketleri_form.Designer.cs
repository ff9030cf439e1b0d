namespace FENSAZO
{
    partial class kasa_hareketleri_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.DateTimePicker();
            this.tarih2txt = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.kasasec = new System.Windows.Forms.Button();
            this.listelebtn = new System.Windows.Forms.Button();
            this.fisbtn = new System.Windows.Forms.Button();
            this.hizlibtn = new System.Windows.Forms.Button();
            this.exchangebtn = new System.Windows.Forms.Button();
            this.virmanbtn = new System.Windows.Forms.Button();
            this.listebtn = new System.Windows.Forms.Button();
            this.evrakbtn = new System.Windows.Forms.Button();
            this.duzeltbtn = new System.Windows.Forms.Button();
            this.silbtn = new System.Windows.Forms.Button();
            this.hareketgrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.hareketgrid)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "Tarih";
            this.tarih1txt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarih1txt.Location = new System.Drawing.Point(55, 12);
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(110, 20);
            this.tarih2txt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarih2txt.Location = new System.Drawing.Point(170, 12);
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(110, 20);
            this.label2.Location = new System.Drawing.Point(290, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.Text = "Kasa";
            this.kasatxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.kasatxt.Location = new System.Drawing.Point(345, 12);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(100, 20);
            this.kasasec.Location = new System.Drawing.Point(448, 11);
            this.kasasec.Name = "kasasec";
            this.kasasec.Size = new System.Drawing.Size(30, 22);
            this.kasasec.Text = "...";
            this.kasasec.Click += new System.EventHandler(this.kasasec_Click);
            this.listelebtn.Location = new System.Drawing.Point(485, 11);
            this.listelebtn.Name = "listelebtn";
            this.listelebtn.Size = new System.Drawing.Size(80, 22);
            this.listelebtn.Text = "Listele";
            this.listelebtn.Click += new System.EventHandler(this.listelebtn_Click);
            this.fisbtn.Location = new System.Drawing.Point(12, 42);
            this.fisbtn.Name = "fisbtn";
            this.fisbtn.Size = new System.Drawing.Size(84, 25);
            this.fisbtn.Text = "Kasa Fişi";
            this.fisbtn.Click += new System.EventHandler(this.fisbtn_Click);
            this.hizlibtn.Location = new System.Drawing.Point(102, 42);
            this.hizlibtn.Name = "hizlibtn";
            this.hizlibtn.Size = new System.Drawing.Size(92, 25);
            this.hizlibtn.Text = "Hızlı Kasa";
            this.hizlibtn.Click += new System.EventHandler(this.hizlibtn_Click);
            this.exchangebtn.Location = new System.Drawing.Point(200, 42);
            this.exchangebtn.Name = "exchangebtn";
            this.exchangebtn.Size = new System.Drawing.Size(76, 25);
            this.exchangebtn.Text = "Exchange";
            this.exchangebtn.Click += new System.EventHandler(this.exchangebtn_Click);
            this.virmanbtn.Location = new System.Drawing.Point(282, 42);
            this.virmanbtn.Name = "virmanbtn";
            this.virmanbtn.Size = new System.Drawing.Size(100, 25);
            this.virmanbtn.Text = "Şube Virman";
            this.virmanbtn.Click += new System.EventHandler(this.virmanbtn_Click);
            this.listebtn.Location = new System.Drawing.Point(388, 42);
            this.listebtn.Name = "listebtn";
            this.listebtn.Size = new System.Drawing.Size(108, 25);
            this.listebtn.Text = "Kasa Listesi";
            this.listebtn.Click += new System.EventHandler(this.listebtn_Click);
            this.evrakbtn.Location = new System.Drawing.Point(502, 42);
            this.evrakbtn.Name = "evrakbtn";
            this.evrakbtn.Size = new System.Drawing.Size(180, 25);
            this.evrakbtn.Text = "Bankadan Kasaya Evrak";
            this.evrakbtn.Click += new System.EventHandler(this.evrakbtn_Click);
            this.duzeltbtn.Location = new System.Drawing.Point(688, 42);
            this.duzeltbtn.Name = "duzeltbtn";
            this.duzeltbtn.Size = new System.Drawing.Size(70, 25);
            this.duzeltbtn.Text = "Düzelt";
            this.duzeltbtn.Click += new System.EventHandler(this.duzeltbtn_Click);
            this.silbtn.Location = new System.Drawing.Point(764, 42);
            this.silbtn.Name = "silbtn";
            this.silbtn.Size = new System.Drawing.Size(70, 25);
            this.silbtn.Text = "Sil";
            this.silbtn.Click += new System.EventHandler(this.silbtn_Click);
            this.hareketgrid.AllowUserToAddRows = false;
            this.hareketgrid.AllowUserToDeleteRows = false;
            this.hareketgrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hareketgrid.MultiSelect = false;
            this.hareketgrid.ReadOnly = true;
            this.hareketgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.hareketgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.duzeltbtn_Click);
            this.hareketgrid.Location = new System.Drawing.Point(12, 75);
            this.hareketgrid.Name = "hareketgrid";
            this.hareketgrid.Size = new System.Drawing.Size(876, 400);
            this.ClientSize = new System.Drawing.Size(900, 487);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.kasasec);
            this.Controls.Add(this.listelebtn);
            this.Controls.Add(this.fisbtn);
            this.Controls.Add(this.hizlibtn);
            this.Controls.Add(this.exchangebtn);
            this.Controls.Add(this.virmanbtn);
            this.Controls.Add(this.listebtn);
            this.Controls.Add(this.evrakbtn);
            this.Controls.Add(this.duzeltbtn);
            this.Controls.Add(this.silbtn);
            this.Controls.Add(this.hareketgrid);
            this.KeyPreview = true;
            this.Name = "kasa_hareketleri_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kasa Hareketleri";
            this.Load += new System.EventHandler(this.kasa_hareketleri_form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_hareketleri_form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.hareketgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker tarih1txt;
        private System.Windows.Forms.DateTimePicker tarih2txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Button kasasec;
        private System.Windows.Forms.Button listelebtn;
        private System.Windows.Forms.Button fisbtn;
        private System.Windows.Forms.Button hizlibtn;
        private System.Windows.Forms.Button exchangebtn;
        private System.Windows.Forms.Button virmanbtn;
        private System.Windows.Forms.Button listebtn;
        private System.Windows.Forms.Button evrakbtn;
        private System.Windows.Forms.Button duzeltbtn;
        private System.Windows.Forms.Button silbtn;
        private System.Windows.Forms.DataGridView hareketgrid;
    }
}
