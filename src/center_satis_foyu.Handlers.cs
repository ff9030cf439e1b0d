using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    // Members of the centre sales sheet that its designer piece wires and its other pieces call,
    // and that no piece holds: the form's container and constructor, the keys, the item look-up, the movement
    // type check, and the agency commissions of the sheet's lines.
    public partial class center_satis_foyu
    {
        private System.ComponentModel.IContainer components = null;

        public center_satis_foyu()
        {
            InitializeComponent();
        }

        /// <summary>The amount held when the amount box was entered.</summary>
        private double eskitutar = 0;

        private void rezervasyon_satis_foyu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void rezervasyon_satis_foyu_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }

        /// <summary>The movement type is S (sale) or VS (sale on credit); an empty box is left to the save check.</summary>
        private void hartiptxt_Leave(object sender, EventArgs e)
        {
            if (hartiptxt.Text.Trim() != "" && hartiptxt.Text.Trim() != "S" && hartiptxt.Text.Trim() != "VS")
            {
                MessageBox.Show("işlem tipi S (satış) yada VS (vadeli satış) olmalıdır, kontrol ediniz...!");
                hartiptxt.Focus();
            }
        }

        /// <summary>Clears the stored default movement type and hides the entry that clears it.</summary>
        private void sabitle_hartip_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "REZ_SAT_HARTIP", "");
            sabitle_hartip.Visible = false;
        }

        /// <summary>
        /// Item look-up: gram goods (GM) from the gram product list, the others from the product
        /// lots; the chosen item is loaded as if its lot box had been left.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            bool secildi = false;
            if (urunturutxt.Text == "GM")
            {
                grammamul_reh frm = new grammamul_reh();
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    madentxt.Text = grammamul_reh.altinkod;
                    partitxt.Text = "1";
                    secildi = true;
                }
            }
            else
            {
                urunmamul_reh frm = new urunmamul_reh();
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    madentxt.Text = urunmamul_reh.mamulkod;
                    partitxt.Text = urunmamul_reh.mamulparti;
                    secildi = true;
                }
            }
            if (secildi) partitxt_Leave(sender, e);
            madentxt.Focus();
        }

        /// <summary>
        /// Leaving the item box empty ends the line entry, so the sheet's commissions are worked
        /// out over all its lines; gram goods have no lot, so they are loaded as soon as their code
        /// is left.
        /// </summary>
        private void madentxt_Leave(object sender, EventArgs e)
        {
            if (madentxt.Text.Trim() == "")
                komisyon_acente_hesapla();
            else if (urunturutxt.Text == "GM")
                partitxt_Leave(sender, e);
        }

        TextEdit[] komisyon_oranlari => new[] { anaacenteorantxt, altacenteorantxt, altacente2orantxt, rehberorantxt, canakorantxt, gruplideriorantxt, kaptanorantxt, digerorantxt };
        TextEdit[] komisyon_tutarlari => new[] { anaacentetutartxt, altacentetutartxt, altacente2tutartxt, rehbertutartxt, canaktutartxt, gruplideritutartxt, kaptantutartxt, digertutartxt };
        static readonly string[] komisyon_alanlari = { "ANAACENTE", "ALTACENTE", "ALTACENTE2", "REHBER", "CANAK", "GRUPLIDERI", "KAPTAN", "DIGER" };

        static double sayi(string metin)
        {
            double d;
            return double.TryParse(metin, out d) ? d : 0;
        }

        /// <summary>
        /// Loads the reservation's commission rates (REZ_KOMISYON) of the chosen product family
        /// into the rate boxes; a family the reservation has no rates for gets zero rates.
        /// </summary>
        private void komisyon_acente_yukle()
        {
            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlCommand komut = new SqlCommand("Select * From REZ_KOMISYON Where REZKOD=@rezkod and URUNTUR=@uruntur", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@rezkod", rezkod ?? "");
                komut.Parameters.AddWithValue("@uruntur", ailetxt.Text);
                SqlDataReader oku = komut.ExecuteReader();
                bool bulundu = oku.Read();
                for (int i = 0; i < komisyon_alanlari.Length; i++)
                    komisyon_oranlari[i].Text = string.Format("{0:F2}", bulundu ? sayi(oku[komisyon_alanlari[i]].ToString()) : 0);
                oku.Close();
            }
            catch { }
        }

        /// <summary>
        /// Works out each party's commission on every line of the sheet as the line's amount in
        /// the parameter currency (ORIJINALTUTAR) times the party's rate, stores rates and amounts
        /// on the lines, and shows each party's total and the grand total.
        /// </summary>
        private void komisyon_acente_hesapla()
        {
            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                string set = "";
                SqlCommand komut = new SqlCommand("", ANAMENUForm.baglanti);
                for (int i = 0; i < komisyon_alanlari.Length; i++)
                {
                    string a = komisyon_alanlari[i];
                    set += (i > 0 ? "," : "") + a + "ORAN=@o" + i + "," + a + "TUTAR=ROUND(isNULL(ORIJINALTUTAR,0)*@o" + i + "/100,2)";
                    komut.Parameters.AddWithValue("@o" + i, sayi(komisyon_oranlari[i].Text));
                }
                komut.CommandText = "UPDATE REZHAREKETDETAY SET " + set + " Where REZKOD=@rezkod and EVRAKNO=@evrakno";
                komut.Parameters.AddWithValue("@rezkod", rezkod ?? "");
                komut.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                komut.ExecuteNonQuery();
                detaylari_yukle();
                for (int i = 0; i < komisyon_alanlari.Length; i++)
                    komisyon_tutarlari[i].Text = string.Format("{0:F2}", Math.Round(orijinaltutar * sayi(komisyon_oranlari[i].Text) / 100, 2));
                komisyon_acente_toplam();
                personel_komisyon_hesapla();
            }
            catch { }
        }

        /// <summary>The total of the parties' commissions.</summary>
        private void komisyon_acente_toplam()
        {
            double toplam = 0;
            foreach (TextEdit t in komisyon_tutarlari) toplam += sayi(t.Text);
            toplamtutartxt.Text = string.Format("{0:F2}", toplam);
        }

        /// <summary>
        /// Writes the account header (CARIBASLIK) of the sheet's agency posting under the
        /// contract number, replacing an earlier one of the same contract, and keeps its number
        /// in carievrakno.
        /// </summary>
        private void baslik_kayit()
        {
            SqlCommand komut = new SqlCommand("Delete From CARIBASLIK Where BELGENO=@belgeno", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@belgeno", evraknotxt.Text);
            komut.ExecuteNonQuery();
            komut = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values (@belgeno,@kod,@kisaunvan,@tarih,@saat,'T',@sube)", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@belgeno", evraknotxt.Text);
            komut.Parameters.AddWithValue("@kod", acentecarikodu ?? "");
            komut.Parameters.AddWithValue("@kisaunvan", acente ?? "");
            komut.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            komut.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            komut.Parameters.AddWithValue("@sube", satissube ?? "");
            carievrakno = Convert.ToString(komut.ExecuteScalar());
        }
    }
}
