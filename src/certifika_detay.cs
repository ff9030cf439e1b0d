using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    /// <summary>
    /// Entry of the values printed on a product certificate: customer, special price and currency,
    /// date, a note and the frame choice; the card reads them back after DialogResult.Yes.
    /// </summary>
    public class certifika_form : Form
    {
        public static string URUNKODU = "", PARTI = "";
        public TextBox musteritxt = new TextBox(), ozelfiyattxt = new TextBox(), doviztxt = new TextBox(), tarihtxt = new TextBox(),
            ozelaciklamatxt = new TextBox { Multiline = true, Height = 48 }, urunturtxt = new TextBox(), uruncinstxt = new TextBox();
        public CheckBox cercevetxt = new CheckBox { Text = "ÇERÇEVELİ" }, cerceve2txt = new CheckBox { Text = "ÇERÇEVELİ 2" };
        public Button yazdirbtn = new Button { Text = "YAZDIR" };
        protected TableLayoutPanel tablo = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };

        public certifika_form()
        {
            Text = "SERTİFİKA";
            Width = 420; Height = 520;
            StartPosition = FormStartPosition.CenterParent;
            tarihtxt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            satir("MÜŞTERİ", musteritxt); satir("FİYAT", ozelfiyattxt); satir("DÖVİZ", doviztxt); satir("TARİH", tarihtxt);
            satir("AÇIKLAMA", ozelaciklamatxt);
            Controls.Add(tablo);
            yazdirbtn.Dock = DockStyle.Bottom;
            Controls.Add(yazdirbtn);
            yazdirbtn.Click += (s, e) => yazdir();
        }

        protected void satir(string ad, Control c)
        {
            tablo.Controls.Add(new Label { Text = ad, AutoSize = true }, 0, tablo.Controls.Count / 2);
            tablo.Controls.Add(c, 1, (tablo.Controls.Count - 1) / 2);
        }

        public virtual void yazdir()
        {
            DialogResult = DialogResult.Yes;
        }
    }

    /// <summary>
    /// Certificate of a jewellery item. Its metal and stone lines are listed with a tick each; the
    /// ticked ones go to tempdb..URUNMAMULDETAY, which the certificate's detail part prints.
    /// </summary>
    public class certifika_detay : certifika_form
    {
        public DataGridView satirgrid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        const string secim = "Where URUNKOD=@kod and PARTI=@parti and ISLEMTIP IN ('MADEN','STOK')";

        public certifika_detay()
        {
            satir("", cercevetxt);
            satir("", cerceve2txt);
            Controls.Add(satirgrid);
            satirgrid.BringToFront();
            Load += (s, e) => satirlar();
        }

        SqlCommand komut(string sql)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand(sql, ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", URUNKODU ?? "");
            cmd.Parameters.AddWithValue("@parti", PARTI ?? "");
            return cmd;
        }

        public void satirlar()
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(komut("Select ID,ISLEMTIP,KOD,MIKTAR,TAKIP,ADET,RENK,SAFLIK From URUNMAMULDETAY " + secim)).Fill(dt);
            dt.Columns.Add("SEC", typeof(bool)).SetOrdinal(0);
            foreach (DataRow r in dt.Rows) r["SEC"] = true;
            satirgrid.DataSource = dt;
        }

        public override void yazdir()
        {
            try { komut("DROP TABLE tempdb..URUNMAMULDETAY").ExecuteNonQuery(); } catch { }
            komut("Select * INTO tempdb..URUNMAMULDETAY From URUNMAMULDETAY " + secim).ExecuteNonQuery();
            if (satirgrid.DataSource is DataTable dt)
                foreach (DataRow r in dt.Rows)
                    if (!(r["SEC"] is bool b && b))
                    {
                        SqlCommand sil = komut("Delete From tempdb..URUNMAMULDETAY Where ID=@id");
                        sil.Parameters.AddWithValue("@id", r["ID"]);
                        sil.ExecuteNonQuery();
                    }
            base.yazdir();
        }
    }

    /// <summary>Certificate of a carpet: type, kind and the sizes in metres and feet as well.</summary>
    public class certifika_detay_hali : certifika_form
    {
        public TextEdit enitxt = new TextEdit(), boyutxt = new TextEdit(), metrekaretxt = new TextEdit(),
            enifeettxt = new TextEdit(), boyufeettxt = new TextEdit(), feetkaretxt = new TextEdit();

        public certifika_detay_hali()
        {
            satir("ÜRÜN TÜRÜ", urunturtxt); satir("ÜRÜN CİNSİ", uruncinstxt);
            satir("ENİ", enitxt); satir("BOYU", boyutxt); satir("METREKARE", metrekaretxt);
            satir("ENİ (FEET)", enifeettxt); satir("BOYU (FEET)", boyufeettxt); satir("FEETKARE", feetkaretxt);
            satir("", cercevetxt);
        }
    }
}
