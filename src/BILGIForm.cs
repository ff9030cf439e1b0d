/*
 * Builds one label and one text box per key in anahtarlar and keeps each box in kutular under its
 * key. On Load every box is filled from the settings file; KAYDET writes every box back and
 * closes. Each step opens the file anew through RWIniFiles, so nothing is held between loading and
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // The program's settings screen: shows the keys of the settings file that
    // ANAMENUForm.dosyaKonumu names and saves them back through RWIniFiles.
    public class BILGIForm : Form
    {
        /// <summary>
        /// This array sets the row order on screen, and all three loops walk it, so a key added
        /// here gets its own row, load and save.
        /// </summary>
        public static readonly string[] anahtarlar = { "SERVERNAME", "DATAPATH", "RESIMPATH", "RAPORPATH", "EXPORTPATH",
            "VERIPATH", "DIL", "SQLTIP", "SIRKET", "USER", "ANASIRKET" };
        public readonly Dictionary<string, TextBox> kutular = new Dictionary<string, TextBox>();
        public readonly Button kaydetbtn = new Button();

        public BILGIForm()
        {
            Text = "PROGRAM AYARLARI";
            StartPosition = FormStartPosition.CenterScreen;
            // Height grows by 28 px per key plus 50 for the button row: with these 11 keys it is
            // 11*28+50 = 358.
            ClientSize = new Size(460, anahtarlar.Length * 28 + 50);
            for (int i = 0; i < anahtarlar.Length; i++)
            {
                Controls.Add(new Label { Text = anahtarlar[i], Location = new Point(10, 13 + i * 28), AutoSize = true });
                // The box name is the lowercased key plus "txt", so SERVERNAME gives
                // "servernametxt".
                TextBox kutu = new TextBox { Name = anahtarlar[i].ToLower() + "txt", Location = new Point(120, 10 + i * 28), Width = 330 };
                kutular[anahtarlar[i]] = kutu;
                Controls.Add(kutu);
            }
            kaydetbtn.Text = "KAYDET";
            kaydetbtn.Location = new Point(350, anahtarlar.Length * 28 + 14);
            kaydetbtn.Click += kaydetbtn_Click;
            Controls.Add(kaydetbtn);
            Load += BILGIForm_Load;
        }

        private void BILGIForm_Load(object sender, EventArgs e)
        {
            UserDlgForm.RWIniFiles INI = new UserDlgForm.RWIniFiles();
            INI.IniFile = ANAMENUForm.dosyaKonumu;
            // Load and save pass the same empty section argument, so they address the same
            // entries.
            foreach (string anahtar in anahtarlar)
                kutular[anahtar].Text = INI.ReadIni("", anahtar);
        }

        public void kaydetbtn_Click(object sender, EventArgs e)
        {
            UserDlgForm.RWIniFiles INI = new UserDlgForm.RWIniFiles();
            INI.IniFile = ANAMENUForm.dosyaKonumu;
            // Values are trimmed before writing, so spaces typed around a value are not saved.
            foreach (string anahtar in anahtarlar)
                INI.WriteIni("", anahtar, kutular[anahtar].Text.Trim());
            Close();
        }
    }
}
