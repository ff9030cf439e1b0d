/*
 * Dialog that edits an extra charge amount and a text stored as GONDERINO for an order invoice.
 * Its context comes from public static fields. When faturaid is empty, saving only hands the
 * amount to siparis_fatura.gonderiucreti. Otherwise saving writes to SIPARIS_FATURA and to the
 * linked CARIHAR rows over the shared ANAMENUForm.baglanti connection. Form-level key handlers
 * uppercase typed characters, move focus with Enter and the arrow keys, and close the form on
 * Escape.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
    public class siparis_hareket : Form
    {
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox acikla1txt;
        private System.Windows.Forms.Label label13;
        private System.ComponentModel.IContainer components = null;

        public siparis_hareket()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so every instance shares these values and they persist between openings; of this
        /// group, sakla_Click reads only faturaid, baglanti and baglantitur.
        /// </summary>
        public static int islemtipi = 0;
        public static string siparisno = "";
        public static string siparisparti = "";
        public static string kod = "";
        public static string parti = "";
        public static string cins = "";
        public static string tarih = "";
        public static string carikod = "";
        public static string kisaunvan = "";
        public static string doviz = "";
        public static string faturaid = "";

        /// <summary>
        /// Together these pick the CARIHAR rows that sakla_Click updates, matched on the BAGLANTI
        /// and BAGLANTITUR columns.
        /// </summary>
        public static string baglanti = "";
        public static string baglantitur = "";

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key; ToUpper uses the
        /// current culture and only the first character of the result is kept, e.g. 'a' becomes
        /// 'A'.
        /// </summary>
        private void siparis_hareket_KeyPress(object sender, KeyPressEventArgs e)
        {
            string UpperKey = e.KeyChar.ToString().ToUpper();
            char[] x = UpperKey.ToCharArray();
            e.KeyChar = x[0];
        }

        /// <summary>
        /// Enter and Down move focus forward and Up moves it back; with wrapping on, moving past
        /// the last control returns to the first.
        /// </summary>
        private void siparis_hareket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            // With an empty faturaid nothing is written to the database; any exception while
            // handing over the amount is swallowed and the form still closes.
            if (faturaid == "")
            {
                try
                {
                    siparis_fatura.gonderiucreti = tutartxt.Value;
                }
                catch { }

                this.Close();
            }
            else
            {
                // The shared connection is opened here if it is closed and is left open
                // afterwards.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand komut = new SqlCommand();
                // This stays 0 if the read-back fails, and the CARIHAR update below then writes
                // 0.00.
                double topp = 0;
                // Amount and text both given: totals are rebuilt from NETTUTAR each time, so
                // repeated saves replace the charge rather than add to it, e.g. NETTUTAR 100 and
                // amount 15 give BRUTTUTAR and TOPLAM 115 and MASRAF 15.
                if (tutartxt.Value > 0 && acikla1txt.Text.Trim() != "")
                {
                    komut = new SqlCommand("UPDATE SIPARIS_FATURA SET GONDERINO=@gonderino,BRUTTUTAR=NETTUTAR + @tutar,TOPLAM= NETTUTAR+@tutar,MASRAF=@tutar WHERE ID=@id", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@gonderino", acikla1txt.Text);
                    komut.Parameters.AddWithValue("@tutar", tutartxt.Value.ToString());
                    komut.Parameters.AddWithValue("@id", faturaid);
                    komut.ExecuteNonQuery();

                    try
                    {
                        komut = new SqlCommand("Select TOPLAM from  SIPARIS_FATURA  WHERE ID=@id", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@id", faturaid);
                        // The unboxing cast works only when TOPLAM comes back as a double; a
                        // missing row, a NULL or another numeric type throws into the empty catch.
                        topp = (double)komut.ExecuteScalar();
                    }
                    catch
                    {

                    }

                    komut.CommandText = "UPDATE CARIHAR SET ACIKLAMA=@aciklama, FIYAT=@tutar,BORCTUTAR=@tutar Where BAGLANTI=@baglanti and BAGLANTITUR=@baglantitur";
                    // The SELECT command is reused, so its @id parameter is cleared; CARIHAR
                    // receives the whole TOPLAM, not just the charge, formatted with two decimals
                    // in the current culture.
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@aciklama", acikla1txt.Text);
                    komut.Parameters.AddWithValue("@tutar", string.Format("{0:F2}", topp));
                    komut.Parameters.AddWithValue("@baglanti", baglanti);
                    komut.Parameters.AddWithValue("@baglantitur", baglantitur);
                    komut.ExecuteNonQuery();
                }
                else if (tutartxt.Value > 0 && acikla1txt.Text.Trim() == "")
                {
                    // Amount only: the same total rebuild and CARIHAR amount sync, while GONDERINO
                    // and ACIKLAMA keep their values.
                    komut = new SqlCommand("UPDATE SIPARIS_FATURA SET BRUTTUTAR=NETTUTAR + @tutar,TOPLAM= NETTUTAR+@tutar,MASRAF=@tutar WHERE ID=@id", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@tutar", tutartxt.Value.ToString());
                    komut.Parameters.AddWithValue("@id", faturaid);
                    komut.ExecuteNonQuery();

                    try
                    {
                        komut = new SqlCommand("Select TOPLAM from  SIPARIS_FATURA  WHERE ID=@id", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@id", faturaid);
                        topp = (double)komut.ExecuteScalar();
                    }
                    catch
                    {

                    }

                    komut.CommandText = "UPDATE CARIHAR SET  FIYAT=@tutar,BORCTUTAR=@tutar Where BAGLANTI=@baglanti and BAGLANTITUR=@baglantitur";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@tutar", string.Format("{0:F2}", topp));
                    komut.Parameters.AddWithValue("@baglanti", baglanti);
                    komut.Parameters.AddWithValue("@baglantitur", baglantitur);
                    komut.ExecuteNonQuery();
                }

                else if (tutartxt.Value == 0 && acikla1txt.Text.Trim() != "")
                {
                    // Text only: no amounts change; only GONDERINO and the linked CARIHAR
                    // description are set.
                    komut = new SqlCommand("UPDATE SIPARIS_FATURA SET GONDERINO=@gonderino  WHERE ID=@id", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@gonderino", acikla1txt.Text);
                    komut.Parameters.AddWithValue("@id", faturaid);
                    komut.ExecuteNonQuery();

                    komut.CommandText = "UPDATE CARIHAR SET ACIKLAMA=@aciklama Where BAGLANTI=@baglanti and BAGLANTITUR=@baglantitur";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@aciklama", acikla1txt.Text);
                    komut.Parameters.AddWithValue("@baglanti", baglanti);
                    komut.Parameters.AddWithValue("@baglantitur", baglantitur);
                    komut.ExecuteNonQuery();
                }
                // A negative amount, or a zero amount with empty text, matches no branch, so the
                // form closes without writing anything.
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tutartxt displays amounts as N2 and edits them as F2; kapat has no click handler, and
        /// its DialogResult.Cancel closes the form only when the form is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_hareket));
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.acikla1txt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kapat
            // 
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            resources.ApplyResources(this.kapat, "kapat");
            this.kapat.Name = "kapat";
            // 
            // sakla
            // 
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tutartxt.Properties.Appearance.Font")));
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // acikla1txt
            // 
            resources.ApplyResources(this.acikla1txt, "acikla1txt");
            this.acikla1txt.Name = "acikla1txt";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // siparis_hareket
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.acikla1txt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_hareket";
            this.ShowIcon = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_hareket_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_hareket_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
