/*
 * Moves out every remaining 'UM' stock group held under the SUBE code typed in subetxt, with one
 * CARIHAR movement and one STOKDUR update per group. sakla_Click checks the code and asks twice
 * for confirmation, then reads the STOKDUR groups with a nonzero count. For each group it loads
 * cost and classification from URUNMAMUL into the static fields, and then calls data_yaz and
 * stokguncelle in that order. Both methods read those static fields instead of taking parameters,
 * so the fields must be set before each pair of calls. data_yaz opens the shared
 * ANAMENUForm.baglanti connection, and stokguncelle then uses it.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace FENSAZO
{
    public class sube_sat_al : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Public, so other code can preset the code. button4_Click also fills it from the lookup
        /// dialog.
        /// </summary>
        public System.Windows.Forms.TextBox subetxt;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox aciklamatxt;
        private System.ComponentModel.IContainer components = null;

        public sube_sat_al()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after data_yaz, which leaves the shared connection open. It only updates when a
        /// matching STOKDUR row exists. For a single row with AGIREN 10 and ACIKAN 4, adet is 6 and
        /// ACIKAN becomes 10, so the row no longer passes sakla_Click's nonzero filter.
        /// </summary>
        private void stokguncelle()
        {
            SqlCommand soru = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube", ANAMENUForm.baglanti);
            soru.Parameters.AddWithValue("@urunkod", madentxt ?? "");
            soru.Parameters.AddWithValue("@parti", partitxt ?? "");
            soru.Parameters.AddWithValue("@sube", subetxt.Text);
            int n = (int)soru.ExecuteScalar();
            if (n > 0)
            {
                // The same command object is reused, so @urunkod, @parti and @sube still hold the
                // values added above. Only @gram is added after the text changes.
                soru.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +" + adet + ",GCIKAN = GCIKAN + @gram" + "   Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
                soru.Parameters.AddWithValue("@gram", Math.Round(gram, 2, MidpointRounding.AwayFromZero));
                soru.ExecuteNonQuery();
            }
        }

        private void data_yaz()
        {
            string REFNO = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            // If three REFERANS rows already carry today's TARIH, i is 4, REFNO becomes the
            // six-digit yyMMdd date followed by "4", and FISNO is "4".
            REFNO = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand soru = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
            soru.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            int i = (int)soru.ExecuteScalar();
            REFNO += i;

            soru.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)" + "values (@user,@refno,@fisno,@tarih,'iade HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
            soru.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            soru.Parameters.AddWithValue("@refno", REFNO);
            soru.Parameters.AddWithValue("@fisno", i.ToString());
            soru.ExecuteNonQuery();

            SqlCommand str = new SqlCommand();
            str.CommandType = CommandType.Text;
            str.Connection = ANAMENUForm.baglanti;
            // KASA receives the same @doviz value as DOVIZ. HARTIP is fixed to 'IE' and TUR to
            // 'UM', and ALACAKTUTAR is always 0.
            str.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2," + "FIYAT,BORCTUTAR,ALACAKTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2," + "REFNO,BOLUM,BANKO,FIRSTUSER,FIRSTTIME,AYAR)" + "values ( @carikod,@cariadi,@sube,@tarih,@evrakno,@belgeno,@doviz,@doviz,'IE','UM',@maden,@parti,@adet,@gram,@aciklama,'',"
                + "@fiyat,@borctutar,0,'0',@kurtarihi,@saat,'0','',@tur,@cins,@aile,'GUNLUK_ISLEMLER','','',@refno,'ANA','ANA',@user,@firsttime,'')";
            str.Parameters.AddWithValue("@carikod", carikod ?? "");
            str.Parameters.AddWithValue("@cariadi", cariadi ?? "");
            str.Parameters.AddWithValue("@sube", subetxt.Text);
            str.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            str.Parameters.AddWithValue("@evrakno", evrakno ?? "");
            str.Parameters.AddWithValue("@belgeno", belgeno ?? "");
            str.Parameters.AddWithValue("@doviz", doviz ?? "");
            str.Parameters.AddWithValue("@maden", madentxt ?? "");
            str.Parameters.AddWithValue("@parti", partitxt ?? "");
            str.Parameters.AddWithValue("@adet", adet.ToString());
            // The "F" format uses the current culture's default number of decimals and decimal
            // separator, so the value is sent as text.
            str.Parameters.AddWithValue("@gram", string.Format("{0:F}", gram));
            str.Parameters.AddWithValue("@aciklama", aciklama1 ?? "");
            str.Parameters.AddWithValue("@fiyat", Math.Round(maliyet2, 2, MidpointRounding.AwayFromZero));
            // The debt is the unit cost times the count, rounded half away from zero. For example,
            // maliyet2 10.5 with adet 3 gives 31.5.
            str.Parameters.AddWithValue("@borctutar", Math.Round(maliyet2 * adet, 2, MidpointRounding.AwayFromZero));
            str.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
            str.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            str.Parameters.AddWithValue("@tur", tur ?? "");
            str.Parameters.AddWithValue("@cins", cins ?? "");
            str.Parameters.AddWithValue("@aile", aile ?? "");
            str.Parameters.AddWithValue("@refno", REFNO);
            str.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            str.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            str.ExecuteNonQuery();
        }

        /// <summary>
        /// These are static, so their values are shared by all instances and survive between loop
        /// iterations and between openings of the form. If a group has no URUNMAMUL row, the
        /// previous group's values are written again.
        /// </summary>
        public static string carikod = "", cariadi = "", sube = "", madentxt = "", partitxt = "";
        private int adet = 0;
        private double gram = 0, maliyet2 = 0;
        public static string evrakno = "", belgeno = "", aciklama1 = "", doviz = "", tur = "", cins = "", aile = "";

        private void button4_Click(object sender, EventArgs e)
        {
            suberehber rehber = new suberehber();
            // suberehber exposes the chosen code through its static subekod. The text box is only
            // changed when the dialog returns Yes.
            if (rehber.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
        }

        /// <summary>
        /// An empty code is not checked. When no SUBE row has KOD equal to the text, it warns and
        /// refocuses the box. It returns nothing, so a caller cannot tell whether the check failed.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            if (subetxt.Text != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlCommand komut = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", subetxt.Text);
                int m = (int)komut.ExecuteScalar();
                if (m < 1)
                {
                    MessageBox.Show("şube kodu bulunamadı, kontrol ediniz..", "bilgi", System.Windows.Forms.MessageBoxButtons.OK);
                    subetxt.Focus();
                }
            }
        }

        /// <summary>
        /// Both confirmations must be answered Yes. Cancel or No on either one does nothing.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            subetxt_Leave(sender, e);
            if (subetxt.Text.Trim() != "")
            {
                if (MessageBox.Show("Dikkat, secili şubedeki tüm ürünler toplu olarak iade edilecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("bu işleme devam etmek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                        DataTable ds = new DataTable();
                        // The rows are grouped by URUNKOD, PARTI and SUBE, and only rows whose
                        // count difference is nonzero are kept. AMEVCUT and GMEVCUT are the
                        // remaining count and grams that get moved out.
                        SqlCommand komut2 = new SqlCommand(" select URUNKOD,PARTI,SUBE,SUM(AGIREN-ACIKAN) as AMEVCUT,SUM(GGIREN-GCIKAN) as GMEVCUT from STOKDUR  Where TUR = 'UM'" +
                            "  and((AGIREN - ACIKAN) <> 0)  and SUBE=@sube" +
                            "  group by URUNKOD,PARTI,SUBE ", ANAMENUForm.baglanti);
                        komut2.Parameters.AddWithValue("@sube", subetxt.Text);
                        SqlDataAdapter da2 = new SqlDataAdapter(komut2);
                        da2.Fill(ds);
                        foreach (DataRow row in ds.Rows)
                        {
                            madentxt = row["URUNKOD"].ToString();
                            partitxt = row["PARTI"].ToString();
                            adet = Convert.ToInt32(row["AMEVCUT"].ToString());
                            gram = Convert.ToDouble(row["GMEVCUT"].ToString());

                            SqlCommand komut16 = new SqlCommand("select * from URUNMAMUL Where KOD=@kod and PARTI=@parti", ANAMENUForm.baglanti);
                            komut16.Parameters.AddWithValue("@kod", madentxt);
                            komut16.Parameters.AddWithValue("@parti", partitxt);
                            SqlDataReader dr16 = komut16.ExecuteReader();
                            if (dr16.Read())
                            {
                                // A non-empty aciklamatxt replaces the product's own ACIKLAMA1 as
                                // the description for every group.
                                if (aciklamatxt.Text == "")
                                {
                                    aciklama1 = dr16["ACIKLAMA1"].ToString();
                                }
                                else
                                {
                                    aciklama1 = aciklamatxt.Text;
                                }
                                doviz = dr16["DOVIZ"].ToString();
                                maliyet2 = Convert.ToDouble(dr16["MALIYET2"].ToString());
                                tur = dr16["TUR"].ToString();
                                cins = dr16["CINS"].ToString();
                                aile = dr16["AILE"].ToString();
                            }
                            // The reader is closed before data_yaz, because the following commands
                            // run on the same connection.
                            dr16.Close();
                            data_yaz();
                            stokguncelle();
                        }
                        MessageBox.Show("işlem başarıyla gerçekleşti");
                        // The success message appears even when no group was found. The form only
                        // closes when at least one row was processed.
                        if (ds.Rows.Count > 0) this.Close();
                    }

                }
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
        /// kapat has no Click handler; its DialogResult of Cancel closes the form when it is shown
        /// modally. sakla, button4 and subetxt's Leave are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sube_sat_al));
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new System.Drawing.Point(256, 108);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(97, 45);
            this.kapat.TabIndex = 363;
            this.kapat.Text = "&KAPAT";
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Location = new System.Drawing.Point(109, 108);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(95, 45);
            this.sakla.TabIndex = 362;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(65, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 15);
            this.label3.TabIndex = 365;
            this.label3.Text = "şube";
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button4.Location = new System.Drawing.Point(219, 35);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(25, 24);
            this.button4.TabIndex = 366;
            this.button4.TabStop = false;
            this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // subetxt
            // 
            this.subetxt.Location = new System.Drawing.Point(103, 36);
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(115, 20);
            this.subetxt.TabIndex = 364;
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(42, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 15);
            this.label1.TabIndex = 368;
            this.label1.Text = "Açıklama";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(103, 62);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(356, 20);
            this.aciklamatxt.TabIndex = 367;
            // 
            // sube_sat_al
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Name = "sube_sat_al";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seçili şubedeki ürünleri toplu satma, iade etme işlemi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
