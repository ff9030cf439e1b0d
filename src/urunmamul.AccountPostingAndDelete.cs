/*
 * Posts a production detail line to the CARIHAR account movement table, opens CARIBASLIK account
 * headers and deletes a detail line along with its linked account rows. It also reloads the ten
 * group combo boxes after their editor dialogs close, looks up a producer code from a short title
 * and keeps a colour in FENSAZO.INI. Every query runs on the shared ANAMENUForm.baglanti
 * connection, which is closed and reopened before use. baslik_kayit_cari stores the new header
 * number in iscilikevrakno, and cari_parametre_ekle reads it as @EVRAKNO. So rows written by
 * data_yaz_cari carry that header's number only when the header is inserted first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ANAMENU;
using FensaZo;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {
        private void cari_parametre_ekle(SqlCommand komut)
        {
            // Null field values are sent as empty strings instead of null.
            komut.Parameters.AddWithValue("@CARIKOD", utedarikcicarikodu ?? "");
            komut.Parameters.AddWithValue("@CARIADI", utedarikcitxt.Text);
            komut.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            komut.Parameters.AddWithValue("@ACIKLAMA2", uaciklamatxt.Text);
            komut.Parameters.AddWithValue("@EVRAKNO", iscilikevrakno ?? "");
            // @REFERANS and @REFNO both receive refno; the delete handler later removes CARIHAR
            // rows by this REFNO.
            komut.Parameters.AddWithValue("@REFERANS", refno ?? "");
            komut.Parameters.AddWithValue("@REFNO", refno ?? "");
            komut.Parameters.AddWithValue("@ODEMETARIHI", DateTime.Now.Date.ToString("yyyyMMdd"));
            komut.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            komut.Parameters.AddWithValue("@MADEN", kodtxt.Text);
            komut.Parameters.AddWithValue("@PARTI", partitxt.Text);
            // This value links each posted row to its detail line; simpleButton28_Click deletes
            // CARIHAR rows whose URUNMAMULDETAYID equals the grid row ID.
            komut.Parameters.AddWithValue("@URUNMAMULDETAYID", urunmamuldetayid.ToString());
        }

        /// <summary>
        /// Writes one or two CARIHAR rows, all with DEPARTMAN 'URUNMAMUL' and SUBE 'ANA'. The count
        /// depends on the transaction type and on whether the labour currency matches the metal
        /// currency. Nothing is wrapped in a transaction, so a parse error in the second insert's
        /// values leaves the first row already written.
        /// </summary>
        private void data_yaz_cari()
        {
            // kt becomes the TUR value: "GM" for MADEN, "TA" otherwise. For MADEN, dovkt becomes
            // XAU when the type is AU or ALTIN and XAG for any other type. For other transaction
            // types dovkt stays empty and is not used.
            string kt="";
            string dovkt="";
            if (Uislemtiptxt.Text == "MADEN")
            {
                kt = "GM"; if (uturtxt.Text == "AU" || uturtxt.Text == "ALTIN") { dovkt = "XAU"; } else { dovkt = "XAG"; }
            }
            else { kt = "TA"; }            

            // Close on a closed connection does nothing, while Open on an already open one throws.
            // Closing first lets Open succeed from either state.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut1;

            if (Uislemtiptxt.Text == "MADEN")
            {
                // Different currencies give two rows: a metal row in dovkt carrying GRAM, and a
                // separate labour row in the labour currency. Matching currencies fold the labour
                // into a single metal row.
                if (uisdoviztxt.Text != dovkt)
                {
                    komut1 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,MADEN,PARTI,URUNMAMULDETAYID,GRAM)values ( @CARIKOD,@CARIADI,'ANA',@DOVIZ,'HA',@TARIH,@TUR,@ACIKLAMA,@ACIKLAMA2,@FIYAT,@ALACAKTUTAR,'URUNMAMUL',@KASA,'N',@EVRAKNO,'',@REFERANS,@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,@MASRAF,@MADEN,@PARTI,@URUNMAMULDETAYID,@GRAM)", ANAMENUForm.baglanti);
                    cari_parametre_ekle(komut1);
                    komut1.Parameters.AddWithValue("@DOVIZ", dovkt);
                    komut1.Parameters.AddWithValue("@TUR", kt);
                    komut1.Parameters.AddWithValue("@ACIKLAMA", kodtxt.Text);
                    // Price and credit are both quantity × umilyem2. Example: quantity 12.5 and
                    // umilyem2 0.9 give 11.25, formatted with "F" to two decimals in the current
                    // culture ("11.25", or "11,25" where comma is the separator).
                    komut1.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDecimal(umiktartxt.Text) * umilyem2));
                    komut1.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", Convert.ToDecimal(umiktartxt.Text) * umilyem2));
                    komut1.Parameters.AddWithValue("@KASA", udoviztxt.Text);
                    komut1.Parameters.AddWithValue("@MASRAF", kodtxt.Text);
                    // N3 keeps three decimals and adds group separators, so 1234.5 is sent as
                    // "1,234.500" under an en-US culture.
                    komut1.Parameters.AddWithValue("@GRAM", string.Format("{0:N3}", Convert.ToDouble(umiktartxt.Text)));
                    komut1.ExecuteNonQuery();

                    // Labour row with HARTIP 'ISA' and TUR 'O' and no GRAM column. FIYAT uses
                    // uisciliktxt while ALACAKTUTAR uses uaisciliktxt, each times the quantity.
                    // Labour 2 on quantity 10 gives "20.00".
                    komut1 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,MADEN,PARTI,URUNMAMULDETAYID)values ( @CARIKOD,@CARIADI,'ANA',@DOVIZ,'ISA',@TARIH,'O',@ACIKLAMA,@ACIKLAMA2,@FIYAT,@ALACAKTUTAR,'URUNMAMUL',@KASA,'N',@EVRAKNO,'',@REFERANS,@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,@MASRAF,@MADEN,@PARTI,@URUNMAMULDETAYID)", ANAMENUForm.baglanti);
                    cari_parametre_ekle(komut1);
                    komut1.Parameters.AddWithValue("@DOVIZ", uisdoviztxt.Text);
                    komut1.Parameters.AddWithValue("@ACIKLAMA", kodtxt.Text);
                    komut1.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", (Convert.ToDouble(uisciliktxt.Text) * Convert.ToDouble(umiktartxt.Text))));
                    komut1.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", (Convert.ToDouble(uaisciliktxt.Text) * Convert.ToDouble(umiktartxt.Text))));
                    komut1.Parameters.AddWithValue("@KASA", uaisdoviztxt.Text);
                    komut1.Parameters.AddWithValue("@MASRAF", ukodtxt.Text);
                    komut1.ExecuteNonQuery();
                }
                else
                {
                    // Same-currency case: FIYAT is quantity × umilyemtxt, and ALACAKTUTAR adds
                    // uhmilyemtxt to that factor. Quantity 10, umilyem 0.585 and uhmilyem 0.05
                    // give FIYAT "5.85" and ALACAKTUTAR "6.35".
                    komut1 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,MADEN,PARTI,URUNMAMULDETAYID,GRAM)values ( @CARIKOD,@CARIADI,'ANA',@DOVIZ,'HA',@TARIH,@TUR,@ACIKLAMA,@ACIKLAMA2,@FIYAT,@ALACAKTUTAR,'URUNMAMUL',@KASA,'N',@EVRAKNO,'',@REFERANS,@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,@MASRAF,@MADEN,@PARTI,@URUNMAMULDETAYID,@GRAM)", ANAMENUForm.baglanti);
                    cari_parametre_ekle(komut1);
                    komut1.Parameters.AddWithValue("@DOVIZ", dovkt);
                    komut1.Parameters.AddWithValue("@TUR", kt);
                    komut1.Parameters.AddWithValue("@ACIKLAMA", ukodtxt.Text);
                    komut1.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDouble(umiktartxt.Text) * Convert.ToDouble(umilyemtxt.Text)));
                    komut1.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", Convert.ToDouble(umiktartxt.Text) * (Convert.ToDouble(uhmilyemtxt.Text) + Convert.ToDouble(umilyemtxt.Text))));
                    komut1.Parameters.AddWithValue("@KASA", udoviztxt.Text);
                    komut1.Parameters.AddWithValue("@MASRAF", kodtxt.Text);
                    komut1.Parameters.AddWithValue("@GRAM", string.Format("{0:N3}", Convert.ToDouble(umiktartxt.Text)));
                    komut1.ExecuteNonQuery();
                }
            }
            else
            {
                // Non-metal transactions write one row in doviztxt's currency, with FIYAT and
                // ALACAKTUTAR both equal to the total in uttutartxt and no GRAM.
                komut1 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,MADEN,PARTI,URUNMAMULDETAYID)values ( @CARIKOD,@CARIADI,'ANA',@DOVIZ,'HA',@TARIH,@TUR,@ACIKLAMA,@ACIKLAMA2,@FIYAT,@ALACAKTUTAR,'URUNMAMUL',@KASA,'N',@EVRAKNO,'',@REFERANS,@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,@MASRAF,@MADEN,@PARTI,@URUNMAMULDETAYID)", ANAMENUForm.baglanti);
                cari_parametre_ekle(komut1);
                komut1.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                komut1.Parameters.AddWithValue("@TUR", kt);
                komut1.Parameters.AddWithValue("@ACIKLAMA", ukodtxt.Text);
                komut1.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDouble(uttutartxt.Text)));
                komut1.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", Convert.ToDouble(uttutartxt.Text)));
                komut1.Parameters.AddWithValue("@KASA", udoviztxt.Text);
                komut1.Parameters.AddWithValue("@MASRAF", kodtxt.Text);
                komut1.ExecuteNonQuery();
            }
        }
        
        /// <summary>
        /// Opens an account header with BELGENO '0' and HARTIP 'A'. It then takes the EVRAKNO the
        /// insert returns as this header's number. If the insert returns no row, iscilikevrakno
        /// keeps its previous value.
        /// </summary>
        private void baslik_kayit_cari()
        {
            SqlCommand komut;
            // OUTPUT INSERTED.EVRAKNO returns the number the insert generated in the same round
            // trip, so no separate select is needed.
            komut = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '0',@KOD,@KISAUNVAN,@TARIH,@SAAT,'A','ANA')", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@KOD", iscilikcarikodu ?? "");
            komut.Parameters.AddWithValue("@KISAUNVAN", iscilikkisaunvan ?? "");
            komut.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            // ToShortTimeString follows the current culture, so the stored SAAT format depends on
            // the machine's settings.
            komut.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataReader rd = komut.ExecuteReader();
            if (rd.Read())
            {
                iscilikevrakno = rd["EVRAKNO"].ToString();
            }
            // The reader must be closed before another command runs on the shared connection; an
            // open reader blocks further commands on it unless multiple active result sets are
            // enabled.
            rd.Close();

        }

        /// <summary>
        /// Deletes the focused production detail row. It refuses when stock for the product and lot
        /// is already positive, and asks for confirmation first. It then removes linked account
        /// rows, optionally reverses stock, recalculates and saves.
        /// </summary>
        private void simpleButton28_Click(object sender, EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Net stock is the sum of incoming minus outgoing quantities for this product code
                // and lot.
                SqlCommand sqcrdurum = new SqlCommand("Select SUM(AGIREN-ACIKAN) as ADET From STOKDUR Where URUNKOD = @URUNKOD and PARTI =@PARTI", ANAMENUForm.baglanti);
                sqcrdurum.Parameters.AddWithValue("@URUNKOD", kodtxt.Text);
                sqcrdurum.Parameters.AddWithValue("@PARTI", partitxt.Text);
                SqlDataReader srdDurum = sqcrdurum.ExecuteReader();
                int stokdurum = 0;
                if (srdDurum.Read())
                {
                    // With no matching rows the SUM is NULL, which becomes an empty string and
                    // fails to convert. The catch then leaves stokdurum at 0, so deletion is
                    // allowed.
                    try { stokdurum = Convert.ToInt32(srdDurum["ADET"].ToString()); }
                    catch { }
                }
                srdDurum.Close();
                if (stokdurum > 0)
                {
                    MessageBox.Show("daha önce üretim yapılmış üründe satır silemezsiniz..!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only Yes continues; No and Cancel leave everything unchanged.
                if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlCommand komut = new SqlCommand();
                    komut.CommandType = CommandType.Text;
                    komut.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "Delete From URUNMAMULDETAY Where ID = @ID";
                    komut.Parameters.AddWithValue("@ID", grd.GetFocusedRowCellValue("ID").ToString());
                    komut.ExecuteNonQuery();

                    // When labour posting is enabled, rows written through cari_parametre_ekle are
                    // found by their URUNMAMULDETAYID. The !='' condition keeps rows with an empty
                    // link from being matched.
                    if (ANAMENUForm.urunmamul_iscilik == "Y")
                    {
                        try { 
                        SqlCommand komutCari = new SqlCommand("delete from CARIHAR Where URUNMAMULDETAYID=@ID and URUNMAMULDETAYID!='' ", ANAMENUForm.baglanti);
                        komutCari.Parameters.AddWithValue("@ID", grd.GetFocusedRowCellValue("ID").ToString());
                        komutCari.ExecuteNonQuery();
                        }
                        catch { }
                    }

                    // Rows sharing the detail row's REFNO are removed, excluding an empty REFNO.
                    // Any failure, such as a null cell on ToString, is swallowed and the remaining
                    // steps still run.
                    try
                    { 
                    komut.Parameters.Clear();
                    komut.CommandText = "Delete From CARIHAR Where REFNO = @REFNO and REFNO!=''";
                    komut.Parameters.AddWithValue("@REFNO", grd.GetFocusedRowCellValue("REFNO").ToString());
                    komut.ExecuteNonQuery();
                    } catch { }
                    // Stock is reversed only for MADEN or STOK rows, and only when the stock
                    // setting is "Y".
                    if (grd.GetFocusedRowCellValue("ISLEMTIP").ToString() == "MADEN" || grd.GetFocusedRowCellValue("ISLEMTIP").ToString() == "STOK")
                    {
                        if (ANAMENUForm.urunmamul_stok == "Y")
                        {
                            stok_guncelle_silme();
                        }
                    }
                    uretimgrid.Focus();
                    uretim_yenile();
                    takim_yenile();
                    kalip_yukle();
                    renk_yukle();
                    ozellik_yukle();
                    
                    // anatur "1" selects hali_hesapla for recalculation; any other value uses
                    // ufiyat_hesap.
                    if (ANAMENUForm.anatur == "1")
                    {
                        hali_hesapla();
                    }
                    else
                    {
                        ufiyat_hesap();
                    }
                    // Saves with the argument 1 after the recalculation, then the shared
                    // connection is closed.
                    kaydet(sender,e, 1);
                    ANAMENUForm.baglanti.Close();
                }
            }

        }

        /// <summary>
        /// ShowDialog blocks until the group editor closes, so the reload below picks up its
        /// changes. Items are cleared first so the reload does not add duplicates, and the values
        /// are sorted by ACIKLAMA.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            grup1form gr = new grup1form();
            gr.ShowDialog();
            grup1txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP1 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            // SqlDataAdapter.Fill opens the connection itself when it is closed and restores that
            // state afterwards, so no explicit Open is needed here.
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup1txt.Properties.Items.Add(row[0].ToString());
            }
        }

        /// <summary>
        /// Same reload pattern for GRUP2; the following handlers repeat it for GRUP3 through
        /// GRUP10, each with its own dialog and combo box.
        /// </summary>
        private void simpleButton20_Click(object sender, EventArgs e)
        {
            grup2form gr = new grup2form();
            gr.ShowDialog();
            grup2txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP2 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup2txt.Properties.Items.Add(row[0].ToString());
            }
        }

        private void simpleButton19_Click(object sender, EventArgs e)
        {
            grup3form gr = new grup3form();
            gr.ShowDialog();
            grup3txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP3 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup3txt.Properties.Items.Add(row[0].ToString());
            }
        }

        private void simpleButton18_Click(object sender, EventArgs e)
        {
            grup4form gr = new grup4form();
            gr.ShowDialog();
            grup4txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP4 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup4txt.Properties.Items.Add(row[0].ToString());
            }
        }

        /// <summary>
        /// From here the dialogs are named grup5 to grup10 rather than grupNform, while the tables
        /// and combo boxes keep the GRUPn/grupntxt naming.
        /// </summary>
        private void simpleButton21_Click(object sender, EventArgs e)
        {
            grup5 gr = new grup5();
            gr.ShowDialog();
            grup5txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP5 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup5txt.Properties.Items.Add(row[0].ToString());
            }
        }

        private void simpleButton22_Click(object sender, EventArgs e)
        {
            grup6 gr = new grup6();
            gr.ShowDialog();
            grup6txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP6 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup6txt.Properties.Items.Add(row[0].ToString());
            }
        }

        private void simpleButton23_Click(object sender, EventArgs e)
        {
            grup7 gr = new grup7();
            gr.ShowDialog();
            grup7txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP7 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup7txt.Properties.Items.Add(row[0].ToString());
            }
        }

        private void simpleButton24_Click(object sender, EventArgs e)
        {
            grup8 gr = new grup8();
            gr.ShowDialog();
            grup8txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP8 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup8txt.Properties.Items.Add(row[0].ToString());
            }
        }

        private void simpleButton25_Click(object sender, EventArgs e)
        {
            grup9 gr = new grup9();
            gr.ShowDialog();
            grup9txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP9 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup9txt.Properties.Items.Add(row[0].ToString());
            }
        }

        private void simpleButton26_Click(object sender, EventArgs e)
        {
            grup10 gr = new grup10();
            gr.ShowDialog();
            grup10txt.Properties.Items.Clear();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From GRUP10 order by ACIKLAMA", ANAMENUForm.baglanti);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup10txt.Properties.Items.Add(row[0].ToString());
            }
        }

        /// <summary>
        /// On leaving the short-title box, looks up the customer card with that short title and
        /// copies its CARIKODU into ureticitxt. A blank box skips the lookup but still closes the
        /// connection.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmandcont = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    cmandcont.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text.Trim());
                    // COUNT(*) comes back as an int, so the direct cast holds. Zero matches clear
                    // the code, warn the user and return focus to the box.
                    int CUser = (int)cmandcont.ExecuteScalar();
                    if (CUser == 0)
                    {
                        ureticitxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        kisaunvantxt.Focus();
                        return;
                    }
                    // When several cards share the short title, only the first row read supplies
                    // the code.
                    SqlCommand sqlcmd = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    sqlcmd.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                    SqlDataReader srd = sqlcmd.ExecuteReader();
                    if (srd.Read())
                    {
                        ureticitxt.Text = srd["CARIKODU"].ToString();
                    }
                }
                catch
                {
                    ureticitxt.Text = "";
                }
            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Stores the current colour under mamul_renk in FENSAZO.INI with an empty section name.
        /// It then locks the colour box and shows the button that releases it.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles myIni = new ANAMENUForm.RWIniFiles();
            myIni.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // Writing an empty value under the same key and section in sabitle_urenk_Click undoes
            // this, so both handlers must keep the key name in step.
            myIni.WriteIni("", "mamul_renk", urenktxt.Text);
            // The release button appears only while the colour is locked.
            sabitle_urenk.Visible = true;
            urenktxt.Enabled = false;
        }

        /// <summary>
        /// Reverses toolStripMenuItem4_Click: it empties the stored mamul_renk value, hides this
        /// button and re-enables the colour box.
        /// </summary>
        private void sabitle_urenk_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles myIni = new ANAMENUForm.RWIniFiles();
            myIni.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            myIni.WriteIni("", "mamul_renk", "");
            sabitle_urenk.Visible=false;
            urenktxt.Enabled = true;
        }
    }
}
