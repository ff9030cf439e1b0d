/*
 * A permission editor pairs every permission type with the selected staff user's rights in a
 * checkbox grid and writes them back. On load, the user combo is filled from MUSTERI rows of
 * category PERSONEL and pointed at the signed-in user. Only then is it wired to reload the grid.
 * yetkileri_getir builds the in-memory table yetkitablo, kaydetbtn_Click walks that same table to
 * update or insert each YETKILER row, and turEklebtn_Click adds a type and rebuilds the grid. Each
 * step closes and reopens ANAMENUForm.baglanti around its own commands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // Permissions (Ctrl+Alt+A on the main menu): for the chosen PERSONEL user, every permission
    // type of YETKI_TURLER with the user's four rights from YETKILER (view, add, delete, change),
    // as ANAMENUForm.yetkiler reads them: no row or "0" refuses, anything else allows. Saving
    // writes "1" or "0" into the user's YETKILER rows; a new permission type goes into YETKI_TURLER.
    public partial class yetki_ekleform : Form
    {
        /// <summary>
        /// These names serve as YETKILER column names, yetkitablo column names and save parameter
        /// names, so the loops that use them rely on all three matching exactly.
        /// </summary>
        static readonly string[] moduller = { "GORUNTULEME", "EKLEME", "SILME", "DEGISTIRME" };
        /// <summary>
        /// Rebuilt on every reload. The grid edits it in place, and saving reads the ticked values
        /// from it.
        /// </summary>
        DataTable yetkitablo = new DataTable();

        public yetki_ekleform()
        {
            InitializeComponent();
        }

        private void yetki_ekleform_Load(object sender, EventArgs e)
        {
            DataTable kullanicilar = new DataTable();
            // Close followed by Open leaves the connection open whatever state it was in before.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            new SqlDataAdapter("Select CARIKODU, KISAUNVAN from MUSTERI Where KATAGORI = 'PERSONEL' order by CARIKODU", ANAMENUForm.baglanti).Fill(kullanicilar);
            ANAMENUForm.baglanti.Close();
            // The DataTable computes this expression column: a user with code P01 and short title
            // ALİ shows as 'P01 - ALİ', and a null title gives 'P01 - '.
            kullanicilar.Columns.Add("ADI", typeof(string), "CARIKODU + ' - ' + ISNULL(KISAUNVAN, '')");
            kullanicicombo.DisplayMember = "ADI";
            kullanicicombo.ValueMember = "CARIKODU";
            kullanicicombo.DataSource = kullanicilar;
            // Looks for the signed-in user's code; when it is absent, the combo keeps whatever
            // index the binding gave it.
            int kendi = -1;
            for (int i = 0; i < kullanicilar.Rows.Count; i++)
                if (kullanicilar.Rows[i]["CARIKODU"].ToString() == ANAMENUForm.userid) kendi = i;
            if (kendi >= 0) kullanicicombo.SelectedIndex = kendi;
            // Attached after the selection is set, so neither the binding nor the initial index
            // change reloads the grid; the call below does the single load.
            kullanicicombo.SelectedIndexChanged += new EventHandler(this.kullanicicombo_SelectedIndexChanged);
            yetkileri_getir();
        }

        string secilen()
        {
            // Returns an empty string when nothing is selected, for example when there are no
            // PERSONEL rows; saving refuses in that case.
            return kullanicicombo.SelectedValue == null ? "" : kullanicicombo.SelectedValue.ToString();
        }

        // Every permission type, ticked where the chosen user has the right.
        public void yetkileri_getir()
        {
            yetkitablo = new DataTable();
            yetkitablo.Columns.Add("ANA", typeof(int));
            yetkitablo.Columns.Add("DETAY", typeof(int));
            yetkitablo.Columns.Add("ACIKLAMA", typeof(string));
            foreach (string m in moduller) yetkitablo.Columns.Add(m, typeof(bool));
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The left join keeps every type even when the user has no YETKILER row; Y.USERID is
            // then null and all four rights show unticked.
            SqlCommand komut = new SqlCommand("Select T.ANA, T.DETAY, T.ACIKLAMA, Y.USERID, Y.GORUNTULEME, Y.EKLEME, Y.SILME, Y.DEGISTIRME " +
                "from YETKI_TURLER T left join YETKILER Y on Y.ANA = T.ANA and Y.DETAY = T.DETAY and Y.USERID = @userid", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@userid", secilen());
            SqlDataReader dr = komut.ExecuteReader();
            while (dr.Read())
            {
                DataRow r = yetkitablo.NewRow();
                r["ANA"] = Convert.ToInt32(dr["ANA"]);
                r["DETAY"] = Convert.ToInt32(dr["DETAY"]);
                r["ACIKLAMA"] = dr["ACIKLAMA"].ToString();
                // A right is ticked when the user's row exists and its value is not '0'. For
                // example, '1' ticks, while '0' or no row leaves the box clear.
                foreach (string m in moduller) r[m] = dr["USERID"] != DBNull.Value && dr[m].ToString() != "0";
                yetkitablo.Rows.Add(r);
            }
            dr.Close();
            ANAMENUForm.baglanti.Close();
            // Sorting the default view orders the grid by main number and then detail number,
            // without reordering the rows that saving walks.
            yetkitablo.DefaultView.Sort = "ANA, DETAY";
            yetkigrid.DataSource = yetkitablo;
            // Only the four right columns stay editable.
            foreach (string c in new[] { "ANA", "DETAY", "ACIKLAMA" }) yetkigrid.Columns[c].ReadOnly = true;
            yetkigrid.Columns["ACIKLAMA"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void kullanicicombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            yetkileri_getir();
        }

        public void kaydetbtn_Click(object sender, EventArgs e)
        {
            string userid = secilen();
            if (userid == "")
            {
                MessageBox.Show(ANAMENUForm.kayitsecilmemismesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // EndEdit commits a checkbox still being edited into yetkitablo; without it the last
            // click could be left out of the save.
            yetkigrid.EndEdit();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            foreach (DataRow r in yetkitablo.Rows)
            {
                SqlCommand say = new SqlCommand("Select Count(*) from YETKILER Where USERID = @userid and ANA = @ana and DETAY = @detay", ANAMENUForm.baglanti);
                say.Parameters.AddWithValue("@userid", userid);
                say.Parameters.AddWithValue("@ana", r["ANA"].ToString());
                say.Parameters.AddWithValue("@detay", r["DETAY"].ToString());
                // Updates when a row exists and inserts otherwise. Every type is written for the
                // user, so after a save each type has a YETKILER row.
                bool var = Convert.ToInt32(say.ExecuteScalar()) > 0;
                SqlCommand yaz = new SqlCommand(var
                    ? "update YETKILER SET GORUNTULEME = @GORUNTULEME, EKLEME = @EKLEME, SILME = @SILME, DEGISTIRME = @DEGISTIRME Where USERID = @userid and ANA = @ana and DETAY = @detay"
                    : "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME) values (@ana,@detay,@userid,@aciklama,@GORUNTULEME,@EKLEME,@SILME,@DEGISTIRME)", ANAMENUForm.baglanti);
                yaz.Parameters.AddWithValue("@userid", userid);
                yaz.Parameters.AddWithValue("@ana", r["ANA"].ToString());
                yaz.Parameters.AddWithValue("@detay", r["DETAY"].ToString());
                yaz.Parameters.AddWithValue("@aciklama", r["ACIKLAMA"].ToString());
                // Rights are stored as the text '1' or '0', which is how loading reads them back.
                foreach (string m in moduller) yaz.Parameters.AddWithValue("@" + m, (bool)r[m] ? "1" : "0");
                yaz.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
            durumlbl.Text = userid + " yetkileri kaydedildi";
        }

        // Adds a permission type (main number, detail number, description) to YETKI_TURLER.
        public void turEklebtn_Click(object sender, EventArgs e)
        {
            int ana, detay;
            // Both numbers must parse as integers and the description must not be blank.
            if (!int.TryParse(anatxt.Text.Trim(), out ana) || !int.TryParse(detaytxt.Text.Trim(), out detay) || aciklamatxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand say = new SqlCommand("Select Count(*) from YETKI_TURLER Where ANA = @ana and DETAY = @detay", ANAMENUForm.baglanti);
            say.Parameters.AddWithValue("@ana", ana.ToString());
            say.Parameters.AddWithValue("@detay", detay.ToString());
            // The connection is closed before the message, as on every other exit.
            if (Convert.ToInt32(say.ExecuteScalar()) > 0)
            {
                ANAMENUForm.baglanti.Close();
                MessageBox.Show("bu yetki türü zaten tanımlı", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            SqlCommand ekle = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA) values (@ana,@detay,@aciklama)", ANAMENUForm.baglanti);
            ekle.Parameters.AddWithValue("@ana", ana.ToString());
            ekle.Parameters.AddWithValue("@detay", detay.ToString());
            ekle.Parameters.AddWithValue("@aciklama", aciklamatxt.Text.Trim());
            ekle.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            anatxt.Text = detaytxt.Text = aciklamatxt.Text = "";
            // Reloading shows the new type unticked for the chosen user, and it discards any ticks
            // that were not saved.
            yetkileri_getir();
        }

        /// <summary>
        /// Escape closes the form; KeyPreview lets the key arrive from any control.
        /// </summary>
        private void yetki_ekleform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private Label label1, label2, label3, label4, durumlbl;
        public ComboBox kullanicicombo;
        public DataGridView yetkigrid;
        public TextBox anatxt, detaytxt, aciklamatxt;
        private Button kaydetbtn, turEklebtn, cikisbtn;

        /// <summary>
        /// Lays out the controls and wires the Load, KeyDown and button handlers; the grid's
        /// columns come from yetkitablo at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.kullanicicombo = new ComboBox();
            this.yetkigrid = new DataGridView();
            this.label2 = new Label();
            this.anatxt = new TextBox();
            this.label3 = new Label();
            this.detaytxt = new TextBox();
            this.label4 = new Label();
            this.aciklamatxt = new TextBox();
            this.turEklebtn = new Button();
            this.kaydetbtn = new Button();
            this.cikisbtn = new Button();
            this.durumlbl = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.yetkigrid)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "KULLANICI";
            this.kullanicicombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.kullanicicombo.Location = new Point(90, 12);
            this.kullanicicombo.Name = "kullanicicombo";
            this.kullanicicombo.Size = new Size(300, 21);
            this.yetkigrid.AllowUserToAddRows = false;
            this.yetkigrid.AllowUserToDeleteRows = false;
            this.yetkigrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.yetkigrid.Location = new Point(12, 42);
            this.yetkigrid.Name = "yetkigrid";
            this.yetkigrid.RowHeadersVisible = false;
            this.yetkigrid.Size = new Size(760, 380);
            this.label2.AutoSize = true;
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.Location = new Point(12, 435);
            this.label2.Text = "ANA";
            this.anatxt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.anatxt.Location = new Point(45, 432);
            this.anatxt.Name = "anatxt";
            this.anatxt.Size = new Size(40, 20);
            this.label3.AutoSize = true;
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.Location = new Point(95, 435);
            this.label3.Text = "DETAY";
            this.detaytxt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.detaytxt.Location = new Point(140, 432);
            this.detaytxt.Name = "detaytxt";
            this.detaytxt.Size = new Size(40, 20);
            this.label4.AutoSize = true;
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.Location = new Point(190, 435);
            this.label4.Text = "AÇIKLAMA";
            this.aciklamatxt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.aciklamatxt.Location = new Point(255, 432);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new Size(250, 20);
            this.turEklebtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.turEklebtn.Location = new Point(515, 430);
            this.turEklebtn.Name = "turEklebtn";
            this.turEklebtn.Size = new Size(90, 24);
            this.turEklebtn.Text = "TÜR EKLE";
            this.turEklebtn.Click += new EventHandler(this.turEklebtn_Click);
            this.kaydetbtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.kaydetbtn.Location = new Point(616, 465);
            this.kaydetbtn.Name = "kaydetbtn";
            this.kaydetbtn.Size = new Size(75, 24);
            this.kaydetbtn.Text = "KAYDET";
            this.kaydetbtn.Click += new EventHandler(this.kaydetbtn_Click);
            this.cikisbtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cikisbtn.Location = new Point(697, 465);
            this.cikisbtn.Name = "cikisbtn";
            this.cikisbtn.Size = new Size(75, 24);
            this.cikisbtn.Text = "ÇIKIŞ";
            this.cikisbtn.Click += (s, e) => Close();
            this.durumlbl.AutoSize = true;
            this.durumlbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.durumlbl.Location = new Point(12, 470);
            this.durumlbl.Name = "durumlbl";
            this.ClientSize = new Size(784, 501);
            this.Controls.AddRange(new Control[] { this.label1, this.kullanicicombo, this.yetkigrid, this.label2, this.anatxt,
                this.label3, this.detaytxt, this.label4, this.aciklamatxt, this.turEklebtn, this.kaydetbtn, this.cikisbtn, this.durumlbl });
            this.KeyPreview = true;
            this.Name = "yetki_ekleform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "YETKİ TANIMLARI";
            this.Load += new EventHandler(this.yetki_ekleform_Load);
            this.KeyDown += new KeyEventHandler(this.yetki_ekleform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.yetkigrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
