/*
 * Undoes the stock effect of the sales row focused in satisgrid and runs the sales form's helper
 * dialogs and field handlers. sil_stokguncelle reads the row's TUR to pick a stock kind and its
 * HARTIP to pick a direction. It then takes ADET and GRAM back out of the STOKDUR counters, or out
 * of HAVUZSTOK for pooled stone rows. The button handlers check a permission and a date, pass
 * header values to a modal form through its static fields, and reload the grid with data_yukle
 * when the form closes. The barcode handlers fill price, weight and stock fields from URUNMAMUL
 * and STOKDUR. Every database call goes through the shared ANAMENUForm.baglanti connection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
	public partial class satis : Form
	{
		/// <summary>
		/// A null value is sent as DBNull.Value, so the database receives NULL and the provider
		/// gets a parameter value it accepts.
		/// </summary>
		private static void parametre_ekle(SqlCommand komut, string ad, object deger)
		{
			komut.Parameters.AddWithValue(ad, deger ?? DBNull.Value);
		}

		/// <summary>
		/// Every step reads the focused row, so the row being reversed must stay focused until this
		/// method returns. Each STOKDUR update runs only after a Count(*) on the same key finds at
		/// least one record; otherwise nothing changes.
		/// </summary>
		private void sil_stokguncelle()
		{
			// Closing and then reopening leaves the shared connection open, whether or not it was
			// open before.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandType = System.Data.CommandType.Text;
			sqlCommand.Connection = ANAMENUForm.baglanti;
			parametre_ekle(sqlCommand, "@madenkod", Convert.ToString(this.satisgrid.GetFocusedRowCellValue("MADENKOD")));
			parametre_ekle(sqlCommand, "@sube", Convert.ToString(this.satisgrid.GetFocusedRowCellValue("SUBE")));
			parametre_ekle(sqlCommand, "@ayar", Convert.ToString(this.satisgrid.GetFocusedRowCellValue("AYAR")));
			parametre_ekle(sqlCommand, "@parti", Convert.ToString(this.satisgrid.GetFocusedRowCellValue("PARTI")));
			// ADET and GRAM are passed as the grid holds them, so a null cell becomes a NULL
			// parameter.
			parametre_ekle(sqlCommand, "@adet", this.satisgrid.GetFocusedRowCellValue("ADET"));
			parametre_ekle(sqlCommand, "@gram", this.satisgrid.GetFocusedRowCellValue("GRAM"));
			string stokturu = "";
			// TUR decides the stock kind. Any value other than these three leaves stokturu empty, so
			// neither branch below updates anything. The focused row needs non-null TUR and
			// HARTIP, or ToString throws.
			if (this.satisgrid.GetFocusedRowCellValue("TUR").ToString() == "GRAM MAMUL")
			{
				stokturu = "GM";
			}
			else if (this.satisgrid.GetFocusedRowCellValue("TUR").ToString() == "ÜRÜN MAMUL")
			{
				stokturu = "UM";
			}
			else if (this.satisgrid.GetFocusedRowCellValue("TUR").ToString() == "STOK")
			{
				stokturu = "TA";
			}
			// Only these four HARTIP codes take the row back out of the issued totals, ACIKAN and
			// GCIKAN. Any other code skips this block.
			if (this.satisgrid.GetFocusedRowCellValue("HARTIP").ToString() == "S" || this.satisgrid.GetFocusedRowCellValue("HARTIP").ToString() == "VS" || this.satisgrid.GetFocusedRowCellValue("HARTIP").ToString() == "KS" || this.satisgrid.GetFocusedRowCellValue("HARTIP").ToString() == "IE")
			{
				if (stokturu == "GM")
				{
					sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @madenkod and SUBE=@sube";
					int kayitsayisi = (int)sqlCommand.ExecuteScalar();
					if (kayitsayisi > 0)
					{
						ANAMENUForm.baglanti.Close();
						ANAMENUForm.baglanti.Open();
						sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, GCIKAN = GCIKAN - @gram Where URUNKOD=@madenkod and SUBE = @sube and AYAR=@ayar";
						sqlCommand.ExecuteNonQuery();
					}
				}
				else if (stokturu == "UM")
				{
					sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @madenkod and PARTI=@parti and SUBE=@sube";
					int kayitsayisi = (int)sqlCommand.ExecuteScalar();
					if (kayitsayisi > 0)
					{
						ANAMENUForm.baglanti.Close();
						ANAMENUForm.baglanti.Open();
						sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, GCIKAN = GCIKAN - @gram Where URUNKOD=@madenkod and PARTI =@parti and SUBE = @sube";
						sqlCommand.ExecuteNonQuery();
					}
				}
				else if (stokturu == "TA")
				{
					// For stone rows, the gram weight taken off is GRAM times the CARPAN of the
					// stone in TAS.
					double carpan = 0.0;
					try
					{
						string cmdText = "Select CARPAN from TAS Where KOD = @madenkod";
						SqlCommand sqlCommand2 = new SqlCommand(cmdText, ANAMENUForm.baglanti);
						sqlCommand2.Parameters.AddWithValue("@madenkod", this.satisgrid.GetFocusedRowCellValue("MADENKOD").ToString());
						carpan = (double)sqlCommand2.ExecuteScalar();
					}
					catch
					{
						// A failed lookup falls back to 0.2. This covers a missing TAS row, a NULL
						// CARPAN, or a value that is not a double. With GRAM 10, @hesapgram is
						// then 2.000.
						carpan = 0.2;
					}
					sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @madenkod  and SUBE=@sube";
					int kayitsayisi = (int)sqlCommand.ExecuteScalar();
					if (kayitsayisi > 0)
					{
						// Rounding uses three decimals, with midpoints away from zero. For
						// example, 1.2345 becomes 1.235.
						sqlCommand.Parameters.AddWithValue("@hesapgram", Math.Round(Convert.ToDouble(this.satisgrid.GetFocusedRowCellValue("GRAM").ToString()) * carpan, 3, MidpointRounding.AwayFromZero));
						sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, GCIKAN = GCIKAN - @hesapgram Where URUNKOD=@madenkod and  SUBE = @sube";
						sqlCommand.ExecuteNonQuery();
					}
				}
			}
			// Only HA, KA and IA continue to the received totals, AGIREN and GGIREN. The two code
			// sets share no value, so at most one of the two blocks updates stock.
			if (!(this.satisgrid.GetFocusedRowCellValue("HARTIP").ToString() == "HA") && !(this.satisgrid.GetFocusedRowCellValue("HARTIP").ToString() == "KA") && !(this.satisgrid.GetFocusedRowCellValue("HARTIP").ToString() == "IA"))
			{
				return;
			}
			if (stokturu == "GM")
			{
				sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @madenkod and SUBE=@sube and AYAR=@ayar";
				int kayitsayisi = (int)sqlCommand.ExecuteScalar();
				if (kayitsayisi > 0)
				{
					sqlCommand.CommandText = "Update STOKDUR SET AGIREN = AGIREN - @adet, GGIREN = GGIREN - @gram Where URUNKOD=@madenkod and SUBE = @sube and AYAR=@ayar";
					sqlCommand.ExecuteNonQuery();
				}
			}
			else if (stokturu == "UM")
			{
				sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @madenkod and PARTI=@parti and SUBE=@sube";
				int kayitsayisi = (int)sqlCommand.ExecuteScalar();
				if (kayitsayisi > 0)
				{
					sqlCommand.CommandText = "Update STOKDUR SET AGIREN = AGIREN - @adet, GGIREN = GGIREN - @gram Where URUNKOD=@madenkod and PARTI =@parti and SUBE = @sube";
					sqlCommand.ExecuteNonQuery();
				}
			}
			else
			{
				// Any TUR other than the three known kinds leaves stokturu empty, and the method
				// stops here.
				if (!(stokturu == "TA"))
				{
					return;
				}
				double satirgram = 0.0;
				satirgram = Convert.ToDouble(this.satisgrid.GetFocusedRowCellValue("GRAM").ToString());
				// A pooled stone row (HAVUZSTOK "Y") is reversed only in HAVUZSTOK. The return
				// below keeps STOKDUR unchanged for such rows.
				if (this.satisgrid.GetFocusedRowCellValue("HAVUZSTOK").ToString() == "Y")
				{
					SqlCommand sqlCommand3 = new SqlCommand("Select Count(*) From HAVUZSTOK  Where KOD = @madenkod", ANAMENUForm.baglanti);
					sqlCommand3.Parameters.AddWithValue("@madenkod", this.satisgrid.GetFocusedRowCellValue("MADENKOD").ToString());
					int havuzkayitsayisi = (int)sqlCommand3.ExecuteScalar();
					if (havuzkayitsayisi > 0)
					{
						if (this.satisgrid.GetFocusedRowCellValue("BIRIM").ToString() == "CRAT")
						{
							// A carat row is divided by 5 first. With 10 CRAT, @gram is 2.00 and
							// @krat is 10.00. A row in any other unit of 10 gives @gram 10.00 and
							// @krat 50.00.
							satirgram /= 5.0;
						}
						sqlCommand3.Parameters.AddWithValue("@gram", Math.Round(satirgram, 2, MidpointRounding.AwayFromZero));
						sqlCommand3.Parameters.AddWithValue("@krat", Math.Round(satirgram * 5.0, 2, MidpointRounding.AwayFromZero));
						sqlCommand3.CommandText = "UPDATE HAVUZSTOK SET GRAM =GRAM - @gram,KRAT=KRAT- @krat  Where KOD = @madenkod";
						sqlCommand3.ExecuteNonQuery();
					}
					return;
				}
				sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @madenkod  and SUBE=@sube";
				int kayitsayisi = (int)sqlCommand.ExecuteScalar();
				if (kayitsayisi > 0)
				{
					// A non-pooled stone row takes GRAM / 5 off GGIREN, rounded to three decimals.
					// For example, 7 becomes 1.400.
					sqlCommand.Parameters.AddWithValue("@hesapgram", Math.Round(satirgram / 5.0, 3, MidpointRounding.AwayFromZero));
					sqlCommand.CommandText = "Update STOKDUR SET AGIREN = AGIREN - @adet, GGIREN = GGIREN - @hesapgram Where URUNKOD=@madenkod and  SUBE = @sube";
					sqlCommand.ExecuteNonQuery();
				}
			}
		}

		private void simpleButton4_Click(object sender, EventArgs e)
		{
			// yetkiler leaves its answer in ANAMENUForm.sonuc. A "0" there ends the handler before
			// anything is written.
			ANAMENUForm.yetkiler(8, 2, 2);
			if (ANAMENUForm.sonuc == "0")
			{
				return;
			}
			// The date box still shows only its separators, so no date was typed.
			if (tarihtxt.Text == "  /  /")
			{
				MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
				tarihtxt.Focus();
				return;
			}
			// baslik_kayit runs first when no document number is shown, so the evraknotxt value
			// copied below is read after it has run.
			if (evraknotxt.Text.Trim() == "")
			{
				baslik_kayit();
			}
			// The dialog gets its input from these static fields, so they must be set before it is
			// created and shown.
			exchange_ekleform.exevrakno = evraknotxt.Text;
			exchange_ekleform.exbelgeno = belgenotxt.Text;
			exchange_ekleform.excarikodu = carihareketfoyu.carifirmakod;
			exchange_ekleform.excariadi = carihareketfoyu.carifirmaadi;
			exchange_ekleform.extarih = tarihtxt.Text;
			exchange_ekleform.exsube = carihareketfoyu.sube;
			exchange_ekleform.exbolum = bolumtxt.Text;
			exchange_ekleform.exbanko = bankotxt.Text;
			exchange_ekleform exchangeForm = new exchange_ekleform();
			exchangeForm.ShowDialog();
			// The grid is reloaded after the modal dialog closes, so rows it added appear.
			data_yukle();
		}

		private void simpleButton6_Click(object sender, EventArgs e)
		{
			ANAMENUForm.yetkiler(8, 1, 2);
			if (ANAMENUForm.sonuc == "0")
			{
				return;
			}
			if (tarihtxt.Text == "  /  /")
			{
				MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
				tarihtxt.Focus();
				return;
			}
			if (evraknotxt.Text.Trim() == "")
			{
				baslik_kayit();
			}
			alis_ekle.aliskisaunvan = carihareketfoyu.carifirmaadi;
			alis_ekle.aliscarikodu = carihareketfoyu.carifirmakod;
			alis_ekle.alissube = carihareketfoyu.sube;
			// The purchase dialog gets today's date as yyyyMMdd, not the date typed in tarihtxt.
			alis_ekle.tarih = DateTime.Now.Date.ToString("yyyyMMdd");
			// Convert.ToInt32 throws if evraknotxt is still empty or not numeric after
			// baslik_kayit.
			evraknosu = Convert.ToInt32(evraknotxt.Text);
			alis_ekle alisForm = new alis_ekle();
			alisForm.Tag = 0;
			alisForm.ShowDialog();
			data_yukle();
		}

		private void barkodadettxt_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void barkodfiyattxt_Leave(object sender, EventArgs e)
		{
			try
			{
				// Both totals are recomputed when the price box loses focus. A conversion error is
				// swallowed, which leaves the old values in place.
				barkodtutartxt.Value = barkodadettxt.Value * barkodfiyattxt.Value;
				// gramtxt holds the unit weight stored by barkodpartitxt_Leave. For example, 3
				// pieces at 2.5 give 7.5.
				barkodgramtxt.Value = barkodadettxt.Value * Convert.ToDecimal(gramtxt);
			}
			catch
			{
			}
		}

		private void barkodpartitxt_Leave(object sender, EventArgs e)
		{
			// A product lookup needs both a barcode and a batch. Otherwise only the default batch
			// below can apply.
			if (barkodtxt.Text.Trim() != "" && barkodpartitxt.Text.Trim() != "")
			{
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand urunKomut = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
				urunKomut.Parameters.AddWithValue("@kod", barkodtxt.Text);
				urunKomut.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
				SqlDataReader sqlDataReader = urunKomut.ExecuteReader();
				if (sqlDataReader.Read())
				{
					kasatxt.Text = sqlDataReader["DOVIZ"].ToString();
					// A string ignores the N2 format, so the column text is copied as stored.
					barkodfiyattxt.Text = $"{sqlDataReader["ETIKET"].ToString():N2}";
					maliyetfiyattxt.Text = $"{sqlDataReader["MALIYET"].ToString():N2}";
					barkodtutartxt.Text = $"{sqlDataReader["ETIKET"].ToString():N2}";
					barkodaciklamatxt.Text = sqlDataReader["ACIKLAMA1"].ToString();
					barkodgramtxt.Text = $"{sqlDataReader["BITMISGRAM"].ToString():N2}";
					// gramtxt takes BITMISGRAM parsed with the current culture, and it is reused
					// later for gram totals.
					gramtxt = Convert.ToDouble($"{sqlDataReader["BITMISGRAM"].ToString():N2}");
					baruruntur = sqlDataReader["TUR"].ToString();
					baruruncins = sqlDataReader["CINS"].ToString();
					barurunaile = sqlDataReader["AILE"].ToString();
					// A product found by barcode is recorded as movement type VS.
					hartiptxt.Text = "VS";
					barkodadettxt.Focus();
				}
				sqlDataReader.Close();
				try
				{
					// The stock on hand is the sum of received minus issued for this branch,
					// product and batch. If no row matches, SUM returns NULL, the cast to double
					// throws, and the catch shows 0.
					SqlCommand sqlCommand = new SqlCommand("select SUM(AGIREN-ACIKAN) from STOKDUR Where SUBE = @sube and URUNKOD =@kod and PARTI =@parti", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@sube", (object)carihareketfoyu.sube ?? DBNull.Value);
					sqlCommand.Parameters.AddWithValue("@kod", barkodtxt.Text);
					sqlCommand.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
					barkodstokadetitxt.Text = $"{(double)sqlCommand.ExecuteScalar():N0}";
				}
				catch
				{
					barkodstokadetitxt.Value = 0m;
				}
			}
			if (barkodpartitxt.Text.Trim() == "")
			{
				// An empty batch defaults to "1", so a later lookup has a batch to match.
				barkodpartitxt.Text = "1";
			}
		}

		private void button14_Click(object sender, EventArgs e)
		{
			try
			{
				urunmamul_reh urunmamul_reh = new urunmamul_reh();
				urunmamul_reh.bul = barkodtxt.Text;
				// A product counts as chosen only when the dialog returns Yes. Its code is read
				// from the static mamulkod.
				if (urunmamul_reh.ShowDialog() == DialogResult.Yes)
				{
					barkodtxt.Text = FENSAZO.urunmamul_reh.mamulkod;
					// The preview image is MODEL\<code>.jpg under ANAMENUForm.resimpath. Without
					// that file, the picture is cleared.
					string path = ANAMENUForm.resimpath + "\\MODEL\\" + barkodtxt.Text + ".jpg";
					if (System.IO.File.Exists(path))
					{
						resimprew.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + barkodtxt.Text + ".jpg");
					}
					else
					{
						resimprew.Image = null;
						resimprew.Invalidate();
					}
					barkodtxt.Focus();
				}
			}
			catch
			{
			}
		}

		private void satisgrid_ColumnPositionChanged(object sender, EventArgs e)
		{
			if (!((GridColumn)sender).Visible)
			{
				// Both branches save the same two entries to FENSAZO.INI in the program folder:
				// visibility under SATISGRD_<field> and the visible index under
				// SATISGRD_INDEX<field>.
				string fieldName = ((GridColumn)sender).FieldName;
				RWIniFiles rWIniFiles = new RWIniFiles();
				rWIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
				rWIniFiles.WriteIni("", "SATISGRD_" + fieldName, ((GridColumn)sender).Visible.ToString());
				rWIniFiles.WriteIni("", "SATISGRD_INDEX" + fieldName, ((GridColumn)sender).VisibleIndex.ToString());
			}
			else
			{
				string fieldName = ((GridColumn)sender).FieldName;
				RWIniFiles rWIniFiles = new RWIniFiles();
				rWIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
				rWIniFiles.WriteIni("", "SATISGRD_" + fieldName, ((GridColumn)sender).Visible.ToString());
				rWIniFiles.WriteIni("", "SATISGRD_INDEX" + fieldName, ((GridColumn)sender).VisibleIndex.ToString());
			}
		}

		private void iadeislemi_CheckedChanged(object sender, EventArgs e)
		{
			// The return checkbox state is saved as "true" or "false" under iadeedilen.
			if (iadeislemitxt.Checked)
			{
				RWIniFiles rWIniFiles = new RWIniFiles();
				rWIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
				rWIniFiles.WriteIni("", "iadeedilen", "true");
			}
			else
			{
				RWIniFiles rWIniFiles = new RWIniFiles();
				rWIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
				rWIniFiles.WriteIni("", "iadeedilen", "false");
			}
		}

		private void referanstxt_Leave(object sender, EventArgs e)
		{
			// Leaving the reference box moves focus straight to the price box.
			barkodfiyattxt.Focus();
		}

		private void simpleButton7_Click(object sender, EventArgs e)
		{
			ANAMENUForm.yetkiler(8, 8, 1);
			if (ANAMENUForm.sonuc != "0")
			{
				if (tarihtxt.Text == "  /  /")
				{
					MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
					tarihtxt.Focus();
					return;
				}
				// Unlike the other dialog buttons, this one calls baslik_kayit even when a
				// document number already exists.
				baslik_kayit();
				sube_sat_al.evrakno = evraknotxt.Text;
				sube_sat_al.belgeno = belgenotxt.Text;
				sube_sat_al.carikod = carihareketfoyu.carifirmakod;
				sube_sat_al.cariadi = carihareketfoyu.carifirmaadi;
				sube_sat_al.sube = carihareketfoyu.sube;
				sube_sat_al subeForm = new sube_sat_al();
				subeForm.ShowDialog();
				data_yukle();
			}
		}

		private void satisgrid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// The old picture is cleared first, so a row without a code or image shows nothing.
			resimprew.Image = null;
			resimprew.Invalidate();
			// Convert.ToString turns a null cell into an empty string, which skips the file check.
			if (Convert.ToString(this.satisgrid.GetFocusedRowCellValue("MADENKOD")) != "")
			{
				string path = ANAMENUForm.resimpath + "\\MODEL\\" + this.satisgrid.GetFocusedRowCellValue("MADENKOD").ToString() + ".jpg";
				if (System.IO.File.Exists(path))
				{
					resimprew.Image = Image.FromFile(path);
				}
				else
				{
					resimprew.Image = null;
					resimprew.Invalidate();
				}
			}
		}

		private void button10_Click(object sender, EventArgs e)
		{
			kasareh kasareh = new kasareh();
			// The cash box and its currency are taken only on a Yes result, but focus returns to
			// kasatxt either way.
			if (kasareh.ShowDialog() == DialogResult.Yes)
			{
				kasatxt.Text = FENSAZO.kasareh.kasakod;
				doviztxt.Text = FENSAZO.kasareh.kasadoviz;
			}
			kasatxt.Focus();
		}

		private void fisyazici_Click(object sender, EventArgs e)
		{
			// The receipt is printed for the current document number and account code as they
			// stand.
			ANAMENUForm.fis_yazdir(evraknotxt.Text, carihareketfoyu.carifirmakod);
		}
	}
}
