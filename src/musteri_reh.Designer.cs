using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class musteri_reh
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox bultxt;
        private DataGridView musterigrid;
        private Button sec;
        private Button yenibtn;
        private Button kapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bultxt = new TextBox { Name = "bultxt", Location = new Point(8, 8), Size = new Size(420, 22), CharacterCasing = CharacterCasing.Upper };
            this.musterigrid = new DataGridView { Name = "musterigrid", Location = new Point(8, 36), Size = new Size(620, 380), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.sec = new Button { Name = "sec", Text = "Seç", Location = new Point(436, 6), Size = new Size(60, 26) };
            this.yenibtn = new Button { Name = "yenibtn", Text = "Yeni Kart", Location = new Point(500, 6), Size = new Size(70, 26) };
            this.kapat = new Button { Name = "kapat", Text = "Kapat", Location = new Point(574, 6), Size = new Size(54, 26), DialogResult = DialogResult.Cancel };
            this.bultxt.TextChanged += new System.EventHandler(this.bultxt_TextChanged);
            this.musterigrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.sec_Click(s, e); };
            this.musterigrid.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Return) this.sec_Click(s, e); };
            this.sec.Click += new System.EventHandler(this.sec_Click);
            this.yenibtn.Click += new System.EventHandler(this.yenibtn_Click);
            this.Controls.AddRange(new Control[] { this.bultxt, this.sec, this.yenibtn, this.kapat, this.musterigrid });
            this.CancelButton = this.kapat;
            this.ClientSize = new Size(636, 424);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowIcon = false;
            this.Name = "musteri_reh";
            this.Text = "Cari Hesap Rehberi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.musteri_reh_Load);
            this.KeyDown += new KeyEventHandler(this.musteri_reh_KeyDown);
            this.FormClosed += new FormClosedEventHandler(this.musteri_reh_FormClosed);
        }
    }
}
