/*
 * Records a transfer of a code's grams to a workshop. The user fills kodtxt, checked against
 * GRAM_MILYEM, which supplies milyemtxt. The user also fills atolyetxt, checked against
 * ATOLYE_TANIMI, which supplies personeltxt, and either gramtxt or krattxt, each of which
 * recomputes the other on Leave. On save, button3_Click validates the inputs and calls data_yaz,
 * which adds the grams to the 'ANA' row in STOKDUR, then atolye_data_yaz, which writes one
 * REFERANS row and one ATOLYE row sharing the refno it builds. Each database step runs on the
 * shared ANAMENUForm.baglanti, closing and reopening it first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
namespace FENSAZO
{
    public class atolye_stok_virman : Form
    {
        public atolye_stok_virman()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both are set only inside atolye_data_yaz: sirano becomes the ATOLYE row's FISNO, and
        /// refno is written to both the REFERANS row and the ATOLYE row.
        /// </summary>
        private int sirano = 0; string refno = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the personeltxt list with KISAUNVAN of every MUSTERI row whose KATAGORI is
        /// 'PERSONEL'. Because personeltxt is a DropDownList, the user can only pick from these
        /// names.
        /// </summary>
        private void atolye_stok_virman_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.personeltxt.Items.Add(dr[0].ToString());
            }
            ds.Clear();
        }

        /// <summary>
        /// Shown runs after Load, so a code placed in the public kodtxt before display is already
        /// there when this default text is built. ACIKLAMATXT is later saved as the ATOLYE row's
        /// ACIKLAMA.
        /// </summary>
        private void atolye_stok_virman_Shown(object sender, EventArgs e)
        {
            ACIKLAMATXT.Text = kodtxt.Text + "  BARKODSUZ STOKTAN VİRMAN İŞLEMİ ";
        }

        private void atolye_stok_virman_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so these keys reach the form from any control: Return or Down
            // moves focus forward and Up moves it back, wrapping at the ends.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl,false, true, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Every typed character is uppercased before the control receives it. In gramtxt a minus
        /// sign is refused with a message and letters are swallowed. In any control a comma is
        /// dropped and a period is sent instead, which comes back through this handler as an
        /// ordinary key.
        /// </summary>
        private void atolye_stok_virman_KeyPress(object sender, KeyPressEventArgs e)
        {
            string _upper; char[] array;

            _upper = e.KeyChar.ToString().ToUpper();
            array = _upper.ToCharArray();
            e.KeyChar = array[0];

            if (this.ActiveControl == gramtxt)
            {
                if (e.KeyChar == '-')
                {
                    MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
                    e.Handled = true;
                    return;
                }
                e.Handled = Char.IsLetter(e.KeyChar);

            }
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// Opens tas_maden_reh modally and, when it returns DialogResult.Yes, copies its static kod
        /// into kodtxt; kodtxt's Leave check runs when focus later leaves the box.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            tas_maden_reh _reh = new tas_maden_reh();
            if (_reh.ShowDialog() == DialogResult.Yes)
            {
                kodtxt.Text = tas_maden_reh.kod;
            }
        }

        /// <summary>
        /// Trims the code, counts matching KOD rows in GRAM_MILYEM and, on a match, copies MILYEM
        /// into the read-only milyemtxt. With no match it warns and puts focus back on kodtxt, and
        /// an empty code skips the lookup.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            kodtxt.Text = kodtxt.Text.Trim();
            if (kodtxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand _cm = new SqlCommand();
                _cm.CommandType = CommandType.Text;
                _cm.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                _cm.CommandText = "Select Count(*) From GRAM_MILYEM Where KOD = @KOD";
                _cm.Parameters.AddWithValue("@KOD", kodtxt.Text);
                int kayit = (int)_cm.ExecuteScalar();
                SqlCommand _c1 = new SqlCommand("Select Count(*) From GRAM_MILYEM Where DOVIZ = @DOVIZ", ANAMENUForm.baglanti);
                _c1.Parameters.AddWithValue("@DOVIZ", kodtxt.Text);
                int kayit1 = (int)_c1.ExecuteScalar();
                if (kayit > 0)
                {
                    SqlCommand _c = new SqlCommand("Select * From GRAM_MILYEM Where KOD = @KOD", ANAMENUForm.baglanti);
                    _c.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    SqlDataReader _d1 = _c.ExecuteReader();
                    if (_d1.Read())
                    {
                        milyemtxt.Text = _d1["MILYEM"].ToString();
                    }
                }
                else
                {
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    kodtxt.Focus();
                }
            }
        }

        /// <summary>
        /// Wired to gramtxt's Leave. Sets krattxt to the grams times 5 and rewrites both boxes with
        /// three decimals, so 1.2 gives gramtxt 1.200 and krattxt 6.000.
        /// </summary>
        private void TUTARTXT_Leave(object sender, EventArgs e)
        {
            if (gramtxt.Text != "")
            {
                double _gram = Convert.ToDouble(gramtxt.Text);
                _gram = _gram * 5.0;
                krattxt.Text = Convert.ToString(_gram);
                gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text));
                krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(krattxt.Text));
            }
        }

        /// <summary>
        /// Trims the code and checks it in ATOLYE_TANIMI. An unknown code shows a message and
        /// refocuses the box, while a known one sets personeltxt from the row's YETKILI column. The
        /// reader is closed before the connection.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            atolyetxt.Text = atolyetxt.Text.Trim();
            if (atolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand c = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @KOD", ANAMENUForm.baglanti);
                c.Parameters.AddWithValue("@KOD", atolyetxt.Text);
                int kayit = (int)c.ExecuteScalar();
                if (kayit == 0)
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }
                else
                {
                    SqlCommand _c = new SqlCommand("Select * from ATOLYE_TANIMI Where KOD = @KOD", ANAMENUForm.baglanti);
                    _c.Parameters.AddWithValue("@KOD", atolyetxt.Text);
                    SqlDataReader r = _c.ExecuteReader();
                    if (r.Read())
                    {
                        personeltxt.Text = r["YETKILI"].ToString();
                    }
                    r.Close();
                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Writes the REFERANS row and then the ATOLYE row on one reused command; Parameters.Clear
        /// between statements keeps the previous statement's parameters off the next one.
        /// </summary>
        private void atolye_data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // sirano is the count of this workshop's ATOLYE rows plus one, so 4 existing rows give
            // 5. The ks == 0 branch gives the same 1 that ks + 1 would.
            SqlCommand _d = new SqlCommand("Select Count(*) From ATOLYE Where ATOLYE = @ATOLYE", ANAMENUForm.baglanti);
            _d.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
            int ks = (int)_d.ExecuteScalar();
            if (ks == 0)
            {
                sirano = 1;
            }
            else
            {
                sirano = ks + 1;
            }
            // refno is the yyMMdd date followed by the count of today's REFERANS rows plus one, so
            // with two rows already dated today the suffix is 3. The same count is saved as FISNO
            // in REFERANS.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            _d.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") +"'";
            int rf = (int)_d.ExecuteScalar();
            refno = refno + rf.ToString();
            _d.Parameters.Clear();
            _d.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KOD,SAAT)values (@USERID,'" + refno + "','" + rf.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','GRAMMAMUL',@ACIKLAMA,@KOD,'" + DateTime.Now.ToLongTimeString() + "')";
            _d.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            _d.Parameters.AddWithValue("@ACIKLAMA", "<GRAM MAMUL VİRMAN><" + kodtxt.Text + "><ADET:1><GRAM:" + gramtxt.Text + "><TARIH:" + DateTime.Now.Date.ToString("yyyyMMdd") + "><SAAT:" + DateTime.Now.ToLongTimeString() + "><DURUM:VİRMAN><İŞLEMİ ATÖLYE YAPAN:"+ ANAMENUForm.user + ">");
            _d.Parameters.AddWithValue("@KOD", kodtxt.Text ?? "");
            _d.ExecuteNonQuery();
            _d.Parameters.Clear();
            // The ATOLYE row records gramtxt as CIKAN and krattxt as CIKANCT, each at three
            // decimals, with GIREN and GIRENCT set to 0 and personeltxt as CARIKOD.
            _d.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,DURUM,KAYNAK)values (@USERID,@ATOLYE,@KOD,@MILYEM,@CIKAN,'" + 0.ToString() + "',@CIKANCT,'" + 0.ToString() + "',@ACIKLAMA,@CARIKOD,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + sirano.ToString() + "','" + refno + "','MADEN','GRAMMAMUL_VIRMAN')";
            _d.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            _d.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
            _d.Parameters.AddWithValue("@KOD", kodtxt.Text);
            _d.Parameters.AddWithValue("@MILYEM", milyemtxt.Text);
            _d.Parameters.AddWithValue("@CIKAN", string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text)));
            _d.Parameters.AddWithValue("@CIKANCT", string.Format("{0:F3}", Convert.ToDouble(krattxt.Text)));
            _d.Parameters.AddWithValue("@ACIKLAMA", ACIKLAMATXT.Text);
            _d.Parameters.AddWithValue("@CARIKOD", personeltxt.Text);
            _d.ExecuteNonQuery();
        }
        private void data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand _c1 = new SqlCommand("Select Count(*) From STOKDUR  Where URUNKOD = @URUNKOD and SUBE ='ANA'", ANAMENUForm.baglanti);
            _c1.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
            int kayit = (int)_c1.ExecuteScalar();
            if (kayit > 0)
            {
                _c1.CommandText = "UPDATE STOKDUR SET GGIREN = GGIREN + @GGIREN  Where URUNKOD = @URUNKOD and SUBE ='ANA'";
                _c1.Parameters.AddWithValue("@GGIREN", string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text)));
                _c1.ExecuteNonQuery();
            }
            else
            {
                _c1.CommandText = "INSERT INTO STOKDUR(URUNKOD,PARTI,GCIKAN,GGIREN,AGIREN,ACIKAN,SUBE,BOLUM,BANKO,TUR)values (@URUNKOD,'0','0',@GGIREN,'" + 0.ToString() + "','" + 0.ToString() + "','ANA','ANA','ANA','GM')";
                _c1.Parameters.AddWithValue("@GGIREN", string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text)));
                _c1.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Checks code, workshop, grams and person in that order, stopping at the first empty one
        /// and moving focus to it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "")
            {
                MessageBox.Show("kaynak kasa seçilmemiş, kontrol ediniz..", "HATA!");
                kodtxt.Focus();
            }
            else if (atolyetxt.Text == "")
            {
                MessageBox.Show("atölye seçilmemiş, kontrol ediniz..", "HATA!");
                atolyetxt.Focus();
            }
            else if (gramtxt.Text == "")
            {
                MessageBox.Show("kaynak miktar girilmemiş, kontrol ediniz..", "HATA!");
                gramtxt.Focus();
            }
            else if (personeltxt.Text == "")
            {
                MessageBox.Show("personel girilmemiş, kontrol ediniz..", "HATA!");
                personeltxt.Focus();
            }
            else
            {
                // data_yaz runs before atolye_data_yaz with no shared transaction, so if the
                // second throws, the STOKDUR change already written stays. A failure shows one
                // message, and the form closes whether the save succeeded or not.
                try
                {
                    data_yaz();
                    atolye_data_yaz();
                }
                catch
                {
                    MessageBox.Show("işlem başarısız oldu, kontrol ediniz..");
                }
                this.Close();
            }
        }
        /// <summary>
        /// Sets the static atolyerehform.Tagdegeri to 2 before showing the picker, and a non-empty
        /// akod from a Yes result replaces atolyetxt. Focus returns to atolyetxt in every case, so
        /// its Leave check runs when the user moves on.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform _reh = new atolyerehform();
            atolyerehform.Tagdegeri = 2;
            if (_reh.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    atolyetxt.Text = atolyerehform.akod;
                }
            }
            atolyetxt.Focus();
        }

        /// <summary>
        /// Inverse of the gramtxt handler: the grams become krattxt divided by 5, so 6 gives
        /// gramtxt 1.200 and krattxt 6.000.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            if (krattxt.Text != "")
            {
                double _kart = Convert.ToDouble(krattxt.Text);
                _kart = _kart / 5.0;
                gramtxt.Text = Convert.ToString(_kart);
                gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text));
                krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(krattxt.Text));
            }
        }

        /// <summary>
        /// F2 in atolyetxt opens the same workshop picker as hesapsec.
        /// </summary>
        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// F2 in kodtxt opens the same picker as button4.
        /// </summary>
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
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
        /// Layout, texts and positions come from the form's resources. The code wires the events,
        /// including gramtxt.Leave to TUTARTXT_Leave. button2's DialogResult of Cancel closes the
        /// form when it is shown with ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolye_stok_virman));
            this.hesapsec = new System.Windows.Forms.Button();
            this.atolyetxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.personeltxt = new System.Windows.Forms.ComboBox();
            this.milyemtxt = new System.Windows.Forms.TextBox();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.ACIKLAMATXT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.krattxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // atolyetxt
            // 
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolyetxt_KeyDown);
            this.atolyetxt.Leave += new System.EventHandler(this.atolyetxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // personeltxt
            // 
            this.personeltxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personeltxt.FormattingEnabled = true;
            resources.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.Name = "personeltxt";
            // 
            // milyemtxt
            // 
            resources.ApplyResources(this.milyemtxt, "milyemtxt");
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.ReadOnly = true;
            // 
            // kodtxt
            // 
            this.kodtxt.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Leave += new System.EventHandler(this.TUTARTXT_Leave);
            // 
            // ACIKLAMATXT
            // 
            resources.ApplyResources(this.ACIKLAMATXT, "ACIKLAMATXT");
            this.ACIKLAMATXT.Name = "ACIKLAMATXT";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // krattxt
            // 
            resources.ApplyResources(this.krattxt, "krattxt");
            this.krattxt.Name = "krattxt";
            this.krattxt.Leave += new System.EventHandler(this.krattxt_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // atolye_stok_virman
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.krattxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.ACIKLAMATXT);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_stok_virman";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.atolye_stok_virman_Load);
            this.Shown += new System.EventHandler(this.atolye_stok_virman_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_stok_virman_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolye_stok_virman_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Button hesapsec;
        private TextBox atolyetxt;
        private Label label7;
        private Label label6;
        private ComboBox personeltxt;
        private TextBox milyemtxt;
        /// <summary>
        /// Public, so code outside the form can read the code or set it before the form is shown.
        /// </summary>
        public TextBox kodtxt;
        private Label label3;
        private Button button2;
        private Button button3;
        private Label label12;
        private TextBox gramtxt;
        private TextBox ACIKLAMATXT;
        private Label label5;
        private Button button4;
        private TextBox krattxt;
        private Label label1;
    }
}
