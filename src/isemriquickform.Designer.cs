using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class isemriquickform
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox departmantxt, personeltxt;
        private DateTimePicker dedlinetxt;
        private Button tamam, kapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.departmantxt = new ComboBox { Name = "departmantxt", Location = new Point(110, 12), Width = 200 };
            this.personeltxt = new ComboBox { Name = "personeltxt", Location = new Point(110, 40), Width = 200 };
            this.dedlinetxt = new DateTimePicker { Name = "dedlinetxt", Location = new Point(110, 68), Width = 120, Format = DateTimePickerFormat.Short };
            this.tamam = new Button { Name = "tamam", Text = "&TAMAM", Location = new Point(140, 102), Width = 80 };
            this.tamam.Click += new System.EventHandler(this.tamam_Click);
            this.kapat = new Button { Name = "kapat", Text = "&KAPAT", Location = new Point(230, 102), Width = 80, DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { new Label { Text = "DEPARTMAN", Location = new Point(12, 15), Width = 95 }, new Label { Text = "PERSONEL", Location = new Point(12, 43), Width = 95 },
                new Label { Text = "TESLİM TARİHİ", Location = new Point(12, 71), Width = 95 }, this.departmantxt, this.personeltxt, this.dedlinetxt, this.tamam, this.kapat });
            this.CancelButton = this.kapat;
            this.ClientSize = new Size(324, 138);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "isemriquickform";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "HIZLI İŞ EMRİ";
            this.Load += new System.EventHandler(this.isemriquickform_Load);
        }
    }
}
