/*
 * Loads a product record into the form when the code field loses focus, or, when no matching
 * record exists, turns the typed text into a new code and resets the form for entry. Every query
 * runs on the shared connection ANAMENUForm.baglanti and is filtered by ANAMENUForm.anatur. Images
 * named after the code are read from the MODEL folder under ANAMENUForm.resimpath. The production
 * button saves the record, checks the user's permission and the gram totals, and copies the form's
 * values into fields before it opens the production dialog. After either path, the same set of
 * refresh calls reloads the stock, production and related lists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using TPS.Tr100;
using DevExpress.XtraBars;
using AForge.Video;
using AForge.Video.DirectShow;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZeeUIUtility;

namespace FENSAZO
{
	public partial class urunmamul : System.Windows.Forms.Form
	{

        /// <summary>
        /// Runs when the code field loses focus. The seven picture boxes are emptied before
        /// anything else, and a garbage collection is forced with finalizers awaited. Images from
        /// Image.FromFile keep their file open, so dropping them first lets their handles be
        /// released before the new code's images are loaded.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
		{
			resim1.Image = null;
			resim2.Image = null;
			resim3.Image = null;
			resim4.Image = null;
			resim5.Image = null;
			resim6.Image = null;
			resim7.Image = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();

			// Closing and then opening the shared connection puts it in a known open state,
			// whatever state the previous handler left it in.
			ANAMENUForm.baglanti.Close();
			SqlCommand komut = new SqlCommand();
			komut.CommandType = CommandType.Text;
			komut.Connection = ANAMENUForm.baglanti;
			ANAMENUForm.baglanti.Open();
			komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
			int SAY_ = 0;
			// Any failure in this first count is swallowed, and the method goes on to the
			// existence check below.
			try 
            {
				int sayi;
				string Result_ = "0";
				if (Int32.TryParse(kodtxt.Text, out sayi)) 
                {
					Result_ = "1";
				} 
                else 
                {
					Result_ = "0";
				}
				if (Result_ == "0") 
                {
					komut.CommandText = "Select Count(*) From URUNMAMUL Where KOD=@KOD";
					SAY_ = (int)komut.ExecuteScalar();
					if (SAY_ < 1) 
                    {

					}
				}
			} 
            catch 
            {

			}
			// This is the existence check. It counts rows with this code whose ONAY is not 'N' and
			// whose ANATUR is in the current anatur. A positive count loads the record and zero
			// switches to new-code generation. KOD is bound as a parameter, while the anatur value
			// is placed directly into the command text.
			komut.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @KOD and ONAY<> 'N' and ANATUR IN('" + ANAMENUForm.anatur + "') ";
			SAY_ = (int)komut.ExecuteScalar();
			if (SAY_ > 0) 
            {
				SqlCommand command = new SqlCommand("", ANAMENUForm.baglanti);
				// With no batch typed, TOP 1 with PARTI descending picks the highest PARTI for the
				// code, by the column's sort order. With a batch typed, only that exact batch can
				// match.
				if (partitxt.Text.Trim() == "") 
                {
					command = new SqlCommand("Select TOP 1 * from URUNMAMUL Where KOD = @KOD and ONAY <>'N' and ANATUR IN ('" + ANAMENUForm.anatur + "')  order by KOD,PARTI desc ", ANAMENUForm.baglanti);
				} 
                else 
                {
					command = new SqlCommand("Select TOP 1 * from URUNMAMUL Where KOD = @KOD and PARTI=@PARTI and  ONAY <>'N' and ANATUR IN('" + ANAMENUForm.anatur + "')  order by KOD,PARTI desc ", ANAMENUForm.baglanti);
				}
				command.Parameters.AddWithValue("@KOD", kodtxt.Text);
				// Both parameters are added in either case. The query without @PARTI simply
				// doesn't reference it.
				command.Parameters.AddWithValue("@PARTI", partitxt.Text);
				SqlDataReader reader = command.ExecuteReader();
				// If no row is read, for example because it disappeared between the count and this
				// select, every field keeps its earlier text. The images are still reloaded below.
				if (reader.Read()) 
                {
					// The batch field is overwritten with the loaded PARTI, so it now names the
					// row on screen.
					partitxt.Text = reader["PARTI"].ToString();
					modeltxt.Text = reader["MODEL"].ToString();
					markatxt.Text = reader["MARKA"].ToString();
					ailetxt.Text = reader["AILE"].ToString();
					turtxt.Text = reader["TUR"].ToString();
					cinstxt.Text = reader["CINS"].ToString();
					tedarikcikodutxt.Text = reader["TEDARIKCIKODU"].ToString();
					aciklama1txt.Text = reader["ACIKLAMA1"].ToString();
					aciklama2txt.Text = reader["ACIKLAMA2"].ToString();
					aciklama3txt.Text = reader["ACIKLAMA3"].ToString();
					aciklama4txt.Text = reader["ACIKLAMA4"].ToString();
					doviztxt.Text = reader["DOVIZ"].ToString();
					ayartxt.Text = reader["AYAR"].ToString();
					// A NULL column is shown as 0. Any other conversion failure skips every later
					// assignment in this block, and those editors keep what they showed before.
					try 
                    {
						FIYAT_N11txt.Value = fiyat_oku(reader["FIYAT_N11"]);
						FIYAT_HEPSIBURADAtxt.Value = fiyat_oku(reader["FIYAT_HEPSIBURADA"]);
						FIYAT_GITTIGIDIYORtxt.Value = fiyat_oku(reader["FIYAT_GITTIGIDIYOR"]);
						FIYAT_EPTTAVMtxt.Value = fiyat_oku(reader["FIYAT_EPTTAVM"]);
						FIYAT_AMAZONtxt.Value = fiyat_oku(reader["FIYAT_AMAZON"]);
						FIYAT_CICEKSEPETItxt.Value = fiyat_oku(reader["FIYAT_CICEKSEPETI"]);
						FIYAT_TRENDYOLtxt.Value = fiyat_oku(reader["FIYAT_TRENDYOL"]);
						E_FIYAT1txt.Value = fiyat_oku(reader["E_FIYAT1"]);
						E_FIYAT2txt.Value = fiyat_oku(reader["E_FIYAT2"]);
						E_ESKIFIYATtxt.Value = fiyat_oku(reader["E_ESKIFIYAT"]);
						FIYAT_PAZARAMAtxt.Value = fiyat_oku(reader["FIYAT_PAZARAMA"]);
					} 
                    catch 
                    {

					}
					// Each group of columns has its own try. A missing column (the reader's
					// indexer throws for an unknown name) or a failed conversion stops only the
					// rest of that group, not the later groups.
					try 
                    {
						TITLEtxt.Text = reader["TITLE"].ToString();
						KEYWORDStxt.Text = reader["KEYWORDS"].ToString();
						VERGItxt.EditValue = reader["VERGI"].ToString();
						KARGOLAMAtxt.EditValue = reader["KARGOLAMA"].ToString();
						DESItxt.EditValue = reader["DESI"].ToString();
						SEOACIKLAMAtxt.Text = reader["SEOACIKLAMA"].ToString();
						WEB1_ACIKLAMAtxt.Text = reader["WEB1_ACIKLAMA"].ToString();
						WEB2_ACIKLAMAtxt.Text = reader["WEB2_ACIKLAMA"].ToString();
						WEBHTMLtxt.Text = reader["WEBHTML"].ToString();
					} 
                    catch 
                    {

					}
					try 
                    {
						barcodetxt.Text = reader["BARCODE"].ToString();
					}
					catch 
                    {

					}
					try 
                    {
						// A NULL column becomes an empty string, and Convert.ToDecimal throws on
						// it. That jumps straight to the catch and leaves every later field in
						// this block unchanged. Parsing follows the current culture.
						toplamgramtxt.Value = Convert.ToDecimal(reader["TOPLAMGRAM"].ToString());
						bitmisgramtxt.Value = Convert.ToDecimal(reader["BITMISGRAM"].ToString());
						firegramtxt.Text = string.Format("{0:n3}", reader["FIREGRAM"].ToString());
						maliyettxt.Value = Convert.ToDecimal(reader["MALIYET"].ToString());
						carpantxt.Value = Convert.ToDecimal(reader["CARPAN"].ToString());
						etikettxt.Value = Convert.ToDecimal(reader["ETIKET"].ToString());
						maliyet2txt.Value = Convert.ToDecimal(reader["MALIYET2"].ToString());
						// The n2 format gives two decimals with group separators in the current
						// culture. Under en-US, 1234.5 is shown as "1,234.50".
						enitxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["ENI"].ToString()));
						boyutxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["BOYU"].ToString()));
						metrekaretxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["METREKARE"].ToString()));
						metretultxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["METRETUL"].ToString()));
						enifeettxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["ENIFEET"].ToString()));
						boyufeettxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["BOYUFEET"].ToString()));
						feetkaretxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["FEETKARE"].ToString()));
						fiyattxt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["FIYAT"].ToString()));
						fiyat2txt.Text = string.Format("{0:n2}",Convert.ToDouble(reader["FIYAT2"].ToString()));
						firstusertxt.Text = "KAYITI AÇAN: " + reader["FIRSTUSER"].ToString();
						firstdatetxt.Text = "AÇILIŞ TARİHİ: " + reader["FIRSTDATE"].ToString();
						lastusertxt.Text = "SON DEĞİŞTİREN: " + reader["LASTUSER"].ToString();
						lastdatetxt.Text = "SON DEĞİŞTİRME TARİHİ: " + reader["LASTDATE"].ToString();
						fiyattarihtxt.Text = "FİYAT GÜNCELLEME TARİHİ: " + reader["FIYATTARIH"].ToString();
						siparispartitxt.Text = reader["SIPARISPARTI"].ToString();
						if (maliyet2txt.Text == "")
						{
							maliyet2txt.Text = "0";
						}
						if (fiyattxt.Text == "")
						{
							fiyattxt.Text = "0";
						}
						if (fiyat2txt.Text == "")
						{
							fiyat2txt.Text = "0";
						}
					}
					catch
                    {
						if (maliyet2txt.Text == "")
						{
							maliyet2txt.Text = "0";
						}
						if (fiyattxt.Text == "")
						{
							fiyattxt.Text = "0";
						}
						if (fiyat2txt.Text == "")
						{
							fiyat2txt.Text = "0";
						}
					}
					// These lines are outside any try, so a missing column here throws out of the
					// whole handler.
					fiyatturtxt.Text = reader["FIYATTUR"].ToString();
					toplamtastxt.Text = string.Format("{0:f0}", reader["TOPLAMTAS"].ToString());
					atolyetxt.Text = reader["ATOLYE"].ToString();
					grup1txt.Text = reader["GRUP1"].ToString();
					grup2txt.Text = reader["GRUP2"].ToString();
					grup3txt.Text = reader["GRUP3"].ToString();
					// The sixteen checked lists grup1_txt to grup16_txt are loaded only when
					// anatur is "3". For other types they keep whatever they showed before.
					if (ANAMENUForm.anatur == "3") 
                    {
						try 
                        {
							int index = 0;

							// Only a list with a selected item is unchecked first. Every list
							// then receives the stored value.
							index = grup1_txt.SelectedIndex;
							if (index >= 0)
							{
								grup1_txt.SetItemChecked(index, false);
								grup1_txt.Text = "";
								grup1_txt.ClearSelected();
							}
							grup1_txt.Text = reader["GRUP1_"].ToString();

							index = grup2_txt.SelectedIndex;
							if (index >= 0)
							{
								grup2_txt.SetItemChecked(index, false);
								grup2_txt.Text = "";
								grup2_txt.ClearSelected();
							}
							grup2_txt.Text = reader["GRUP2_"].ToString();

							index = grup3_txt.SelectedIndex;
							if (index >= 0)
							{
								grup3_txt.SetItemChecked(index, false);
								grup3_txt.Text = "";
								grup3_txt.ClearSelected();
							}
							grup3_txt.Text = reader["GRUP3_"].ToString();

							index = grup4_txt.SelectedIndex;
							if (index >= 0)
							{
								grup4_txt.SetItemChecked(index, false);
								grup4_txt.Text = "";
								grup4_txt.ClearSelected();
							}
							grup4_txt.Text = reader["GRUP4_"].ToString();

							index = grup5_txt.SelectedIndex;
							if (index >= 0)
							{
								grup5_txt.SetItemChecked(index, false);
								grup5_txt.Text = "";
								grup5_txt.ClearSelected();
							}
							grup5_txt.Text = reader["GRUP5_"].ToString();

							index = grup6_txt.SelectedIndex;
							if (index >= 0)
							{
								grup6_txt.SetItemChecked(index, false);
								grup6_txt.Text = "";
								grup6_txt.ClearSelected();
							}
							grup6_txt.Text = reader["GRUP6_"].ToString();

							index = grup7_txt.SelectedIndex;
							if (index >= 0)
							{
								grup7_txt.SetItemChecked(index, false);
								grup7_txt.Text = "";
								grup7_txt.ClearSelected();
							}
							grup7_txt.Text = reader["GRUP7_"].ToString();

							index = grup8_txt.SelectedIndex;
							if (index >= 0)
							{
								grup8_txt.SetItemChecked(index, false);
								grup8_txt.Text = "";
								grup8_txt.ClearSelected();
							}
							grup8_txt.Text = reader["GRUP8_"].ToString();

							index = grup9_txt.SelectedIndex;
							if (index >= 0)
							{
								grup9_txt.SetItemChecked(index, false);
								grup9_txt.Text = "";
								grup9_txt.ClearSelected();
							}
							grup9_txt.Text = reader["GRUP9_"].ToString();

							index = grup10_txt.SelectedIndex;
							if (index >= 0)
							{
								grup10_txt.SetItemChecked(index, false);
								grup10_txt.Text = "";
								grup10_txt.ClearSelected();
							}
							grup10_txt.Text = reader["GRUP10_"].ToString();

							index = grup11_txt.SelectedIndex;
							if (index >= 0)
							{
								grup11_txt.SetItemChecked(index, false);
								grup11_txt.Text = "";
								grup11_txt.ClearSelected();
							}
							grup11_txt.Text = reader["GRUP11_"].ToString();

							index = grup12_txt.SelectedIndex;
							if (index >= 0)
							{
								grup12_txt.SetItemChecked(index, false);
								grup12_txt.Text = "";
								grup12_txt.ClearSelected();
							}
							grup12_txt.Text = reader["GRUP12_"].ToString();

							index = grup13_txt.SelectedIndex;
							if (index >= 0)
							{
								grup13_txt.SetItemChecked(index, false);
								grup13_txt.Text = "";
								grup13_txt.ClearSelected();
							}
							grup13_txt.Text = reader["GRUP13_"].ToString();

							index = grup14_txt.SelectedIndex;
							if (index >= 0)
							{
								grup14_txt.SetItemChecked(index, false);
								grup14_txt.Text = "";
								grup14_txt.ClearSelected();
							}
							grup14_txt.Text = reader["GRUP14_"].ToString();

							index = grup15_txt.SelectedIndex;
							if (index >= 0)
							{
								grup15_txt.SetItemChecked(index, false);
								grup15_txt.Text = "";
								grup15_txt.ClearSelected();
							}
							grup15_txt.Text = reader["GRUP15_"].ToString();

							index = grup16_txt.SelectedIndex;
							if (index >= 0)
							{
								grup16_txt.SetItemChecked(index, false);
								grup16_txt.Text = "";
								grup16_txt.ClearSelected();
							}
							grup16_txt.Text = reader["GRUP16_"].ToString();
						}
						catch 
                        {

						}
					}
					// When anatur is "3" and the list block above fails, this block still runs,
					// because each block has its own try.
					try 
                    {
						grup4txt.Text = reader["GRUP4"].ToString();
						grup5txt.Text = reader["GRUP5"].ToString();
						grup6txt.Text = reader["GRUP6"].ToString();
						grup7txt.Text = reader["GRUP7"].ToString();
						grup8txt.Text = reader["GRUP8"].ToString();
						grup9txt.Text = reader["GRUP9"].ToString();
						grup10txt.Text = reader["GRUP10"].ToString();
						grup11txt.Text = reader["GRUP11"].ToString();
						grup12txt.Text = reader["GRUP12"].ToString();
						grup13txt.Text = reader["GRUP13"].ToString();
						grup14txt.Text = reader["GRUP14"].ToString();
						grup15txt.Text = reader["GRUP15"].ToString();
						grup16txt.Text = reader["GRUP16"].ToString();
						grup17txt.Text = reader["GRUP17"].ToString();
						grup18txt.Text = reader["GRUP18"].ToString();
						grup19txt.Text = reader["GRUP19"].ToString();
						grup20txt.Text = reader["GRUP20"].ToString();
						ureticitxt.Text = reader["URETICI"].ToString();
						kisaunvantxt.Text = reader["KISAUNVAN"].ToString();
						isemrinotxt.Text = reader["ISEMRINO"].ToString();
						refnotxt.Text = reader["REFNO"].ToString();
						pcilatxt.Text = reader["PCILA"].ToString();
						psadetxt.Text = reader["PSADE"].ToString();
						pmihlamatxt.Text = reader["PMIHLAMA"].ToString();
						satinalinmistxt.EditValue = reader["SATINALINMIS"].ToString();
						onaylanditxt.EditValue = reader["ONAYLANDI"].ToString();
						web2txt.EditValue = reader["WEB2"].ToString();
						web3txt.EditValue = reader["WEB3"].ToString();
						olcutxt.Text = reader["OLCU"].ToString();
						web2fiyatgizletxt.EditValue = reader["WEB2FIYATGIZLE"].ToString();
						stokaliskodutxt.Text = reader["STOKALISHESAPKODU"].ToString();
						stoksatiskodutxt.Text = reader["STOKSATISHESAPKODU"].ToString();
					}
					catch 
                    {

					}
				}
				// resim_getir only reads files, so it can run while the reader is still open on
				// the shared connection.
				resim_getir();
				reader.Close();
			} 
            else 
            {
				// This reopens the connection only when it is closed, so the new-code query has an
				// open connection.
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed) 
                {
					ANAMENUForm.baglanti.Open();
				}
				if (kodtxt.Text != "") 
                {
					// Counts codes that start with the typed text, have PARTI '1' and share this
					// ANATUR. The count plus one becomes the running number appended to the typed
					// text.
					SqlCommand command = new SqlCommand("select Count(*) +1 as NUMARA from URUNMAMUL Where KOD LIKE(@KOD + '%') and PARTI = '1' and ANATUR='" + ANAMENUForm.anatur + "' ", ANAMENUForm.baglanti);
					command.Parameters.AddWithValue("@KOD", kodtxt.Text);
					SqlDataReader reader = command.ExecuteReader();
					if (reader.Read()) 
                    {
						string hali = reader["NUMARA"].ToString();
						// The padding keeps the final code at the configured length. Example: the
						// typed text is "AB", NUMARA is "5" and the length is 8. uzunluk starts at
						// 3, the loop adds four zeros to the initial one, and the result is "AB" +
						// "00000" + "5", which is "AB000005" with 8 characters.
						int numarauzunluk = hali.Length;
						int koduzunluk = kodtxt.Text.Length;
						int uzunluk = numarauzunluk + koduzunluk;
						string sifirlar = "0";
						// Type "1" uses haliuzunluk and every other type uses urunmamuluzunluk.
						// Both branches apply the same arithmetic.
						if (ANAMENUForm.anatur == "1") 
                        {
							while (uzunluk < Convert.ToInt32(ANAMENUForm.haliuzunluk) - 1) 
                            {
								sifirlar += "0";
								uzunluk++;
							}
							if (koduzunluk + numarauzunluk < Convert.ToInt32(ANAMENUForm.haliuzunluk)) 
                            {
								kodtxt.Text = kodtxt.Text + sifirlar + hali;
							} 
                            else 
                            {
								// This branch is reached when the text plus the number already
								// reach the length. The number is appended without zeros only if
								// the total equals the length exactly. Otherwise the typed code is
								// left as it is.
								if (kodtxt.Text.Length + hali.Length <= ANAMENUForm.haliuzunluk)
									kodtxt.Text = kodtxt.Text + hali;
							}
						}
						else 
                        {
							while (uzunluk < Convert.ToInt32(ANAMENUForm.urunmamuluzunluk) - 1) 
                            {
								sifirlar += "0";
								uzunluk++;
							}
							if (koduzunluk + numarauzunluk < Convert.ToInt32(ANAMENUForm.urunmamuluzunluk)) 
                            {
								kodtxt.Text = kodtxt.Text + sifirlar + hali;
							} 
                            else 
                            {
								if (kodtxt.Text.Length + hali.Length <= ANAMENUForm.urunmamuluzunluk)
									kodtxt.Text = kodtxt.Text + hali;
							}
						}
					}
					// The reader is closed first, and the images are then looked up under the
					// generated code.
					reader.Close();
					resim_getir();
				}
				// Resets the fields for a new record. The currency comes from parametredoviz, and
				// the multiplier is mamulkatsayi shown with two decimals.
				partitxt.Text = "";
				sabitleri_getir();
				tedarikcikodutxt.Text = "";
				aciklama1txt.Text = "";
				aciklama3txt.Text = "";
				aciklama2txt.Text = "";
				doviztxt.Text = parametredoviz;
				toplamgramtxt.Text = "0";
				bitmisgramtxt.Value = Convert.ToDecimal(0);
				firegramtxt.Text = "0";
				maliyettxt.Text = "0";
				carpantxt.Text = string.Format("{0:n2}", mamulkatsayi);
				etikettxt.Text = "0";
				atolyetxt.Text = "";
				grup6txt.Text = "";
				grup7txt.Text = "";
				grup8txt.Text = "";
				grup9txt.Text = "";
				grup10txt.Text = "";
				grup11txt.Text = "";
				grup12txt.Text = "";
				grup13txt.Text = "";
				grup14txt.Text = "";
				grup15txt.Text = "";
				grup16txt.Text = "";
				grup17txt.Text = "";
				grup18txt.Text = "";
				grup19txt.Text = "";
				grup20txt.Text = "";
				ureticitxt.Text = "";
				isemrinotxt.Text = "";
				refnotxt.Text = "";
				pcilatxt.Text = "0";
				psadetxt.Text = "0";
				pmihlamatxt.Text = "0";
				fiyatturtxt.Text = "";
				fiyattxt.Text = "0";
				fiyat2txt.Text = "0";
				// Unlike the load path, these lists are reset whatever anatur is. Text is cleared
				// before the selected index is read, and only the selected item is unchecked.
				try 
                {
					grup1_txt.Text = "";
					int index = grup1_txt.SelectedIndex;
					if (index >= 0) grup1_txt.SetItemChecked(index, false);

					grup2_txt.Text = "";
					index = grup2_txt.SelectedIndex;
					if (index >= 0) grup2_txt.SetItemChecked(index, false);

					grup3_txt.Text = "";
					index = grup3_txt.SelectedIndex;
					if (index >= 0) grup3_txt.SetItemChecked(index, false);

					grup4_txt.Text = "";
					index = grup4_txt.SelectedIndex;
					if (index >= 0) grup4_txt.SetItemChecked(index, false);

					grup5_txt.Text = "";
					index = grup5_txt.SelectedIndex;
					if (index >= 0) grup5_txt.SetItemChecked(index, false);

					grup6_txt.Text = "";
					index = grup6_txt.SelectedIndex;
					if (index >= 0) grup6_txt.SetItemChecked(index, false);

					grup7_txt.Text = "";
					index = grup7_txt.SelectedIndex;
					if (index >= 0) grup7_txt.SetItemChecked(index, false);

					grup8_txt.Text = "";
					index = grup8_txt.SelectedIndex;
					if (index >= 0) grup8_txt.SetItemChecked(index, false);

					grup9_txt.Text = "";
					index = grup9_txt.SelectedIndex;
					if (index >= 0) grup9_txt.SetItemChecked(index, false);

					grup10_txt.Text = "";
					index = grup10_txt.SelectedIndex;
					if (index >= 0) grup10_txt.SetItemChecked(index, false);

					grup11_txt.Text = "";
					index = grup11_txt.SelectedIndex;
					if (index >= 0) grup11_txt.SetItemChecked(index, false);

					grup12_txt.Text = "";
					index = grup12_txt.SelectedIndex;
					if (index >= 0) grup12_txt.SetItemChecked(index, false);

					grup13_txt.Text = "";
					index = grup13_txt.SelectedIndex;
					if (index >= 0) grup13_txt.SetItemChecked(index, false);

					grup14_txt.Text = "";
					index = grup14_txt.SelectedIndex;
					if (index >= 0) grup14_txt.SetItemChecked(index, false);

					grup15_txt.Text = "";
					index = grup15_txt.SelectedIndex;
					if (index >= 0) grup15_txt.SetItemChecked(index, false);

					grup16_txt.Text = "";
					index = grup16_txt.SelectedIndex;
					if (index >= 0) grup16_txt.SetItemChecked(index, false);
				}
				catch 
                {

				}
			}
			// Both the load path and the new-code path end with the same refresh calls. The
			// connection is then closed, so other handlers must open it again themselves.
			stok_yenile();
			uretim_yenile();
			takim_yenile();
			kalip_yukle();
			renk_yukle();
			ozellik_yukle();

			ANAMENUForm.baglanti.Close();
		}

		/// <summary>
		/// Converts a price column for a numeric editor. DBNull gives 0m. Any other value is
		/// converted through its string form in the current culture, so a decimal 149.90 comes back
		/// as 149.90. Text that isn't numeric throws FormatException, which the caller's try
		/// catches.
		/// </summary>
		private static decimal fiyat_oku(object deger)
		{
			return deger == DBNull.Value ? 0m : Convert.ToDecimal(deger.ToString());
		}

        /// <summary>
        /// Fills the seven picture boxes from files in the MODEL folder under
        /// ANAMENUForm.resimpath. resim1 reads "&lt;code&gt;.jpg" and resimN reads
        /// "&lt;code&gt;_N.jpg", so code "AB000005" gives "AB000005_3.jpg" for resim3. Each image
        /// has its own try, so a missing or unreadable file affects only its own box. An empty code
        /// looks for ".jpg".
        /// </summary>
        private void resim_getir()
        {
            try
            {
                resim1.Image = null;
                string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg";
                if (System.IO.File.Exists(yol))
                {
                    // The image stays tied to its file for as long as it is alive, which is why
                    // kodtxt_Leave drops all images before reloading.
                    resim1.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg");
                }
                else
                {
                    resim1.Image = null;
                    resim1.Invalidate();
                }
            }
            catch
            {

            }

            try
            {
                resim2.Image = null;
                string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_2.jpg";
                if (System.IO.File.Exists(yol))
                {
                    resim2.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_2.jpg");
                }
                else
                {
                    resim2.Image = null;
                    resim2.Invalidate();
                }
            }
            catch
            {

            }

            try
            {
                resim3.Image = null;
                string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_3.jpg";
                if (System.IO.File.Exists(yol))
                {
                    resim3.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_3.jpg");
                }
                else
                {
                    resim3.Image = null;
                    resim3.Invalidate();
                }
            }
            catch
            {

            }

            try
            {
                resim4.Image = null;
                string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.jpg";
                if (System.IO.File.Exists(yol))
                {
                    resim4.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.jpg");
                }
                else
                {
                    resim4.Image = null;
                    resim4.Invalidate();
                }
            }
            catch
            {

            }

            try
            {
                resim5.Image = null;
                string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.jpg";
                if (System.IO.File.Exists(yol))
                {
                    resim5.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.jpg");
                }
                else
                {
                    resim5.Image = null;
                    resim5.Invalidate();
                }
            }
            catch
            {

            }

            try
            {
                resim6.Image = null;
                string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.jpg";
                if (System.IO.File.Exists(yol))
                {
                    resim6.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.jpg");
                }
                else
                {
                    resim6.Image = null;
                    resim6.Invalidate();
                }
            }
            catch
            {

            }

            try
            {
                resim7.Image = null;
                string yol = ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.jpg";
                if (System.IO.File.Exists(yol))
                {
                    resim7.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.jpg");
                }
                else
                {
                    resim7.Image = null;
                    resim7.Invalidate();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Saves with mode 1, then resets uretildi and uretilenadet. uretildi is checked after the
        /// production dialog closes, so resetting it here stops a value from an earlier run from
        /// triggering havuz_guncelle.
        /// </summary>
        private void uretbtn_Click(object sender, EventArgs e)
		{
			try 
            {
				kaydet(sender, e, 1);
				uretildi = 0;
				uretilenadet = 0;
				// The permission result comes back in ANAMENUForm.sonuc. "0" skips the whole
				// production step, but havuz_sondurum still runs.
				ANAMENUForm.yetkiler(5, 2, 1);
				if (ANAMENUForm.sonuc != "0") 
                {
					if (kodtxt.Text != "") 
                    {
						// The two gram editors must match exactly. On a mismatch, the return exits
						// the method, so sube_topla, model_topla and havuz_sondurum are skipped as
						// well.
						if (toplamgramtxt.Value != bitmisgramtxt.Value) 
                        {
							MessageBox.Show(ANAMENUForm.bitmisgrammesaji, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							bitmisgramtxt.Focus();
							return;
						}
						// The product's identifying values, its gram total formatted to three
						// decimals, its cost and its currency are stored in this form's fields
						// before the dialog opens.
						urunmamulkod = kodtxt.Text;
						urunmamulparti = partitxt.Text;
						urunmamuluruntur = turtxt.Text;
						urunmamuluruncins = cinstxt.Text;
						urunmamulurunaile = ailetxt.Text;
						urunmamulgram = string.Format("{0:N3}", bitmisgramtxt.Value);
						aciklama = aciklama1txt.Text;
						// A second cost of zero is replaced by the first cost. This parse relies
						// on maliyet2txt holding a number, which the "0" defaults in kodtxt_Leave
						// provide.
						if (Convert.ToDouble(maliyet2txt.Text) == 0.0) 
                        {
							maliyet2txt.Text = maliyettxt.Text;
						}
						maliyet = maliyettxt.Value;
						doviz = doviztxt.Text;
						urunmamul_uret urunmamul_Uret = new urunmamul_uret();
						urunmamul_Uret.kisaunvantxt.Text = kisaunvantxt.Text;
						urunmamul_Uret.ureticitxt.Text = ureticitxt.Text;
						urunmamul_Uret.maliyet2txt.Value = maliyet2txt.Value;
						// ShowDialog blocks until the production dialog closes. Only after that
						// are uretildi and the checkbox examined.
						urunmamul_Uret.ShowDialog();

						// havuz_guncelle runs only for items not marked as purchased and only when
						// uretildi was set to 1.
						if (satinalinmistxt.Checked == false) 
                        {
							if (uretildi == 1) 
                            {
								havuz_guncelle();
							}
						}
						stok_yenile();
						uretim_yenile();
						takim_yenile();
						kalip_yukle();
						renk_yukle();
						ozellik_yukle();
						// Answering Yes prints labels through the same handler as dropDownButton2,
						// passing the original sender and arguments.
						if (MessageBox.Show(ANAMENUForm.etiketbasmamesaji, "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							dropDownButton2_Click(sender, e);
						}
					} 
                    else 
                    {
						MessageBox.Show("seçili ürün olmadan üretim yapılamaz, kontrol ediniz...!", "BİLGİ", MessageBoxButtons.OK);
						kodtxt.Focus();
					}
					sube_topla();
					model_topla();
				}
				havuz_sondurum();
			} 
            catch
            {

			}
		}

		/// <summary>
		/// Opens atolyetanimiform modally. Nothing on this form is reloaded after it closes.
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
			atolyetanimiform atolyetanimiform = new atolyetanimiform();
			atolyetanimiform.ShowDialog();
		}
	}
}
