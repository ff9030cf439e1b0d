using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static FENSAZO.center_tasarim;

namespace FENSAZO
{
    // The reservation sales screen's layout: the reservation header, pax, bus and entrance boxes,
    // the sale lines with their right-click menu, the commission and collection grids and the
    // buttons, each wired to the handler of its name.
    public partial class rezervasyon_satis
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 196 };
            this.panel5 = new Panel { Name = "panel5", Dock = DockStyle.Right, Width = 150 };
            this.panel3 = new Panel { Name = "panel3", Dock = DockStyle.Bottom, Height = 130 };
            this.panel4 = new Panel { Name = "panel4", Dock = DockStyle.Bottom, Height = 130 };
            this.panel2 = new Panel { Name = "panel2", Dock = DockStyle.Fill };

            // reservation header
            Yazi(panel1, label1 = new Label(), "REZ. KODU", 6, 6);
            this.kodtxt = Koy(panel1, new TextBox(), "kodtxt", 86, 6, 80);
            this.kodtxt.KeyDown += new KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new EventHandler(this.kodtxt_Leave);
            this.sec = Koy(panel1, new Button { Text = "...", TabStop = false }, "sec", 168, 5, 26, 22);
            this.sec.Click += new EventHandler(this.sec_Click);
            Yazi(panel1, label6 = new Label(), "ŞUBE", 204, 6);
            this.subetxt = Koy(panel1, new TextBox(), "subetxt", 250, 6, 60);
            this.hesapsec = Koy(panel1, new Button { Text = "...", TabStop = false }, "hesapsec", 312, 5, 26, 22);
            Yazi(panel1, label4 = new Label(), "TARİH", 346, 6);
            this.tarihtxt = Koy(panel1, new TarihKutusu { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" }, "tarihtxt", 394, 6, 100);
            Yazi(panel1, labelControl3 = new LabelControl(), "SAAT", 502, 6);
            this.saattxt = Koy(panel1, new MaskedTextBox { Mask = "00:00" }, "saattxt", 540, 6, 44);
            Yazi(panel1, label3 = new Label(), "DÖVİZ", 594, 6);
            this.doviztxt = Koy(panel1, new ComboBox(), "doviztxt", 640, 6, 60);
            this.doviztxt.Items.AddRange(new object[] { "USD", "EUR", "TRL" });
            Yazi(panel1, label49 = new Label(), "AYAK", 708, 6);
            this.ayaktxt = Koy(panel1, new TextEdit(), "ayaktxt", 748, 6, 30);
            Yazi(panel1, label2 = new Label(), "DURUM", 786, 6);
            this.durumtxt = Koy(panel1, new ComboBox(), "durumtxt", 836, 6, 100);
            this.islemgordutxt = Koy(panel1, new CheckBox { Text = "İŞLEM GÖRDÜ" }, "islemgordutxt", 946, 6, 110);
            this.REZYOKtxt = Koy(panel1, new CheckEdit { Text = "REZ. YOK" }, "REZYOKtxt", 1060, 6, 90);
            this.REZYOKtxt.Properties.ValueChecked = "Y";
            this.REZYOKtxt.Properties.ValueUnchecked = "N";

            // the parties of the reservation: name box and account code beside it
            Yazi(panel1, label17 = new Label(), "ACENTA", 6, 34);
            this.acentetxt = Koy(panel1, new ComboBox(), "acentetxt", 86, 34, 180);
            this.acentetxt.Enter += new EventHandler(this.acentetxt_Enter);
            this.acentetxt.Leave += new EventHandler(this.acentetxt_Leave);
            this.acentecarikodutxt = Koy(panel1, new TextBox { ReadOnly = true, TabStop = false }, "acentecarikodutxt", 268, 34, 70);
            Yazi(panel1, label16 = new Label(), "ALT ACENTA", 346, 34);
            this.altacentetxt = Koy(panel1, new ComboBox(), "altacentetxt", 430, 34, 180);
            this.altacentetxt.Enter += new EventHandler(this.altacentetxt_Enter);
            this.altacentetxt.Leave += new EventHandler(this.altacentetxt_Leave);
            this.altacentecarikodutxt = Koy(panel1, new TextBox { ReadOnly = true, TabStop = false }, "altacentecarikodutxt", 612, 34, 70);
            Yazi(panel1, label9 = new Label(), "ALT ACENTA 2", 690, 34);
            this.altacente2txt = Koy(panel1, new ComboBox(), "altacente2txt", 786, 34, 180);
            this.altacente2carikodutxt = Koy(panel1, new TextBox { ReadOnly = true, TabStop = false }, "altacente2carikodutxt", 968, 34, 70);
            Yazi(panel1, label21 = new Label(), "REHBER", 6, 60);
            this.rehbertxt = Koy(panel1, new ComboBox(), "rehbertxt", 86, 60, 180);
            this.rehbercarikodutxt = Koy(panel1, new TextBox { ReadOnly = true, TabStop = false }, "rehbercarikodutxt", 268, 60, 70);
            Yazi(panel1, label8 = new Label(), "GRUP LİDERİ", 346, 60);
            this.gruplideritxt = Koy(panel1, new ComboBox(), "gruplideritxt", 430, 60, 180);
            this.gruplidericarikodutxt = Koy(panel1, new TextBox { ReadOnly = true, TabStop = false }, "gruplidericarikodutxt", 612, 60, 70);
            Yazi(panel1, label5 = new Label(), "SERVİS", 690, 60);
            this.servistxt = Koy(panel1, new ComboBox(), "servistxt", 786, 60, 180);
            this.servistxt.Enter += new EventHandler(this.servistxt_Enter);
            this.servistxt.Leave += new EventHandler(this.servistxt_Leave);
            this.serviscarikodutxt = Koy(panel1, new TextBox { ReadOnly = true, TabStop = false }, "serviscarikodutxt", 968, 60, 70);
            Yazi(panel1, label13 = new Label(), "OTOBÜS FİRMA", 6, 86);
            this.otobuskisaunvantxt = Koy(panel1, new ComboBox(), "otobuskisaunvantxt", 86, 86, 180);
            this.otobuscarikodutxt = Koy(panel1, new TextBox { ReadOnly = true, TabStop = false }, "otobuscarikodutxt", 268, 86, 70);

            // pax, bus and entrance amounts
            this.groupBox4 = Koy(panel1, new GroupBox { Text = "PAX" }, "groupBox4", 6, 112, 420, 78);
            this.paxturutxt = Koy(groupBox4, new CheckEdit { Text = "PAX TÜRÜ" }, "paxturutxt", 6, 18, 90);
            this.paxturutxt.Properties.ValueChecked = "Y";
            this.paxturutxt.Properties.ValueUnchecked = "N";
            Yazi(groupBox4, label31 = new Label(), "PAX", 100, 18);
            this.paxtxt = Koy(groupBox4, new TextEdit { Text = "0" }, "paxtxt", 136, 18, 60);
            Yazi(groupBox4, label30 = new Label(), "GERÇEK", 204, 18);
            this.paxgercektxt = Koy(groupBox4, new TextEdit { Text = "0" }, "paxgercektxt", 256, 18, 60);
            Yazi(groupBox4, label29 = new Label(), "FİYAT", 100, 46);
            this.paxfiyattxt = Koy(groupBox4, new TextEdit { Text = "0" }, "paxfiyattxt", 136, 46, 60);
            Yazi(groupBox4, label28 = new Label(), "TUTAR", 204, 46);
            this.paxtutartxt = Koy(groupBox4, new TextEdit { Text = "0" }, "paxtutartxt", 256, 46, 90);
            this.groupBox5 = Koy(panel1, new GroupBox { Text = "OTOBÜS" }, "groupBox5", 432, 112, 300, 78);
            Yazi(groupBox5, label38 = new Label(), "NO", 6, 18);
            this.otobusnotxt = Koy(groupBox5, new TextEdit(), "otobusnotxt", 60, 18, 90);
            Yazi(groupBox5, label36 = new Label(), "DÖVİZ", 156, 18);
            this.otobusdoviztxt = Koy(groupBox5, new ComboBox(), "otobusdoviztxt", 204, 18, 60);
            Yazi(groupBox5, label37 = new Label(), "TUTAR", 6, 46);
            this.otobustutartxt = Koy(groupBox5, new TextEdit { Text = "0" }, "otobustutartxt", 60, 46, 90);
            this.groupBox6 = Koy(panel1, new GroupBox { Text = "AYAK BASTI" }, "groupBox6", 738, 112, 300, 78);
            Yazi(groupBox6, label40 = new Label(), "KİŞİ", 6, 18);
            this.ayakbastitxt = Koy(groupBox6, new TextEdit { Text = "0" }, "ayakbastitxt", 60, 18, 90);
            Yazi(groupBox6, label45 = new Label(), "DÖVİZ", 156, 18);
            this.ayakbastidoviztxt = Koy(groupBox6, new ComboBox(), "ayakbastidoviztxt", 204, 18, 60);
            Yazi(groupBox6, label39 = new Label(), "TUTAR", 6, 46);
            this.ayakbastitutartxt = Koy(groupBox6, new TextEdit { Text = "0" }, "ayakbastitutartxt", 60, 46, 90);
            foreach (ComboBox c in new[] { otobusdoviztxt, ayakbastidoviztxt }) c.Items.AddRange(new object[] { "USD", "EUR", "TRL" });

            // buttons
            int y = 6;
            Func<SimpleButton, string, string, EventHandler, SimpleButton> dugme = (b, ad, yazi, tikla) =>
            {
                Koy(panel5, b, ad, 6, y, 136, 30).Text = yazi;
                if (tikla != null) b.Click += tikla;
                y += 34;
                return b;
            };
            this.yeni = dugme(new SimpleButton(), "yeni", "YENİ SATIŞ", this.yeni_Click);
            this.simpleButton1 = dugme(new SimpleButton(), "simpleButton1", "SATIŞ FÖYÜ", this.simpleButton1_Click);
            this.simpleButton2 = dugme(new SimpleButton(), "simpleButton2", "İADE", this.simpleButton2_Click);
            this.simpleButton4 = dugme(new SimpleButton(), "simpleButton4", "İADE SİL", this.simpleButton4_Click);
            this.simpleButton5 = dugme(new SimpleButton(), "simpleButton5", "STOK ŞUBESİ DEĞİŞTİR", this.simpleButton5_Click);
            this.simpleButton3 = dugme(new SimpleButton(), "simpleButton3", "TAHSİLAT SİL", this.simpleButton3_Click);
            this.sakla = dugme(new SimpleButton(), "sakla", "SAKLA", this.sakla_Click);
            this.simpleButton12 = dugme(new SimpleButton { Visible = false }, "simpleButton12", "", null);
            this.yazici = dugme(new SimpleButton { Visible = false }, "yazici", "YAZICI", null);
            this.kapat = dugme(new SimpleButton(), "kapat", "KAPAT", (s, e) => this.Close());

            // sale lines, with the pictures of the focused line's model and reference
            this.groupBox2 = new GroupBox { Name = "groupBox2", Text = "SATIŞLAR", Dock = DockStyle.Fill };
            this.panel2.Controls.Add(this.groupBox2);
            this.resim = new PictureBox { Name = "resim", Dock = DockStyle.Right, Width = 160, SizeMode = PictureBoxSizeMode.Zoom };
            this.referansresim = new PictureBox { Name = "referansresim", Dock = DockStyle.Right, Width = 160, SizeMode = PictureBoxSizeMode.Zoom };
            this.referansdosyasi = new Label { Name = "referansdosyasi", Dock = DockStyle.Bottom, Height = 18 };
            this.satis_grid = new GridControl();
            this.grid_ = new GridView();
            Grid(groupBox2, satis_grid, grid_, "satis_grid", "grid_");
            this.groupBox2.Controls.Add(this.referansresim);
            this.groupBox2.Controls.Add(this.resim);
            this.groupBox2.Controls.Add(this.referansdosyasi);
            this.satis_grid.BringToFront();
            Kolonlar(this, grid_, "EVRAKNO|EVRAKNO|KONTRAT", "TARIH", "SUBE|SUBE|ŞUBE", "MADEN|MADEN|KOD", "PARTI", "gridColumn2|AILE", "gridColumn6|URUNTUR|ÜRÜN TÜRÜ",
                "ACIKLAMA|ACIKLAMA|AÇIKLAMA", "ADET", "ENI", "BOYU", "METREKARE", "METRETUL", "FIYAT", "BORCTUTAR+|BORCTUTAR|TUTAR", "DOVIZ|DOVIZ|DÖVİZ",
                "ORIJINALTUTAR+", "ORIJINALDOVIZ", "IADEORIJINALTUTAR+", "IADE", "MALIYET+", "MALIYET2+", "SIPARIS|SIPARIS|SİPARİŞ", "HEDIYE|HEDIYE|HEDİYE",
                "GONDERI|GONDERI|GÖNDERİ", "gridColumn13|GONDERIACIKLAMA", "gridColumn12|KIRMIZI", "KISAUNVAN1|KISAUNVAN|MÜŞTERİ", "SATICI", "SATICI2", "GRUP4",
                "KOM1", "KOM2", "KOM3", "KOM4", "KOM5", "KOM6", "KOM7", "KOM8", "KOM9", "KOM10", "gridColumn10|KASA", "gridColumn11|HARTIP", "BAGLANTI",
                "REZHAREKETDETAYID", "gridColumn1|SIRANO");
            this.ACIKLAMA.OptionsColumn.AllowEdit = true;
            this.grid_.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grid__CellValueChanged);
            this.grid_.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grid__FocusedRowChanged);
            this.grid_.RowStyle += new RowStyleEventHandler(this.grid__RowStyle);

            // agency commissions of the reservation
            this.komisyongrid = new GridControl();
            this.grd = new GridView();
            Grid(panel4, komisyongrid, grd, "komisyongrid", "grd");
            Kolonlar(this, grd, "URUNTUR|URUNTUR|ÜRÜN TÜRÜ", "AYAK", "ANAACENTE", "ANAACENTETUTAR+", "ALTACENTE", "ALTACENTETUTAR+", "ALTACENTE2", "ALTACENTE2TUTAR+",
                "REHBER", "REHBERTUTAR+", "CANAK", "CANAKTUTAR+", "GRUPLIDERI", "GRUPLIDERITUTAR+", "KAPTAN", "KAPTANTUTAR+", "DIGER", "DIGERTUTAR+", "TOPLAM",
                "CARIKODU", "REZKOD");

            // collections of the reservation
            this.odeme_grid = new GridControl();
            this.odemegrid = new GridView();
            Grid(panel3, odeme_grid, odemegrid, "odeme_grid", "odemegrid");
            Kolonlar(this, odemegrid, "gridColumn3|TARIH", "SAAT2|SAAT", "EVRAKNO1|EVRAKNO|KONTRAT", "gridColumn4|TUR|TÜR", "gridColumn7|KASA", "gridColumn8|DOVIZ|DÖVİZ",
                "gridColumn9+|TUTAR", "DOVIZTUTAR+", "VKK", "gridColumn5|SIRANO");

            // the sale lines' right-click menu
            this.barManager1 = new BarManager(this.components);
            this.popupMenu1 = new PopupMenu(this.components);
            this.barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Height = 0 };
            this.barDockControlBottom = new BarDockControl { Dock = DockStyle.Bottom, Height = 0 };
            this.barDockControlLeft = new BarDockControl { Dock = DockStyle.Left, Width = 0 };
            this.barDockControlRight = new BarDockControl { Dock = DockStyle.Right, Width = 0 };
            this.barManager1.BeginInit();
            this.barManager1.Form = this;
            this.barManager1.DockControls.AddRange(new[] { barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight });
            this.barButtonItem1 = new BarButtonItem { Caption = "YENİ SATIŞ", Id = 0, Name = "barButtonItem1" };
            this.barButtonItem2 = new BarButtonItem { Caption = "SATIŞ FÖYÜ", Id = 1, Name = "barButtonItem2" };
            this.barButtonItem3 = new BarButtonItem { Caption = "", Id = 2, Name = "barButtonItem3", Visibility = BarItemVisibility.Never };
            this.barButtonItem4 = new BarButtonItem { Caption = "", Id = 3, Name = "barButtonItem4", Visibility = BarItemVisibility.Never };
            this.barButtonItem5 = new BarButtonItem { Caption = "MALİYET DEĞİŞTİR", Id = 4, Name = "barButtonItem5" };
            this.barButtonItem6 = new BarButtonItem { Caption = "GÖNDERİ DEĞİŞTİR", Id = 5, Name = "barButtonItem6" };
            this.barButtonItem7 = new BarButtonItem { Caption = "AÇIKLAMA DEĞİŞTİR", Id = 6, Name = "barButtonItem7" };
            this.barButtonItem8 = new BarButtonItem { Caption = "KIRMIZI ETİKETLİ", Id = 7, Name = "barButtonItem8" };
            this.barButtonItem9 = new BarButtonItem { Caption = "KIRMIZI ETİKETİ KALDIR", Id = 8, Name = "barButtonItem9" };
            this.reffotobtn = new BarButtonItem { Caption = "REFERANS FOTOĞRAFI", Id = 9, Name = "reffotobtn" };
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem6.ItemClick += new ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.barButtonItem7.ItemClick += new ItemClickEventHandler(this.barButtonItem7_ItemClick);
            this.barButtonItem8.ItemClick += new ItemClickEventHandler(this.barButtonItem8_ItemClick);
            this.barButtonItem9.ItemClick += new ItemClickEventHandler(this.barButtonItem9_ItemClick);
            this.reffotobtn.ItemClick += new ItemClickEventHandler(this.reffotobtn_ItemClick);
            foreach (BarItem i in new BarItem[] { barButtonItem1, barButtonItem2, barButtonItem3, barButtonItem4, barButtonItem5, barButtonItem6, barButtonItem7, barButtonItem8, barButtonItem9, reffotobtn })
            {
                this.barManager1.Items.Add(i);
                this.popupMenu1.LinksPersistInfo.Add(new LinkPersistInfo(i));
            }
            this.barManager1.MaxItemId = 10;
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.barManager1.EndInit();
            this.barManager1.SetPopupContextMenu(this.satis_grid, this.popupMenu1);

            // form
            this.ClientSize = new Size(1200, 760);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "rezervasyon_satis";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REZERVASYON SATIŞ";
            this.KeyDown += new KeyEventHandler(this.rezervasyon_satis_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.rezervasyon_satis_KeyPress);
            this.Shown += new EventHandler(this.rezervasyon_satis_Shown);
            this.ResumeLayout(false);
        }
    }
}
