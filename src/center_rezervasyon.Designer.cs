using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static FENSAZO.center_tasarim;

namespace FENSAZO
{
    // The reservation card's layout: the reservation, its parties (agency, sub-agencies, guide,
    // service, bowl, group leader, tour), bus, pax and meal boxes, the commission grid, the
    // spreadsheet import grid and the buttons, each wired to the handler of its name; and the
    // posting fields its pieces share.
    public partial class center_rezervasyon
    {
        // The slip being posted (REFERANS number, account, its name, the CARIBASLIK number) and
        // the sub-agency account held when its box was entered.
        private static string refno = "";
        private static string hesapno = "";
        private static string kisaunvan = "";
        private static string carievrakno = "";
        private static string eskicarikodu = "";

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cachedgmetiket1 = new Cachedgmetiket();
            this.SuspendLayout();
            Panel ust = new Panel { Dock = DockStyle.Top, Height = 316 };
            Panel dugmeler = new Panel { Dock = DockStyle.Right, Width = 150 };

            // the reservation
            this.groupBox1 = Koy(ust, new GroupBox { Text = "REZERVASYON" }, "groupBox1", 6, 4, 470, 140);
            Yazi(groupBox1, label1 = new Label(), "KOD", 6, 18);
            this.kodtxt = Koy(groupBox1, new TextBox(), "kodtxt", 80, 18, 80);
            this.kodtxt.KeyDown += new KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new EventHandler(this.kodtxt_Leave);
            this.sec = Koy(groupBox1, new Button { Text = "...", TabStop = false }, "sec", 162, 17, 26, 22);
            this.sec.Click += new EventHandler(this.sec_Click);
            Yazi(groupBox1, label25 = new Label(), "ŞUBE", 200, 18);
            this.subetxt = Koy(groupBox1, new TextBox(), "subetxt", 250, 18, 70);
            this.subetxt.KeyDown += new KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new EventHandler(this.subetxt_Leave);
            this.hesapsec = Koy(groupBox1, new Button { Text = "...", TabStop = false }, "hesapsec", 322, 17, 26, 22);
            this.hesapsec.Click += new EventHandler(this.hesapsec_Click);
            this.islemgordutxt = Koy(groupBox1, new CheckBox { Text = "İŞLEM GÖRDÜ" }, "islemgordutxt", 356, 18, 108);
            Yazi(groupBox1, label3 = new Label(), "TARİH", 6, 44);
            this.tarihtxt = Koy(groupBox1, new TarihKutusu { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" }, "tarihtxt", 80, 44, 100);
            Yazi(groupBox1, label4 = new Label(), "SAAT", 200, 44);
            this.saattxt = Koy(groupBox1, new MaskedTextBox { Mask = "00:00" }, "saattxt", 250, 44, 44);
            this.REZYOKtxt = Koy(groupBox1, new CheckEdit { Text = "REZ. YOK" }, "REZYOKtxt", 356, 44, 100);
            this.REZYOKtxt.Properties.ValueChecked = "Y";
            this.REZYOKtxt.Properties.ValueUnchecked = "N";
            Yazi(groupBox1, label16 = new Label(), "DÖVİZ", 6, 70);
            this.doviztxt = Koy(groupBox1, new ComboBox(), "doviztxt", 80, 70, 60);
            this.doviztxt.Leave += new EventHandler(this.doviztxt_Leave);
            Yazi(groupBox1, label20 = new Label(), "AYAK", 200, 70);
            this.ayaktxt = Koy(groupBox1, new ComboBoxEdit(), "ayaktxt", 250, 70, 46);
            this.ayaktxt.Properties.Items.AddRange(new object[] { "1", "2", "3" });
            this.ayaktxt.Leave += new EventHandler(this.ayaktxt_Leave);
            Yazi(groupBox1, label10 = new Label(), "DİL", 300, 70);
            this.diltxt = Koy(groupBox1, new ComboBox(), "diltxt", 330, 70, 100);
            this.diltxt.Leave += new EventHandler(this.diltxt_Leave);
            this.simpleButton3 = Koy(groupBox1, new SimpleButton { Text = "X", TabStop = false }, "simpleButton3", 432, 69, 26, 22);
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            Yazi(groupBox1, label2 = new Label(), "AÇIKLAMA", 6, 96);
            this.aciklamatxt = Koy(groupBox1, new TextBox(), "aciklamatxt", 80, 96, 380);
            this.kayitacantxt = Yazi(groupBox1, null, "", 80, 118);
            this.kayitacantxt.Name = "kayitacantxt";
            Yazi(groupBox1, label7 = new Label(), "KAYIT", 6, 118);

            // the parties: name box, account code, and the button that opens a new card
            this.groupBox3 = Koy(ust, new GroupBox { Text = "CARİLER" }, "groupBox3", 482, 4, 560, 256);
            int y = 18;
            Action<Label, string, ComboBox, string, TextBox, string, EventHandler, EventHandler, Control, EventHandler> satir =
                (l, yazi, kutu, ad, kod, kodad, gir, cik, btn, tikla) =>
            {
                Yazi(groupBox3, l, yazi, 6, y);
                Koy(groupBox3, kutu, ad, 110, y, 220);
                Koy(groupBox3, kod, kodad, 334, y, 90).ReadOnly = true;
                kod.TabStop = false;
                if (gir != null) kutu.Enter += gir;
                if (cik != null) kutu.Leave += cik;
                if (btn != null) { Koy(groupBox3, btn, btn.Name, 428, y - 1, 26, 22).Text = "+"; btn.TabStop = false; btn.Click += tikla; }
                y += 26;
            };
            this.acentetxt = new ComboBox(); this.acentecarikodutxt = new TextBox();
            satir(label5 = new Label(), "ACENTA", acentetxt, "acentetxt", acentecarikodutxt, "acentecarikodutxt", this.acentetxt_Enter, this.acentatxt_Leave, null, null);
            this.altacentetxt = new ComboBox(); this.altacentecarikodutxt = new TextBox(); this.simpleButton2 = new SimpleButton { Name = "simpleButton2" };
            satir(label9 = new Label(), "ALT ACENTA", altacentetxt, "altacentetxt", altacentecarikodutxt, "altacentecarikodutxt", this.altacentetxt_Enter, this.altacentetxt_Leave, simpleButton2, this.simpleButton2_Click);
            this.altacente2txt = new ComboBox(); this.altacente2carikodutxt = new TextBox();
            satir(label21 = new Label(), "ALT ACENTA 2", altacente2txt, "altacente2txt", altacente2carikodutxt, "altacente2carikodutxt", this.altacente2txt_Enter, this.altacente2txt_Leave, null, null);
            this.rehbertxt = new ComboBox(); this.rehbercarikodutxt = new TextBox(); this.simpleButton17 = new SimpleButton { Name = "simpleButton17" };
            satir(label6 = new Label(), "REHBER", rehbertxt, "rehbertxt", rehbercarikodutxt, "rehbercarikodutxt", this.rehbertxt_Enter, this.rehbertxt_Leave, simpleButton17, this.simpleButton17_Click);
            this.servistxt = new ComboBox(); this.serviscarikodutxt = new TextBox(); this.serviscibtn = new SimpleButton { Name = "serviscibtn" };
            satir(label8 = new Label(), "SERVİS", servistxt, "servistxt", serviscarikodutxt, "serviscarikodutxt", this.servistxt_Enter, this.servistxt_Leave, serviscibtn, this.serviscibtn_Click);
            this.canaktxt = new ComboBox(); this.canakcarikodutxt = new TextBox(); this.canakbtn = new SimpleButton { Name = "canakbtn" };
            satir(label18 = new Label(), "ÇANAK", canaktxt, "canaktxt", canakcarikodutxt, "canakcarikodutxt", this.canaktxt_Enter, this.canaktxt_Leave, canakbtn, this.canakbtn_Click);
            this.gruplideritxt = new ComboBox(); this.gruplidericarikodutxt = new TextBox(); this.gruplideribtn = new SimpleButton { Name = "gruplideribtn" };
            satir(label26 = new Label(), "GRUP LİDERİ", gruplideritxt, "gruplideritxt", gruplidericarikodutxt, "gruplidericarikodutxt", this.gruplideritxt_Enter, this.gruplideritxt_Leave, gruplideribtn, this.gruplideribtn_Click);
            this.turtxt = new ComboBox(); this.turcarikodutxt = new TextBox(); this.turbtn = new SimpleButton { Name = "turbtn" };
            satir(label28 = new Label(), "TUR", turtxt, "turtxt", turcarikodutxt, "turcarikodutxt", this.turtxt_Enter, this.turtxt_Leave, turbtn, this.turbtn_Click);
            Yazi(groupBox3, label11 = new Label(), "AÇIKLAMA 2", 6, y);
            this.aciklama2txt = Koy(groupBox3, new TextBox(), "aciklama2txt", 110, y, 314);

            // bus: company, number, currency, amount and expense code
            this.groupBox4 = Koy(ust, new GroupBox { Text = "OTOBÜS" }, "groupBox4", 6, 148, 470, 96);
            Yazi(groupBox4, label13 = new Label(), "FİRMA", 6, 18);
            this.otobuskisaunvantxt = Koy(groupBox4, new ComboBox(), "otobuskisaunvantxt", 80, 18, 200);
            this.otobuskisaunvantxt.Enter += new EventHandler(this.otobuskisaunvantxt_Enter);
            this.otobuskisaunvantxt.Leave += new EventHandler(this.otobuskisaunvantxt_Leave);
            this.otobuscarikodutxt = Koy(groupBox4, new TextBox { ReadOnly = true, TabStop = false }, "otobuscarikodutxt", 284, 18, 80);
            Yazi(groupBox4, label22 = new Label(), "NO", 6, 44);
            this.otobusnotxt = Koy(groupBox4, new TextEdit(), "otobusnotxt", 80, 44, 80);
            Yazi(groupBox4, label24 = new Label(), "DÖVİZ", 170, 44);
            this.otobusdoviztxt = Koy(groupBox4, new ComboBox(), "otobusdoviztxt", 214, 44, 60);
            this.otobusdoviztxt.Leave += new EventHandler(this.otobusdoviztxt_Leave);
            Yazi(groupBox4, label23 = new Label(), "TUTAR", 284, 44);
            this.otobustutartxt = Koy(groupBox4, new TextEdit { Text = "0" }, "otobustutartxt", 330, 44, 90);
            Yazi(groupBox4, label19 = new Label(), "MASRAF", 6, 70);
            this.otobusmasrafkodutxt = Koy(groupBox4, new TextBox(), "otobusmasrafkodutxt", 80, 70, 80);
            this.otobusmasrafkodutxt.KeyDown += new KeyEventHandler(this.otobusmasrafkodutxt_KeyDown);
            this.otobus_masraf_btn = Koy(groupBox4, new Button { Text = "...", TabStop = false }, "otobus_masraf_btn", 162, 69, 26, 22);
            this.otobus_masraf_btn.Click += new EventHandler(this.otobus_masraf_btn_Click);

            // pax, entrance and meal
            this.groupBox2 = Koy(ust, new GroupBox { Text = "PAX / AYAK BASTI / YEMEK" }, "groupBox2", 6, 264, 1036, 48);
            this.paxturutxt = Koy(groupBox2, new CheckEdit { Text = "PAX TÜRÜ" }, "paxturutxt", 6, 18, 80);
            this.paxturutxt.Properties.ValueChecked = "Y";
            this.paxturutxt.Properties.ValueUnchecked = "N";
            Yazi(groupBox2, label17 = new Label(), "PAX", 90, 18);
            this.paxtxt = Koy(groupBox2, new TextEdit { Text = "0" }, "paxtxt", 120, 18, 44);
            Yazi(groupBox2, label49 = new Label(), "GERÇEK", 168, 18);
            this.paxgercektxt = Koy(groupBox2, new CalcEdit(), "paxgercektxt", 216, 18, 50);
            Yazi(groupBox2, label14 = new Label(), "FİYAT", 270, 18);
            this.paxfiyattxt = Koy(groupBox2, new CalcEdit(), "paxfiyattxt", 306, 18, 70);
            this.paxfiyattxt.Leave += new EventHandler(this.paxfiyattxt_Leave);
            Yazi(groupBox2, label15 = new Label(), "TUTAR", 380, 18);
            this.paxtutartxt = Koy(groupBox2, new CalcEdit(), "paxtutartxt", 420, 18, 80);
            this.paxtutartxt.Leave += new EventHandler(this.paxtutartxt_Leave);
            Yazi(groupBox2, label12 = new Label(), "AYAK BASTI", 508, 18);
            this.ayakbastidoviztxt = Koy(groupBox2, new ComboBox(), "ayakbastidoviztxt", 578, 18, 56);
            this.ayakbastidoviztxt.Leave += new EventHandler(this.ayakbastidoviztxt_Leave);
            this.ayakbastitutartxt = Koy(groupBox2, new TextEdit { Text = "0" }, "ayakbastitutartxt", 636, 18, 70);
            this.ayakbastitutartxt.Leave += new EventHandler(this.ayakbastitxt_Leave);
            Yazi(groupBox2, label27 = new Label(), "YEMEK", 712, 18);
            this.YEMEKtxt = Koy(groupBox2, new CalcEdit(), "YEMEKtxt", 756, 18, 60);
            this.YEMEKDOVIZtxt = Koy(groupBox2, new ComboBox(), "YEMEKDOVIZtxt", 818, 18, 56);
            Yazi(groupBox2, label31 = new Label(), "TUTAR", 880, 18);
            this.YEMEKTUTARtxt = Koy(groupBox2, new CalcEdit(), "YEMEKTUTARtxt", 920, 18, 80);
            this.YEMEKTUTARtxt.Enter += new EventHandler(this.YEMEKTUTARtxt_Enter);
            this.label30 = new Label { Name = "label30", Visible = false };
            this.labelControl3 = new LabelControl { Name = "labelControl3", Visible = false };
            foreach (ComboBox c in new[] { doviztxt, otobusdoviztxt, ayakbastidoviztxt, YEMEKDOVIZtxt }) c.Items.AddRange(new object[] { "USD", "EUR", "TRL" });

            // buttons
            int by = 6;
            Func<SimpleButton, string, string, EventHandler, SimpleButton> dugme = (b, ad, yazi, tikla) =>
            {
                Koy(dugmeler, b, ad, 6, by, 136, 30).Text = yazi;
                b.Click += tikla;
                by += 34;
                return b;
            };
            this.yeni = dugme(new SimpleButton(), "yeni", "YENİ", this.Yeni_Click);
            this.sakla = dugme(new SimpleButton(), "sakla", "SAKLA", this.Kaydet_Click);
            this.simpleButton1 = dugme(new SimpleButton(), "simpleButton1", "SİL", this.Sil_Click);
            this.silbtn = dugme(new SimpleButton(), "silbtn", "KOMİSYON SATIRI SİL", this.silbtn_Click);
            this.simpleButton4 = dugme(new SimpleButton(), "simpleButton4", "EXCEL'DEN AKTAR", this.simpleButton4_Click);
            this.kapat = dugme(new SimpleButton(), "kapat", "KAPAT", (s, e) => this.Close());

            // the reservation's commission rates per product group and leg
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Fill };
            this.komisyongrid = new GridControl();
            this.grd = new GridView();
            Grid(panel1, komisyongrid, grd, "komisyongrid", "grd");
            Kolonlar(this, grd, "URUNTUR|URUNTUR|ÜRÜN TÜRÜ", "AYAK", "ANAACENTE", "ALTACENTE", "ALTACENTE2", "REHBER", "CANAK", "GRUPLIDERI", "KAPTAN", "DIGER",
                "TOPLAM", "CARIKODU", "REZKOD", "ID");
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in new[] { ANAACENTE, ALTACENTE, ALTACENTE2, REHBER, CANAK, GRUPLIDERI, KAPTAN, DIGER }) c.OptionsColumn.AllowEdit = true;
            this.grd.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grd_CellValueChanged);
            this.drgrid = new DataGridView { Name = "drgrid", Dock = DockStyle.Bottom, Height = 90, AllowUserToAddRows = false, ReadOnly = true };

            // form
            this.ClientSize = new Size(1200, 700);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.drgrid);
            this.Controls.Add(dugmeler);
            this.Controls.Add(ust);
            this.KeyPreview = true;
            this.Name = "center_rezervasyon";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REZERVASYON";
            this.KeyDown += new KeyEventHandler(this.acenta_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.acenta_KeyPress);
            this.Load += new EventHandler(this.rezervasyon_Load);
            this.FormClosed += new FormClosedEventHandler(this.rezervasyon_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
