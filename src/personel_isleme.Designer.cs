namespace FENSAZO
{
    partial class personel_isleme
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

        private System.Windows.Forms.TextBox Kutu(string name, string text)
        {
            int i = this.kutular.Count, y = 380 + i / 2 * 28, x = i % 2 * 380;
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.Location = new System.Drawing.Point(x + 10, y + 3);
            l.Text = text;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Name = name;
            t.Location = new System.Drawing.Point(x + 130, y);
            t.Size = new System.Drawing.Size(220, 20);
            t.TabIndex = i + 1;
            this.Controls.Add(l);
            this.Controls.Add(t);
            this.kutular.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.grid = new System.Windows.Forms.DataGridView();
            this.activetxt = new System.Windows.Forms.CheckBox();
            this.yenibtn = new System.Windows.Forms.Button();
            this.kaydetbtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(760, 370);
            this.grid.TabIndex = 0;
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            this.CARIKODU = Kutu("CARIKODU", "personel kodu");
            this.KISAUNVAN = Kutu("KISAUNVAN", "adı soyadı");
            Kutu("DEPARTMAN", "departman");
            Kutu("CEPTEL", "cep telefonu");
            Kutu("FIRE", "fire atölyesi");
            Kutu("ATOLYEYAZICISI", "atölye yazıcısı");
            Kutu("ETIKETYAZICISI", "etiket yazıcısı");
            Kutu("RFIDPORT", "rfid portu");
            // 
            // activetxt, buttons
            // 
            this.activetxt.AutoSize = true;
            this.activetxt.Location = new System.Drawing.Point(130, 497);
            this.activetxt.Name = "activetxt";
            this.activetxt.TabIndex = 20;
            this.activetxt.Text = "aktif";
            this.yenibtn.Location = new System.Drawing.Point(510, 492);
            this.yenibtn.Name = "yenibtn";
            this.yenibtn.Size = new System.Drawing.Size(110, 30);
            this.yenibtn.TabIndex = 21;
            this.yenibtn.Text = "yeni personel";
            this.yenibtn.Click += new System.EventHandler(this.yenibtn_Click);
            this.kaydetbtn.Location = new System.Drawing.Point(630, 492);
            this.kaydetbtn.Name = "kaydetbtn";
            this.kaydetbtn.Size = new System.Drawing.Size(110, 30);
            this.kaydetbtn.TabIndex = 22;
            this.kaydetbtn.Text = "kaydet";
            this.kaydetbtn.Click += new System.EventHandler(this.kaydetbtn_Click);
            // 
            // personel_isleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 535);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.activetxt);
            this.Controls.Add(this.yenibtn);
            this.Controls.Add(this.kaydetbtn);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "personel_isleme";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "personel";
            this.Load += new System.EventHandler(this.personel_isleme_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.personel_isleme_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Collections.Generic.List<System.Windows.Forms.TextBox> kutular = new System.Collections.Generic.List<System.Windows.Forms.TextBox>();
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.TextBox CARIKODU, KISAUNVAN;
        private System.Windows.Forms.CheckBox activetxt;
        private System.Windows.Forms.Button yenibtn, kaydetbtn;
    }
}
