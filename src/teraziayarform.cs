/*
 * Loads and saves the serial-port settings of the logged-in user's scale. On load, the port list
 * is filled from the machine's serial ports, and the six stored values are read from the MUSTERI
 * row whose CARIKODU matches ANAMENUForm.userid. On save, that same row is updated, ANAMENUForm's
 * static copies are refreshed, and the dialog closes. Both paths close and reopen the shared
 * connection before using it, and close it afterwards. Each setting is a combo box built in code
 * with its label.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace FENSAZO
{
    // Scale settings (Ctrl+Alt+F9 on the main menu): the serial port of the logged-in user's scale,
    // kept in the user's MUSTERI row (TERAZIPORT, TERAZIHIZ, TERAZIBIT, TERAZIPARITE,
    // TERAZISTOPBIT, TERAZIAKISDENETIMI) and in ANAMENUForm.terazi*, which the weighing screens read.
    public partial class teraziayarform : Form
    {
        public teraziayarform()
        {
            InitializeComponent();
        }

        private void teraziayarform_Load(object sender, EventArgs e)
        {
            // A stored port missing from this machine's list still appears, because the combo's
            // Text is set directly below.
            foreach (string p in SerialPort.GetPortNames()) portcombo.Items.Add(p);
            kullanicilbl.Text = ANAMENUForm.userid + " " + ANAMENUForm.user;
            // Close then Open discards any reader still open on the shared connection; Close does
            // nothing if the connection is already closed.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand oku = new SqlCommand("select TERAZIPORT,TERAZIHIZ,TERAZIBIT,TERAZIPARITE,TERAZISTOPBIT,TERAZIAKISDENETIMI from MUSTERI Where CARIKODU = @userid", ANAMENUForm.baglanti);
            oku.Parameters.AddWithValue("@userid", ANAMENUForm.userid ?? "");
            SqlDataReader dr = oku.ExecuteReader();
            // When no row matches the user, the combos stay empty and no message is shown.
            if (dr.Read())
            {
                portcombo.Text = dr["TERAZIPORT"].ToString();
                hizcombo.Text = dr["TERAZIHIZ"].ToString();
                bitcombo.Text = dr["TERAZIBIT"].ToString();
                paritecombo.Text = dr["TERAZIPARITE"].ToString();
                stopbitcombo.Text = dr["TERAZISTOPBIT"].ToString();
                akiscombo.Text = dr["TERAZIAKISDENETIMI"].ToString();
            }
            dr.Close();
            ANAMENUForm.baglanti.Close();
        }

        public void kaydetbtn_Click(object sender, EventArgs e)
        {
            int hiz;
            // Only the port and the baud rate are checked; data bits, parity, stop bits and flow
            // control are saved as typed, even when empty. For example, "9600" passes, while
            // "9600x" stops the save.
            if (portcombo.Text.Trim() == "" || !int.TryParse(hizcombo.Text.Trim(), out hiz))
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand yaz = new SqlCommand("update MUSTERI SET TERAZIPORT = @port, TERAZIHIZ = @hiz, TERAZIBIT = @bit, TERAZIPARITE = @parite, " +
                "TERAZISTOPBIT = @stopbit, TERAZIAKISDENETIMI = @akis Where CARIKODU = @userid", ANAMENUForm.baglanti);
            yaz.Parameters.AddWithValue("@port", portcombo.Text.Trim());
            yaz.Parameters.AddWithValue("@hiz", hizcombo.Text.Trim());
            yaz.Parameters.AddWithValue("@bit", bitcombo.Text.Trim());
            yaz.Parameters.AddWithValue("@parite", paritecombo.Text.Trim());
            yaz.Parameters.AddWithValue("@stopbit", stopbitcombo.Text.Trim());
            yaz.Parameters.AddWithValue("@akis", akiscombo.Text.Trim());
            yaz.Parameters.AddWithValue("@userid", ANAMENUForm.userid ?? "");
            // When no MUSTERI row matches, zero rows change, yet the static fields below are still
            // overwritten.
            yaz.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // The static fields change only after the update succeeds, so an exception above
            // leaves them unchanged.
            ANAMENUForm.teraziport = portcombo.Text.Trim();
            ANAMENUForm.terazihiz = hizcombo.Text.Trim();
            ANAMENUForm.terazibit = bitcombo.Text.Trim();
            ANAMENUForm.teraziparite = paritecombo.Text.Trim();
            ANAMENUForm.terazistopbit = stopbitcombo.Text.Trim();
            ANAMENUForm.teraziakisdenetimi = akiscombo.Text.Trim();
            Close();
        }

        private Label kullanicilbl;
        public ComboBox portcombo, hizcombo, bitcombo, paritecombo, stopbitcombo, akiscombo;
        private Button kaydetbtn, cikisbtn;

        /// <summary>
        /// Places the label at x=12, three pixels lower so its text lines up with the combo at
        /// x=130. Rows are 27 pixels apart. The options are suggestions, and free text is allowed.
        /// </summary>
        private ComboBox Secim(string ad, string baslik, int y, params string[] secenekler)
        {
            ComboBox c = new ComboBox();
            c.Name = ad;
            c.Location = new Point(130, y);
            c.Size = new Size(150, 21);
            c.Items.AddRange(secenekler);
            Label l = new Label();
            l.AutoSize = true;
            l.Location = new Point(12, y + 3);
            l.Text = baslik;
            this.Controls.Add(l);
            this.Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.kullanicilbl = new Label();
            this.kullanicilbl.AutoSize = true;
            this.kullanicilbl.Location = new Point(12, 12);
            this.kullanicilbl.Name = "kullanicilbl";
            this.Controls.Add(this.kullanicilbl);
            this.portcombo = Secim("portcombo", "PORT", 35);
            this.hizcombo = Secim("hizcombo", "HIZ (BAUD)", 62, "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200");
            this.bitcombo = Secim("bitcombo", "VERİ BİTİ", 89, "7", "8");
            this.paritecombo = Secim("paritecombo", "PARİTE", 116, "none", "even", "odd", "mark", "space");
            this.stopbitcombo = Secim("stopbitcombo", "DURMA BİTİ", 143, "1", "1.5", "2");
            this.akiscombo = Secim("akiscombo", "AKIŞ DENETİMİ", 170, "None", "XOnXOff", "RequestToSend", "RequestToSendXOnXOff");
            this.kaydetbtn = new Button();
            this.kaydetbtn.Location = new Point(124, 205);
            this.kaydetbtn.Name = "kaydetbtn";
            this.kaydetbtn.Size = new Size(75, 26);
            this.kaydetbtn.Text = "KAYDET";
            this.kaydetbtn.Click += new EventHandler(this.kaydetbtn_Click);
            this.cikisbtn = new Button();
            this.cikisbtn.Location = new Point(205, 205);
            this.cikisbtn.Name = "cikisbtn";
            this.cikisbtn.Size = new Size(75, 26);
            this.cikisbtn.Text = "ÇIKIŞ";
            this.cikisbtn.Click += (s, e) => Close();
            this.Controls.Add(this.kaydetbtn);
            this.Controls.Add(this.cikisbtn);
            this.ClientSize = new Size(300, 245);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "teraziayarform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TERAZİ AYARLARI";
            this.Load += new EventHandler(this.teraziayarform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
