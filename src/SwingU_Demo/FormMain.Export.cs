using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

// FormMain.cs imports this namespace; nothing of it is used.
namespace FENSAZO.Master { }

namespace SwingU_Demo
{
    public partial class FormMain
    {
        // Writes the tags read (transfergrid's rows under its column headers) as a tab-separated
        // text file in the export folder; returns the file's path.
        public string disari_aktar()
        {
            string klasor = Path.Combine(Application.StartupPath, FENSAZO.ANAMENUForm.exportpath ?? "");
            Directory.CreateDirectory(klasor);
            string dosya = Path.Combine(klasor, "rfid_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            StringBuilder sb = new StringBuilder();
            string[] baslik = new string[transfergrid.Columns.Count];
            for (int i = 0; i < baslik.Length; i++) baslik[i] = transfergrid.Columns[i].Text;
            sb.AppendLine(string.Join("\t", baslik));
            foreach (ListViewItem item in transfergrid.Items)
            {
                string[] satir = new string[item.SubItems.Count];
                for (int i = 0; i < satir.Length; i++) satir[i] = item.SubItems[i].Text;
                sb.AppendLine(string.Join("\t", satir));
            }
            File.WriteAllText(dosya, sb.ToString(), Encoding.UTF8);
            return dosya;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (transfergrid.Items.Count == 0) return;
            MessageBox.Show(disari_aktar(), "EXPORT");
        }
    }
}
