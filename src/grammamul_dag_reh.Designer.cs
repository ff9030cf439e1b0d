using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class grammamul_dag_reh
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView grid;
        private Button Sec, Vazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView { Name = "grid", Location = new Point(12, 12), Size = new Size(560, 300), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.Sec_Click);
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.Sec = new Button { Name = "Sec", Text = "Seç", Location = new Point(416, 320) };
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            this.Vazgec = new Button { Name = "Vazgec", Text = "Vazgeç", Location = new Point(497, 320), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { this.grid, this.Sec, this.Vazgec });
            this.CancelButton = this.Vazgec;
            this.ClientSize = new Size(584, 354);
            this.Name = "grammamul_dag_reh";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Gram Mamul Dağılım Rehberi";
            this.Load += new System.EventHandler(this.grammamul_dag_reh_Load);
        }
    }
}
