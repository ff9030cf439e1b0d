using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    /// <summary>
    /// Asks for a sale line's delivery state (GONDERI). The caller seeds gonderitxt with the line's
    /// state, and on DialogResult.Yes writes the chosen text back to the line.
    /// </summary>
    public class gonderi_degistir : Form
    {
        public ComboBoxEdit gonderitxt = new ComboBoxEdit { Name = "gonderitxt", Location = new Point(90, 14), Size = new Size(150, 20) };
        SimpleButton tamam = new SimpleButton { Name = "tamam", Text = "TAMAM", Location = new Point(90, 46), Size = new Size(72, 26) };
        SimpleButton iptal = new SimpleButton { Name = "iptal", Text = "İPTAL", Location = new Point(168, 46), Size = new Size(72, 26) };

        public gonderi_degistir()
        {
            Text = "GÖNDERİ DEĞİŞTİR";
            ClientSize = new Size(256, 84);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            gonderitxt.Properties.Items.AddRange(new object[] { "GÖNDERİ", "YANINDA", "BEKLEME", "HAZIRLANIYOR", "ZARF GÖNDERİLDİ" });
            Controls.Add(new Label { Text = "GÖNDERİ", Location = new Point(12, 17), AutoSize = true });
            Controls.Add(gonderitxt);
            Controls.Add(tamam);
            Controls.Add(iptal);
            tamam.Click += tamam_Click;
            iptal.Click += (s, e) => Close();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>An empty state is refused; otherwise the dialog closes with Yes.</summary>
        void tamam_Click(object sender, EventArgs e)
        {
            if (gonderitxt.Text.Trim() == "")
            {
                MessageBox.Show("gönderi durumu seçilmemiş, kontrol ediniz...!");
                gonderitxt.Focus();
                return;
            }
            DialogResult = DialogResult.Yes;
        }
    }
}
