using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    // The barcode sale screen's layout: every control its pieces touch, wired to the handlers of
    // their names, and the two methods the pieces call that none of them holds.
    public partial class satis
    {
        private Button Dugme(Control ust, string ad, string yazi, int x, int y, int en, EventHandler tikla)
        {
            Button b = new Button { Name = ad, Text = yazi, Location = new Point(x, y), Size = new Size(en, 26), UseVisualStyleBackColor = true };
            if (tikla != null) b.Click += tikla;
            ust.Controls.Add(b);
            return b;
        }

        private SimpleButton Islem(Control ust, string ad, string yazi, int y, EventHandler tikla)
        {
            SimpleButton b = new SimpleButton { Name = ad, Text = yazi, Location = new Point(6, y), Size = new Size(176, 28) };
            b.Click += tikla;
            ust.Controls.Add(b);
            return b;
        }

        private Label Etiket(Control ust, string ad, string yazi, int x, int y, int en)
        {
            Label l = new Label { Name = ad, Text = yazi, Location = new Point(x, y + 4), Size = new Size(en, 18) };
            ust.Controls.Add(l);
            return l;
        }

        private T Kutu<T>(Control ust, T k, string ad, int x, int y, int en) where T : Control
        {
            k.Name = ad; k.Location = new Point(x, y); k.Size = new Size(en, 22);
            ust.Controls.Add(k);
            return k;
        }

        private GridColumn Kolon(string alan, string baslik, string ad = null)
        {
            GridColumn c = new GridColumn { Name = ad ?? alan, FieldName = alan, Caption = baslik, Visible = true, VisibleIndex = satisgrid.Columns.Count };
            c.OptionsColumn.AllowEdit = false;
            satisgrid.Columns.Add(c);
            return c;
        }

        private DataGridView Bakiye(Control ust, string ad, int x, DataGridViewTextBoxColumn doviz, DataGridViewTextBoxColumn bakiye)
        {
            DataGridView g = Kutu(ust, new DataGridView { AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, AutoGenerateColumns = false }, ad, x, 4, 260);
            g.Height = 100;
            doviz.Name = ad + "DOVIZ"; doviz.DataPropertyName = "DOVIZ"; doviz.HeaderText = "Döviz";
            bakiye.Name = ad + "BAKIYE"; bakiye.DataPropertyName = "BAKIYE"; bakiye.HeaderText = "Bakiye"; bakiye.DefaultCellStyle.Format = "N2";
            g.Columns.AddRange(new DataGridViewColumn[] { doviz, bakiye });
            return g;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 64 };
            this.panel2 = new Panel { Name = "panel2", Dock = DockStyle.Top, Height = 92, BorderStyle = BorderStyle.FixedSingle };
            this.panel3 = new Panel { Name = "panel3", Dock = DockStyle.Right, Width = 190 };
            this.panel4 = new Panel { Name = "panel4", Dock = DockStyle.Bottom, Height = 110 };

            // document header: number, slip, date, account, cash box, currency and movement type
            this.label2 = Etiket(panel1, "label2", "Evrak No", 6, 6, 60);
            this.evraknotxt = Kutu(panel1, new TextBox { ReadOnly = true, TabStop = false }, "evraknotxt", 70, 6, 80);
            this.button5 = Dugme(panel1, "button5", "<", 154, 5, 30, this.button5_Click);
            this.button3 = Dugme(panel1, "button3", ">", 186, 5, 30, this.button3_Click_1);
            this.toolTip1.SetToolTip(this.button5, "önceki evrak");
            this.toolTip1.SetToolTip(this.button3, "sonraki evrak");
            this.label4 = Etiket(panel1, "label4", "Belge No", 224, 6, 60);
            this.belgenotxt = Kutu(panel1, new TextBox(), "belgenotxt", 288, 6, 100);
            this.label11 = Etiket(panel1, "label11", "Tarih", 396, 6, 40);
            this.tarihtxt = Kutu(panel1, new MaskedTextBox { Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, "tarihtxt", 440, 6, 90);
            this.tarihtxt.Leave += new EventHandler(this.islemtarihitxt_Leave);
            this.cariaditxt = Etiket(panel1, "cariaditxt", "", 540, 6, 300);
            this.cariaditxt.Font = new Font(this.Font, FontStyle.Bold);
            this.label8 = Etiket(panel1, "label8", "Kasa", 6, 34, 60);
            this.kasatxt = Kutu(panel1, new TextBox { CharacterCasing = CharacterCasing.Upper }, "kasatxt", 70, 34, 80);
            this.kasatxt.Leave += new EventHandler(this.kasatxt_Leave);
            this.button10 = Dugme(panel1, "button10", "...", 154, 33, 30, this.button10_Click);
            this.label9 = Etiket(panel1, "label9", "Döviz", 224, 34, 60);
            this.doviztxt = Kutu(panel1, new TextBox { ReadOnly = true, TabStop = false }, "doviztxt", 288, 34, 60);
            this.label6 = Etiket(panel1, "label6", "Hareket", 396, 34, 50);
            this.hartiptxt = Kutu(panel1, new ComboBox(), "hartiptxt", 450, 34, 60);
            this.hartiptxt.Items.AddRange(new object[] { "VS", "S", "IE" });
            this.hartiptxt.Text = "VS";
            this.label7 = Etiket(panel1, "label7", "Ödeme", 520, 34, 50);
            this.odemeseklitxt = Kutu(panel1, new ComboBox(), "odemeseklitxt", 574, 34, 110);
            this.odemeseklitxt.Items.AddRange(new object[] { "NAKİT", "KREDİ KARTI", "HAVALE", "ÇEK", "SENET", "VADELİ" });
            this.label5 = Etiket(panel1, "label5", "Bölüm", 694, 34, 44);
            this.bolumtxt = Kutu(panel1, new TextBox { CharacterCasing = CharacterCasing.Upper }, "bolumtxt", 740, 34, 70);
            this.label12 = Etiket(panel1, "label12", "Banko", 816, 34, 44);
            this.bankotxt = Kutu(panel1, new TextBox { CharacterCasing = CharacterCasing.Upper }, "bankotxt", 862, 34, 70);

            // the barcode line: product, lot, weight, count, price, amount, cost and stock
            this.label13 = Etiket(panel2, "label13", "Barkod", 6, 4, 60);
            this.barkodtxt = Kutu(panel2, new TextBox { CharacterCasing = CharacterCasing.Upper }, "barkodtxt", 70, 4, 150);
            this.barkodtxt.Leave += new EventHandler(this.barkodtxt_Leave);
            this.barkodtxt.KeyDown += new KeyEventHandler(this.barkodtxt_KeyDown);
            this.button14 = Dugme(panel2, "button14", "...", 224, 3, 30, this.button14_Click);
            this.toolTip1.SetToolTip(this.button14, "ürün rehberi (F2)");
            this.label3 = Etiket(panel2, "label3", "Parti", 262, 4, 36);
            this.barkodpartitxt = Kutu(panel2, new TextBox { Text = "1" }, "barkodpartitxt", 300, 4, 50);
            this.barkodpartitxt.Leave += new EventHandler(this.barkodpartitxt_Leave);
            this.label10 = Etiket(panel2, "label10", "Gram", 358, 4, 40);
            this.barkodgramtxt = Kutu(panel2, new CalcEdit(), "barkodgramtxt", 400, 4, 80);
            this.label14 = Etiket(panel2, "label14", "Adet", 488, 4, 36);
            this.barkodadettxt = Kutu(panel2, new CalcEdit { Value = 1 }, "barkodadettxt", 526, 4, 60);
            this.barkodadettxt.Leave += new EventHandler(this.barkodadettxt_Leave);
            this.barkodadettxt.EditValueChanged += new EventHandler(this.barkodadettxt_EditValueChanged);
            this.label15 = Etiket(panel2, "label15", "Fiyat", 594, 4, 36);
            this.barkodfiyattxt = Kutu(panel2, new CalcEdit(), "barkodfiyattxt", 632, 4, 90);
            this.barkodfiyattxt.Leave += new EventHandler(this.barkodfiyattxt_Leave);
            this.label16 = Etiket(panel2, "label16", "Tutar", 730, 4, 40);
            this.barkodtutartxt = Kutu(panel2, new CalcEdit(), "barkodtutartxt", 772, 4, 100);
            this.barkodtutartxt.Leave += new EventHandler(this.barkodtutartxt_Leave);
            this.label1 = Etiket(panel2, "label1", "Maliyet", 6, 32, 60);
            this.maliyetfiyattxt = Kutu(panel2, new CalcEdit(), "maliyetfiyattxt", 70, 32, 90);
            this.label20 = Etiket(panel2, "label20", "Stok", 168, 32, 36);
            this.barkodstokadetitxt = Kutu(panel2, new CalcEdit(), "barkodstokadetitxt", 206, 32, 60);
            this.barkodstokadetitxt.Properties.ReadOnly = true;
            this.stoktxt = Etiket(panel2, "stoktxt", "0", 270, 32, 40);
            this.referanstxt = Kutu(panel2, new TextBox(), "referanstxt", 400, 32, 186);
            this.referanstxt.Leave += new EventHandler(this.referanstxt_Leave);
            this.toolTip1.SetToolTip(this.referanstxt, "referans");
            this.barkodaciklamatxt = Kutu(panel2, new TextBox(), "barkodaciklamatxt", 594, 32, 278);
            this.toolTip1.SetToolTip(this.barkodaciklamatxt, "açıklama");
            this.barkodsatisitxt = Kutu(panel2, new CheckBox { Text = "Barkodlu satış", Checked = true }, "barkodsatisitxt", 6, 60, 120);
            this.barkodsatisitxt.CheckedChanged += new EventHandler(this.barkodsatisitxt_CheckedChanged);
            this.iadeislemitxt = Kutu(panel2, new CheckBox { Text = "İade işlemi" }, "iadeislemitxt", 130, 60, 100);
            this.iadeislemitxt.CheckedChanged += new EventHandler(this.iadeislemi_CheckedChanged);
            this.siparissatistxt = Kutu(panel2, new CheckBox { Text = "Siparişten satış" }, "siparissatistxt", 234, 60, 130);
            this.barkodcirotxt = Kutu(panel2, new CheckEdit { Text = "Cirosuz" }, "barkodcirotxt", 400, 60, 100);
            this.barkodcirotxt.Properties.ValueChecked = "Y";
            this.barkodcirotxt.Properties.ValueUnchecked = "N";
            this.barkodcirotxt.EditValue = "N";
            this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "Ekle (Ins)", Location = new Point(772, 58), Size = new Size(100, 26) };
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.panel2.Controls.Add(this.simpleButton1);

            // the document's lines
            this.hareketgrid = new DevExpress.XtraGrid.GridControl { Name = "hareketgrid", Dock = DockStyle.Fill };
            this.satisgrid = new GridView { Name = "satisgrid" };
            ((System.ComponentModel.ISupportInitialize)this.hareketgrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.satisgrid).BeginInit();
            this.hareketgrid.MainView = this.satisgrid;
            this.hareketgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.satisgrid });
            this.satisgrid.GridControl = this.hareketgrid;
            this.satisgrid.OptionsView.ShowGroupPanel = false;
            this.satisgrid.OptionsView.ColumnAutoWidth = false;
            this.TARIH = Kolon("TARIH", "Tarih");
            this.SAAT = Kolon("SAAT", "Saat");
            this.TURU = Kolon("TUR", "Tür", "TURU");
            this.HARTIP = Kolon("HARTIP", "Har.Tip");
            this.HARTIPACIKLAMA = Kolon("HARTIPACIKLAMA", "Hareket");
            this.MADEN = Kolon("MADEN", "Kod");
            this.MADENKOD = Kolon("MADENKOD", "Ürün Kodu");
            this.MADENKOD.Visible = false;
            this.PARTI1 = Kolon("PARTI", "Parti", "PARTI1");
            this.AYAR1 = Kolon("AYAR", "Ayar", "AYAR1");
            this.ADET1 = Kolon("ADET", "Adet", "ADET1");
            this.GRAM1 = Kolon("GRAM", "Gram", "GRAM1");
            this.MILYEM1 = Kolon("MILYEM", "Milyem", "MILYEM1");
            this.BIRIM = Kolon("BIRIM", "Birim");
            this.ISCILIK1 = Kolon("ISCILIK", "İşçilik", "ISCILIK1");
            this.ISCILIKDOVIZ = Kolon("ISCILIKDOVIZ", "İşç.Döviz");
            this.ACIKLAMA1 = Kolon("ACIKLAMA", "Açıklama", "ACIKLAMA1");
            this.gridColumn1 = Kolon("ACIKLAMA2", "Açıklama 2", "gridColumn1");
            this.DOVIZ1 = Kolon("DOVIZ", "Döviz", "DOVIZ1");
            this.FIYAT = Kolon("FIYAT", "Fiyat");
            this.BORCTUTAR = Kolon("BORCTUTAR", "Borç");
            this.ALACAK = Kolon("ALACAKTUTAR", "Alacak", "ALACAK");
            this.REFERANS = Kolon("REFERANS", "Referans");
            this.SUBE1 = Kolon("SUBE", "Şube", "SUBE1");
            this.BOLUM = Kolon("BOLUM", "Bölüm");
            this.BANKO = Kolon("BANKO", "Banko");
            this.EVRAKNO = Kolon("EVRAKNO", "Evrak No");
            this.REFNO1 = Kolon("REFNO", "Ref.No", "REFNO1");
            this.ODEMETARIHI = Kolon("ODEMETARIHI", "Ödeme Tarihi");
            this.MASRAF = Kolon("MASRAF", "Masraf");
            this.KARSIKISAUNVAN = Kolon("KARSIKISAUNVAN", "Karşı Hesap");
            this.REHBER = Kolon("REHBER", "Rehber");
            this.HAVUZSTOK = Kolon("HAVUZSTOK", "Havuz Stok");
            this.gridColumn2 = Kolon("SIRANO", "Sıra No", "gridColumn2");
            this.FIRSTUSER = Kolon("FIRSTUSER", "Kaydeden");
            this.FIRSTTIME = Kolon("FIRSTTIME", "Kayıt Zamanı");
            this.LASTUSER = Kolon("LASTUSER", "Değiştiren");
            this.LASTTIME = Kolon("LASTTIME", "Değişiklik Zamanı");
            this.satisgrid.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.satisgrid_FocusedRowChanged);
            this.satisgrid.ColumnPositionChanged += new EventHandler(this.satisgrid_ColumnPositionChanged);

            // actions and the product photo
            int y = 4;
            this.Yeni = Dugme(panel3, "Yeni", "Satış Föyü", 6, y, 176, this.Yeni_Click);
            this.simpleButton6 = Islem(panel3, "simpleButton6", "Alış", y += 30, this.simpleButton6_Click);
            this.simpleButton2 = Islem(panel3, "simpleButton2", "Tahsilat", y += 30, this.simpleButton2_Click);
            this.simpleButton3 = Islem(panel3, "simpleButton3", "Ödeme", y += 30, this.simpleButton3_Click);
            this.simpleButton4 = Islem(panel3, "simpleButton4", "Exchange", y += 30, this.simpleButton4_Click);
            this.simpleButton7 = Islem(panel3, "simpleButton7", "Şube Satış/Alış", y += 30, this.simpleButton7_Click);
            this.simpleButton5 = Islem(panel3, "simpleButton5", "Satırı Sil", y += 30, this.simpleButton5_Click);
            this.fisyazici = Islem(panel3, "fisyazici", "Fiş Yazdır", y += 30, this.fisyazici_Click);
            this.cikis = Dugme(panel3, "cikis", "Çıkış", 6, y += 30, 176, null);
            this.cikis.DialogResult = DialogResult.Cancel;
            this.resimprew = Kutu(panel3, new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle }, "resimprew", 6, y += 34, 176);
            this.resimprew.Height = 150;

            // balances of the document and of the account, per currency
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.bakiyegrid = Bakiye(panel4, "bakiyegrid", 6, this.dataGridViewTextBoxColumn7, this.dataGridViewTextBoxColumn8);
            this.gbakiyegrid = Bakiye(panel4, "gbakiyegrid", 280, this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2);
            this.toolTip1.SetToolTip(this.bakiyegrid, "evrak bakiyesi");
            this.toolTip1.SetToolTip(this.gbakiyegrid, "cari bakiyesi");

            this.Controls.Add(this.hareketgrid);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            ((System.ComponentModel.ISupportInitialize)this.satisgrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.hareketgrid).EndInit();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cikis;
            this.ClientSize = new Size(1080, 640);
            this.KeyPreview = true;
            this.Name = "satis";
            this.Text = "Satış İşlemleri";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.urunsatisform_Load);
            this.KeyDown += new KeyEventHandler(this.urunsatisform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.urunsatisform_KeyPress);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the account's balance per currency over all its documents, as bakiye does for
        /// the document on screen. Errors are swallowed and leave the grid as it was.
        /// </summary>
        private void gbakiye()
        {
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dataTable = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter(" ; with cte as (SELECT DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD = @CARIKOD and FIYAT > 0  and HARTIP <> 'S' Group By DOVIZ UNION ALL SELECT DOVIZ = ISCILIKDOVIZ,SUM(-ISCILIKTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD = @CARIKOD and FIYAT > 0  and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and ISCILIKTUTAR is not NULL Group By ISCILIKDOVIZ) select DOVIZ, SUM(BAKIYE)BAKIYE from cte group by DOVIZ", ANAMENUForm.baglanti);
                parametreEkle(adp.SelectCommand, "@CARIKOD", carihareketfoyu.carifirmakod);
                adp.Fill(dataTable);
                gbakiyegrid.DataSource = dataTable;
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Converts the barcode price from the cash box currency in doviztxt into the program's
        /// parameter currency at the latest KURLAR row on or before the document date, then
        /// recomputes the amount (as the purchase screen does).
        /// </summary>
        private void ex_hesapla()
        {
            if (doviztxt.Text == "" || ANAMENUForm.parametredoviz == "" || doviztxt.Text == ANAMENUForm.parametredoviz) return;
            string tarih = tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2);
            string onek = ANAMENUForm.kurtipi == "0" ? "DA_" : ANAMENUForm.kurtipi == "2" ? "EA_" : ANAMENUForm.kurtipi == "3" ? "ES_" : "DS_";
            string kaynak = doviztxt.Text == "HAS" ? "ONS_GOLD" : onek + doviztxt.Text;
            string hedef = ANAMENUForm.parametredoviz == "HAS" ? "ONS_GOLD" : onek + ANAMENUForm.parametredoviz;
            string kaynakdeger = "", hedefdeger = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select TOP 1 " + kaynak + "," + hedef + " From KURLAR Where TARIH<=@tarih order by TARIH desc", ANAMENUForm.baglanti);
            parametreEkle(cmd, "@tarih", tarih);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read()) { kaynakdeger = dr[0].ToString(); hedefdeger = dr[1].ToString(); }
            dr.Close();
            // A gold price (HAS) is per ounce in USD: 31.1 g to the ounce.
            double.TryParse(kaynakdeger, out double kaynakkur);
            double.TryParse(hedefdeger, out double hedefkur);
            if (doviztxt.Text == "HAS") kaynakkur = kaynakkur / 31.1 * ANAMENUForm.USD;
            if (ANAMENUForm.parametredoviz == "HAS") hedefkur = hedefkur / 31.1 * ANAMENUForm.USD;
            if (kaynakkur == 0 || hedefkur == 0) return;
            barkodfiyattxt.Text = string.Format("{0:N3}", Convert.ToDouble(barkodfiyattxt.Text) * kaynakkur / hedefkur);
            barkodtutartxt.Value = barkodfiyattxt.Value * barkodadettxt.Value;
        }
    }
}
