namespace FENSAZO
{
    partial class grammamul
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox kodtxt, aciklamatxt, modeltxt, milyemtxt, isciliktxt, firetxt, averajgramtxt, carpantxt, tedarikcikodutxt, packing1txt;
        private System.Windows.Forms.ComboBox turtxt, cinstxt, ailetxt, markatxt, hammaddetxt, isdoviztxt, stkbrmtxt, takiptxt, birim2txt, kasatxt, grup1txt, grup2txt, grup3txt, grup4txt;
        public System.Windows.Forms.CheckBox barkodsuzchck;
        private System.Windows.Forms.CheckBox sarrafiyechck;
        private System.Windows.Forms.DataGridView stokgrid;
        private System.Windows.Forms.Button yenibtn, saklabtn, silbtn, rehberbtn, extrebtn, virmanbtn, transferbtn, logbtn, infobtn, hesapbtn, digerhesapbtn, fotobtn;
        int sira;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Adds a labelled field: the first 13 in the left column, the rest in the right one.</summary>
        T alan<T>(string ad, string etiket) where T : System.Windows.Forms.Control, new()
        {
            int x = sira < 13 ? 12 : 330, y = 12 + (sira % 13) * 26;
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.Location = new System.Drawing.Point(x, y + 3); l.Size = new System.Drawing.Size(100, 18); l.Text = etiket;
            T c = new T();
            c.Name = ad; c.Location = new System.Drawing.Point(x + 102, y); c.Size = new System.Drawing.Size(200, 21); c.TabIndex = sira++;
            this.Controls.Add(l); this.Controls.Add(c);
            return c;
        }

        System.Windows.Forms.Button dugme(string ad, string yazi, int i, System.EventHandler tik)
        {
            System.Windows.Forms.Button b = new System.Windows.Forms.Button();
            b.Name = ad; b.Text = yazi; b.Location = new System.Drawing.Point(12 + (i % 6) * 104, 372 + (i / 6) * 32); b.Size = new System.Drawing.Size(100, 28);
            b.TabIndex = 100 + i;
            b.Click += tik;
            this.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.kodtxt = alan<System.Windows.Forms.TextBox>("kodtxt", "kodu (F2)");
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            this.aciklamatxt = alan<System.Windows.Forms.TextBox>("aciklamatxt", "açıklama");
            this.turtxt = alan<System.Windows.Forms.ComboBox>("turtxt", "tür");
            this.cinstxt = alan<System.Windows.Forms.ComboBox>("cinstxt", "cins");
            this.ailetxt = alan<System.Windows.Forms.ComboBox>("ailetxt", "aile");
            this.markatxt = alan<System.Windows.Forms.ComboBox>("markatxt", "marka");
            this.modeltxt = alan<System.Windows.Forms.TextBox>("modeltxt", "model");
            this.hammaddetxt = alan<System.Windows.Forms.ComboBox>("hammaddetxt", "hammadde");
            this.milyemtxt = alan<System.Windows.Forms.TextBox>("milyemtxt", "milyem");
            this.isciliktxt = alan<System.Windows.Forms.TextBox>("isciliktxt", "işçilik");
            this.isdoviztxt = alan<System.Windows.Forms.ComboBox>("isdoviztxt", "işçilik dövizi");
            this.isdoviztxt.Items.AddRange(new object[] { "TL", "USD", "EUR", "HAS" });
            this.firetxt = alan<System.Windows.Forms.TextBox>("firetxt", "fire");
            this.averajgramtxt = alan<System.Windows.Forms.TextBox>("averajgramtxt", "averaj gram");
            this.stkbrmtxt = alan<System.Windows.Forms.ComboBox>("stkbrmtxt", "stok birimi");
            this.stkbrmtxt.Items.AddRange(new object[] { "GRAM", "ADET" });
            this.takiptxt = alan<System.Windows.Forms.ComboBox>("takiptxt", "takip");
            this.takiptxt.Items.AddRange(new object[] { "GRAM", "ADET" });
            this.carpantxt = alan<System.Windows.Forms.TextBox>("carpantxt", "çarpan");
            this.birim2txt = alan<System.Windows.Forms.ComboBox>("birim2txt", "2. birim");
            this.birim2txt.Items.AddRange(new object[] { "GRAM", "ADET" });
            this.kasatxt = alan<System.Windows.Forms.ComboBox>("kasatxt", "kasa");
            this.tedarikcikodutxt = alan<System.Windows.Forms.TextBox>("tedarikcikodutxt", "tedarikçi kodu");
            this.packing1txt = alan<System.Windows.Forms.TextBox>("packing1txt", "packing");
            this.grup1txt = alan<System.Windows.Forms.ComboBox>("grup1txt", "grup 1");
            this.grup2txt = alan<System.Windows.Forms.ComboBox>("grup2txt", "grup 2");
            this.grup3txt = alan<System.Windows.Forms.ComboBox>("grup3txt", "grup 3");
            this.grup4txt = alan<System.Windows.Forms.ComboBox>("grup4txt", "grup 4");
            this.barkodsuzchck = alan<System.Windows.Forms.CheckBox>("barkodsuzchck", "barkodsuz");
            this.sarrafiyechck = alan<System.Windows.Forms.CheckBox>("sarrafiyechck", "sarrafiye");
            this.stokgrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).BeginInit();
            this.stokgrid.AllowUserToAddRows = false;
            this.stokgrid.ReadOnly = true;
            this.stokgrid.Location = new System.Drawing.Point(650, 12);
            this.stokgrid.Name = "stokgrid";
            this.stokgrid.Size = new System.Drawing.Size(300, 330);
            this.stokgrid.TabStop = false;
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).EndInit();
            this.Controls.Add(this.stokgrid);
            this.yenibtn = dugme("yenibtn", "&yeni", 0, new System.EventHandler(this.yenibtn_Click));
            this.saklabtn = dugme("saklabtn", "&sakla", 1, new System.EventHandler(this.saklabtn_Click));
            this.silbtn = dugme("silbtn", "s&il", 2, new System.EventHandler(this.silbtn_Click));
            this.rehberbtn = dugme("rehberbtn", "&rehber", 3, new System.EventHandler(this.rehberbtn_Click));
            this.extrebtn = dugme("extrebtn", "&extre", 4, new System.EventHandler(this.extrebtn_Click));
            this.virmanbtn = dugme("virmanbtn", "atölyeye &virman", 5, new System.EventHandler(this.virmanbtn_Click));
            this.transferbtn = dugme("transferbtn", "&transferler", 6, new System.EventHandler(this.transferbtn_Click));
            this.logbtn = dugme("logbtn", "&log", 7, new System.EventHandler(this.logbtn_Click));
            this.infobtn = dugme("infobtn", "bilgi &yazdır", 8, new System.EventHandler(this.infobtn_Click));
            this.hesapbtn = dugme("hesapbtn", "&hesap oranları", 9, new System.EventHandler(this.hesapbtn_Click));
            this.digerhesapbtn = dugme("digerhesapbtn", "&diğer milyem", 10, new System.EventHandler(this.digerhesapbtn_Click));
            this.fotobtn = dugme("fotobtn", "&fotoğraf", 11, new System.EventHandler(this.fotobtn_Click));
            this.ClientSize = new System.Drawing.Size(962, 444);
            this.KeyPreview = true;
            this.Name = "grammamul";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "gram mamul kartı";
            this.Load += new System.EventHandler(this.grammamul_Load);
            this.Shown += new System.EventHandler(this.grammamul_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grammamul_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.grammamul_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
