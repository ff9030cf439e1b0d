/*
 * Shows open work orders from HAVUZ in an upper grid and the HAVUZDETAY lines of the selected
 * order in a lower grid, filtered by an order-number prefix and by recipient text. On Load the
 * order list is filled; on Shown an RFID reader is opened on a port read from the database, and
 * each read is cut to its payload and written into the order-number box, whose TextChanged handler
 * reruns the query. Entering a row loads its detail lines and its model picture. The stock button
 * hands the row's values to another form through public static fields and reloads the details
 * afterwards. All queries share the one ANAMENUForm.baglanti connection, closing and reopening it
 * around each use.
 */
#region

using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TPS.Tr100.Base;
using TPS.Tr100.Base.Event.Occur;

#endregion

namespace FENSAZO
{
    public class is_atolye_hizli : Form
    {
        /// <summary>
        /// Created in baglanti_port during Shown and released in FormClosing; the Shown handler
        /// dereferences it right after baglanti_port returns.
        /// </summary>
        private Reader _reader;

        /// <summary>
        /// Filled by the reader's Open call; a non-empty value after a successful open is thrown as
        /// an exception.
        /// </summary>
        private string _lastError;
        public static string refno;
        public static string iadet, ideadline, itur, iurunkod, iparti, itaslar, itasadet;
        /// <summary>
        /// Holds the payload of the last RFID read. It is static, so it is shared by every instance
        /// of this form, and it is reset to empty after each grid reload.
        /// </summary>
        private static string okunan = "";
        public static string iresim, ibitmisgram, itarih, iacil;
        /// <summary>
        /// fisno and uretimadeti are set from the current row in button8_Click just before the
        /// stock dialog opens.
        /// </summary>
        public static int fisno, sirano, uretimadeti;
        /// <summary>
        /// Static SQL fragment rebuilt from scratch on every dosyalari_getir call, so no condition
        /// from an earlier search carries over.
        /// </summary>
        private static string filtre = "";
        public static string isaat = "";
        private Button button8;
        private Button button9;
        private Label label1;
        private TextBox isemrinotxt;
        private Button Sil;
        private Button Kaydet;
        public DataGridView isemirgrid;
        public static string idepartman, ipersonel;
        public static string imusteri;
        public static string iacikla1, iacikla2, iacikla3, iacikla4, iacikla5;
        /// <summary>
        /// Set in button8_Click from the row's point columns, with a blank value replaced by "0".
        /// </summary>
        public static string pcilatxt, psadetxt, pmihlamatxt;
        public static string rfidip;
        private DataGridViewTextBoxColumn FISNO1;
        private DataGridViewCheckBoxColumn STOK;
        private DataGridViewTextBoxColumn DEPARTMAN;
        private DataGridViewTextBoxColumn PARTI;
        private DataGridViewTextBoxColumn TUR;
        private DataGridViewTextBoxColumn URUNKOD;
        private DataGridViewTextBoxColumn ADET;
        private DataGridViewTextBoxColumn URUNMARKA;
        private DataGridViewTextBoxColumn URUNAILE;
        private DataGridViewTextBoxColumn URUNTUR;
        private DataGridViewTextBoxColumn URUNCINS;
        private DataGridViewTextBoxColumn TARIH;
        private DataGridViewTextBoxColumn USERID;
        private DataGridViewTextBoxColumn KAPALI;
        private DataGridViewTextBoxColumn ACIKLAMA;
        private DataGridViewTextBoxColumn ACIKLA2;
        private DataGridViewTextBoxColumn LASTDATE;
        private DataGridViewTextBoxColumn SAAT;
        private DataGridViewTextBoxColumn LASTUSER;
        private DataGridViewTextBoxColumn KIME;
        private DataGridViewTextBoxColumn TTARIH;
        private DataGridViewTextBoxColumn ACIL;
        private DataGridViewCheckBoxColumn DEGISTI;
        private DataGridViewTextBoxColumn URUNKOD1;
        private DataGridViewTextBoxColumn PSADE;
        private DataGridViewTextBoxColumn PCILA;
        private DataGridViewTextBoxColumn PMIHLAMA;
        private DataGridViewTextBoxColumn ACIKLA6;
        private Label label2;
        private ComboBox musteritxt;
        private PictureBox resimprew;
        private DataGridView isemridetaygrid;
        private DataGridViewTextBoxColumn DFISNO;
        private DataGridViewTextBoxColumn SIRANOD;
        private DataGridViewTextBoxColumn URUNKODD;
        private DataGridViewTextBoxColumn PERSONEL;
        private DataGridViewTextBoxColumn DURUM;
        private DataGridViewTextBoxColumn MILYEM;
        private DataGridViewTextBoxColumn DACIKLAMA;
        private DataGridViewTextBoxColumn DREFNO;
        private DataGridViewTextBoxColumn DUSERID;
        private DataGridViewTextBoxColumn DTARIH;
        private DataGridViewTextBoxColumn DSAAT;
        private DataGridViewTextBoxColumn ADETT;
        private DataGridViewTextBoxColumn GRAM;
        private DataGridViewTextBoxColumn KRAT;
        private DataGridViewTextBoxColumn GELYER;
        private DataGridViewTextBoxColumn ATOLYEFISNO;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public is_atolye_hizli()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the HAVUZDETAY lines whose FISNO equals the current upper row's FISNO1 cell into
        /// the lower grid. Any exception, for example when there is no current row, is caught and
        /// ignored, and the lower grid keeps its previous contents.
        /// </summary>
        private void detay_yukle()
        {
            try
            {
                // Close before Open lets the shared connection be reopened whatever state an
                // earlier method left it in.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                System.Data.DataTable ds = new System.Data.DataTable();

                var cmd = new SqlCommand();

                cmd.Connection = ANAMENUForm.baglanti;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = "Select FISNO,SIRANO,GELYER,ADET,GRAM,KRAT,TARIH,SAAT,ACIKLAMA,USERID,PERSONEL,DURUM,MILYEM,URUNKOD,REFNO,ATOLYEFISNO From HAVUZDETAY  Where FISNO = @fisno";
                cmd.Parameters.AddWithValue("@fisno", isemirgrid.CurrentRow.Cells["FISNO1"].Value.ToString());
                var da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                isemridetaygrid.DataSource = ds;
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first character of the read is a digit giving the payload length, and that many
        /// following characters are kept. For example, "512345xyz" gives metin 5 and okunan
        /// "12345". A non-digit first character makes Convert.ToInt32 throw, and a length longer
        /// than the rest makes Substring throw.
        /// </summary>
        private void Reader_OnAsyncRead(string data, DateTime date)
        {
            var metin = 0;
            okunan = data;
            metin = Convert.ToInt32(okunan.Substring(0, 1));
            okunan = okunan.Substring(1, metin);

            // Invoke runs the assignment on the thread that owns the text box. The new text raises
            // TextChanged, which reloads the grid filtered by this number.
            isemrinotxt.Invoke(new Action(() => { isemrinotxt.Text = okunan; }));
        }

        //KAPALI YADA ACİL RENGİ DEĞİŞTİR
        private void renklendir()
        {
            // Rules are applied in order, so a later match overrides an earlier one. A closed row
            // is shown blue and italic even if it is also urgent.
            for (var i = 0; i < isemirgrid.Rows.Count; i++)
            {
                // The query maps ACIL 'N' to an empty string and any other value to NULL; a DBNull
                // cell's ToString also yields an empty string, so both cases reach this branch.
                if (isemirgrid.Rows[i].Cells["ACIL"].Value.ToString() == "")
                {
                    isemirgrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    isemirgrid.Rows[i].DefaultCellStyle.Font = new Font("", 8, FontStyle.Regular);
                }

                if (isemirgrid.Rows[i].Cells["ACIL"].Value.ToString() == "ACİL")
                    isemirgrid.Rows[i].DefaultCellStyle.BackColor = Color.Red;

                if (isemirgrid.Rows[i].Cells["KAPALI"].Value.ToString() == "KAPALI")
                {
                    isemirgrid.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    isemirgrid.Rows[i].DefaultCellStyle.Font = new Font("", 8, FontStyle.Italic);
                }
            }
        }

        //DOSYALARI GEÇİCİ OLUŞTUR DATATABLE ÜZERİNDEN İŞLEM YAP
        private void dosyalari_getir()
        {
            filtre = "";

            // Both filters are passed as parameters. FISNO matches by prefix, so "12" also finds
            // 120 and 1234; KIME matches the text anywhere in the value.
            if (isemrinotxt.Text != "")
                filtre = filtre + " and FISNO LIKE (@fisno + '%')";

            if (musteritxt.Text != "")
                filtre = filtre + " and KIME LIKE ('%' + @kime + '%')";

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            var ds = new System.Data.DataTable();
            ds.Clear();

            var cmd = new SqlCommand();

            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = System.Data.CommandType.Text;
            // Only rows with KAPALI 'N' are returned, newest TARIH first. URUNKOD is rebuilt as
            // code.batch for TUR 'UM', kept as is for 'GM', and NULL otherwise. The raw URUNKOD is
            // selected a second time; the data adapter names that duplicate URUNKOD1, which is
            // what the hidden URUNKOD1 column and the picture lookups use.
            cmd.CommandText =
                "Select FISNO,STOK,TARIH,DEPARTMAN,USERID,URUNKOD = case TUR When 'UM' Then (URUNKOD +'.'+PARTI) else case TUR When 'GM' Then (URUNKOD) end end,ADET,KAPALI = case KAPALI When'Y' Then 'KAPALI' else case KAPALI When 'N' then 'AÇIK' end end ,URUNMARKA,URUNAILE,URUNTUR,URUNCINS,ACIKLA1,ACIKLA2,LASTDATE,SAAT,LASTUSER,KIME,TTARIH,ACIL = case ACIL When'Y' Then 'ACİL' else case ACIL When 'N' then '' end end,TUR,PARTI,URUNKOD,DEGISTI,PSADE,PCILA,PMIHLAMA,ACIKLA6 From HAVUZ Where KAPALI ='N' " +
                filtre + " order by TARIH DESC,FISNO DESC";
            if (isemrinotxt.Text != "")
                cmd.Parameters.AddWithValue("@fisno", isemrinotxt.Text);
            if (musteritxt.Text != "")
                cmd.Parameters.AddWithValue("@kime", musteritxt.Text);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);

            isemirgrid.DataSource = ds;
            ANAMENUForm.baglanti.Close();
            // Colouring has to run after DataSource is set, because it reads the bound cell
            // values.
            renklendir();

            okunan = "";
        }

        /// <summary>
        /// Looks up RFIDPORT in the MUSTERI row whose CARIKODU equals the current user id; if no
        /// row matches, the port stays empty. The reader is then opened on that port at 115200
        /// baud. A result of -1 only shows a message, while any other result with a non-empty
        /// _lastError throws.
        /// </summary>
        private void baglanti_port()
        {
            var port = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmdd = new SqlCommand("Select RFIDPORT from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            cmdd.Parameters.AddWithValue("@carikodu", Convert.ToString(ANAMENUForm.userid));
            SqlDataReader dr = cmdd.ExecuteReader();
            if (dr.Read())
            {
                port = dr["RFIDPORT"].ToString();
            }
            _reader = new Reader();
            int result = _reader.Open(port, 115200, ref _lastError);
            if (result == -1)
            {
                MessageBox.Show("Bağlantı sağlanamadı");
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(_lastError))
                    throw new Exception(_lastError);
            }
        }
        private void is_atolye_hizli_Load(object sender, EventArgs e)
        {
            dosyalari_getir();
        }

        /// <summary>
        /// Load has already filled the grid by the time Shown runs. The reader must be created by
        /// baglanti_port before the handler is attached and reading starts.
        /// </summary>
        private void is_atolye_hizli_Shown(object sender, EventArgs e)
        {
            baglanti_port();
            _reader.OnAsyncRead += Reader_OnAsyncRead;
            _reader.StartAsyncRead();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void isemrinotxt_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box does not reload, so the grid keeps the last filtered list.
            if (isemrinotxt.Text != "")
                dosyalari_getir();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The workshop slip of the double-clicked work order line goes to the approval, which asks
        /// the user's password and stamps the slip.
        /// </summary>
        private void isemridetaygrid_DoubleClick(object sender, EventArgs e)
        {
            // The slip number is passed through a static field, so it must be set before the
            // dialog opens.
            atolye_onay.fisno = isemridetaygrid.CurrentRow.Cells["ATOLYEFISNO"].Value.ToString();
            new atolye_onay().ShowDialog();
        }

        private void is_atolye_hizli_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_reader != null)
            {
                // Closing the reader here stops reads that would otherwise write into a text box
                // being disposed.
                _reader.Close();
                _reader = null;
            }
        }

        private void resimprew_Click(object sender, EventArgs e)
        {
            // The picture file is resimpath\MODEL\<raw product code>.jpg, opened by the shell's
            // default handler in a maximized window.
            if (System.IO.File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" +
                                      isemirgrid.CurrentRow.Cells["URUNKOD1"].Value.ToString() +
                                      ".jpg"))
            {
                var processStartInfo = new System.Diagnostics.ProcessStartInfo(
                    ANAMENUForm.resimpath + "\\MODEL\\" +
                    isemirgrid.CurrentRow.Cells["URUNKOD1"].Value.ToString() +
                    ".jpg");
                processStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                processStartInfo.Arguments = "arguments";
                System.Diagnostics.Process.Start(processStartInfo);
            }
        }

        private void isemirgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            detay_yukle();

            // Image.FromFile keeps the file open while the image lives, so the previous image is
            // disposed before a new one is loaded.
            var eskiResim = resimprew.Image;
            resimprew.Image = null;
            if (eskiResim != null) eskiResim.Dispose();
            resimprew.Invalidate();


            // When the raw code is empty, the picture box stays cleared.
            if (isemirgrid.CurrentRow.Cells["URUNKOD1"].Value.ToString() != "")
            {
                var url = ANAMENUForm.resimpath + "\\MODEL\\" + isemirgrid.CurrentRow.Cells["URUNKOD1"].Value.ToString() + ".jpg";
                if (System.IO.File.Exists(url))
                {
                    resimprew.Image = Image.FromFile(url);
                }
                else
                {
                    resimprew.Image = null;
                    resimprew.Invalidate();
                }
            }
        }

        private void isemirgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            detay_yukle();
        }

        /// <summary>
        /// Copies the current row into public static fields before opening siparis_urunekle
        /// modally. A non-numeric FISNO1 or ADET cell makes Convert.ToInt32 throw before the dialog
        /// opens.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            fisno = Convert.ToInt32(isemirgrid.CurrentRow.Cells["FISNO1"].Value.ToString());
            uretimadeti = Convert.ToInt32(isemirgrid.CurrentRow.Cells["ADET"].Value.ToString());

            psadetxt = isemirgrid.CurrentRow.Cells["PSADE"].Value.ToString();
            pcilatxt = isemirgrid.CurrentRow.Cells["PCILA"].Value.ToString();
            pmihlamatxt = isemirgrid.CurrentRow.Cells["PMIHLAMA"].Value.ToString();

            if (psadetxt.Trim() == "") psadetxt = "0";

            if (pcilatxt.Trim() == "") pcilatxt = "0";

            if (pmihlamatxt.Trim() == "") pmihlamatxt = "0";

            var siparis_urunekle = new siparis_urunekle();

            siparis_urunekle.ShowDialog();

            // ShowDialog blocks until the dialog closes, so the detail lines are reloaded only
            // after any additions made there.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            var ds = new System.Data.DataSet();

            var cmd = new SqlCommand();

            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = "Select FISNO,SIRANO,GELYER,GRAM,KRAT,TARIH,SAAT,ACIKLAMA,USERID,PERSONEL,DURUM,MILYEM,URUNKOD,REFNO,ATOLYEFISNO From HAVUZDETAY  Where FISNO = @fisno";
            cmd.Parameters.AddWithValue("@fisno", isemirgrid.CurrentRow.Cells["FISNO1"].Value.ToString());
            var da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            // This reload selects no ADET column, so the bound adet column is left without data
            // until detay_yukle runs again.
            isemridetaygrid.DataSource = ds.Tables[0];
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(is_atolye_hizli));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.isemrinotxt = new System.Windows.Forms.TextBox();
            this.Sil = new System.Windows.Forms.Button();
            this.Kaydet = new System.Windows.Forms.Button();
            this.isemirgrid = new System.Windows.Forms.DataGridView();
            this.FISNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STOK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DEPARTMAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNMARKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNAILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNTUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNCINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAPALI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LASTDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SAAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LASTUSER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TTARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEGISTI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.URUNKOD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PSADE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCILA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PMIHLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLA6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.musteritxt = new System.Windows.Forms.ComboBox();
            this.resimprew = new System.Windows.Forms.PictureBox();
            this.isemridetaygrid = new System.Windows.Forms.DataGridView();
            this.DFISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRANOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNKODD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PERSONEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DURUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MILYEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DREFNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DUSERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DSAAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADETT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GELYER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATOLYEFISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.isemirgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isemridetaygrid)).BeginInit();
            this.SuspendLayout();
            // 
            // button8
            // 
            this.button8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button8.Image = ((System.Drawing.Image)(resources.GetObject("button8.Image")));
            this.button8.Location = new System.Drawing.Point(1094, 43);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 80);
            this.button8.TabIndex = 33;
            this.button8.Text = "maden stok ekle";
            this.button8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button9.Image = ((System.Drawing.Image)(resources.GetObject("button9.Image")));
            this.button9.Location = new System.Drawing.Point(1094, 400);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(100, 80);
            this.button9.TabIndex = 41;
            this.button9.Text = "Kapat";
            this.button9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button9.UseCompatibleTextRendering = true;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 20);
            this.label1.TabIndex = 43;
            this.label1.Text = "İş emri numarası";
            // 
            // isemrinotxt
            // 
            this.isemrinotxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.isemrinotxt.Location = new System.Drawing.Point(134, 8);
            this.isemrinotxt.Name = "isemrinotxt";
            this.isemrinotxt.Size = new System.Drawing.Size(133, 26);
            this.isemrinotxt.TabIndex = 42;
            this.isemrinotxt.TextChanged += new System.EventHandler(this.isemrinotxt_TextChanged);
            // 
            // Sil
            // 
            this.Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.Image = ((System.Drawing.Image)(resources.GetObject("Sil.Image")));
            this.Sil.Location = new System.Drawing.Point(1094, 162);
            this.Sil.Name = "Sil";
            this.Sil.Size = new System.Drawing.Size(100, 80);
            this.Sil.TabIndex = 61;
            this.Sil.Text = "satır si&l";
            this.Sil.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Sil.UseVisualStyleBackColor = true;
            // 
            // Kaydet
            // 
            this.Kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Kaydet.Image = ((System.Drawing.Image)(resources.GetObject("Kaydet.Image")));
            this.Kaydet.Location = new System.Drawing.Point(1094, 281);
            this.Kaydet.Name = "Kaydet";
            this.Kaydet.Size = new System.Drawing.Size(100, 80);
            this.Kaydet.TabIndex = 60;
            this.Kaydet.Text = "&sakla";
            this.Kaydet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Kaydet.UseVisualStyleBackColor = true;
            // 
            // isemirgrid
            // 
            this.isemirgrid.AllowUserToAddRows = false;
            this.isemirgrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.isemirgrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.isemirgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.isemirgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.isemirgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.isemirgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.isemirgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isemirgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FISNO1,
            this.STOK,
            this.DEPARTMAN,
            this.PARTI,
            this.TUR,
            this.URUNKOD,
            this.ADET,
            this.URUNMARKA,
            this.URUNAILE,
            this.URUNTUR,
            this.URUNCINS,
            this.TARIH,
            this.USERID,
            this.KAPALI,
            this.ACIKLAMA,
            this.ACIKLA2,
            this.LASTDATE,
            this.SAAT,
            this.LASTUSER,
            this.KIME,
            this.TTARIH,
            this.ACIL,
            this.DEGISTI,
            this.URUNKOD1,
            this.PSADE,
            this.PCILA,
            this.PMIHLAMA,
            this.ACIKLA6});
            this.isemirgrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.isemirgrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.isemirgrid.Location = new System.Drawing.Point(1, 42);
            this.isemirgrid.Name = "isemirgrid";
            this.isemirgrid.ReadOnly = true;
            this.isemirgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.isemirgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.isemirgrid.RowHeadersVisible = false;
            this.isemirgrid.RowTemplate.Height = 29;
            this.isemirgrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.isemirgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isemirgrid.Size = new System.Drawing.Size(1085, 281);
            this.isemirgrid.TabIndex = 62;
            this.isemirgrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.isemirgrid_CellContentClick);
            this.isemirgrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.isemirgrid_CellEnter);
            // 
            // FISNO1
            // 
            this.FISNO1.DataPropertyName = "FISNO";
            this.FISNO1.HeaderText = "fiş no";
            this.FISNO1.Name = "FISNO1";
            this.FISNO1.ReadOnly = true;
            this.FISNO1.Width = 55;
            // 
            // STOK
            // 
            this.STOK.DataPropertyName = "STOK";
            this.STOK.FalseValue = "N";
            this.STOK.HeaderText = "stok için";
            this.STOK.Name = "STOK";
            this.STOK.ReadOnly = true;
            this.STOK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.STOK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.STOK.TrueValue = "Y";
            this.STOK.Width = 40;
            // 
            // DEPARTMAN
            // 
            this.DEPARTMAN.DataPropertyName = "DEPARTMAN";
            this.DEPARTMAN.HeaderText = "departman";
            this.DEPARTMAN.Name = "DEPARTMAN";
            this.DEPARTMAN.ReadOnly = true;
            this.DEPARTMAN.Width = 60;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            this.PARTI.HeaderText = "PARTI";
            this.PARTI.Name = "PARTI";
            this.PARTI.ReadOnly = true;
            this.PARTI.Visible = false;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            this.TUR.HeaderText = "TUR";
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            this.TUR.Visible = false;
            // 
            // URUNKOD
            // 
            this.URUNKOD.DataPropertyName = "URUNKOD";
            this.URUNKOD.HeaderText = "kod";
            this.URUNKOD.Name = "URUNKOD";
            this.URUNKOD.ReadOnly = true;
            this.URUNKOD.Width = 80;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle3;
            this.ADET.HeaderText = "Adet";
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            this.ADET.Width = 26;
            // 
            // URUNMARKA
            // 
            this.URUNMARKA.DataPropertyName = "URUNMARKA";
            this.URUNMARKA.HeaderText = "marka";
            this.URUNMARKA.Name = "URUNMARKA";
            this.URUNMARKA.ReadOnly = true;
            this.URUNMARKA.Width = 70;
            // 
            // URUNAILE
            // 
            this.URUNAILE.DataPropertyName = "URUNAILE";
            this.URUNAILE.HeaderText = "aile";
            this.URUNAILE.Name = "URUNAILE";
            this.URUNAILE.ReadOnly = true;
            this.URUNAILE.Width = 70;
            // 
            // URUNTUR
            // 
            this.URUNTUR.DataPropertyName = "URUNTUR";
            this.URUNTUR.HeaderText = "tür";
            this.URUNTUR.Name = "URUNTUR";
            this.URUNTUR.ReadOnly = true;
            this.URUNTUR.Width = 70;
            // 
            // URUNCINS
            // 
            this.URUNCINS.DataPropertyName = "URUNCINS";
            this.URUNCINS.HeaderText = "cins";
            this.URUNCINS.Name = "URUNCINS";
            this.URUNCINS.ReadOnly = true;
            this.URUNCINS.Width = 70;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            this.TARIH.HeaderText = "işlem tarihi";
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            this.TARIH.Width = 70;
            // 
            // USERID
            // 
            this.USERID.DataPropertyName = "USERID";
            this.USERID.HeaderText = "kayıt açan";
            this.USERID.Name = "USERID";
            this.USERID.ReadOnly = true;
            this.USERID.Width = 60;
            // 
            // KAPALI
            // 
            this.KAPALI.DataPropertyName = "KAPALI";
            this.KAPALI.HeaderText = "A.,K.";
            this.KAPALI.Name = "KAPALI";
            this.KAPALI.ReadOnly = true;
            this.KAPALI.Width = 40;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLA1";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle4;
            this.ACIKLAMA.HeaderText = "Açıklama";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.Width = 190;
            // 
            // ACIKLA2
            // 
            this.ACIKLA2.DataPropertyName = "ACIKLA2";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ACIKLA2.DefaultCellStyle = dataGridViewCellStyle5;
            this.ACIKLA2.HeaderText = "Açıklama";
            this.ACIKLA2.Name = "ACIKLA2";
            this.ACIKLA2.ReadOnly = true;
            this.ACIKLA2.Width = 170;
            // 
            // LASTDATE
            // 
            this.LASTDATE.DataPropertyName = "LASTDATE";
            this.LASTDATE.HeaderText = "kapatma tarihi";
            this.LASTDATE.Name = "LASTDATE";
            this.LASTDATE.ReadOnly = true;
            this.LASTDATE.Width = 70;
            // 
            // SAAT
            // 
            this.SAAT.DataPropertyName = "SAAT";
            dataGridViewCellStyle6.Format = "t";
            dataGridViewCellStyle6.NullValue = null;
            this.SAAT.DefaultCellStyle = dataGridViewCellStyle6;
            this.SAAT.HeaderText = "Saat";
            this.SAAT.Name = "SAAT";
            this.SAAT.ReadOnly = true;
            this.SAAT.Width = 45;
            // 
            // LASTUSER
            // 
            this.LASTUSER.DataPropertyName = "LASTUSER";
            this.LASTUSER.HeaderText = "kayıt kapatan";
            this.LASTUSER.Name = "LASTUSER";
            this.LASTUSER.ReadOnly = true;
            this.LASTUSER.Width = 70;
            // 
            // KIME
            // 
            this.KIME.DataPropertyName = "KIME";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KIME.DefaultCellStyle = dataGridViewCellStyle7;
            this.KIME.HeaderText = "Kime";
            this.KIME.Name = "KIME";
            this.KIME.ReadOnly = true;
            this.KIME.Width = 155;
            // 
            // TTARIH
            // 
            this.TTARIH.DataPropertyName = "TTARIH";
            this.TTARIH.HeaderText = "deadline";
            this.TTARIH.Name = "TTARIH";
            this.TTARIH.ReadOnly = true;
            this.TTARIH.Width = 70;
            // 
            // ACIL
            // 
            this.ACIL.DataPropertyName = "ACIL";
            this.ACIL.HeaderText = "Acil";
            this.ACIL.Name = "ACIL";
            this.ACIL.ReadOnly = true;
            this.ACIL.Width = 45;
            // 
            // DEGISTI
            // 
            this.DEGISTI.DataPropertyName = "DEGISTI";
            this.DEGISTI.FalseValue = "N";
            this.DEGISTI.HeaderText = "değişti";
            this.DEGISTI.Name = "DEGISTI";
            this.DEGISTI.ReadOnly = true;
            this.DEGISTI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DEGISTI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DEGISTI.TrueValue = "Y";
            this.DEGISTI.Width = 40;
            // 
            // URUNKOD1
            // 
            this.URUNKOD1.DataPropertyName = "URUNKOD1";
            this.URUNKOD1.HeaderText = "KOD";
            this.URUNKOD1.Name = "URUNKOD1";
            this.URUNKOD1.ReadOnly = true;
            this.URUNKOD1.Visible = false;
            // 
            // PSADE
            // 
            this.PSADE.DataPropertyName = "PSADE";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PSADE.DefaultCellStyle = dataGridViewCellStyle8;
            this.PSADE.HeaderText = "sade puan";
            this.PSADE.Name = "PSADE";
            this.PSADE.ReadOnly = true;
            this.PSADE.Width = 60;
            // 
            // PCILA
            // 
            this.PCILA.DataPropertyName = "PCILA";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PCILA.DefaultCellStyle = dataGridViewCellStyle9;
            this.PCILA.HeaderText = "cila puanı";
            this.PCILA.Name = "PCILA";
            this.PCILA.ReadOnly = true;
            this.PCILA.Width = 60;
            // 
            // PMIHLAMA
            // 
            this.PMIHLAMA.DataPropertyName = "PMIHLAMA";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PMIHLAMA.DefaultCellStyle = dataGridViewCellStyle10;
            this.PMIHLAMA.HeaderText = "mıhlama puanı";
            this.PMIHLAMA.Name = "PMIHLAMA";
            this.PMIHLAMA.ReadOnly = true;
            this.PMIHLAMA.Width = 60;
            // 
            // ACIKLA6
            // 
            this.ACIKLA6.DataPropertyName = "ACIKLA6";
            this.ACIKLA6.HeaderText = "kalıp numarsı";
            this.ACIKLA6.Name = "ACIKLA6";
            this.ACIKLA6.ReadOnly = true;
            this.ACIKLA6.Width = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(284, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 20);
            this.label2.TabIndex = 64;
            this.label2.Text = "kime";
            // 
            // musteritxt
            // 
            this.musteritxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.musteritxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.musteritxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.musteritxt.FormattingEnabled = true;
            this.musteritxt.Location = new System.Drawing.Point(330, 8);
            this.musteritxt.Name = "musteritxt";
            this.musteritxt.Size = new System.Drawing.Size(360, 28);
            this.musteritxt.Sorted = true;
            this.musteritxt.TabIndex = 63;
            // 
            // resimprew
            // 
            this.resimprew.Image = ((System.Drawing.Image)(resources.GetObject("resimprew.Image")));
            this.resimprew.Location = new System.Drawing.Point(878, 326);
            this.resimprew.Name = "resimprew";
            this.resimprew.Size = new System.Drawing.Size(206, 159);
            this.resimprew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.resimprew.TabIndex = 144;
            this.resimprew.TabStop = false;
            this.resimprew.Click += new System.EventHandler(this.resimprew_Click);
            // 
            // isemridetaygrid
            // 
            this.isemridetaygrid.AllowUserToAddRows = false;
            this.isemridetaygrid.AllowUserToDeleteRows = false;
            this.isemridetaygrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.isemridetaygrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.isemridetaygrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.isemridetaygrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.isemridetaygrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.isemridetaygrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DFISNO,
            this.SIRANOD,
            this.URUNKODD,
            this.PERSONEL,
            this.DURUM,
            this.MILYEM,
            this.DACIKLAMA,
            this.DREFNO,
            this.DUSERID,
            this.DTARIH,
            this.DSAAT,
            this.ADETT,
            this.GRAM,
            this.KRAT,
            this.GELYER,
            this.ATOLYEFISNO});
            this.isemridetaygrid.Location = new System.Drawing.Point(1, 323);
            this.isemridetaygrid.Name = "isemridetaygrid";
            this.isemridetaygrid.ReadOnly = true;
            this.isemridetaygrid.RowHeadersVisible = false;
            this.isemridetaygrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.isemridetaygrid.Size = new System.Drawing.Size(756, 157);
            this.isemridetaygrid.TabIndex = 145;
            this.isemridetaygrid.DoubleClick += new System.EventHandler(this.isemridetaygrid_DoubleClick);
            // 
            // DFISNO
            // 
            this.DFISNO.DataPropertyName = "FISNO";
            this.DFISNO.HeaderText = "Fiş No";
            this.DFISNO.Name = "DFISNO";
            this.DFISNO.ReadOnly = true;
            this.DFISNO.Width = 37;
            // 
            // SIRANOD
            // 
            this.SIRANOD.DataPropertyName = "SIRANO";
            this.SIRANOD.HeaderText = "sıra no";
            this.SIRANOD.Name = "SIRANOD";
            this.SIRANOD.ReadOnly = true;
            this.SIRANOD.Width = 37;
            // 
            // URUNKODD
            // 
            this.URUNKODD.DataPropertyName = "URUNKOD";
            this.URUNKODD.HeaderText = "kod";
            this.URUNKODD.Name = "URUNKODD";
            this.URUNKODD.ReadOnly = true;
            this.URUNKODD.Width = 40;
            // 
            // PERSONEL
            // 
            this.PERSONEL.DataPropertyName = "PERSONEL";
            this.PERSONEL.HeaderText = "PERSONEL";
            this.PERSONEL.Name = "PERSONEL";
            this.PERSONEL.ReadOnly = true;
            this.PERSONEL.Visible = false;
            // 
            // DURUM
            // 
            this.DURUM.DataPropertyName = "DURUM";
            this.DURUM.HeaderText = "DURUM";
            this.DURUM.Name = "DURUM";
            this.DURUM.ReadOnly = true;
            this.DURUM.Visible = false;
            // 
            // MILYEM
            // 
            this.MILYEM.DataPropertyName = "MILYEM";
            this.MILYEM.HeaderText = "MILYEM";
            this.MILYEM.Name = "MILYEM";
            this.MILYEM.ReadOnly = true;
            this.MILYEM.Visible = false;
            // 
            // DACIKLAMA
            // 
            this.DACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.DACIKLAMA.HeaderText = "Açıklama";
            this.DACIKLAMA.Name = "DACIKLAMA";
            this.DACIKLAMA.ReadOnly = true;
            this.DACIKLAMA.Width = 180;
            // 
            // DREFNO
            // 
            this.DREFNO.DataPropertyName = "REFNO";
            this.DREFNO.HeaderText = "REFNO";
            this.DREFNO.Name = "DREFNO";
            this.DREFNO.ReadOnly = true;
            this.DREFNO.Visible = false;
            // 
            // DUSERID
            // 
            this.DUSERID.DataPropertyName = "USERID";
            this.DUSERID.HeaderText = "kayıt ekleyen";
            this.DUSERID.Name = "DUSERID";
            this.DUSERID.ReadOnly = true;
            this.DUSERID.Width = 50;
            // 
            // DTARIH
            // 
            this.DTARIH.DataPropertyName = "TARIH";
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            this.DTARIH.DefaultCellStyle = dataGridViewCellStyle11;
            this.DTARIH.HeaderText = "Tarih";
            this.DTARIH.Name = "DTARIH";
            this.DTARIH.ReadOnly = true;
            this.DTARIH.Width = 70;
            // 
            // DSAAT
            // 
            this.DSAAT.DataPropertyName = "SAAT";
            dataGridViewCellStyle12.Format = "t";
            dataGridViewCellStyle12.NullValue = null;
            this.DSAAT.DefaultCellStyle = dataGridViewCellStyle12;
            this.DSAAT.HeaderText = "Saat";
            this.DSAAT.Name = "DSAAT";
            this.DSAAT.ReadOnly = true;
            this.DSAAT.Width = 40;
            // 
            // ADETT
            // 
            this.ADETT.DataPropertyName = "ADET";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADETT.DefaultCellStyle = dataGridViewCellStyle13;
            this.ADETT.HeaderText = "adet";
            this.ADETT.Name = "ADETT";
            this.ADETT.ReadOnly = true;
            this.ADETT.Width = 40;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N3";
            dataGridViewCellStyle14.NullValue = null;
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle14;
            this.GRAM.HeaderText = "gram";
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            this.GRAM.Width = 60;
            // 
            // KRAT
            // 
            this.KRAT.DataPropertyName = "KRAT";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            dataGridViewCellStyle15.NullValue = null;
            this.KRAT.DefaultCellStyle = dataGridViewCellStyle15;
            this.KRAT.HeaderText = "krat";
            this.KRAT.Name = "KRAT";
            this.KRAT.ReadOnly = true;
            this.KRAT.Width = 60;
            // 
            // GELYER
            // 
            this.GELYER.DataPropertyName = "GELYER";
            this.GELYER.HeaderText = "ekleyen departman";
            this.GELYER.Name = "GELYER";
            this.GELYER.ReadOnly = true;
            this.GELYER.Width = 70;
            // 
            // ATOLYEFISNO
            // 
            this.ATOLYEFISNO.DataPropertyName = "ATOLYEFISNO";
            this.ATOLYEFISNO.HeaderText = "atölye fişi";
            this.ATOLYEFISNO.Name = "ATOLYEFISNO";
            this.ATOLYEFISNO.ReadOnly = true;
            this.ATOLYEFISNO.Width = 60;
            // 
            // is_atolye_hizli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 484);
            this.Controls.Add(this.isemridetaygrid);
            this.Controls.Add(this.resimprew);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.musteritxt);
            this.Controls.Add(this.isemirgrid);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.Kaydet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.isemrinotxt);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "is_atolye_hizli";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iş emri hızlı maden, stok ekleme işlemleri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.is_atolye_hizli_FormClosing);
            this.Load += new System.EventHandler(this.is_atolye_hizli_Load);
            this.Shown += new System.EventHandler(this.is_atolye_hizli_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.isemirgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isemridetaygrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        
        #endregion
    }
}
