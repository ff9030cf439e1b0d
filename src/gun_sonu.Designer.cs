using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    partial class gun_sonu
    {
        private System.ComponentModel.IContainer components = null;
        private MaskedTextBox tarih1txt, tarih2txt;
        private TextBox subetxt;
        private Button gosterbtn, yazdirbtn;
        private DevExpress.XtraGrid.GridControl hesapgrid;
        private GridView grd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Panel ust = new Panel { Dock = DockStyle.Top, Height = 40 };
            ust.Controls.Add(new Label { Text = "Tarih", Location = new Point(8, 12), AutoSize = true });
            this.tarih1txt = new MaskedTextBox { Name = "tarih1txt", Mask = "00/00/0000", Location = new Point(50, 8), Size = new Size(80, 22) };
            this.tarih2txt = new MaskedTextBox { Name = "tarih2txt", Mask = "00/00/0000", Location = new Point(136, 8), Size = new Size(80, 22) };
            ust.Controls.Add(new Label { Text = "Şube", Location = new Point(230, 12), AutoSize = true });
            this.subetxt = new TextBox { Name = "subetxt", Location = new Point(270, 8), Size = new Size(80, 22), CharacterCasing = CharacterCasing.Upper };
            this.gosterbtn = new Button { Name = "gosterbtn", Text = "Göster", Location = new Point(360, 7), Size = new Size(80, 25) };
            this.gosterbtn.Click += new System.EventHandler(this.gosterbtn_Click);
            this.yazdirbtn = new Button { Name = "yazdirbtn", Text = "Yazdır", Location = new Point(446, 7), Size = new Size(80, 25) };
            this.yazdirbtn.Click += new System.EventHandler(this.yazdirbtn_Click);
            ust.Controls.AddRange(new Control[] { this.tarih1txt, this.tarih2txt, this.subetxt, this.gosterbtn, this.yazdirbtn });
            this.hesapgrid = new DevExpress.XtraGrid.GridControl { Name = "hesapgrid", Dock = DockStyle.Fill };
            this.grd = new GridView { Name = "grd", ViewCaption = "Hesap Raporu" };
            ((System.ComponentModel.ISupportInitialize)this.hesapgrid).BeginInit();
            this.hesapgrid.MainView = this.grd;
            this.grd.GridControl = this.hesapgrid;
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsView.ShowGroupPanel = false;
            string[][] kolonlar = { new[] { "HESAP", "Hesap" }, new[] { "KOD", "Kod" }, new[] { "DOVIZ", "Döviz" }, new[] { "DEVIR", "Devir" }, new[] { "GIRIS", "Giriş" }, new[] { "CIKIS", "Çıkış" }, new[] { "BAKIYE", "Bakiye" } };
            foreach (string[] k in kolonlar)
            {
                GridColumn c = new GridColumn { Name = k[0], FieldName = k[0], Caption = k[1], Visible = true, VisibleIndex = this.grd.Columns.Count };
                if (this.grd.Columns.Count > 2) { c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; c.DisplayFormat.FormatString = "N2"; }
                this.grd.Columns.Add(c);
            }
            ((System.ComponentModel.ISupportInitialize)this.hesapgrid).EndInit();
            this.Controls.Add(this.hesapgrid);
            this.Controls.Add(ust);
            this.ClientSize = new Size(760, 480);
            this.KeyPreview = true;
            this.Name = "gun_sonu";
            this.Text = "Hesap Raporu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.gun_sonu_Load);
            this.KeyDown += new KeyEventHandler(this.gun_sonu_KeyDown);
        }
    }
}
