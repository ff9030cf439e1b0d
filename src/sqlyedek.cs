/*
 * Load fills the company name and a default file path, and the "..." button lets the user choose
 * another file. The backup button checks both fields, creates the target folder, runs BACKUP
 * DATABASE on the shared connection and reports success or the error in durumlbl.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    // Database backup (the main menu's SQL YEDEK button): BACKUP DATABASE of the active company
    // into the file named in yoltxt, by default <company>_<date>_<time>.bak in the export folder.
    public partial class sqlyedek : Form
    {
        public sqlyedek()
        {
            InitializeComponent();
        }

        private void sqlyedek_Load(object sender, EventArgs e)
        {
            databasetxt.Text = ANAMENUForm.database;
            // An empty exportpath means the program folder is used. If exportpath is absolute,
            // Path.Combine returns it unchanged.
            string klasor = ANAMENUForm.exportpath == "" ? Application.StartupPath : Path.Combine(Application.StartupPath, ANAMENUForm.exportpath);
            // The name has the form <database>_yyyyMMdd_HHmm.bak, so the minute is part of it.
            yoltxt.Text = Path.Combine(klasor, ANAMENUForm.database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".bak");
        }

        private void secbtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog dosya = new SaveFileDialog();
            dosya.Filter = "yedek (*.bak)|*.bak";
            dosya.FileName = Path.GetFileName(yoltxt.Text);
            if (dosya.ShowDialog() == DialogResult.OK) yoltxt.Text = dosya.FileName;
        }

        public void yedekbtn_Click(object sender, EventArgs e)
        {
            if (databasetxt.Text.Trim() == "" || yoltxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            try
            {
                // GetFullPath resolves a relative path against the current directory, so the path
                // sent to the server is absolute.
                string yol = Path.GetFullPath(yoltxt.Text.Trim());
                Directory.CreateDirectory(Path.GetDirectoryName(yol));
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The name is put in brackets with any ] doubled, so a]b becomes [a]]b]. The path
                // is passed as a parameter. WITH INIT overwrites the backup sets already in the
                // file.
                SqlCommand yedek = new SqlCommand("BACKUP DATABASE [" + databasetxt.Text.Trim().Replace("]", "]]") + "] TO DISK = @yol WITH INIT", ANAMENUForm.baglanti);
                yedek.Parameters.AddWithValue("@yol", yol);
                yedek.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                durumlbl.Text = "yedek alındı: " + yol;
            }
            catch (Exception ex)
            {
                // Closing here leaves the shared connection closed after a failure, and the error
                // text is shown in durumlbl instead of being thrown.
                ANAMENUForm.baglanti.Close();
                durumlbl.Text = "HATA: " + ex.Message;
            }
        }

        private Label label1, label2, durumlbl;
        public TextBox databasetxt, yoltxt;
        private Button secbtn, yedekbtn, cikisbtn;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.databasetxt = new TextBox();
            this.label2 = new Label();
            this.yoltxt = new TextBox();
            this.secbtn = new Button();
            this.yedekbtn = new Button();
            this.cikisbtn = new Button();
            this.durumlbl = new Label();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "ŞİRKET";
            this.databasetxt.Location = new Point(80, 12);
            this.databasetxt.Name = "databasetxt";
            this.databasetxt.ReadOnly = true;
            this.databasetxt.Size = new Size(150, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 45);
            this.label2.Text = "DOSYA";
            this.yoltxt.Location = new Point(80, 42);
            this.yoltxt.Name = "yoltxt";
            this.yoltxt.Size = new Size(400, 20);
            this.secbtn.Location = new Point(486, 40);
            this.secbtn.Name = "secbtn";
            this.secbtn.Size = new Size(30, 24);
            this.secbtn.Text = "...";
            this.secbtn.Click += new EventHandler(this.secbtn_Click);
            this.yedekbtn.Location = new Point(80, 75);
            this.yedekbtn.Name = "yedekbtn";
            this.yedekbtn.Size = new Size(120, 28);
            this.yedekbtn.Text = "YEDEK AL";
            this.yedekbtn.Click += new EventHandler(this.yedekbtn_Click);
            this.cikisbtn.Location = new Point(436, 75);
            this.cikisbtn.Name = "cikisbtn";
            this.cikisbtn.Size = new Size(80, 28);
            this.cikisbtn.Text = "ÇIKIŞ";
            this.cikisbtn.Click += (s, e) => Close();
            this.durumlbl.AutoSize = true;
            this.durumlbl.Location = new Point(12, 115);
            this.durumlbl.Name = "durumlbl";
            this.ClientSize = new Size(530, 140);
            this.Controls.AddRange(new Control[] { this.label1, this.databasetxt, this.label2, this.yoltxt, this.secbtn,
                this.yedekbtn, this.cikisbtn, this.durumlbl });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "sqlyedek";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SQL YEDEK";
            this.Load += new EventHandler(this.sqlyedek_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
