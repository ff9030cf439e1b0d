namespace FENSAZO
{
    partial class isemriform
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

        private System.Windows.Forms.Button Buton(string text, System.EventHandler click)
        {
            System.Windows.Forms.Button b = new System.Windows.Forms.Button();
            b.Text = text;
            b.Size = new System.Drawing.Size(110, 30);
            b.Click += click;
            this.butonlar.Controls.Add(b);
            return b;
        }

        private void Kolon(string field, string caption, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn();
            c.FieldName = field;
            c.Name = field;
            c.Caption = caption;
            c.Width = width;
            c.Visible = true;
            c.VisibleIndex = this.grd.Columns.Count;
            this.grd.Columns.Add(c);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.isemrinotxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.musteritxt = new System.Windows.Forms.TextBox();
            this.kapalitxt = new System.Windows.Forms.CheckBox();
            this.butonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.isemrigrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isemrigrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.isemrinotxt);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.musteritxt);
            this.panel1.Controls.Add(this.kapalitxt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 36);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Text = "iş emri no";
            this.isemrinotxt.Location = new System.Drawing.Point(75, 8);
            this.isemrinotxt.Name = "isemrinotxt";
            this.isemrinotxt.Size = new System.Drawing.Size(90, 20);
            this.isemrinotxt.TabIndex = 0;
            this.isemrinotxt.TextChanged += new System.EventHandler(this.filtre_Changed);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 11);
            this.label2.Name = "label2";
            this.label2.Text = "müşteri";
            this.musteritxt.Location = new System.Drawing.Point(235, 8);
            this.musteritxt.Name = "musteritxt";
            this.musteritxt.Size = new System.Drawing.Size(200, 20);
            this.musteritxt.TabIndex = 1;
            this.musteritxt.TextChanged += new System.EventHandler(this.filtre_Changed);
            this.kapalitxt.AutoSize = true;
            this.kapalitxt.Location = new System.Drawing.Point(455, 10);
            this.kapalitxt.Name = "kapalitxt";
            this.kapalitxt.TabIndex = 2;
            this.kapalitxt.Text = "kapalılar dahil";
            this.kapalitxt.CheckedChanged += new System.EventHandler(this.filtre_Changed);
            // 
            // butonlar
            // 
            this.butonlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.butonlar.Name = "butonlar";
            this.butonlar.Size = new System.Drawing.Size(1100, 38);
            this.yenibtn = Buton("yeni iş emri", this.yenibtn_Click);
            this.gecisbtn = Buton("geçiş", this.gecisbtn_Click);
            this.gecisinfobtn = Buton("geçiş bilgisi", this.gecisinfobtn_Click);
            this.firebtn = Buton("fire ekle", this.firebtn_Click);
            this.puanbtn = Buton("puan", this.puanbtn_Click);
            this.kapatbtn = Buton("iş emri kapat", this.kapatbtn_Click);
            this.acbtn = Buton("iş emri aç", this.acbtn_Click);
            this.akisbtn = Buton("iş emri akışı", this.akisbtn_Click);
            this.otomatikbtn = Buton("otomatik iş emri", this.otomatikbtn_Click);
            this.hizlibtn = Buton("hızlı atölye", this.hizlibtn_Click);
            // 
            // isemrigrid
            // 
            this.isemrigrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.isemrigrid.MainView = this.grd;
            this.isemrigrid.Name = "isemrigrid";
            this.isemrigrid.TabIndex = 3;
            this.isemrigrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grd });
            // 
            // grd
            // 
            this.grd.GridControl = this.isemrigrid;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            Kolon("FISNO", "iş emri no", 70);
            Kolon("TARIH", "tarih", 80);
            Kolon("TTARIH", "teslim tarihi", 80);
            Kolon("KIME", "müşteri", 160);
            Kolon("DEPARTMAN", "departman", 90);
            Kolon("YENIDEPARTMAN", "bulunduğu atölye", 90);
            Kolon("TUR", "tür", 40);
            Kolon("URUNKOD", "ürün kodu", 90);
            Kolon("PARTI", "parti", 40);
            Kolon("ADET", "adet", 40);
            Kolon("AYAR", "ayar", 50);
            Kolon("ACIKLA1", "açıklama", 160);
            Kolon("KAPALI", "durum", 60);
            Kolon("ACIL", "acil", 40);
            Kolon("USERID", "kullanıcı", 70);
            // 
            // isemriform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.isemrigrid);
            this.Controls.Add(this.butonlar);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "isemriform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iş emirleri";
            this.Load += new System.EventHandler(this.isemriform_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.isemriform_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.isemriform_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isemrigrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1, label2;
        public System.Windows.Forms.TextBox isemrinotxt;
        private System.Windows.Forms.TextBox musteritxt;
        private System.Windows.Forms.CheckBox kapalitxt;
        private System.Windows.Forms.FlowLayoutPanel butonlar;
        private System.Windows.Forms.Button yenibtn, gecisbtn, gecisinfobtn, firebtn, puanbtn, kapatbtn, acbtn, akisbtn, otomatikbtn, hizlibtn;
        private DevExpress.XtraGrid.GridControl isemrigrid;
        public DevExpress.XtraGrid.Views.Grid.GridView grd;
    }
}
