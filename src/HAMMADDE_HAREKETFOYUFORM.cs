/*
 * Records one raw-material movement. The user picks a material and a cash box and enters count,
 * grams and price. Saving writes one CARIHAR row and adds the count and grams to that material's
 * HAMMADDE totals, both in one transaction. Party code, branch, date and document numbers come
 * from public static fields that this form reads but never assigns, while leaving the material or
 * cash-box box fills description, currency and material attributes from the database. All queries
 * run on the shared ANAMENUForm.baglanti connection, and key handling works at form level through
 * KeyPreview.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace FENSAZO
{
    public class hammadde_hareketfoyuform : Form
    {
        /// <summary>
        /// These are statics, so every instance of the form shares them. data_yaz reads them when
        /// saving, and madentxt_Leave overwrites milyem, aile and tur. If a field is still null at
        /// save time, the insert gets an empty string, because Convert.ToString on a null object
        /// returns string.Empty.
        /// </summary>
        public static string hammaddefoyudoviz;
        public static string hammaddecarikodu;
        public static string hammaddecariadi;
        public static string hammaddesube;
        public static string hammaddetarih;
        public static string hammaddeevrakno;
        public static string hammaddebelgeno;
        public static string hammaddeuruntur;
        public static string hammaddemilyem;
        public static string hammaddetur;
        public static string hammaddecins;
        public static string hammaddeaile;  
        public static string hammaddecikisgiris;
        private Label label8;
        private Label label12;
        private TextBox tutartxt;
        private Label label11;
        private TextBox fiyattxt;
        private Button button5;
        private Label label10;
        private TextBox doviztxt;
        private Button button4;
        private TextBox kasatxt;
        private Label label9;
        private Button button2;
        private Button button3;
        private TextBox aciklama2txt;
        private TextBox gramtxt;
        private Label label3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem satışToolStripMenuItem;
        private Label label7;
        private TextBox adettxt;
        private Label label6;
        private TextBox aciklamatxt;
        private Label label5;
        private TextBox madentxt;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is null except while button3_Click is saving. When it is set, data_yaz and
        /// stokguncelle enlist in it and skip reconnecting, because closing the connection would
        /// discard the pending transaction.
        /// </summary>
        private SqlTransaction islem;

        public hammadde_hareketfoyuform() {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the entered count and grams to the running totals of the HAMMADDE row whose KOD is
        /// the material code.
        /// </summary>
        private void stokguncelle()
        {
            var sqlCommand = new SqlCommand();
            sqlCommand.CommandType = System.Data.CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            if (islem == null)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
            }
            sqlCommand.Transaction = islem;
            sqlCommand.CommandText = "Update HAMMADDE SET AGIREN = AGIREN + @adet, GGIREN = GGIREN + @gram Where KOD=@kod";
            // The values are parsed with the invariant culture and NumberStyles.Float, so "12.500"
            // becomes 12.5 whatever the machine's locale. Thousands separators or letters throw
            // FormatException, which makes the caller roll back the transaction.
            sqlCommand.Parameters.AddWithValue("@adet", decimal.Parse(adettxt.Text, NumberStyles.Float, CultureInfo.InvariantCulture));
            sqlCommand.Parameters.AddWithValue("@gram", decimal.Parse(gramtxt.Text, NumberStyles.Float, CultureInfo.InvariantCulture));
            sqlCommand.Parameters.AddWithValue("@kod", madentxt.Text);
            // If no HAMMADDE row has this KOD, the update changes nothing and raises no error, so
            // the movement row still commits.
            sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts the movement row into CARIHAR. HARTIP is fixed to 'H' and DEPARTMAN to
        /// 'GUNLUK_ISLEMLER' as literals, so they take no parameter.
        /// </summary>
        private void data_yaz()
        {
            hammaddeuruntur = "H";
            // Reorders a DD?MM?YYYY string into YYYYMMDD by character position, so the value needs
            // at least 10 characters. The result goes to a local, so the static field keeps its
            // original text.
            string tarih = hammaddetarih.Substring(6, 4) + hammaddetarih.Substring(3, 2) + hammaddetarih.Substring(0, 2);
            var sqlCommand = new SqlCommand();
            sqlCommand.CommandType = System.Data.CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            if (islem == null)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
            }
            sqlCommand.Transaction = islem;
            sqlCommand.CommandText = "INSERT INTO CARIHAR(" + "CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,HARTIP,TUR,MADEN,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,FIRSTUSER,FIRSTTIME)" + "values ( " + "@p0,@p1,@p2,@p3,@p4,@p5,@p6,'H',@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,'GUNLUK_ISLEMLER',@p21,@p22)";
            // Position i in this array becomes @p{i}, so the order must follow the column list
            // with the two literals skipped. For example, hammaddecikisgiris at index 7 fills TUR,
            // and hammaddetur at index 18 fills URUNTUR.
            object[] degerler =
            {
                hammaddecarikodu, hammaddecariadi, hammaddesube, tarih, hammaddeevrakno, hammaddebelgeno, doviztxt.Text,
                hammaddecikisgiris, madentxt.Text, adettxt.Text, gramtxt.Text, aciklamatxt.Text, aciklama2txt.Text,
                string.Format("{0:F}", Convert.ToDouble(fiyattxt.Text)), Convert.ToDouble(tutartxt.Text).ToString(), hammaddemilyem,
                ANAMENUForm.kurlarTARIH, DateTime.Now.ToString("HH:mm:ss"), hammaddetur, hammaddecins, hammaddeaile,
                ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss")
            };
            // Every value goes in as a string, so the database converts it to each column's type.
            for (int i = 0; i < degerler.Length; i++)
                sqlCommand.Parameters.AddWithValue("@p" + i, Convert.ToString(degerler[i]));
            sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Checks five fields in this order and stops at the first empty one, shows a message and
        /// focuses it. The form closes only after a successful commit, and an exception propagates
        /// after the rollback.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (madentxt.Text == "")
            {
                MessageBox.Show("maden seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                madentxt.Focus();
            }
            else if (adettxt.Text == "")
            {
                MessageBox.Show("adet girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                adettxt.Focus();
            }
            else if (gramtxt.Text == "")
            {
                MessageBox.Show("gram girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                gramtxt.Focus();
            }
            else if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
            }
            else
            {
                // The movement row is written before the stock totals are changed, in one
                // transaction. If stokguncelle throws, the CARIHAR row is rolled back.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                islem = ANAMENUForm.baglanti.BeginTransaction();
                try
                {
                    data_yaz();
                    stokguncelle();
                    islem.Commit();
                }
                catch
                {
                    islem.Rollback();
                    throw;
                }
                finally
                {
                    islem = null;
                }
                Close();
            }
        }

        /// <summary>
        /// Looks up the material by code and copies its purity, description, tracking currency,
        /// family and type. If no row matches, the earlier values stay. Closing the connection also
        /// ends the open reader.
        /// </summary>
        private void madentxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            hammaddeuruntur = "H";

            var sqlCommand = new SqlCommand("Select * from HAMMADDE Where KOD = @kod", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@kod", madentxt.Text);
            var sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.Read())
            {
                hammaddemilyem = sqlDataReader["MILYEM"].ToString();
                aciklamatxt.Text = sqlDataReader["ACIKLAMA"].ToString();
                // doviztxt is also set by the cash-box lookups, so whichever lookup runs last
                // decides the currency that gets saved.
                doviztxt.Text = sqlDataReader["TAKIPBIRIMI"].ToString();
                hammaddeaile = sqlDataReader["AILE"].ToString();
                hammaddetur = sqlDataReader["TUR"].ToString();
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
        }

        /// <summary>
        /// Opens the stock picker with Tagdegeri 4 and copies the chosen code and description.
        /// Focus then returns to madentxt, so madentxt_Leave loads the details for the picked code
        /// once the user moves on.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            var stokrehform = new stokrehform();
            stokrehform.Tagdegeri = 4;
            if (stokrehform.ShowDialog() == DialogResult.Yes)
            {
                madentxt.Text = stokrehform.stokkod;
                aciklamatxt.Text = stokrehform.stokaciklama;
            }
            madentxt.Focus();
        }

        private void hammadde_hareketfoyuform_Load(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
            var kasareh = new kasareh();
            if (kasareh.ShowDialog() == DialogResult.Yes)
            {
                // The namespace-qualified name is needed because the local variable kasareh hides
                // the type name, and the static members can't be reached through an instance.
                kasatxt.Text = FENSAZO.kasareh.kasakod;
                doviztxt.Text = FENSAZO.kasareh.kasadoviz;
            }
            kasatxt.Focus();
        }

        private void madentxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button5_Click(sender, e);
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button4_Click(sender, e);
        }

        /// <summary>
        /// KeyPreview lets this handler see keys before the focused control. Enter and Down move to
        /// the next tab stop, Up moves to the previous one, and Escape closes without saving.
        /// </summary>
        private void hammadde_hareketfoyuform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode != Keys.Escape)
                return;
            Close();
        }

        /// <summary>
        /// Upper-cases every typed character on the form. A comma is swallowed and replaced by a
        /// synthetic '.', which passes back through this handler, so typing "12,5" gives "12.5". In
        /// the price, amount and gram boxes, letters are rejected.
        /// </summary>
        private void hammadde_hareketfoyuform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string upper = e.KeyChar.ToString().ToUpper();
            char[] charArray = upper.ToCharArray();
            e.KeyChar = charArray[0];
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
                return;
            }
            if (this.ActiveControl == tutartxt || this.ActiveControl == fiyattxt || this.ActiveControl == gramtxt)
                e.Handled = char.IsLetter(e.KeyChar);
        }

        /// <summary>
        /// An empty price is treated as 0, and an empty gram value counts as 0. For example, price
        /// 2.5 and grams 10.000 give amount "25.00" and price "2.50". The amount is recalculated
        /// only here, when the price box is left.
        /// </summary>
        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            if (fiyattxt.Text == "")
            {
                fiyattxt.Text = "0";
            }
            tutartxt.Text = string.Format("{0:0.00}", (Convert.ToDouble(fiyattxt.Text) * Convert.ToDouble(gramtxt.Text == "" ? "0" : gramtxt.Text)));
            fiyattxt.Text = string.Format("{0:0.00}", Convert.ToDouble(fiyattxt.Text));
        }

        /// <summary>
        /// Shows grams with three decimals, so "12.5" becomes "12.500" where '.' is the decimal
        /// separator. Text that can't be parsed throws FormatException.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            if (gramtxt.Text == "")
                return;
            gramtxt.Text = string.Format("{0:0.000}", Convert.ToDouble(gramtxt.Text));
        }

        /// <summary>
        /// Fills the currency from the chosen cash box. Unlike the material lookup, it leaves the
        /// connection closed, and the save path reopens it before use.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            
            var sqlCommand = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@kod", kasatxt.Text);
            var sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.Read())
            {
                doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
            }
            ANAMENUForm.baglanti.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. doviztxt is read-only, so only the lookups fill it. button2 carries
        /// DialogResult.Cancel, which closes a modal form without saving. adettxt starts at "1",
        /// and the price and amount boxes start at "0.00".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hammadde_hareketfoyuform));
            this.label8 = new Label();
            this.label12 = new Label();
            this.tutartxt = new TextBox();
            this.label11 = new Label();
            this.fiyattxt = new TextBox();
            this.button5 = new Button();
            this.label10 = new Label();
            this.doviztxt = new TextBox();
            this.button4 = new Button();
            this.kasatxt = new TextBox();
            this.label9 = new Label();
            this.button2 = new Button();
            this.button3 = new Button();
            this.aciklama2txt = new TextBox();
            this.gramtxt = new TextBox();
            this.label3 = new Label();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.satışToolStripMenuItem = new ToolStripMenuItem();
            this.label7 = new Label();
            this.adettxt = new TextBox();
            this.label6 = new Label();
            this.aciklamatxt = new TextBox();
            this.label5 = new Label();
            this.madentxt = new TextBox();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 136;
            this.label8.Text = "açıklama-2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(420, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 135;
            this.label12.Text = "tutar";
            // 
            // tutartxt
            // 
            this.tutartxt.Location = new System.Drawing.Point(420, 83);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Size = new System.Drawing.Size(100, 20);
            this.tutartxt.TabIndex = 8;
            this.tutartxt.Text = "0.00";
            this.tutartxt.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(328, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 134;
            this.label11.Text = "fiyat";
            // 
            // fiyattxt
            // 
            this.fiyattxt.Location = new System.Drawing.Point(328, 83);
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Size = new System.Drawing.Size(90, 20);
            this.fiyattxt.TabIndex = 7;
            this.fiyattxt.Text = "0.00";
            this.fiyattxt.TextAlign = HorizontalAlignment.Right;
            this.fiyattxt.Leave += new EventHandler(this.fiyattxt_Leave);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(132, 37);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 21);
            this.button5.TabIndex = 133;
            this.button5.Text = "...";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(374, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 132;
            this.label10.Text = "döviz";
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(370, 38);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 4;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(345, 37);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 21);
            this.button4.TabIndex = 131;
            this.button4.Text = "...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(277, 38);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(68, 20);
            this.kasatxt.TabIndex = 3;
            this.kasatxt.KeyDown += new KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new EventHandler(this.kasatxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(281, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 130;
            this.label9.Text = "kasa";
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Image = (System.Drawing.Image)resources.GetObject("button2.Image");
            this.button2.Location = new System.Drawing.Point(644, 109);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 65);
            this.button2.TabIndex = 10;
            this.button2.Text = "&Vazgeç";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Image = (System.Drawing.Image)resources.GetObject("button3.Image");
            this.button3.Location = new System.Drawing.Point(554, 109);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 65);
            this.button3.TabIndex = 9;
            this.button3.Text = "&Sakla";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // aciklama2txt
            // 
            this.aciklama2txt.Location = new System.Drawing.Point(25, 83);
            this.aciklama2txt.Name = "aciklama2txt";
            this.aciklama2txt.Size = new System.Drawing.Size(300, 20);
            this.aciklama2txt.TabIndex = 6;
            // 
            // gramtxt
            // 
            this.gramtxt.Location = new System.Drawing.Point(204, 38);
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Size = new System.Drawing.Size(70, 20);
            this.gramtxt.TabIndex = 2;
            this.gramtxt.TextAlign = HorizontalAlignment.Right;
            this.gramtxt.Leave += new EventHandler(this.gramtxt_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(206, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = "gram";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.satışToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(98, 26);
            // 
            // satışToolStripMenuItem
            // 
            this.satışToolStripMenuItem.Name = "satışToolStripMenuItem";
            this.satışToolStripMenuItem.Size = new System.Drawing.Size(97, 22);
            this.satışToolStripMenuItem.Text = "satış";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 126;
            this.label7.Text = "maden";
            // 
            // adettxt
            // 
            this.adettxt.Location = new System.Drawing.Point(157, 38);
            this.adettxt.Name = "adettxt";
            this.adettxt.Size = new System.Drawing.Size(46, 20);
            this.adettxt.TabIndex = 1;
            this.adettxt.Text = "1";
            this.adettxt.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(158, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 125;
            this.label6.Text = "adet";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(418, 38);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(300, 20);
            this.aciklamatxt.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(418, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 124;
            this.label5.Text = "açıklama";
            // 
            // madentxt
            // 
            this.madentxt.Location = new System.Drawing.Point(25, 38);
            this.madentxt.Name = "madentxt";
            this.madentxt.Size = new System.Drawing.Size(107, 20);
            this.madentxt.TabIndex = 0;
            this.madentxt.Tag = "";
            this.madentxt.KeyDown += new KeyEventHandler(this.madentxt_KeyDown);
            this.madentxt.Leave += new EventHandler(this.madentxt_Leave);
            // 
            // hammadde_hareketfoyuform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 182);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.madentxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hammadde_hareketfoyuform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "hammadde hareket föyü";
            this.Load += new EventHandler(this.hammadde_hareketfoyuform_Load);
            this.KeyDown += new KeyEventHandler(this.hammadde_hareketfoyuform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.hammadde_hareketfoyuform_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
