using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class isemri_uretim_stok
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView grid;
        private Button kapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView { Name = "grid", Location = new Point(12, 12), Size = new Size(620, 300), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.kapat = new Button { Name = "kapat", Text = "KAPAT", Location = new Point(557, 320), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { this.grid, this.kapat });
            this.CancelButton = this.kapat;
            this.ClientSize = new Size(644, 354);
            this.Name = "isemri_uretim_stok";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Üretimdeki İş Emirleri";
            this.Load += new System.EventHandler(this.isemri_uretim_stok_Load);
        }
    }
}
