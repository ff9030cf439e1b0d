/*
 * Runs the quote screen. The user picks a quote in the combo box as "FIRMA;SIPARISNO", and
 * siparisnotxt_TextChanged parses that text, loads the quote's ONS header into the static rate
 * fields, and binds its SIPARIS lines to the grid with quantity, weight and balance totals. New
 * lines come from a barcode scan (barcode_Leave) or from an RFID transfer table (button9_Click):
 * each one is priced from the quote's ounce prices and ratios, stamped with a new REFERANS number
 * and inserted, and then the screen reloads through the same TextChanged handler. The edit,
 * debit/credit, note and work-order dialogs get their keys through public static fields such as
 * siparisno and sirano, and every one of them ends with that reload. All database work goes
 * through the shared ANAMENUForm.baglanti connection, which is closed and reopened before most
 * queries.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO;

/// <summary>
/// Quote screen. The shared static connection ANAMENUForm.baglanti serves every query, and item
/// prices are built in the static fields below from the selected quote's rates.
/// </summary>
public class teklifform : Form
{
	/// <summary>
	/// All pricing state is static. It is shared by every open instance of this form and carries
	/// over from one scan to the next, and each path overwrites only the fields it reads.
	/// </summary>
	private static double kaynakfiyat = 0.0;

	/// <summary>
	/// Rate of the item's currency, read from column 1 of the newest KURLAR row. It multiplies the
	/// price, while kaynakfiyat, the quote currency's rate, divides it.
	/// </summary>
	private static double hedeffiyat = 0.0;

	/// <summary>
	/// Label price of the scanned product item. It is scaled by the quote's product multiplier and
	/// then converted to the quote currency before it is stored as FIYAT and TUTAR.
	/// </summary>
	private static double wishetiket = 0.0;

	/// <summary>
	/// The same label price kept unscaled, stored in ISCILIK of product lines.
	/// </summary>
	private static double wishetiketfiy = 0.0;

	/// <summary>
	/// Silver ounce price of the loaded quote (ONS.ONSGUMUS). Gram items whose HAMMADDE is "AG" are
	/// priced from it, and every line stores it in ONSGUMUS.
	/// </summary>
	private static double wishlistonsgumus = 0.0;

	/// <summary>
	/// ONS.MAMORAN of the loaded quote, a percentage applied to product label prices (label / 100 ×
	/// value), and stored as ORAN on product lines.
	/// </summary>
	private static double wishlistmamoran = 0.0;

	/// <summary>
	/// ONS.ALTORAN of the loaded quote. The barcode gram path multiplies the labour share by it
	/// directly, the RFID gram path by (100 − value), and barcode gram lines store it as ORAN.
	/// </summary>
	private static double wishlistaltoran = 0.0;

	/// <summary>
	/// Gold ounce price of the loaded quote (ONS.ONSALTIN), the default base for gram pricing, and
	/// stored on every line.
	/// </summary>
	private static double wishlistonsaltin = 0.0;

	/// <summary>
	/// Labour percentage from GRAMMAMUL.ISCILIK. The price formula divides it by 100, so 5 adds
	/// 0.05 per unit of the ratio it is scaled by.
	/// </summary>
	private static double wishiscilik = 0.0;

	/// <summary>
	/// Weight of the line: the scan tail / 100 for barcode gram items, BITMISGRAM for product
	/// items, and the transfer row's GRAM in the RFID gram path.
	/// </summary>
	private static double wishlistgram = 0.0;

	private static double wishlistadet = 0.0;

	/// <summary>
	/// ONS.PARITA of the loaded quote. Every inserted line stores it in PARITA, and none of the
	/// price formulas here use it.
	/// </summary>
	private static double wishlistparita = 0.0;

	/// <summary>
	/// Working price of a gram item. It starts as the ounce price per gram, is multiplied by weight
	/// and the fineness-plus-labour factor, and in the barcode path it is converted by
	/// altin_hesapla.
	/// </summary>
	private static double wishlisthasfiyat = 0.0;

	/// <summary>
	/// Fineness from GRAMMAMUL.MILYEM, used as a factor in the gram price and stored as MILYEM.
	/// Product lines store "0" instead.
	/// </summary>
	private static double wishlistmilyem = 0.0;

	/// <summary>
	/// Currency of the loaded quote (ONS.DOVIZ). It is the target of every conversion and the DOVIZ
	/// of every inserted line, and it is public because teklif_borc_alacak writes it on its debit
	/// and credit rows.
	/// </summary>
	public static string wishlistdoviz;

	/// <summary>
	/// Item code cut from the scan: the first 10 characters of a gram scan, or 6 or 7 characters of
	/// a product scan.
	/// </summary>
	public static string wishlistkod;

	/// <summary>
	/// Batch part of a product scan, the text after the separator. It is matched together with the
	/// code against URUNMAMUL and stored as PARTI.
	/// </summary>
	public static string wishlistparti;

	/// <summary>
	/// "GM" or "UM", chosen by scan length and stored as SIPARIS.TUR. The grid later shows it as
	/// 'GRAM MAMUL' or 'ÜRUN MAMUL'.
	/// </summary>
	public static string wishlisttur;

	/// <summary>
	/// GRAMMAMUL.ISDOVIZ, written only on gram lines. The product insert has no ISDOVIZ column.
	/// </summary>
	public static string wishisdoviz;

	public static string wishparti;

	/// <summary>
	/// Item description, taken from ACIKLAMA for gram items and ACIKLAMA1 for product items, and
	/// stored as ACIKLA1.
	/// </summary>
	public static string wishaciklama;

	/// <summary>
	/// DETAY of the loaded quote, copied into ACIKLA2 of every line added while that quote is
	/// loaded.
	/// </summary>
	public static string wishaciklama2;

	/// <summary>
	/// Currency of the item, taken from STKBRM for gram items and DOVIZ for product items. It names
	/// the second rate column in the KURLAR lookup.
	/// </summary>
	public static string wishdoviz;

	/// <summary>
	/// Account code of the loaded quote. It is stored as CARIKOD on each line, so the quick
	/// work-order path later uses it as KIME, and teklif_borc_alacak reads it for its rows.
	/// </summary>
	public static string wishfirmakod;

	/// <summary>
	/// Account name of the loaded quote. It is stored as CARIADI and handed to the work order
	/// dialog as musteriadi.
	/// </summary>
	public static string wishfirmaadi;

	/// <summary>
	/// Raw material of the last gram item read. The value "AG" switches pricing to the silver ounce
	/// price.
	/// </summary>
	public static string wishhammadde;

	/// <summary>
	/// Quote number taken from the combo text. It keys the ONS and SIPARIS queries and every
	/// insert, and it is public so dialogs such as teklif_borc_alacak act on the same quote. Each
	/// parse empties it first.
	/// </summary>
	public static string siparisno;

	/// <summary>
	/// SIRANO of the grid line handed to teklif_ekleform when a line is opened for editing.
	/// </summary>
	public static string sirano;

	/// <summary>
	/// TUR column of the stock row, stored as URUNTUR. It is separate from the line's own GM/UM
	/// TUR.
	/// </summary>
	public static string wishuruntur;

	/// <summary>
	/// wishyuzukno, wishuzunluk, wishgenislik and wishkalinlik are copied from the stock row to the
	/// SIPARIS columns of the same names without change.
	/// </summary>
	public static string wishyuzukno;

	public static string wishuzunluk;

	public static string wishgenislik;

	public static string wishkalinlik;

	public static string isemridepartman;

	public static string isemripersonel;

	/// <summary>
	/// Deadline text for quick work orders, parsed with Convert.ToDateTime. A null value gives
	/// DateTime.MinValue, and text that is not a date throws inside the work-order loop.
	/// </summary>
	public static string isemridedline;

	/// <summary>
	/// Set by teklif_newform for the quote it just created. Yeni_Click reads it once and clears it.
	/// </summary>
	public static string teklifsiparisno;

	/// <summary>
	/// Owns contextMenuStrip1 and toolTip1, and is disposed in Dispose.
	/// </summary>
	private IContainer components;

	private DataGridView teklifgrid;

	private Button cikis;

	private Button yazdır;

	private Button Sil;

	private Label label1;

	private Button Yeni;

	private Label onslbl;

	private Label mamulcarpan;

	private Label gramiscilik;

	private Label parite;

	private Label details;

	private CheckBox barcodechk;

	private TextBox barkodtxt;

	private TextBox tarihlbl;

	private TextBox Adettxt;

	private TextBox gramtxt;

	private TextBox toplamtxt;

	private Button button1;

	/// <summary>
	/// The quote picker. Its text must hold "name;number". Both TextChanged and Leave run
	/// siparisnotxt_TextChanged, so every keystroke and every focus loss reloads the quote.
	/// </summary>
	public ComboBox siparisnotxt;

	private ContextMenuStrip contextMenuStrip1;

	private ToolStripMenuItem işEmriAçToolStripMenuItem;

	private Button button6;

	private DataGridViewTextBoxColumn KOD;

	private DataGridViewTextBoxColumn PARTI;

	private DataGridViewTextBoxColumn TARIH;

	private DataGridViewTextBoxColumn TUR;

	private DataGridViewTextBoxColumn MILYEM;

	private DataGridViewTextBoxColumn ADET;

	private DataGridViewTextBoxColumn GRAM;

	private DataGridViewTextBoxColumn DOVIZ;

	private DataGridViewTextBoxColumn FIYAT;

	private DataGridViewTextBoxColumn TUTAR;

	private DataGridViewTextBoxColumn TASLAR;

	private DataGridViewCheckBoxColumn ISEMRI;

	private DataGridViewTextBoxColumn ISEMRINO;

	private DataGridViewTextBoxColumn SIRANO;

	/// <summary>
	/// Quantity for new lines, "1" by default. Inserts send its raw text as ADET.
	/// </summary>
	private TextBox miktartxt;

	private Button hesapsec;

	private Button button2;

	private ToolTip toolTip1;

	private PictureBox resimprew;

	private Button button9;

	private ToolStripMenuItem değiştirToolStripMenuItem;

	private ToolStripMenuItem borçlandıralacaklandırToolStripMenuItem;

	private Button button11;

	private PictureBox referansresim;

	private Label referansdosyasi;

	private ToolStripMenuItem satırEkleToolStripMenuItem;

	private Label ozelnotutxt;

	/// <summary>
	/// Bound to the computed KOD column: 'KOD.PARTI' for UM rows, the bare code for GM rows, and
	/// empty for other rows.
	/// </summary>
	private DataGridViewTextBoxColumn URUNKOD;

	private DataGridViewTextBoxColumn ACIL;

	private DataGridViewTextBoxColumn URUNTUR;

	private DataGridViewTextBoxColumn ACIKLA5;

	private DataGridViewTextBoxColumn TARIHH;

	/// <summary>
	/// Bound to the display label of TUR. The work order menu compares this cell's text.
	/// </summary>
	private DataGridViewTextBoxColumn TURR;

	private DataGridViewTextBoxColumn MILYEMM;

	private DataGridViewTextBoxColumn ADETT;

	private DataGridViewTextBoxColumn GRAMM;

	private DataGridViewTextBoxColumn DOVIZZ;

	private DataGridViewTextBoxColumn ACIKLA1;

	private DataGridViewTextBoxColumn FIYATT;

	/// <summary>
	/// Debit amount of the line. The total subtracts it.
	/// </summary>
	private DataGridViewTextBoxColumn TUTARR;

	/// <summary>
	/// Credit amount of the line. The total adds it, and an empty cell is displayed as 0.
	/// </summary>
	private DataGridViewTextBoxColumn ALACAKTUTAR;

	private DataGridViewTextBoxColumn SIPARISNOO;

	/// <summary>
	/// Hidden SIRANO of the line. Single-line deletes, updates and edits use it as the key.
	/// </summary>
	private DataGridViewTextBoxColumn SIRANOO;

	private DataGridViewTextBoxColumn ACIKLA2;

	private DataGridViewTextBoxColumn ACIKLA3;

	private DataGridViewTextBoxColumn ACIKLA4;

	private DataGridViewTextBoxColumn TASLARR;

	/// <summary>
	/// Hidden column bound to KOD1, the raw item code. The image preview and the work orders read
	/// it.
	/// </summary>
	private DataGridViewTextBoxColumn KOD1;

	/// <summary>
	/// Hidden raw batch column, passed to work orders as PARTI.
	/// </summary>
	private DataGridViewTextBoxColumn PARTII;

	/// <summary>
	/// Hidden raw GM/UM/N/B/A code, written to HAVUZ.TUR by the quick work-order path.
	/// </summary>
	private DataGridViewTextBoxColumn TUR1;

	private DataGridViewTextBoxColumn CARIKOD;

	private DataGridViewCheckBoxColumn ISEMRII;

	/// <summary>
	/// Work order number of the line. When it is empty for the current row, the quick work-order
	/// path is allowed.
	/// </summary>
	private DataGridViewTextBoxColumn ISEMRINOO;

	/// <summary>
	/// Hidden REFNO of the line. It names the reference file copied by button11_Click.
	/// </summary>
	private DataGridViewTextBoxColumn REFNO;

	private DataGridViewTextBoxColumn AYAR;

	private DataGridViewTextBoxColumn MUSSIPARISNO;

	private Panel panel1;

	private Panel panel2;

	private Panel panel3;

	/// <summary>
	/// Only builds the controls. Nothing is loaded until the combo text is set.
	/// </summary>
	public teklifform()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Converts wishlisthasfiyat into the quote currency. It is called only from the gram branch of
	/// barcode_Leave, after the stock lookup has set wishdoviz, and that caller ignores any
	/// exception it throws.
	/// </summary>
	private void altin_hesapla()
	{
		// Each query closes and reopens the shared connection first. This drops any reader left
		// open by an earlier query, because the connection allows only one open reader at a time.
		ANAMENUForm.baglanti.Close();
		ANAMENUForm.baglanti.Open();
		// wishdoviz is the item currency set by the stock lookup, and wishlistdoviz is the quote
		// currency set by the last quote load.
		string urundovizkolon = wishdoviz;
		string teklifdovizkolon = wishlistdoviz;
		// Currency codes become column names DS_<code>. Doubling ']' keeps the code inside one
		// bracketed identifier.
		teklifdovizkolon = "[DS_" + (teklifdovizkolon ?? "").Replace("]", "]]") + "]";
		urundovizkolon = "[DS_" + (urundovizkolon ?? "").Replace("]", "]]") + "]";
		// Column 0 holds the rate of the quote currency and column 1 the rate of the item
		// currency, both from the newest KURLAR row.
		string cmdText = "Select TOP 1 " + teklifdovizkolon + "," + urundovizkolon + " From KURLAR  order by TARIH desc ";
		SqlCommand sqlCommand = new SqlCommand(cmdText, ANAMENUForm.baglanti);
		// The Close at the start of this method also closes the GRAMMAMUL reader that
		// barcode_Leave leaves open.
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		// If KURLAR has no rows, kaynakfiyat and hedeffiyat keep the values from the last call.
		// Before any call both are 0.
		if (sqlDataReader.Read())
		{
			kaynakfiyat = Convert.ToDouble(sqlDataReader[0].ToString());
			hedeffiyat = Convert.ToDouble(sqlDataReader[1].ToString());
		}
		// Converts the price from the item currency to the quote currency. A price of 100 with an
		// item rate of 30 and a quote rate of 32 gives 100 * 30 / 32 = 93.75. When both currencies
		// are the same, the factor is 1.
		wishlisthasfiyat = wishlisthasfiyat * hedeffiyat / kaynakfiyat;
	}

	/// <summary>
	/// Converts wishetiket in place with the same rate query as altin_hesapla. It runs only in the
	/// product branch of barcode_Leave, after the multiplier step, so the stored price is scaled
	/// first and converted second.
	/// </summary>
	private void ex_hesapla()
	{
		ANAMENUForm.baglanti.Close();
		ANAMENUForm.baglanti.Open();
		string urundovizkolon = wishdoviz;
		string teklifdovizkolon = wishlistdoviz;
		teklifdovizkolon = "[DS_" + (teklifdovizkolon ?? "").Replace("]", "]]") + "]";
		urundovizkolon = "[DS_" + (urundovizkolon ?? "").Replace("]", "]]") + "]";
		string cmdText = "Select TOP 1 " + teklifdovizkolon + "," + urundovizkolon + " From KURLAR  order by TARIH desc ";
		SqlCommand sqlCommand = new SqlCommand(cmdText, ANAMENUForm.baglanti);
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		if (sqlDataReader.Read())
		{
			kaynakfiyat = Convert.ToDouble(sqlDataReader[0].ToString());
			hedeffiyat = Convert.ToDouble(sqlDataReader[1].ToString());
		}
		// Same conversion as altin_hesapla, applied to the label price of a product item.
		wishetiket *= hedeffiyat / kaynakfiyat;
	}

	/// <summary>
	/// Opens the new-quote dialog and loads the quote it created.
	/// </summary>
	private void Yeni_Click(object? sender, EventArgs e)
	{
		teklif_newform teklif_newform = new teklif_newform();
		teklif_newform.ShowDialog();
		// A null teklifsiparisno also passes this test. The value is taken once and then cleared.
		if (teklifsiparisno != "")
		{
			// Assigning Text raises TextChanged, which parses for ';'. teklif_newform must
			// therefore leave the value in "name;number" form, or siparisno comes out empty and
			// the grid stays empty.
			siparisnotxt.Text = teklifsiparisno;
			siparisnotxt.Focus();
			teklifsiparisno = "";
		}
	}

	/// <summary>
	/// Reloads the whole screen for the combo text: it parses siparisno, reads the ONS header into
	/// labels and statics, binds the SIPARIS lines and recomputes the totals. Every dialog and
	/// insert path calls it afterwards to refresh.
	/// </summary>
	private void siparisnotxt_TextChanged(object? sender, EventArgs e)
	{
		// The rates are reset first, so a failed or empty lookup leaves zeros instead of the
		// previous quote's rates.
		wishlistonsaltin = 0.0;
		wishlistonsgumus = 0.0;
		wishlistparita = 0.0;
		wishlistaltoran = 0.0;
		wishlistmamoran = 0.0;
		string secilenteklif = siparisnotxt.Text;
		siparisno = "";
		int konum = 0;
		int ayracsayac = 0;
		string ayracbulundu = "";
		// Keeps everything after the first ';'. At the ';' the counter goes to 2, so the ';'
		// itself is skipped, and every later character is appended, later ';' included.
		// "FIRMA;1234" gives "1234". Text with no ';' gives an empty siparisno.
		while (konum < secilenteklif.Length)
		{
			// Trace for "AB;12": at index 2 the ';' raises the counter to 1 and then 2, so nothing
			// is added. Index 3 makes it 3 and appends '1', and index 4 makes it 4 and appends
			// '2'.
			if (secilenteklif.Substring(konum, 1) == ";")
			{
				ayracbulundu = "Y";
				ayracsayac++;
			}
			if (ayracsayac > 0)
			{
				ayracsayac++;
			}
			if (ayracbulundu == "Y" && ayracsayac > 2)
			{
				siparisno += secilenteklif.Substring(konum, 1);
			}
			konum++;
		}
		// A header field that fails to convert, such as an empty ONSGUMUS, lands in the empty
		// catch below. Labels set before that field keep their new text, and the statics after it
		// keep their previous values.
		try
		{
			DataTable dataTable = new DataTable();
			dataTable.Clear();
			DataRow[] satirlar;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = ANAMENUForm.baglanti;
				sqlCommand.CommandType = CommandType.Text;
				// Only the ONS row whose number equals siparisno matches.
				sqlCommand.CommandText = "Select SIPARISNO,ONSALTIN,TARIH,PARITA,ALTORAN,MAMORAN,DETAY,FIRMAADI,ONSGUMUS,FIRMAKOD,DOVIZ,TEKLIFNOTE From ONS where SIPARISNO = @SIPARISNO";
				sqlCommand.Parameters.AddWithValue("@SIPARISNO", siparisno);
				SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
				// No Close/Open comes before this query. Fill opens the connection itself when it
				// is closed, closes it again afterwards, and otherwise uses it as it is.
				selectCommand.Fill(dataTable);
			}
			catch
			{
				// Returning here skips the line reload, so the grid and totals still show the
				// previous quote, while the rates are already zeroed and siparisno is already
				// re-parsed.
				siparisnotxt.Focus();
				return;
			}
			satirlar = dataTable.Select();
			// When several ONS rows match, each one overwrites the labels and statics, so the last
			// row read wins.
			foreach (DataRow dataRow in satirlar)
			{
				onslbl.Text = "ons : " + dataRow[1].ToString();
				tarihlbl.Text = dataRow[2].ToString();
				parite.Text = "parite : " + dataRow[3].ToString();
				gramiscilik.Text = "gram mamul işcilik çarpanı : " + dataRow[4].ToString();
				mamulcarpan.Text = "ürün mamul çarpanı : " + dataRow[5].ToString();
				details.Text = "details : " + dataRow[6].ToString();
				// The header values are read as text and parsed in the current culture.
				wishlistonsaltin = Convert.ToDouble(dataRow[1].ToString());
				wishlistparita = Convert.ToDouble(dataRow[3].ToString());
				wishlistaltoran = Convert.ToDouble(dataRow[4].ToString());
				wishlistmamoran = Convert.ToDouble(dataRow[5].ToString());
				wishlistonsgumus = Convert.ToDouble(dataRow[8].ToString());
				wishfirmakod = dataRow["FIRMAKOD"].ToString();
				wishfirmaadi = dataRow["FIRMAADI"].ToString();
				wishlistdoviz = dataRow["DOVIZ"].ToString();
				wishaciklama2 = dataRow["DETAY"].ToString();
				ozelnotutxt.Text = dataRow["TEKLIFNOTE"].ToString();
			}
		}
		catch
		{
		}
		try
		{
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			DataTable dataTable2 = new DataTable();
			dataTable2.Clear();
			SqlCommand sqlCommand2 = new SqlCommand();
			sqlCommand2.Connection = ANAMENUForm.baglanti;
			sqlCommand2.CommandType = CommandType.Text;
			// The displayed KOD is 'KOD.PARTI' for UM rows and the bare KOD for GM rows. N, B and
			// A rows get NULL here, so only KOD1 holds their raw code.
			sqlCommand2.CommandText = "Select KOD = case TUR When 'UM' Then (KOD +'.' + CAST(PARTI as VARCHAR)) else case TUR When 'GM' then KOD end end,TARIH,";
			// These labels are compared as text elsewhere. The work order menu checks for 'ÜRUN
			// MAMUL' exactly, so changing a label changes that branch.
			sqlCommand2.CommandText += "TUR = CASE TUR WHEN 'UM' THEN 'ÜRUN MAMUL' ELSE case TUR When 'GM' then 'GRAM MAMUL' else case TUR When 'N' then 'NOTE' else case TUR When 'B' then 'BORÇ' else case TUR When 'A' then 'ALACAK' end end end end end,MILYEM,ADET,GRAM,";
			// KOD and TUR are selected a second time, unchanged. DataTable renames these duplicate
			// names to KOD1 and TUR1, and the hidden KOD1 and TUR1 grid columns bind to those
			// names. Removing or renaming the second pair leaves those columns empty.
			sqlCommand2.CommandText += "DOVIZ,URUNTUR,FIYAT,TUTAR,ALACAKTUTAR,TASLAR,ACIKLA1,SIRANO,SIPARISNO,ACIKLA2,ACIKLA3,ACIKLA4,ACIKLA5,KOD,PARTI,CARIKOD,TUR,ISEMRI,ISEMRINO,REFNO,MUSSIPARISNO,AYAR,ACIL From SIPARIS  Where SIPARISNO =@SIPARISNO order by SIRANO ";
			// An empty siparisno matches no lines, so the grid empties and all three totals show
			// zero.
			sqlCommand2.Parameters.AddWithValue("@SIPARISNO", siparisno);
			SqlDataAdapter selectCommand2 = new SqlDataAdapter(sqlCommand2);
			selectCommand2.Fill(dataTable2);
			teklifgrid.DataSource = dataTable2;
			// The table is already filled, so closing here does not affect the bound grid.
			ANAMENUForm.baglanti.Close();
			if (teklifgrid.Rows.Count > 0)
			{
				try
				{
					// Selects the last row, which is the highest SIRANO and so the newest line.
					teklifgrid.Rows[teklifgrid.Rows.Count - 1].Selected = true;
					// Setting CurrentCell raises CellEnter, which loads the model and reference
					// images for this row.
					teklifgrid.CurrentCell = teklifgrid.Rows[teklifgrid.Rows.Count - 1].Cells[1];
				}
				catch (IndexOutOfRangeException)
				{
				}
				catch (ArgumentOutOfRangeException)
				{
				}
			}
		}
		catch
		{
		}
		// The totals are read from whatever rows the grid holds, so they run even when the line
		// query failed.
		int satirsayisi = 0;
		double toplamadet = 0.0;
		double toplamgram = 0.0;
		double toplamtutar = 0.0;
		satirsayisi = teklifgrid.RowCount;
		if (satirsayisi > 0)
		{
			foreach (DataGridViewRow row in teklifgrid.Rows)
			{
				// Empty quantity and weight cells are skipped in their sums.
				if (row.Cells["ADETT"].Value.ToString() != "")
				{
					toplamadet += Convert.ToDouble(row.Cells["ADETT"].Value.ToString());
				}
			}
			foreach (DataGridViewRow row2 in teklifgrid.Rows)
			{
				if (row2.Cells["GRAMM"].Value.ToString() != "")
				{
					toplamgram += Convert.ToDouble(row2.Cells["GRAMM"].Value.ToString());
				}
			}
			foreach (DataGridViewRow row3 in teklifgrid.Rows)
			{
				// The total is the sum of (ALACAKTUTAR − TUTAR). Rows with TUTAR 150 and
				// ALACAKTUTAR 40 give −110.
				toplamtutar -= Convert.ToDouble(row3.Cells["TUTARR"].Value.ToString());
				toplamtutar += Convert.ToDouble(row3.Cells["ALACAKTUTAR"].Value.ToString());
			}
		}
		// The "0" format rounds the quantity to a whole number. n3 and n2 add group separators and
		// 3 or 2 decimals in the current culture.
		Adettxt.Text = $"{toplamadet:0}";
		gramtxt.Text = $"{toplamgram:n3}";
		toplamtxt.Text = $"{toplamtutar:n2}";
	}

	/// <summary>
	/// Shows or hides the scan box and the quantity box together. Focus on a hidden box has no
	/// effect.
	/// </summary>
	private void barcodechk_CheckedChanged(object? sender, EventArgs e)
	{
		if (barcodechk.Checked)
		{
			barkodtxt.Visible = true;
			miktartxt.Visible = true;
		}
		else
		{
			barkodtxt.Visible = false;
			miktartxt.Visible = false;
		}
		barkodtxt.Focus();
	}

	private void wishlistform_KeyDown(object? sender, KeyEventArgs e)
	{
		// Inside the grid, arrow keys keep moving between rows. Everywhere else, Enter and Down
		// move forward, Up moves back and Escape closes.
		if (base.ActiveControl != teklifgrid)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				// With wrap set, moving past the last tab stop returns to the first.
				SelectNextControl(base.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			if (e.KeyCode == Keys.Up)
			{
				SelectNextControl(base.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
			}
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}
	}

	/// <summary>
	/// Also applies to the grid's cell editors and to the scan box, so a scanned apostrophe becomes
	/// a space and scanned letters come in upper case.
	/// </summary>
	private void wishlistform_KeyPress(object? sender, KeyPressEventArgs e)
	{
		// KeyPreview makes every text box on the form go through this. A typed comma becomes '.',
		// and an apostrophe becomes a space.
		if (e.KeyChar == ',')
		{
			e.Handled = true;
			// SendKeys posts '.' as a new keystroke that comes back through this handler. Since
			// '.' and ' ' pass through unchanged, the replacement does not repeat.
			SendKeys.Send(".");
		}
		// ToUpper follows the current culture, so in a Turkish culture 'i' becomes 'İ'.
		string s = e.KeyChar.ToString().ToUpper();
		char[] harfler = s.ToCharArray();
		e.KeyChar = harfler[0];
		if (e.KeyChar == '\'')
		{
			e.Handled = true;
			SendKeys.Send(" ");
		}
	}

	/// <summary>
	/// Deletes the quote of the current row, found through its SIPARISNO cell rather than the combo
	/// text. The combo still shows the deleted quote until it changes.
	/// </summary>
	private void Sil_Click(object? sender, EventArgs e)
	{
		if (teklifgrid.RowCount <= 0)
		{
			return;
		}
		if (MessageBox.Show("Seçili wishlist komple silinecektir, ONAYLIYORMUSUNUZ?", "fensazo silme Onay Mesajı", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Connection = ANAMENUForm.baglanti;
			// The connection is reset before the two deletes run on the same command and
			// parameter.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			// Deletes the whole quote of the current row: first its ONS header, then all of its
			// SIPARIS lines.
			sqlCommand.Parameters.AddWithValue("@SIPARISNO", teklifgrid.CurrentRow.Cells["SIPARISNOO"].Value.ToString());
			sqlCommand.CommandText = "Delete From ONS Where SIPARISNO = @SIPARISNO";
			sqlCommand.ExecuteNonQuery();
			sqlCommand.CommandText = "Delete From SIPARIS Where SIPARISNO = @SIPARISNO";
			sqlCommand.ExecuteNonQuery();
			// The grid is not reloaded here, so the deleted lines stay visible until the next
			// reload.
			teklifgrid.Focus();
		}
		else
		{
			// On cancel the connection is still closed, so the next query starts from a closed
			// state.
			ANAMENUForm.baglanti.Close();
			teklifgrid.Focus();
		}
	}

	/// <summary>
	/// Deletes the current grid line after confirmation. The connection is closed before the prompt
	/// so that nothing is held open while the dialog waits.
	/// </summary>
	private void button1_Click(object? sender, EventArgs e)
	{
		ANAMENUForm.baglanti.Close();
		if (MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "fensazo silme Onay Mesajı", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Connection = ANAMENUForm.baglanti;
			ANAMENUForm.baglanti.Open();
			// Deletes one line by SIRANO and removes it from the bound grid. The totals refresh on
			// the next reload.
			sqlCommand.CommandText = "Delete From SIPARIS Where SIRANO = @SIRANO";
			sqlCommand.Parameters.AddWithValue("@SIRANO", teklifgrid.CurrentRow.Cells["SIRANOO"].Value.ToString());
			sqlCommand.ExecuteNonQuery();
			teklifgrid.Focus();
			ANAMENUForm.baglanti.Close();
			// The bound row is deleted through its DataRowView; the current cell is let go first, as
			// Mono would otherwise move it onto a row it has not yet shifted and CellEnter reads that row.
			DataRowView satir = (DataRowView)teklifgrid.CurrentRow.DataBoundItem;
			teklifgrid.CurrentCell = null;
			// Delete marks the bound DataRow as deleted and the grid drops it at once. The
			// database row is already gone, and nothing in this form writes the table back.
			satir.Delete();
		}
		else
		{
			ANAMENUForm.baglanti.Close();
			teklifgrid.Focus();
		}
	}

	/// <summary>
	/// Adds one quote line from the scan text when the scan box loses focus. It parses the text,
	/// reads the stock row, prices the item from the statics of the loaded quote, writes a REFERANS
	/// row and then the SIPARIS line, and reloads. Prices are only right after a quote has loaded
	/// its rates.
	/// </summary>
	private void barcode_Leave(object? sender, EventArgs e)
	{
		if (!(barkodtxt.Text != ""))
		{
			return;
		}
		// A line cannot be added before a quote is chosen.
		if (siparisnotxt.Text == "")
		{
			MessageBox.Show("teklif seçilmemiş, kontrol ediniz..!", "hata", MessageBoxButtons.OK);
			siparisnotxt.Focus();
			return;
		}
		// These are cleared on every scan so that a failed parse cannot reuse the previous code or
		// weight. The other wish* fields keep the previous item's values until the stock row
		// overwrites them.
		wishlistkod = "";
		wishlistgram = 0.0;
		wishlisttur = "";
		wishlistparti = "";
		wishlistadet = 0.0;
		int kayitsayisi = 0;
		int length = barkodtxt.Text.Length;
		// Scans longer than 9 characters are gram items. Anything shorter is read as a product
		// code plus batch.
		if (length > 9)
		{
			try
			{
				// The first 10 characters are the gram item code, and the rest is the weight in
				// hundredths. A tail of "1250" gives 12.50 g.
				wishlistkod = barkodtxt.Text.Substring(0, 10);
				wishlistgram = Convert.ToDouble(barkodtxt.Text.Substring(10, length - 10)) / 100.0;
				wishlisttur = "GM";
				ANAMENUForm.baglanti.Close();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ANAMENUForm.baglanti;
				ANAMENUForm.baglanti.Open();
				sqlCommand.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @KOD";
				sqlCommand.Parameters.AddWithValue("@KOD", wishlistkod);
				// Counting first gives a separate "not found" message before the full row is read.
				kayitsayisi = (int)sqlCommand.ExecuteScalar();
			}
			catch
			{
				MessageBox.Show("eksik yada hatalı bilgiler var, kontrol ediniz..!", "bilgi");
				barkodtxt.Focus();
				return;
			}
			if (kayitsayisi < 1)
			{
				MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı");
				barkodtxt.Focus();
				return;
			}
			SqlCommand sqlCommand2 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
			sqlCommand2.Parameters.AddWithValue("@KOD", wishlistkod);
			// This reader stays open, and altin_hesapla's Close/Open is what releases it before
			// the rate query.
			SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
			if (sqlDataReader.Read())
			{
				wishdoviz = sqlDataReader["STKBRM"].ToString();
				wishiscilik = Convert.ToDouble(sqlDataReader["ISCILIK"].ToString());
				wishisdoviz = sqlDataReader["ISDOVIZ"].ToString();
				wishaciklama = sqlDataReader["ACIKLAMA"].ToString();
				wishhammadde = sqlDataReader["HAMMADDE"].ToString();
				wishlistmilyem = Convert.ToDouble(sqlDataReader["MILYEM"].ToString());
				wishuruntur = sqlDataReader["TUR"].ToString();
				wishyuzukno = sqlDataReader["YUZUKNO"].ToString();
				wishuzunluk = sqlDataReader["UZUNLUK"].ToString();
				wishgenislik = sqlDataReader["GENISLIK"].ToString();
				wishkalinlik = sqlDataReader["KALINLIK"].ToString();
			}
			// HAMMADDE "AG" selects the silver ounce price, and every other value selects gold.
			if (wishhammadde == "AG")
			{
				// Dividing the ounce price by 31.1 gives a price per gram.
				wishlisthasfiyat = wishlistonsgumus / 31.1;
			}
			else
			{
				wishlisthasfiyat = wishlistonsaltin / 31.1;
			}
			// Per-gram price × grams × (fineness + labour% × gold ratio). With an ounce price of
			// 2000, 10 g, fineness 0.585, labour 5 and a ratio of 1: 2000 / 31.1 × 10 × (0.585 +
			// 0.05) ≈ 408.36.
			wishlisthasfiyat *= wishlistgram * (wishlistmilyem + wishiscilik / 100.0 * wishlistaltoran);
			try
			{
				// A failed rate lookup, such as an unknown currency column, is ignored and the
				// price stays in the item currency.
				altin_hesapla();
			}
			catch
			{
			}
			// Resetting here closes the KURLAR reader left by altin_hesapla, so the REFERANS count
			// can run.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			try
			{
				string refno = "";
				DateTime now = DateTime.Now;
				now = now.Date;
				refno = now.ToString("yyMMdd");
				SqlCommand sqlCommand3 = new SqlCommand();
				sqlCommand3.CommandType = CommandType.Text;
				sqlCommand3.Connection = ANAMENUForm.baglanti;
				// The REFERANS number is yyMMdd followed by the count of REFERANS rows already
				// dated today, plus one. With two rows today, the suffix is 3.
				string cmdText = "Select Count(*)+1 From REFERANS Where TARIH = '";
				now = DateTime.Now;
				now = now.Date;
				// REFERANS.TARIH is stored as yyyyMMdd, while the REFNO prefix uses yyMMdd.
				sqlCommand3.CommandText = cmdText + now.ToString("yyyyMMdd") + "'";
				int fisno = (int)sqlCommand3.ExecuteScalar();
				// The number is appended as text, so suffix 10 gives the six date digits followed
				// by "10".
				refno += fisno;
				// Inserting this row is what raises the next count, so each line added on the same
				// day gets the next suffix.
				sqlCommand3.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
				sqlCommand3.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
				sqlCommand3.Parameters.AddWithValue("@REFNO", refno);
				sqlCommand3.Parameters.AddWithValue("@FISNO", fisno.ToString());
				sqlCommand3.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
				sqlCommand3.ExecuteNonQuery();
				SqlCommand sqlCommand6 = new SqlCommand();
				sqlCommand6.Connection = ANAMENUForm.baglanti;
				sqlCommand6.CommandType = CommandType.Text;
				sqlCommand6.CommandText = "insert into SIPARIS (SIPARISNO,TUR,CARIKOD,CARIADI,KOD,PARTI,GRAM,ADET,MILYEM,ACIKLA1,ACIKLA2,TARIH,FIYAT,TUTAR,ISCILIK,ISDOVIZ,DOVIZ,TESLIMTARIHI,ONSALTIN,ONSGUMUS,PARITA,URUNTUR,REFNO,ORAN,YUZUKNO,UZUNLUK,GENISLIK,KALINLIK)values (@SIPARISNO,@TUR,@CARIKOD,@CARIADI,@KOD,@PARTI,@GRAM,@ADET,@MILYEM,@ACIKLA1,@ACIKLA2,@TARIH,@FIYAT,@TUTAR,@ISCILIK,@ISDOVIZ,@DOVIZ,@TESLIMTARIHI,@ONSALTIN,@ONSGUMUS,@PARITA,@URUNTUR,@REFNO,@ORAN,@YUZUKNO,@UZUNLUK,@GENISLIK,@KALINLIK)";
				sqlCommand6.Parameters.AddWithValue("@SIPARISNO", siparisno ?? "");
				sqlCommand6.Parameters.AddWithValue("@TUR", wishlisttur ?? "");
				sqlCommand6.Parameters.AddWithValue("@CARIKOD", wishfirmakod ?? "");
				sqlCommand6.Parameters.AddWithValue("@CARIADI", wishfirmaadi ?? "");
				sqlCommand6.Parameters.AddWithValue("@KOD", wishlistkod ?? "");
				sqlCommand6.Parameters.AddWithValue("@PARTI", wishparti ?? "");
				sqlCommand6.Parameters.AddWithValue("@GRAM", wishlistgram.ToString());
				// ADET is the raw quantity text. FIYAT and TUTAR are not multiplied by it, so they
				// hold the price for the scanned weight whatever the quantity is.
				sqlCommand6.Parameters.AddWithValue("@ADET", miktartxt.Text);
				sqlCommand6.Parameters.AddWithValue("@MILYEM", wishlistmilyem.ToString());
				sqlCommand6.Parameters.AddWithValue("@ACIKLA1", wishaciklama ?? "");
				sqlCommand6.Parameters.AddWithValue("@ACIKLA2", wishaciklama2 ?? "");
				sqlCommand6.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
				// FIYAT and TUTAR both start at the computed price, and the edit dialog may change
				// them later.
				sqlCommand6.Parameters.AddWithValue("@FIYAT", wishlisthasfiyat.ToString());
				sqlCommand6.Parameters.AddWithValue("@TUTAR", wishlisthasfiyat.ToString());
				sqlCommand6.Parameters.AddWithValue("@ISCILIK", wishiscilik.ToString());
				sqlCommand6.Parameters.AddWithValue("@ISDOVIZ", wishisdoviz ?? "");
				sqlCommand6.Parameters.AddWithValue("@DOVIZ", wishlistdoviz ?? "");
				// The delivery date is always today plus 15 days.
				sqlCommand6.Parameters.AddWithValue("@TESLIMTARIHI", DateTime.Now.Date.AddDays(15.0).ToString("yyyyMMdd"));
				sqlCommand6.Parameters.AddWithValue("@ONSALTIN", wishlistonsaltin.ToString());
				sqlCommand6.Parameters.AddWithValue("@ONSGUMUS", wishlistonsgumus.ToString());
				sqlCommand6.Parameters.AddWithValue("@PARITA", wishlistparita.ToString());
				sqlCommand6.Parameters.AddWithValue("@URUNTUR", wishuruntur ?? "");
				sqlCommand6.Parameters.AddWithValue("@REFNO", refno);
				// Gram lines store the gold ratio as ORAN, while product lines store the product
				// multiplier.
				sqlCommand6.Parameters.AddWithValue("@ORAN", wishlistaltoran.ToString());
				sqlCommand6.Parameters.AddWithValue("@YUZUKNO", wishyuzukno ?? "");
				sqlCommand6.Parameters.AddWithValue("@UZUNLUK", wishuzunluk ?? "");
				sqlCommand6.Parameters.AddWithValue("@GENISLIK", wishgenislik ?? "");
				sqlCommand6.Parameters.AddWithValue("@KALINLIK", wishkalinlik ?? "");
				sqlCommand6.ExecuteNonQuery();
				// Reloads the grid and totals so the new row appears and becomes the current row.
				siparisnotxt_TextChanged(sender, e);
				barkodtxt.Focus();
				// The box is cleared after refocusing, so the next scan starts empty. Leave does
				// nothing on empty text.
				barkodtxt.Text = "";
			}
			catch
			{
				MessageBox.Show("eksik yada hatalı bir işlem var, kontrol ediniz..!", "bilgi");
				barkodtxt.Focus();
				return;
			}
		}
		else
		{
			try
			{
				// A product barcode uses a 7-character code when position 7 is '.' or 'Ç'.
				// Otherwise it uses a 6-character code, and position 6 is the separator that is
				// skipped. "123456.42" gives code 123456 and batch 42. Text shorter than 8
				// characters throws and is silently dropped.
				if (barkodtxt.Text.Substring(7, 1) == "." || barkodtxt.Text.Substring(7, 1) == "Ç")
				{
					wishlistkod = barkodtxt.Text.Substring(0, 7);
					wishlistparti = barkodtxt.Text.Substring(8, length - 8);
				}
				else
				{
					wishlistkod = barkodtxt.Text.Substring(0, 6);
					wishlistparti = barkodtxt.Text.Substring(7, length - 7);
				}
			}
			catch
			{
				// A short or unparsable product scan returns with no message, and the text stays
				// in the box.
				return;
			}
			wishlisttur = "UM";
			ANAMENUForm.baglanti.Close();
			SqlCommand sqlCommand8 = new SqlCommand();
			sqlCommand8.CommandType = CommandType.Text;
			sqlCommand8.Connection = ANAMENUForm.baglanti;
			ANAMENUForm.baglanti.Open();
			sqlCommand8.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @KOD and PARTI=@PARTI";
			sqlCommand8.Parameters.AddWithValue("@KOD", wishlistkod);
			sqlCommand8.Parameters.AddWithValue("@PARTI", wishlistparti);
			kayitsayisi = (int)sqlCommand8.ExecuteScalar();
			if (kayitsayisi < 1)
			{
				MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı");
				barkodtxt.Focus();
				return;
			}
			SqlCommand sqlCommand9 = new SqlCommand("Select * from URUNMAMUL Where KOD = @KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
			sqlCommand9.Parameters.AddWithValue("@KOD", wishlistkod);
			sqlCommand9.Parameters.AddWithValue("@PARTI", wishlistparti);
			// This reader stays open until ex_hesapla closes the connection for its rate query.
			SqlDataReader sqlDataReader2 = sqlCommand9.ExecuteReader();
			if (sqlDataReader2.Read())
			{
				wishdoviz = sqlDataReader2["DOVIZ"].ToString();
				// The N2 format has no effect on a string, so this is a plain text-to-number
				// conversion with no rounding.
				wishetiket = Convert.ToDouble($"{sqlDataReader2["ETIKET"].ToString():N2}");
				wishetiketfiy = Convert.ToDouble($"{sqlDataReader2["ETIKET"].ToString():N2}");
				wishaciklama = sqlDataReader2["ACIKLAMA1"].ToString();
				wishlistgram = Convert.ToDouble($"{sqlDataReader2["BITMISGRAM"].ToString():N2}");
				wishuruntur = sqlDataReader2["TUR"].ToString();
				wishyuzukno = sqlDataReader2["YUZUKNO"].ToString();
				wishuzunluk = sqlDataReader2["UZUNLUK"].ToString();
				wishgenislik = sqlDataReader2["GENISLIK"].ToString();
				wishkalinlik = sqlDataReader2["KALINLIK"].ToString();
			}
			// Label price scaled by the quote's product multiplier taken as a percentage: a label
			// of 250 with a multiplier of 80 gives 250 / 100 * 80 = 200.
			wishetiket = wishetiket / 100.0 * wishlistmamoran;
			try
			{
				// The scaled label price is converted next: 200 with an item rate of 30 and a
				// quote rate of 32 becomes 187.5. If the lookup fails, the price stays at 200 in
				// the item currency.
				ex_hesapla();
			}
			catch
			{
			}
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			string refno = "";
			DateTime now = DateTime.Now;
			now = now.Date;
			refno = now.ToString("yyMMdd");
			SqlCommand sqlCommand10 = new SqlCommand();
			sqlCommand10.CommandType = CommandType.Text;
			sqlCommand10.Connection = ANAMENUForm.baglanti;
			string cmdText = "Select Count(*)+1 From REFERANS Where TARIH = '";
			now = DateTime.Now;
			now = now.Date;
			sqlCommand10.CommandText = cmdText + now.ToString("yyyyMMdd") + "'";
			int fisno = (int)sqlCommand10.ExecuteScalar();
			refno += fisno;
			sqlCommand10.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
			sqlCommand10.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
			sqlCommand10.Parameters.AddWithValue("@REFNO", refno);
			sqlCommand10.Parameters.AddWithValue("@FISNO", fisno.ToString());
			sqlCommand10.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
			sqlCommand10.ExecuteNonQuery();
			SqlCommand sqlCommand13 = new SqlCommand();
			sqlCommand13.Connection = ANAMENUForm.baglanti;
			sqlCommand13.CommandType = CommandType.Text;
			// Product lines have no ISDOVIZ column, unlike the gram insert.
			sqlCommand13.CommandText = "insert into SIPARIS (SIPARISNO,TUR,CARIKOD,CARIADI,KOD,PARTI,GRAM,ADET,MILYEM,ACIKLA1,ACIKLA2,TARIH,FIYAT,TUTAR,ISCILIK,DOVIZ,TESLIMTARIHI,ONSALTIN,ONSGUMUS,PARITA,URUNTUR,REFNO,ORAN,YUZUKNO,UZUNLUK,GENISLIK,KALINLIK)values (@SIPARISNO,@TUR,@CARIKOD,@CARIADI,@KOD,@PARTI,@GRAM,@ADET,@MILYEM,@ACIKLA1,@ACIKLA2,@TARIH,@FIYAT,@TUTAR,@ISCILIK,@DOVIZ,@TESLIMTARIHI,@ONSALTIN,@ONSGUMUS,@PARITA,@URUNTUR,@REFNO,@ORAN,@YUZUKNO,@UZUNLUK,@GENISLIK,@KALINLIK)";
			sqlCommand13.Parameters.AddWithValue("@SIPARISNO", siparisno ?? "");
			sqlCommand13.Parameters.AddWithValue("@TUR", wishlisttur ?? "");
			sqlCommand13.Parameters.AddWithValue("@CARIKOD", wishfirmakod ?? "");
			sqlCommand13.Parameters.AddWithValue("@CARIADI", wishfirmaadi ?? "");
			sqlCommand13.Parameters.AddWithValue("@KOD", wishlistkod ?? "");
			sqlCommand13.Parameters.AddWithValue("@PARTI", wishlistparti ?? "");
			sqlCommand13.Parameters.AddWithValue("@GRAM", wishlistgram.ToString());
			sqlCommand13.Parameters.AddWithValue("@ADET", miktartxt.Text);
			// Product items always store MILYEM as 0.
			sqlCommand13.Parameters.AddWithValue("@MILYEM", "0");
			sqlCommand13.Parameters.AddWithValue("@ACIKLA1", wishaciklama ?? "");
			sqlCommand13.Parameters.AddWithValue("@ACIKLA2", wishaciklama2 ?? "");
			sqlCommand13.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
			// Both FIYAT and TUTAR start at the scaled, converted label price, whatever the
			// quantity is.
			sqlCommand13.Parameters.AddWithValue("@FIYAT", wishetiket.ToString());
			sqlCommand13.Parameters.AddWithValue("@TUTAR", wishetiket.ToString());
			// For product items, ISCILIK stores the raw label price before the multiplier, with
			// two decimals.
			sqlCommand13.Parameters.AddWithValue("@ISCILIK", $"{Convert.ToDouble(wishetiketfiy):F}");
			sqlCommand13.Parameters.AddWithValue("@DOVIZ", wishlistdoviz ?? "");
			sqlCommand13.Parameters.AddWithValue("@TESLIMTARIHI", DateTime.Now.Date.AddDays(15.0).ToString("yyyyMMdd"));
			sqlCommand13.Parameters.AddWithValue("@ONSALTIN", wishlistonsaltin.ToString());
			sqlCommand13.Parameters.AddWithValue("@ONSGUMUS", wishlistonsgumus.ToString());
			sqlCommand13.Parameters.AddWithValue("@PARITA", wishlistparita.ToString());
			sqlCommand13.Parameters.AddWithValue("@URUNTUR", wishuruntur ?? "");
			sqlCommand13.Parameters.AddWithValue("@REFNO", refno);
			// The product multiplier is stored as ORAN, where gram lines store the gold ratio.
			sqlCommand13.Parameters.AddWithValue("@ORAN", wishlistmamoran.ToString());
			sqlCommand13.Parameters.AddWithValue("@YUZUKNO", wishyuzukno ?? "");
			sqlCommand13.Parameters.AddWithValue("@UZUNLUK", wishuzunluk ?? "");
			sqlCommand13.Parameters.AddWithValue("@GENISLIK", wishgenislik ?? "");
			sqlCommand13.Parameters.AddWithValue("@KALINLIK", wishkalinlik ?? "");
			sqlCommand13.ExecuteNonQuery();
			siparisnotxt_TextChanged(sender, e);
			barkodtxt.Focus();
			barkodtxt.Text = "";
		}
	}

	/// <summary>
	/// Opens work orders for quote lines. With exactly one row selected it opens the full dialog.
	/// Otherwise the quick dialog opens, but only when the current row's ISEMRINO is empty, and
	/// then every selected row gets its own HAVUZ entry.
	/// </summary>
	private void işEmriAçToolStripMenuItem_Click(object? sender, EventArgs e)
	{
		if (teklifgrid.SelectedRows.Count == 1)
		{
			isemirekleform isemirekleform = new isemirekleform();
			// KOD1 holds the raw code, whereas the visible KOD column holds 'KOD.PARTI' for
			// product rows.
			isemirekleform.urunkodtxt.Text = teklifgrid.CurrentRow.Cells["KOD1"].Value.ToString();
			isemirekleform.partitxt.Text = teklifgrid.CurrentRow.Cells["PARTII"].Value.ToString();
			isemirekleform.musteriadi = wishfirmaadi;
			isemirekleform.adettxt.Text = teklifgrid.CurrentRow.Cells["ADETT"].Value.ToString();
			isemirekleform.acikla1txt.Text = teklifgrid.CurrentRow.Cells["ACIKLA1"].Value.ToString();
			isemirekleform.stokok.Checked = false;
			// The menu compares the display label, not the TUR code.
			if (teklifgrid.CurrentRow.Cells["TURR"].Value.ToString() == "ÜRUN MAMUL")
			{
				// Any label other than 'ÜRUN MAMUL', including NOTE, BORÇ and ALACAK rows, goes to
				// the gram branch.
				isemirekleform.turtxt.Text = "UM.URUN_MAMUL";
			}
			else
			{
				isemirekleform.turtxt.Text = "GM.GRAM_MAMUL";
				// Gram items have no batch, so the batch field is cleared.
				isemirekleform.partitxt.Text = "";
			}
			isemirekleform.ShowDialog();
			// The result is read from a static field on isemriform, not from this dialog's return
			// value.
			if (isemriform.islemtamam == "Y")
			{
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				int isemrino = 0;
				// The newest HAVUZ entry, ordered by date then number, is taken as the work order
				// just created.
				SqlCommand sqlCommand = new SqlCommand("select TOP 1 FISNO from HAVUZ   order by TARIH DESC,FISNO DESC ", ANAMENUForm.baglanti);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					isemrino = Convert.ToInt32(sqlDataReader["FISNO"].ToString());
				}
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				// isemrino is an int, so it is written into the SQL as a number. It stays 0 when
				// HAVUZ returns no row.
				SqlCommand sqlCommand2 = new SqlCommand("UPDATE SIPARIS SET ISEMRI='Y', ISEMRINO=" + isemrino + " Where SIRANO =@SIRANO", ANAMENUForm.baglanti);
				sqlCommand2.Parameters.AddWithValue("@SIRANO", teklifgrid.CurrentRow.Cells["SIRANOO"].Value.ToString());
				sqlCommand2.ExecuteNonQuery();
			}
		}
		else if (teklifgrid.CurrentRow.Cells["ISEMRINOO"].Value.ToString() == "")
		{
			isemriquickform isemriquickform = new isemriquickform();
			// The quick path needs a Yes from the dialog and at least one selected row. Otherwise
			// nothing is written.
			if (isemriquickform.ShowDialog() == DialogResult.Yes && teklifgrid.SelectedRows.Count > 0)
			{
				// When every cell is selected, the message is shown after the rows are inserted.
				bool hepsisecili = teklifgrid.AreAllCellsSelected(includeInvisibleCells: true);
				{
					// The rows are handled in SelectedRows order, each with its own connection
					// reset.
					for (int i = 0; i < teklifgrid.SelectedRows.Count; i++)
					{
						SqlCommand sqlCommand3 = new SqlCommand();
						sqlCommand3.CommandType = CommandType.Text;
						sqlCommand3.Connection = ANAMENUForm.baglanti;
						ANAMENUForm.baglanti.Close();
						ANAMENUForm.baglanti.Open();
						// The deadline text is parsed with the current culture and stored as
						// yyyyMMdd.
						DateTime sontarih = Convert.ToDateTime(isemridedline);
						int isemrino = 0;
						try
						{
							// OUTPUT INSERTED.FISNO makes ExecuteScalar return the number just
							// created for this row.
							sqlCommand3.CommandText = "INSERT INTO HAVUZ(TARIH,USERID,ACIKLA1,ACIKLA2,ACIKLA3,ACIKLA4,ACIKLA5,KAPALI,BASILDI,URUNKOD,PARTI,TUR,TASLAR,KIME,TTARIH) OUTPUT INSERTED.FISNO values(@TARIH,@USERID,@ACIKLA1,@ACIKLA2,@ACIKLA3,@ACIKLA4,@ACIKLA5,'N','N',@URUNKOD,@PARTI,@TUR,@TASLAR,@KIME,@TTARIH)";
							sqlCommand3.Parameters.AddWithValue("@TARIH", DateTime.Now.ToString("yyyyMMdd"));
							sqlCommand3.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
							sqlCommand3.Parameters.AddWithValue("@ACIKLA1", teklifgrid.SelectedRows[i].Cells["ACIKLA1"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@ACIKLA2", teklifgrid.SelectedRows[i].Cells["ACIKLA2"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@ACIKLA3", teklifgrid.SelectedRows[i].Cells["ACIKLA3"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@ACIKLA4", teklifgrid.SelectedRows[i].Cells["ACIKLA4"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@ACIKLA5", teklifgrid.SelectedRows[i].Cells["ACIKLA5"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@URUNKOD", teklifgrid.SelectedRows[i].Cells["KOD1"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@PARTI", teklifgrid.SelectedRows[i].Cells["PARTII"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@TUR", teklifgrid.SelectedRows[i].Cells["TUR1"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@TASLAR", teklifgrid.SelectedRows[i].Cells["TASLARR"].Value.ToString());
							// The work order recipient is the account code of the quote line.
							sqlCommand3.Parameters.AddWithValue("@KIME", teklifgrid.SelectedRows[i].Cells["CARIKOD"].Value.ToString());
							sqlCommand3.Parameters.AddWithValue("@TTARIH", sontarih.ToString("yyyyMMdd"));
							isemrino = Convert.ToInt32(sqlCommand3.ExecuteScalar());
						}
						catch
						{
						}
						ANAMENUForm.baglanti.Close();
						ANAMENUForm.baglanti.Open();
						// The command object is reused, so the HAVUZ parameters are cleared before
						// the UPDATE adds its own.
						sqlCommand3.Parameters.Clear();
						// Each selected row is linked to the HAVUZ number its insert returned.
						sqlCommand3.CommandText = "UPDATE SIPARIS SET ISEMRI='Y', ISEMRINO=" + isemrino + " Where SIRANO =@SIRANO";
						sqlCommand3.Parameters.AddWithValue("@SIRANO", teklifgrid.SelectedRows[i].Cells["SIRANOO"].Value.ToString());
						sqlCommand3.ExecuteNonQuery();
					}
				}
				if (hepsisecili)
				{
					MessageBox.Show("iş emri/ emirleri başarıyla açıldı..", "fensazo bilgi mesajı");
				}
			}
		}
		// Reloads after either path, even when nothing was written, so the work order columns
		// refresh.
		siparisnotxt_TextChanged(sender, e);
	}

	private void kaydet_Click(object? sender, EventArgs e)
	{
	}

	private void wishlistgrid_CellEndEdit(object? sender, DataGridViewCellEventArgs e)
	{
	}

	private void contextMenuStrip1_Opening(object? sender, CancelEventArgs e)
	{
	}

	/// <summary>
	/// The kapat button also has DialogResult Cancel set in the designer, which closes the form
	/// when it was opened with ShowDialog. Escape closes it through wishlistform_KeyDown.
	/// </summary>
	private void cikis_Click(object? sender, EventArgs e)
	{
	}

	/// <summary>
	/// Opens the quote list screen. No value is passed from here.
	/// </summary>
	private void yazdır_Click(object? sender, EventArgs e)
	{
		tekliflistesiform tekliflistesiform = new tekliflistesiform();
		tekliflistesiform.ShowDialog();
	}

	/// <summary>
	/// Opens the note dialog and reloads, so the quote's TEKLIFNOTE shows in ozelnotutxt.
	/// </summary>
	private void button6_Click(object? sender, EventArgs e)
	{
		teklifnoteform teklifnoteform = new teklifnoteform();
		teklifnoteform.ShowDialog();
		siparisnotxt_TextChanged(sender, e);
	}

	private void miktartxt_Leave(object? sender, EventArgs e)
	{
		// An empty quantity falls back to 1.
		if (miktartxt.Text == "")
		{
			miktartxt.Text = "1";
		}
	}

	private void siparisnotxt_Enter(object? sender, EventArgs e)
	{
		ANAMENUForm.baglanti.Close();
		ANAMENUForm.baglanti.Open();
		DataTable dataTable = new DataTable();
		SqlCommand sqlCommand = new SqlCommand();
		sqlCommand.Connection = ANAMENUForm.baglanti;
		sqlCommand.CommandType = CommandType.Text;
		// Newest quotes come first: by date, then by the highest number within a date.
		sqlCommand.CommandText = "Select FIRMAADI,SIPARISNO From ONS order by TARIH desc,SIPARISNO desc";
		SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
		selectCommand.Fill(dataTable);
		foreach (DataRow row in dataTable.Rows)
		{
			// Items use the "FIRMAADI;SIPARISNO" form that siparisnotxt_TextChanged parses.
			siparisnotxt.Items.Add(row[0].ToString() + ";" + row[1].ToString());
		}
		dataTable.Clear();
		ANAMENUForm.baglanti.Close();
	}

	private void teklifform_FormClosed(object? sender, FormClosedEventArgs e)
	{
		ANAMENUForm.baglanti.Close();
		// siparisno is static, so it is cleared to stop the next form instance from starting on
		// this quote.
		siparisno = "";
	}

	/// <summary>
	/// Opens the quote picker and loads the chosen quote. An empty siparisno from the picker leaves
	/// the current text, so cancelling keeps the loaded quote.
	/// </summary>
	private void hesapsec_Click(object? sender, EventArgs e)
	{
		teklif_reh teklif_reh = new teklif_reh();
		teklif_reh.ShowDialog();
		if (teklif_reh.siparisno != "")
		{
			// Rebuilds the same "name;number" form the parser expects.
			siparisnotxt.Text = teklif_reh.firmaadi + ";" + teklif_reh.siparisno;
		}
		siparisnotxt.Focus();
	}

	/// <summary>
	/// F2 in the combo opens the same picker as the button next to it.
	/// </summary>
	private void siparisnotxt_KeyDown(object? sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F2)
		{
			hesapsec_Click(sender, e);
		}
	}

	/// <summary>
	/// Opens teklif_ekleform with no Tag for a new line, unlike değiştirToolStripMenuItem_Click,
	/// which sets Tag 1 and passes sirano. It needs a quote in the combo.
	/// </summary>
	private void button2_Click_1(object? sender, EventArgs e)
	{
		if (!(siparisnotxt.Text == ""))
		{
			new teklif_ekleform().ShowDialog();
			siparisnotxt_TextChanged(sender, e);
		}
	}

	private void siparisnotxt_KeyPress(object? sender, KeyPressEventArgs e)
	{
	}

	private void teklifform_HelpButtonClicked(object? sender, CancelEventArgs e)
	{
		string yardimmetni = " tekliflerde firma ve müşterilere teklif olarak sunulan ürünlerin hazırlanması yapılır, burada ";
		yardimmetni += " ilk olarak bir teklif tanımı yapılır, teklif tanımı yapılırken teklifin kime ait olduğu, hesaplamada kullanılacak ons ve müşterinin";
		yardimmetni += " indirim oranları belirlenir, bu işlemden sonra yapılması gereken teklif no kısmından işlem yapılacak teklifin seçilmesidir..";
		yardimmetni += "teklif seçildikten sonra barkod kısmından istenilen ürünler istenirse barkod yarıdım ile okutularak istenirse ürün kodu model yada ";
		yardimmetni += " gramlı ürün ise ürün kodu işçiliği ve gramı girilerek ekleme yapılır, ekleme yapılan ürünün bilgileri satır olarak gürlür, bu ";
		yardimmetni += " bu satır üzerinde fiyat, tutar, gram,adet ve açıklama haneleri değiştirilebilinir, ürün ekleme esnasında ekstra note eklemek istenirse";
		yardimmetni += " note butonu yardımı ile bu işlem yapılabilir..";
		// A new balloon tooltip is created on each click and anchored to the quote combo.
		new ToolTip
		{
			// The balloon stays up for 100 000 ms.
			IsBalloon = true
		}.Show(yardimmetni, siparisnotxt, 100000);
	}

	/// <summary>
	/// Shows the model image and the reference file of the current row. It runs on every cell
	/// change, including moves within a row and the CurrentCell set during each reload.
	/// </summary>
	private void teklifgrid_CellEnter(object? sender, DataGridViewCellEventArgs e)
	{
		resimprew.Image = null;
		resimprew.Invalidate();
		// Rows with an empty raw code show note.jpg instead of a model image.
		if (teklifgrid.CurrentRow.Cells["KOD1"].Value.ToString() != "")
		{
			string resimyolu = ANAMENUForm.resimpath + "\\MODEL\\" + teklifgrid.CurrentRow.Cells["KOD1"].Value.ToString() + ".jpg";
			if (File.Exists(resimyolu))
			{
				resimprew.Image = Image.FromFile(resimyolu);
			}
			else
			{
				resimprew.Image = null;
				resimprew.Invalidate();
			}
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			string referansadi = "";
			// The reference name is read from the database each time rather than from the grid,
			// because REFERANS is not among the loaded columns.
			SqlCommand sqlCommand = new SqlCommand("Select REFERANS from SIPARIS Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@SIRANO", teklifgrid.CurrentRow.Cells["SIRANOO"].Value.ToString());
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				referansadi = sqlDataReader["REFERANS"].ToString();
			}
			sqlDataReader.Close();
			string extension = Path.GetExtension(ANAMENUForm.resimpath + "\\REFERANS\\" + referansadi);
			// The extension test is case-sensitive: only lower-case .jpg, .bmp and .gif are
			// previewed. Any other value, including an empty reference, shows the file name in
			// text.
			if (extension == ".jpg" || extension == ".bmp" || extension == ".gif")
			{
				if (File.Exists(ANAMENUForm.resimpath + "\\REFERANS\\" + referansadi))
				{
					referansresim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\REFERANS\\" + referansadi);
				}
				referansdosyasi.Text = "";
			}
			else
			{
				referansresim.Image = null;
				referansdosyasi.Text = referansadi;
			}
		}
		else
		{
			string resimyolu = ANAMENUForm.resimpath + "\\MODEL\\note.jpg";
			if (File.Exists(resimyolu))
			{
				resimprew.Image = Image.FromFile(resimyolu);
			}
			else
			{
				resimprew.Image = null;
				resimprew.Invalidate();
			}
		}
	}

	/// <summary>
	/// Imports the items that the RFID dialog leaves in #TRANSFERTMP. Rows with TUR "GM" are priced
	/// as gram items, and every other row is handled as a product item, each with its own REFERANS
	/// number and SIPARIS insert.
	/// </summary>
	private void button9_Click(object? sender, EventArgs e)
	{
		if (siparisnotxt.Text == "")
		{
			MessageBox.Show("sispariş no seçilmemiş, kontrol ediniz..!");
			siparisnotxt.Focus();
			return;
		}
		SwingU_Demo.FormMain formMain = new SwingU_Demo.FormMain();
		formMain.ShowDialog();
		DataTable dataTable = new DataTable();
		dataTable.Clear();
		// A failure anywhere stops the remaining transfer rows. Rows inserted before it stay, and
		// the final reload still runs.
		try
		{
			// #TRANSFERTMP is a session-local temp table. It is read into the DataTable before the
			// loop's first Close on the shared connection, so the connection must not be closed
			// between the dialog returning and this Fill.
			new SqlDataAdapter("select * from #TRANSFERTMP ", ANAMENUForm.baglanti).Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				if (row["TUR"].ToString() == "GM")
				{
					ANAMENUForm.baglanti.Close();
					ANAMENUForm.baglanti.Open();
					SqlCommand sqlCommand = new SqlCommand("Select * from GRAMMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@KOD", row["KOD"].ToString());
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
					if (sqlDataReader.Read())
					{
						wishdoviz = sqlDataReader["STKBRM"].ToString();
						wishiscilik = Convert.ToDouble(sqlDataReader["ISCILIK"].ToString());
						wishisdoviz = sqlDataReader["ISDOVIZ"].ToString();
						wishaciklama = sqlDataReader["ACIKLAMA"].ToString();
						wishhammadde = sqlDataReader["HAMMADDE"].ToString();
						wishlistmilyem = Convert.ToDouble(sqlDataReader["MILYEM"].ToString());
						wishuruntur = sqlDataReader["TUR"].ToString();
						wishyuzukno = sqlDataReader["YUZUKNO"].ToString();
						wishuzunluk = sqlDataReader["UZUNLUK"].ToString();
						wishgenislik = sqlDataReader["GENISLIK"].ToString();
						wishkalinlik = sqlDataReader["KALINLIK"].ToString();
					}
					// As in the barcode path, HAMMADDE "AG" selects the silver ounce price.
					if (wishhammadde == "AG")
					{
						wishlisthasfiyat = wishlistonsgumus / 31.1;
					}
					else
					{
						wishlisthasfiyat = wishlistonsaltin / 31.1;
					}
					// The labour share here is scaled by (100 − ratio), not by the ratio itself.
					wishlistgram = Convert.ToDouble(row["GRAM"].ToString());
					// No currency conversion follows here, so the price stays in the item
					// currency. With an ounce price of 2000, 10 g, fineness 0.585, labour 5 and a
					// ratio of 20: 2000 / 31.1 × 10 × (0.585 + 0.05 × 80) ≈ 2948.6.
					wishlisthasfiyat *= wishlistgram * (wishlistmilyem + wishiscilik / 100.0 * (100.0 - wishlistaltoran));
					ANAMENUForm.baglanti.Close();
					ANAMENUForm.baglanti.Open();
					try
					{
						string gmrefno = "";
						DateTime now = DateTime.Now;
						now = now.Date;
						gmrefno = now.ToString("yyMMdd");
						SqlCommand sqlCommand2 = new SqlCommand();
						sqlCommand2.CommandType = CommandType.Text;
						sqlCommand2.Connection = ANAMENUForm.baglanti;
						string cmdText = "Select Count(*)+1 From REFERANS Where TARIH = '";
						now = DateTime.Now;
						now = now.Date;
						sqlCommand2.CommandText = cmdText + now.ToString("yyyyMMdd") + "'";
						int gmfisno = (int)sqlCommand2.ExecuteScalar();
						gmrefno += gmfisno;
						sqlCommand2.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
						sqlCommand2.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
						sqlCommand2.Parameters.AddWithValue("@REFNO", gmrefno);
						sqlCommand2.Parameters.AddWithValue("@FISNO", gmfisno.ToString());
						sqlCommand2.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
						sqlCommand2.ExecuteNonQuery();
						SqlCommand sqlCommand5 = new SqlCommand();
						sqlCommand5.Connection = ANAMENUForm.baglanti;
						sqlCommand5.CommandType = CommandType.Text;
						// TUR is fixed to 'GM' in the SQL, and gram lines from this path get no
						// ORAN column.
						sqlCommand5.CommandText = "insert into SIPARIS (SIPARISNO,TUR,CARIKOD,CARIADI,KOD,PARTI,GRAM,ADET,MILYEM,ACIKLA1,ACIKLA2,TARIH,FIYAT,TUTAR,ISCILIK,ISDOVIZ,DOVIZ,TESLIMTARIHI,ONSALTIN,ONSGUMUS,PARITA,URUNTUR,REFNO,YUZUKNO,UZUNLUK,GENISLIK,KALINLIK)values (@SIPARISNO,'GM',@CARIKOD,@CARIADI,@KOD,@PARTI,@GRAM,@ADET,@MILYEM,@ACIKLA1,@ACIKLA2,@TARIH,@FIYAT,@TUTAR,@ISCILIK,@ISDOVIZ,@DOVIZ,@TESLIMTARIHI,@ONSALTIN,@ONSGUMUS,@PARITA,@URUNTUR,@REFNO,@YUZUKNO,@UZUNLUK,@GENISLIK,@KALINLIK)";
						sqlCommand5.Parameters.AddWithValue("@SIPARISNO", siparisno ?? "");
						sqlCommand5.Parameters.AddWithValue("@CARIKOD", wishfirmakod ?? "");
						sqlCommand5.Parameters.AddWithValue("@CARIADI", wishfirmaadi ?? "");
						sqlCommand5.Parameters.AddWithValue("@KOD", row["KOD"].ToString());
						sqlCommand5.Parameters.AddWithValue("@PARTI", row["PARTI"].ToString());
						sqlCommand5.Parameters.AddWithValue("@GRAM", row["GRAM"].ToString());
						// Quantity and weight come straight from the transfer row, not from the
						// quantity box.
						sqlCommand5.Parameters.AddWithValue("@ADET", row["ADET"].ToString());
						sqlCommand5.Parameters.AddWithValue("@MILYEM", wishlistmilyem.ToString());
						sqlCommand5.Parameters.AddWithValue("@ACIKLA1", wishaciklama ?? "");
						sqlCommand5.Parameters.AddWithValue("@ACIKLA2", wishaciklama2 ?? "");
						sqlCommand5.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
						sqlCommand5.Parameters.AddWithValue("@FIYAT", wishlisthasfiyat.ToString());
						sqlCommand5.Parameters.AddWithValue("@TUTAR", wishlisthasfiyat.ToString());
						sqlCommand5.Parameters.AddWithValue("@ISCILIK", wishiscilik.ToString());
						sqlCommand5.Parameters.AddWithValue("@ISDOVIZ", wishisdoviz ?? "");
						sqlCommand5.Parameters.AddWithValue("@DOVIZ", wishlistdoviz ?? "");
						sqlCommand5.Parameters.AddWithValue("@TESLIMTARIHI", DateTime.Now.Date.AddDays(15.0).ToString("yyyyMMdd"));
						sqlCommand5.Parameters.AddWithValue("@ONSALTIN", wishlistonsaltin.ToString());
						sqlCommand5.Parameters.AddWithValue("@ONSGUMUS", wishlistonsgumus.ToString());
						sqlCommand5.Parameters.AddWithValue("@PARITA", wishlistparita.ToString());
						sqlCommand5.Parameters.AddWithValue("@URUNTUR", wishuruntur ?? "");
						sqlCommand5.Parameters.AddWithValue("@REFNO", gmrefno);
						sqlCommand5.Parameters.AddWithValue("@YUZUKNO", wishyuzukno ?? "");
						sqlCommand5.Parameters.AddWithValue("@UZUNLUK", wishuzunluk ?? "");
						sqlCommand5.Parameters.AddWithValue("@GENISLIK", wishgenislik ?? "");
						sqlCommand5.Parameters.AddWithValue("@KALINLIK", wishkalinlik ?? "");
						sqlCommand5.ExecuteNonQuery();
						// Reloading inside the loop re-reads the same quote header, so the rates
						// used by the next rows do not change.
						siparisnotxt_TextChanged(sender, e);
						barkodtxt.Focus();
						barkodtxt.Text = "";
					}
					catch
					{
					}
					// Gram rows end here, and only UM rows reach the code below.
					continue;
				}
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				// There is no count check in this path. If no product row matches, the previous
				// item's values in the static fields are inserted.
				SqlCommand sqlCommand8 = new SqlCommand("Select * from URUNMAMUL Where KOD = @KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
				sqlCommand8.Parameters.AddWithValue("@KOD", row["KOD"].ToString());
				sqlCommand8.Parameters.AddWithValue("@PARTI", row["PARTI"].ToString());
				SqlDataReader sqlDataReader2 = sqlCommand8.ExecuteReader();
				if (sqlDataReader2.Read())
				{
					wishdoviz = sqlDataReader2["DOVIZ"].ToString();
					wishetiket = Convert.ToDouble($"{sqlDataReader2["ETIKET"].ToString():N2}");
					wishetiketfiy = Convert.ToDouble($"{sqlDataReader2["ETIKET"].ToString():N2}");
					wishaciklama = sqlDataReader2["ACIKLAMA1"].ToString();
					wishlistgram = Convert.ToDouble($"{sqlDataReader2["BITMISGRAM"].ToString():N2}");
					wishuruntur = sqlDataReader2["TUR"].ToString();
					wishyuzukno = sqlDataReader2["YUZUKNO"].ToString();
					wishuzunluk = sqlDataReader2["UZUNLUK"].ToString();
					wishgenislik = sqlDataReader2["GENISLIK"].ToString();
					wishkalinlik = sqlDataReader2["KALINLIK"].ToString();
				}
				// In this path the label price is scaled by the multiplier taken as a percentage,
				// with no currency conversion.
				wishetiket = wishetiket / 100.0 * wishlistmamoran;
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				string umrefno = "";
				DateTime now2 = DateTime.Now;
				now2 = now2.Date;
				umrefno = now2.ToString("yyMMdd");
				SqlCommand sqlCommand9 = new SqlCommand();
				sqlCommand9.CommandType = CommandType.Text;
				sqlCommand9.Connection = ANAMENUForm.baglanti;
				string cmdText2 = "Select Count(*)+1 From REFERANS Where TARIH = '";
				now2 = DateTime.Now;
				now2 = now2.Date;
				sqlCommand9.CommandText = cmdText2 + now2.ToString("yyyyMMdd") + "'";
				int umfisno = (int)sqlCommand9.ExecuteScalar();
				umrefno += umfisno;
				sqlCommand9.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
				sqlCommand9.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
				sqlCommand9.Parameters.AddWithValue("@REFNO", umrefno);
				sqlCommand9.Parameters.AddWithValue("@FISNO", umfisno.ToString());
				sqlCommand9.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
				sqlCommand9.ExecuteNonQuery();
				SqlCommand sqlCommand12 = new SqlCommand();
				sqlCommand12.Connection = ANAMENUForm.baglanti;
				sqlCommand12.CommandType = CommandType.Text;
				// TUR is fixed to 'UM' in the SQL, and ORAN is not written in this path.
				sqlCommand12.CommandText = "insert into SIPARIS (SIPARISNO,TUR,CARIKOD,CARIADI,KOD,PARTI,GRAM,ADET,MILYEM,ACIKLA1,ACIKLA2,TARIH,FIYAT,TUTAR,ISCILIK,DOVIZ,TESLIMTARIHI,ONSALTIN,ONSGUMUS,PARITA,URUNTUR,REFNO,YUZUKNO,UZUNLUK,GENISLIK,KALINLIK)values (@SIPARISNO,'UM',@CARIKOD,@CARIADI,@KOD,@PARTI,@GRAM,@ADET,@MILYEM,@ACIKLA1,@ACIKLA2,@TARIH,@FIYAT,@TUTAR,@ISCILIK,@DOVIZ,@TESLIMTARIHI,@ONSALTIN,@ONSGUMUS,@PARITA,@URUNTUR,@REFNO,@YUZUKNO,@UZUNLUK,@GENISLIK,@KALINLIK)";
				sqlCommand12.Parameters.AddWithValue("@SIPARISNO", siparisno ?? "");
				sqlCommand12.Parameters.AddWithValue("@CARIKOD", wishfirmakod ?? "");
				sqlCommand12.Parameters.AddWithValue("@CARIADI", wishfirmaadi ?? "");
				sqlCommand12.Parameters.AddWithValue("@KOD", row["KOD"].ToString());
				sqlCommand12.Parameters.AddWithValue("@PARTI", row["PARTI"].ToString());
				sqlCommand12.Parameters.AddWithValue("@GRAM", wishlistgram.ToString());
				// UM quantity comes from the quantity box, while GM rows take ADET from the
				// transfer row.
				sqlCommand12.Parameters.AddWithValue("@ADET", miktartxt.Text);
				sqlCommand12.Parameters.AddWithValue("@MILYEM", "0");
				sqlCommand12.Parameters.AddWithValue("@ACIKLA1", wishaciklama ?? "");
				sqlCommand12.Parameters.AddWithValue("@ACIKLA2", wishaciklama2 ?? "");
				sqlCommand12.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
				sqlCommand12.Parameters.AddWithValue("@FIYAT", wishetiket.ToString());
				sqlCommand12.Parameters.AddWithValue("@TUTAR", wishetiket.ToString());
				sqlCommand12.Parameters.AddWithValue("@ISCILIK", $"{Convert.ToDouble(wishetiketfiy):F}");
				sqlCommand12.Parameters.AddWithValue("@DOVIZ", wishlistdoviz ?? "");
				sqlCommand12.Parameters.AddWithValue("@TESLIMTARIHI", DateTime.Now.Date.AddDays(15.0).ToString("yyyyMMdd"));
				sqlCommand12.Parameters.AddWithValue("@ONSALTIN", wishlistonsaltin.ToString());
				sqlCommand12.Parameters.AddWithValue("@ONSGUMUS", wishlistonsgumus.ToString());
				sqlCommand12.Parameters.AddWithValue("@PARITA", wishlistparita.ToString());
				sqlCommand12.Parameters.AddWithValue("@URUNTUR", wishuruntur ?? "");
				sqlCommand12.Parameters.AddWithValue("@REFNO", umrefno);
				sqlCommand12.Parameters.AddWithValue("@YUZUKNO", wishyuzukno ?? "");
				sqlCommand12.Parameters.AddWithValue("@UZUNLUK", wishuzunluk ?? "");
				sqlCommand12.Parameters.AddWithValue("@GENISLIK", wishgenislik ?? "");
				sqlCommand12.Parameters.AddWithValue("@KALINLIK", wishkalinlik ?? "");
				sqlCommand12.ExecuteNonQuery();
			}
		}
		catch
		{
		}
		// One reload after all rows shows the imported lines and the new totals.
		siparisnotxt_TextChanged(sender, e);
	}

	/// <summary>
	/// A double-click on a cell does the same as the değiştir menu item.
	/// </summary>
	private void teklifgrid_CellMouseDoubleClick(object? sender, DataGridViewCellMouseEventArgs e)
	{
		değiştirToolStripMenuItem_Click(sender, e);
	}

	/// <summary>
	/// Opens the current line for editing. Tag 1 is the same edit marker tahsilfisiform sets on the
	/// forms it opens for an existing line, and the row key travels through sirano.
	/// </summary>
	private void değiştirToolStripMenuItem_Click(object? sender, EventArgs e)
	{
		if (siparisnotxt.Text != "")
		{
			// The row key goes through the static sirano before the edit dialog opens.
			sirano = teklifgrid.CurrentRow.Cells["SIRANOO"].Value.ToString();
			teklif_ekleform teklif_ekleform = new teklif_ekleform();
			teklif_ekleform.Tag = 1;
			teklif_ekleform.ShowDialog();
			siparisnotxt_TextChanged(sender, e);
		}
	}

	/// <summary>
	/// teklif_borc_alacak reads siparisno, wishfirmakod, wishfirmaadi and wishlistdoviz, all set by
	/// the last quote load. A debit of 50 then lowers the total shown here by 50 after the reload.
	/// </summary>
	private void borçlandıralacaklandırToolStripMenuItem_Click(object? sender, EventArgs e)
	{
		if (siparisnotxt.Text != "")
		{
			teklif_borc_alacak teklif_borc_alacak = new teklif_borc_alacak();
			teklif_borc_alacak.ShowDialog();
			siparisnotxt_TextChanged(sender, e);
		}
	}

	/// <summary>
	/// Copies a chosen file into the REFERANS folder under the row's REFNO and records the name on
	/// the line.
	/// </summary>
	private void button11_Click(object? sender, EventArgs e)
	{
		if (teklifgrid.RowCount < 1)
		{
			return;
		}
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
		openFileDialog.Filter = "(*.*)|*.*";
		if (openFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		string fileName = openFileDialog.FileName;
		if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + teklifgrid.CurrentRow.Cells["REFNO"].Value.ToString() + ".*"))
		{
			MessageBox.Show("bu satır'a atama zaten yapılmış, bu işlemi yinede yapmak istiyorsanız önce eski dosyayı silmelisiniz..!!", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		string extension = Path.GetExtension(fileName);
		// The reference file is named after the row's REFNO plus the chosen file's extension, and
		// an existing file of that name is never overwritten.
		if (File.Exists(ANAMENUForm.resimpath + "\\REFERANS\\" + teklifgrid.CurrentRow.Cells["REFNO"].Value.ToString() + extension))
		{
			MessageBox.Show("bu isimde bir dosya zaten atanmış, kontrol ediniz...!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// File.Copy without overwrite throws if the target appeared after the checks, and then no
		// update runs.
		File.Copy(fileName, ANAMENUForm.resimpath + "\\REFERANS\\" + teklifgrid.CurrentRow.Cells["REFNO"].Value.ToString() + extension);
		ANAMENUForm.baglanti.Close();
		ANAMENUForm.baglanti.Open();
		SqlCommand sqlCommand = new SqlCommand();
		sqlCommand.CommandType = CommandType.Text;
		sqlCommand.Connection = ANAMENUForm.baglanti;
		// The row stores only the file name, and the folder is always resimpath\REFERANS.
		sqlCommand.CommandText = "UPDATE SIPARIS SET REFERANS =@REFERANS  Where SIRANO = @SIRANO";
		sqlCommand.Parameters.AddWithValue("@REFERANS", teklifgrid.CurrentRow.Cells["REFNO"].Value.ToString() + extension);
		sqlCommand.Parameters.AddWithValue("@SIRANO", teklifgrid.CurrentRow.Cells["SIRANOO"].Value.ToString());
		sqlCommand.ExecuteNonQuery();
		// Same extension rule as the preview in teklifgrid_CellEnter.
		if (extension == ".jpg" || extension == ".bmp" || extension == ".gif")
		{
			referansresim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\REFERANS\\" + teklifgrid.CurrentRow.Cells["REFNO"].Value.ToString() + extension);
			referansdosyasi.Text = "";
		}
		else
		{
			referansresim.Image = null;
			referansdosyasi.Text = teklifgrid.CurrentRow.Cells["REFNO"].Value.ToString() + extension;
		}
	}

	private void barkodtxt_KeyDown(object? sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F3)
		{
			Adettxt.Focus();
		}
	}

	/// <summary>
	/// The satır ekle menu item runs the same path as the satır ekle button.
	/// </summary>
	private void satırEkleToolStripMenuItem_Click(object? sender, EventArgs e)
	{
		button2_Click_1(sender, e);
	}

	/// <summary>
	/// Opens the current row's model image, using the raw code in KOD1.
	/// </summary>
	private void resimprew_Click(object? sender, EventArgs e)
	{
		if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + teklifgrid.CurrentRow.Cells["KOD1"].Value.ToString() + ".jpg"))
		{
			ProcessStartInfo startInfo = new ProcessStartInfo(ANAMENUForm.resimpath + "\\MODEL\\" + teklifgrid.CurrentRow.Cells["KOD1"].Value.ToString() + ".jpg")
			{
				WindowStyle = ProcessWindowStyle.Maximized,
				Arguments = "arguments"
			};
			// Opens the image with the program registered for .jpg files, maximized.
			Process.Start(startInfo);
		}
	}

	/// <summary>
	/// Opens the current line's reference file with its registered program. The name is read again
	/// from SIPARIS rather than from the label on screen.
	/// </summary>
	private void referansresim_Click(object? sender, EventArgs e)
	{
		if (teklifgrid.RowCount <= 0)
		{
			return;
		}
		ANAMENUForm.baglanti.Close();
		ANAMENUForm.baglanti.Open();
		string referansadi = "";
		SqlCommand sqlCommand = new SqlCommand("Select REFERANS from SIPARIS Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
		sqlCommand.Parameters.AddWithValue("@SIRANO", teklifgrid.CurrentRow.Cells["SIRANOO"].Value.ToString());
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		if (sqlDataReader.Read())
		{
			referansadi = sqlDataReader["REFERANS"].ToString();
		}
		sqlDataReader.Close();
		// An empty REFERANS means no file was ever linked to this line.
		if (referansadi != "")
		{
			if (File.Exists(ANAMENUForm.resimpath + "\\REFERANS\\" + referansadi))
			{
				ProcessStartInfo startInfo = new ProcessStartInfo(ANAMENUForm.resimpath + "\\REFERANS\\" + referansadi)
				{
					WindowStyle = ProcessWindowStyle.Maximized,
					Arguments = "arguments"
				};
				Process.Start(startInfo);
			}
			else
			{
				MessageBox.Show("referans dosyası bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		else
		{
			MessageBox.Show("bu satır için herhangi bir referans ataması yapılmamış, kontrol ediniz...!", "HATA!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void teklifform_Load(object? sender, EventArgs e)
	{
	}

	/// <summary>
	/// components holds only the context menu and the tooltip. The controls are disposed through
	/// base.Dispose.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls and wires the events. Columns are bound by DataPropertyName, and the
	/// hidden ones (SIRANOO, KOD1, PARTII, TUR1, CARIKOD, REFNO and others) carry the keys the
	/// handlers read. KeyPreview routes every key through the form handlers, the context menu is
	/// attached to the whole form, and the combo's Leave event is wired to the same reload as
	/// TextChanged.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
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
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(teklifform));
		DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
		teklifgrid = new System.Windows.Forms.DataGridView();
		URUNKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ACIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
		URUNTUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ACIKLA5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TARIHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TURR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		MILYEMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ADETT = new System.Windows.Forms.DataGridViewTextBoxColumn();
		GRAMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DOVIZZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ACIKLA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		FIYATT = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TUTARR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ALACAKTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		SIPARISNOO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		SIRANOO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ACIKLA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ACIKLA3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ACIKLA4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TASLARR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		KOD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		PARTII = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TUR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CARIKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ISEMRII = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		ISEMRINOO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		REFNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		AYAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		MUSSIPARISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		siparisnotxt = new System.Windows.Forms.ComboBox();
		label1 = new System.Windows.Forms.Label();
		onslbl = new System.Windows.Forms.Label();
		mamulcarpan = new System.Windows.Forms.Label();
		gramiscilik = new System.Windows.Forms.Label();
		parite = new System.Windows.Forms.Label();
		details = new System.Windows.Forms.Label();
		barcodechk = new System.Windows.Forms.CheckBox();
		barkodtxt = new System.Windows.Forms.TextBox();
		tarihlbl = new System.Windows.Forms.TextBox();
		Adettxt = new System.Windows.Forms.TextBox();
		gramtxt = new System.Windows.Forms.TextBox();
		toplamtxt = new System.Windows.Forms.TextBox();
		button1 = new System.Windows.Forms.Button();
		Yeni = new System.Windows.Forms.Button();
		cikis = new System.Windows.Forms.Button();
		yazdır = new System.Windows.Forms.Button();
		Sil = new System.Windows.Forms.Button();
		contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
		işEmriAçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		değiştirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		borçlandıralacaklandırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		satırEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		button6 = new System.Windows.Forms.Button();
		KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
		PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		MILYEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
		GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
		FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TASLAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ISEMRI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		ISEMRINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		SIRANO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		miktartxt = new System.Windows.Forms.TextBox();
		hesapsec = new System.Windows.Forms.Button();
		button2 = new System.Windows.Forms.Button();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		resimprew = new System.Windows.Forms.PictureBox();
		button11 = new System.Windows.Forms.Button();
		referansresim = new System.Windows.Forms.PictureBox();
		button9 = new System.Windows.Forms.Button();
		referansdosyasi = new System.Windows.Forms.Label();
		ozelnotutxt = new System.Windows.Forms.Label();
		panel1 = new System.Windows.Forms.Panel();
		panel2 = new System.Windows.Forms.Panel();
		panel3 = new System.Windows.Forms.Panel();
		((System.ComponentModel.ISupportInitialize)teklifgrid).BeginInit();
		contextMenuStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)resimprew).BeginInit();
		((System.ComponentModel.ISupportInitialize)referansresim).BeginInit();
		panel1.SuspendLayout();
		panel2.SuspendLayout();
		panel3.SuspendLayout();
		base.SuspendLayout();
		teklifgrid.AllowUserToAddRows = false;
		teklifgrid.AllowUserToDeleteRows = false;
		teklifgrid.AllowUserToOrderColumns = true;
		teklifgrid.BackgroundColor = System.Drawing.SystemColors.Window;
		teklifgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		teklifgrid.CausesValidation = false;
		teklifgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
		teklifgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
		dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		teklifgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
		teklifgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		teklifgrid.Columns.AddRange(URUNKOD, ACIL, URUNTUR, ACIKLA5, TARIHH, TURR, MILYEMM, ADETT, GRAMM, DOVIZZ, ACIKLA1, FIYATT, TUTARR, ALACAKTUTAR, SIPARISNOO, SIRANOO, ACIKLA2, ACIKLA3, ACIKLA4, TASLARR, KOD1, PARTII, TUR1, CARIKOD, ISEMRII, ISEMRINOO, REFNO, AYAR, MUSSIPARISNO);
		teklifgrid.Dock = System.Windows.Forms.DockStyle.Fill;
		teklifgrid.GridColor = System.Drawing.Color.Black;
		teklifgrid.Location = new System.Drawing.Point(0, 0);
		teklifgrid.Name = "teklifgrid";
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		teklifgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
		teklifgrid.RowTemplate.Height = 25;
		teklifgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		teklifgrid.Size = new System.Drawing.Size(1346, 522);
		teklifgrid.TabIndex = 0;
		teklifgrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(wishlistgrid_CellEndEdit);
		teklifgrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(teklifgrid_CellEnter);
		teklifgrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(teklifgrid_CellMouseDoubleClick);
		URUNKOD.DataPropertyName = "KOD";
		URUNKOD.HeaderText = "ürün, model";
		URUNKOD.Name = "URUNKOD";
		URUNKOD.ReadOnly = true;
		URUNKOD.Width = 80;
		ACIL.DataPropertyName = "ACIL";
		ACIL.HeaderText = "acil";
		ACIL.Name = "ACIL";
		ACIL.Visible = false;
		URUNTUR.DataPropertyName = "URUNTUR";
		URUNTUR.HeaderText = "ürün türü";
		URUNTUR.Name = "URUNTUR";
		URUNTUR.ReadOnly = true;
		ACIKLA5.DataPropertyName = "ACIKLA5";
		ACIKLA5.HeaderText = "ACIKLA5";
		ACIKLA5.Name = "ACIKLA5";
		ACIKLA5.Visible = false;
		TARIHH.DataPropertyName = "TARIH";
		TARIHH.HeaderText = "tarih";
		TARIHH.Name = "TARIHH";
		TARIHH.ReadOnly = true;
		TARIHH.Width = 72;
		TURR.DataPropertyName = "TUR";
		TURR.HeaderText = "ürün türü";
		TURR.Name = "TURR";
		TURR.ReadOnly = true;
		TURR.Width = 90;
		MILYEMM.DataPropertyName = "MILYEM";
		dataGridViewCellStyle3.Format = "N4";
		MILYEMM.DefaultCellStyle = dataGridViewCellStyle3;
		MILYEMM.HeaderText = "milyem";
		MILYEMM.Name = "MILYEMM";
		MILYEMM.ReadOnly = true;
		MILYEMM.Width = 50;
		ADETT.DataPropertyName = "ADET";
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		ADETT.DefaultCellStyle = dataGridViewCellStyle4;
		ADETT.HeaderText = "adet";
		ADETT.Name = "ADETT";
		ADETT.ReadOnly = true;
		ADETT.Width = 40;
		GRAMM.DataPropertyName = "GRAM";
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle5.NullValue = "N2";
		GRAMM.DefaultCellStyle = dataGridViewCellStyle5;
		GRAMM.HeaderText = "Gram";
		GRAMM.Name = "GRAMM";
		GRAMM.ReadOnly = true;
		GRAMM.Width = 70;
		DOVIZZ.DataPropertyName = "DOVIZ";
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		DOVIZZ.DefaultCellStyle = dataGridViewCellStyle6;
		DOVIZZ.HeaderText = "döviz";
		DOVIZZ.Name = "DOVIZZ";
		DOVIZZ.ReadOnly = true;
		DOVIZZ.Width = 40;
		ACIKLA1.DataPropertyName = "ACIKLA1";
		dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		ACIKLA1.DefaultCellStyle = dataGridViewCellStyle7;
		ACIKLA1.HeaderText = "Açıklama";
		ACIKLA1.Name = "ACIKLA1";
		ACIKLA1.Width = 450;
		FIYATT.DataPropertyName = "FIYAT";
		dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle8.Format = "N2";
		FIYATT.DefaultCellStyle = dataGridViewCellStyle8;
		FIYATT.HeaderText = "fiyat";
		FIYATT.Name = "FIYATT";
		FIYATT.Width = 70;
		TUTARR.DataPropertyName = "TUTAR";
		dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle9.Format = "N2";
		TUTARR.DefaultCellStyle = dataGridViewCellStyle9;
		TUTARR.HeaderText = "borç tutar";
		TUTARR.Name = "TUTARR";
		TUTARR.Width = 80;
		ALACAKTUTAR.DataPropertyName = "ALACAKTUTAR";
		dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle10.Format = "N2";
		dataGridViewCellStyle10.NullValue = "0";
		ALACAKTUTAR.DefaultCellStyle = dataGridViewCellStyle10;
		ALACAKTUTAR.HeaderText = "alacak tutar";
		ALACAKTUTAR.Name = "ALACAKTUTAR";
		ALACAKTUTAR.Width = 80;
		SIPARISNOO.DataPropertyName = "SIPARISNO";
		dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		SIPARISNOO.DefaultCellStyle = dataGridViewCellStyle11;
		SIPARISNOO.HeaderText = "siparis no";
		SIPARISNOO.Name = "SIPARISNOO";
		SIPARISNOO.ReadOnly = true;
		SIPARISNOO.Visible = false;
		SIPARISNOO.Width = 60;
		SIRANOO.DataPropertyName = "SIRANO";
		dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		SIRANOO.DefaultCellStyle = dataGridViewCellStyle12;
		SIRANOO.HeaderText = "sıra no";
		SIRANOO.Name = "SIRANOO";
		SIRANOO.ReadOnly = true;
		SIRANOO.Visible = false;
		SIRANOO.Width = 50;
		ACIKLA2.DataPropertyName = "ACIKLA2";
		ACIKLA2.HeaderText = "ACIKLA2";
		ACIKLA2.Name = "ACIKLA2";
		ACIKLA2.Visible = false;
		ACIKLA3.DataPropertyName = "ACIKLA3";
		ACIKLA3.HeaderText = "ACIKLA3";
		ACIKLA3.Name = "ACIKLA3";
		ACIKLA3.Visible = false;
		ACIKLA4.DataPropertyName = "ACIKLA4";
		ACIKLA4.HeaderText = "ACIKLA4";
		ACIKLA4.Name = "ACIKLA4";
		ACIKLA4.Visible = false;
		TASLARR.DataPropertyName = "TASLAR";
		TASLARR.HeaderText = "TASLAR";
		TASLARR.Name = "TASLARR";
		TASLARR.Visible = false;
		KOD1.DataPropertyName = "KOD1";
		KOD1.HeaderText = "KOD1";
		KOD1.Name = "KOD1";
		KOD1.Visible = false;
		PARTII.DataPropertyName = "PARTI";
		PARTII.HeaderText = "PARTI";
		PARTII.Name = "PARTII";
		PARTII.Visible = false;
		TUR1.DataPropertyName = "TUR1";
		TUR1.HeaderText = "TUR1";
		TUR1.Name = "TUR1";
		TUR1.Visible = false;
		CARIKOD.DataPropertyName = "CARIKOD";
		CARIKOD.HeaderText = "CARIKOD";
		CARIKOD.Name = "CARIKOD";
		CARIKOD.Visible = false;
		ISEMRII.DataPropertyName = "ISEMRI";
		ISEMRII.FalseValue = "N";
		ISEMRII.HeaderText = "iş emri";
		ISEMRII.Name = "ISEMRII";
		ISEMRII.ReadOnly = true;
		ISEMRII.TrueValue = "Y";
		ISEMRII.Width = 40;
		ISEMRINOO.DataPropertyName = "ISEMRINO";
		ISEMRINOO.HeaderText = "iş emri no";
		ISEMRINOO.Name = "ISEMRINOO";
		ISEMRINOO.ReadOnly = true;
		ISEMRINOO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		ISEMRINOO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		ISEMRINOO.Width = 90;
		REFNO.DataPropertyName = "REFNO";
		REFNO.HeaderText = "REFNO";
		REFNO.Name = "REFNO";
		REFNO.Visible = false;
		AYAR.DataPropertyName = "AYAR";
		AYAR.HeaderText = "ayar";
		AYAR.Name = "AYAR";
		AYAR.Width = 60;
		MUSSIPARISNO.DataPropertyName = "MUSSIPARISNO";
		MUSSIPARISNO.HeaderText = "müşteri sipariş no";
		MUSSIPARISNO.Name = "MUSSIPARISNO";
		siparisnotxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		siparisnotxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		siparisnotxt.FlatStyle = System.Windows.Forms.FlatStyle.System;
		siparisnotxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		siparisnotxt.FormattingEnabled = true;
		siparisnotxt.Location = new System.Drawing.Point(64, 3);
		siparisnotxt.Name = "siparisnotxt";
		siparisnotxt.Size = new System.Drawing.Size(468, 24);
		siparisnotxt.TabIndex = 0;
		toolTip1.SetToolTip(siparisnotxt, "tanımlanmış teklifler (quote) gelir, teklif seçilince teklifin içinde bulunan ürünler listelenir, f2 tuşunu kullanarak tüm tanımlı teklifleri görebilirsiniz..");
		siparisnotxt.TextChanged += new System.EventHandler(siparisnotxt_TextChanged);
		siparisnotxt.Enter += new System.EventHandler(siparisnotxt_Enter);
		siparisnotxt.KeyDown += new System.Windows.Forms.KeyEventHandler(siparisnotxt_KeyDown);
		siparisnotxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(siparisnotxt_KeyPress);
		siparisnotxt.Leave += new System.EventHandler(siparisnotxt_TextChanged);
		label1.AutoSize = true;
		label1.Font = new System.Drawing.Font("Arial Narrow", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		label1.Location = new System.Drawing.Point(5, 3);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(55, 20);
		label1.TabIndex = 50;
		label1.Text = "teklif no";
		onslbl.AutoSize = true;
		onslbl.BackColor = System.Drawing.SystemColors.Menu;
		onslbl.Font = new System.Drawing.Font("Arial Narrow", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		onslbl.ForeColor = System.Drawing.Color.Black;
		onslbl.Location = new System.Drawing.Point(10, 63);
		onslbl.Name = "onslbl";
		onslbl.Size = new System.Drawing.Size(35, 20);
		onslbl.TabIndex = 54;
		onslbl.Text = "ons:";
		mamulcarpan.AutoSize = true;
		mamulcarpan.BackColor = System.Drawing.SystemColors.Menu;
		mamulcarpan.Font = new System.Drawing.Font("Arial Narrow", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		mamulcarpan.ForeColor = System.Drawing.Color.Black;
		mamulcarpan.Location = new System.Drawing.Point(260, 34);
		mamulcarpan.Name = "mamulcarpan";
		mamulcarpan.Size = new System.Drawing.Size(132, 20);
		mamulcarpan.TabIndex = 56;
		mamulcarpan.Text = "ürün mamul çarpanı :";
		gramiscilik.AutoSize = true;
		gramiscilik.BackColor = System.Drawing.SystemColors.Menu;
		gramiscilik.Font = new System.Drawing.Font("Arial Narrow", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		gramiscilik.ForeColor = System.Drawing.Color.Black;
		gramiscilik.Location = new System.Drawing.Point(10, 34);
		gramiscilik.Name = "gramiscilik";
		gramiscilik.Size = new System.Drawing.Size(174, 20);
		gramiscilik.TabIndex = 55;
		gramiscilik.Text = "gram mamul işcilik çarpanı :";
		parite.AutoSize = true;
		parite.BackColor = System.Drawing.SystemColors.Menu;
		parite.Font = new System.Drawing.Font("Arial Narrow", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		parite.ForeColor = System.Drawing.Color.Black;
		parite.Location = new System.Drawing.Point(462, 34);
		parite.Name = "parite";
		parite.Size = new System.Drawing.Size(50, 20);
		parite.TabIndex = 57;
		parite.Text = "parite :";
		details.AutoSize = true;
		details.BackColor = System.Drawing.SystemColors.Menu;
		details.Font = new System.Drawing.Font("Arial Narrow", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		details.ForeColor = System.Drawing.Color.Black;
		details.Location = new System.Drawing.Point(150, 63);
		details.Name = "details";
		details.Size = new System.Drawing.Size(56, 20);
		details.TabIndex = 58;
		details.Text = "details :";
		barcodechk.AutoSize = true;
		barcodechk.Location = new System.Drawing.Point(650, 8);
		barcodechk.Name = "barcodechk";
		barcodechk.Size = new System.Drawing.Size(82, 17);
		barcodechk.TabIndex = 60;
		barcodechk.Text = "barkod girişi";
		barcodechk.UseVisualStyleBackColor = true;
		barcodechk.CheckedChanged += new System.EventHandler(barcodechk_CheckedChanged);
		barkodtxt.Location = new System.Drawing.Point(735, 6);
		barkodtxt.Name = "barkodtxt";
		barkodtxt.Size = new System.Drawing.Size(159, 20);
		barkodtxt.TabIndex = 61;
		barkodtxt.Visible = false;
		barkodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(barkodtxt_KeyDown);
		barkodtxt.Leave += new System.EventHandler(barcode_Leave);
		tarihlbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
		tarihlbl.Enabled = false;
		tarihlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		tarihlbl.Location = new System.Drawing.Point(565, 9);
		tarihlbl.Name = "tarihlbl";
		tarihlbl.ReadOnly = true;
		tarihlbl.Size = new System.Drawing.Size(66, 14);
		tarihlbl.TabIndex = 62;
		Adettxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		Adettxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		Adettxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		Adettxt.Location = new System.Drawing.Point(405, 6);
		Adettxt.Name = "Adettxt";
		Adettxt.Size = new System.Drawing.Size(55, 20);
		Adettxt.TabIndex = 64;
		Adettxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		gramtxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		gramtxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		gramtxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		gramtxt.Location = new System.Drawing.Point(466, 6);
		gramtxt.Name = "gramtxt";
		gramtxt.Size = new System.Drawing.Size(87, 20);
		gramtxt.TabIndex = 65;
		gramtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		toplamtxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		toplamtxt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		toplamtxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		toplamtxt.Location = new System.Drawing.Point(599, 6);
		toplamtxt.Name = "toplamtxt";
		toplamtxt.Size = new System.Drawing.Size(126, 20);
		toplamtxt.TabIndex = 66;
		toplamtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		button1.Image = (System.Drawing.Image)componentResourceManager.GetObject("button1.Image");
		button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		button1.Location = new System.Drawing.Point(483, 27);
		button1.Name = "button1";
		button1.Size = new System.Drawing.Size(80, 40);
		button1.TabIndex = 67;
		button1.Text = "&Satır Sil";
		button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		button1.UseCompatibleTextRendering = true;
		button1.UseVisualStyleBackColor = true;
		button1.Click += new System.EventHandler(button1_Click);
		Yeni.Image = (System.Drawing.Image)componentResourceManager.GetObject("Yeni.Image");
		Yeni.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		Yeni.Location = new System.Drawing.Point(307, 27);
		Yeni.Name = "Yeni";
		Yeni.Size = new System.Drawing.Size(80, 40);
		Yeni.TabIndex = 52;
		Yeni.Text = "&Yeni teklif";
		Yeni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		Yeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		Yeni.UseCompatibleTextRendering = true;
		Yeni.UseVisualStyleBackColor = true;
		Yeni.Click += new System.EventHandler(Yeni_Click);
		cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cikis.Image = (System.Drawing.Image)componentResourceManager.GetObject("cikis.Image");
		cikis.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		cikis.Location = new System.Drawing.Point(937, 27);
		cikis.Name = "cikis";
		cikis.Size = new System.Drawing.Size(80, 40);
		cikis.TabIndex = 45;
		cikis.Text = "&kapat";
		cikis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		cikis.UseCompatibleTextRendering = true;
		cikis.UseVisualStyleBackColor = true;
		cikis.Click += new System.EventHandler(cikis_Click);
		yazdır.Image = (System.Drawing.Image)componentResourceManager.GetObject("yazdır.Image");
		yazdır.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		yazdır.Location = new System.Drawing.Point(571, 27);
		yazdır.Name = "yazdır";
		yazdır.Size = new System.Drawing.Size(80, 40);
		yazdır.TabIndex = 44;
		yazdır.Text = "&yazdır";
		yazdır.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		yazdır.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		yazdır.UseCompatibleTextRendering = true;
		yazdır.UseVisualStyleBackColor = true;
		yazdır.Click += new System.EventHandler(yazdır_Click);
		Sil.Image = (System.Drawing.Image)componentResourceManager.GetObject("Sil.Image");
		Sil.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		Sil.Location = new System.Drawing.Point(849, 27);
		Sil.Name = "Sil";
		Sil.Size = new System.Drawing.Size(80, 40);
		Sil.TabIndex = 43;
		Sil.Text = "&teklif sil";
		Sil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		Sil.UseCompatibleTextRendering = true;
		Sil.UseVisualStyleBackColor = true;
		Sil.Click += new System.EventHandler(Sil_Click);
		contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
		contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { işEmriAçToolStripMenuItem, değiştirToolStripMenuItem, borçlandıralacaklandırToolStripMenuItem, satırEkleToolStripMenuItem });
		contextMenuStrip1.Name = "contextMenuStrip1";
		contextMenuStrip1.Size = new System.Drawing.Size(195, 92);
		contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
		işEmriAçToolStripMenuItem.Name = "işEmriAçToolStripMenuItem";
		işEmriAçToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
		işEmriAçToolStripMenuItem.Text = "iş emri aç";
		işEmriAçToolStripMenuItem.Click += new System.EventHandler(işEmriAçToolStripMenuItem_Click);
		değiştirToolStripMenuItem.Name = "değiştirToolStripMenuItem";
		değiştirToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
		değiştirToolStripMenuItem.Text = "değiştir";
		değiştirToolStripMenuItem.Click += new System.EventHandler(değiştirToolStripMenuItem_Click);
		borçlandıralacaklandırToolStripMenuItem.Name = "borçlandıralacaklandırToolStripMenuItem";
		borçlandıralacaklandırToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
		borçlandıralacaklandırToolStripMenuItem.Text = "borçlandır,alacaklandır";
		borçlandıralacaklandırToolStripMenuItem.Click += new System.EventHandler(borçlandıralacaklandırToolStripMenuItem_Click);
		satırEkleToolStripMenuItem.Name = "satırEkleToolStripMenuItem";
		satırEkleToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
		satırEkleToolStripMenuItem.Text = "satır ekle";
		satırEkleToolStripMenuItem.Click += new System.EventHandler(satırEkleToolStripMenuItem_Click);
		button6.Image = (System.Drawing.Image)componentResourceManager.GetObject("button6.Image");
		button6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		button6.Location = new System.Drawing.Point(752, 27);
		button6.Name = "button6";
		button6.Size = new System.Drawing.Size(89, 40);
		button6.TabIndex = 192;
		button6.Text = "&note";
		button6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		button6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		button6.UseCompatibleTextRendering = true;
		button6.UseVisualStyleBackColor = true;
		button6.Click += new System.EventHandler(button6_Click);
		KOD.DataPropertyName = "KOD";
		KOD.HeaderText = "ürün , model";
		KOD.Name = "KOD";
		KOD.ReadOnly = true;
		KOD.Width = 80;
		PARTI.DataPropertyName = "PARTI";
		PARTI.HeaderText = "parti";
		PARTI.Name = "PARTI";
		PARTI.Visible = false;
		TARIH.DataPropertyName = "TARIH";
		dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle13.Format = "d";
		dataGridViewCellStyle13.NullValue = null;
		TARIH.DefaultCellStyle = dataGridViewCellStyle13;
		TARIH.HeaderText = "tarih";
		TARIH.Name = "TARIH";
		TARIH.ReadOnly = true;
		TARIH.Width = 70;
		TUR.DataPropertyName = "TUR";
		TUR.HeaderText = "Tür";
		TUR.Name = "TUR";
		TUR.ReadOnly = true;
		TUR.Width = 90;
		MILYEM.DataPropertyName = "MILYEM";
		dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		MILYEM.DefaultCellStyle = dataGridViewCellStyle14;
		MILYEM.HeaderText = "milyem";
		MILYEM.Name = "MILYEM";
		MILYEM.ReadOnly = true;
		MILYEM.Width = 50;
		ADET.DataPropertyName = "ADET";
		dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		ADET.DefaultCellStyle = dataGridViewCellStyle15;
		ADET.HeaderText = "adet";
		ADET.Name = "ADET";
		ADET.ReadOnly = true;
		ADET.Width = 40;
		GRAM.DataPropertyName = "GRAM";
		dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle16.Format = "N3";
		dataGridViewCellStyle16.NullValue = null;
		GRAM.DefaultCellStyle = dataGridViewCellStyle16;
		GRAM.HeaderText = "gram";
		GRAM.Name = "GRAM";
		GRAM.ReadOnly = true;
		GRAM.Width = 50;
		DOVIZ.DataPropertyName = "DOVIZ";
		dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		DOVIZ.DefaultCellStyle = dataGridViewCellStyle17;
		DOVIZ.HeaderText = "döviz";
		DOVIZ.Name = "DOVIZ";
		DOVIZ.ReadOnly = true;
		DOVIZ.Width = 36;
		FIYAT.DataPropertyName = "FIYAT";
		dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle18.Format = "N2";
		dataGridViewCellStyle18.NullValue = null;
		FIYAT.DefaultCellStyle = dataGridViewCellStyle18;
		FIYAT.HeaderText = "fiyat";
		FIYAT.Name = "FIYAT";
		FIYAT.ReadOnly = true;
		FIYAT.Width = 70;
		TUTAR.DataPropertyName = "TUTAR";
		dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle19.Format = "N2";
		TUTAR.DefaultCellStyle = dataGridViewCellStyle19;
		TUTAR.HeaderText = "tutar";
		TUTAR.Name = "TUTAR";
		TUTAR.ReadOnly = true;
		TUTAR.Width = 80;
		TASLAR.DataPropertyName = "TASLAR";
		dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		TASLAR.DefaultCellStyle = dataGridViewCellStyle20;
		TASLAR.HeaderText = "stoklar";
		TASLAR.Name = "TASLAR";
		TASLAR.ReadOnly = true;
		TASLAR.Visible = false;
		TASLAR.Width = 350;
		ISEMRI.DataPropertyName = "ISEMRI";
		ISEMRI.FalseValue = "N";
		ISEMRI.HeaderText = "iş emri";
		ISEMRI.Name = "ISEMRI";
		ISEMRI.ReadOnly = true;
		ISEMRI.TrueValue = "Y";
		ISEMRI.Width = 40;
		ISEMRINO.DataPropertyName = "ISEMRINO";
		dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		ISEMRINO.DefaultCellStyle = dataGridViewCellStyle21;
		ISEMRINO.HeaderText = "iş emri no";
		ISEMRINO.Name = "ISEMRINO";
		ISEMRINO.ReadOnly = true;
		ISEMRINO.Width = 60;
		SIRANO.DataPropertyName = "SIRANO";
		SIRANO.HeaderText = "SIRANO";
		SIRANO.Name = "SIRANO";
		SIRANO.Visible = false;
		miktartxt.Location = new System.Drawing.Point(895, 6);
		miktartxt.Name = "miktartxt";
		miktartxt.Size = new System.Drawing.Size(36, 20);
		miktartxt.TabIndex = 62;
		miktartxt.Text = "1";
		miktartxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		miktartxt.Visible = false;
		miktartxt.Leave += new System.EventHandler(miktartxt_Leave);
		hesapsec.Image = (System.Drawing.Image)componentResourceManager.GetObject("hesapsec.Image");
		hesapsec.Location = new System.Drawing.Point(532, 3);
		hesapsec.Name = "hesapsec";
		hesapsec.Size = new System.Drawing.Size(30, 26);
		hesapsec.TabIndex = 193;
		hesapsec.UseVisualStyleBackColor = true;
		hesapsec.Click += new System.EventHandler(hesapsec_Click);
		button2.Image = (System.Drawing.Image)componentResourceManager.GetObject("button2.Image");
		button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		button2.Location = new System.Drawing.Point(395, 27);
		button2.Name = "button2";
		button2.Size = new System.Drawing.Size(80, 40);
		button2.TabIndex = 197;
		button2.Text = "&satır ekle";
		button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		button2.UseCompatibleTextRendering = true;
		button2.UseVisualStyleBackColor = true;
		button2.Click += new System.EventHandler(button2_Click_1);
		toolTip1.IsBalloon = true;
		resimprew.Dock = System.Windows.Forms.DockStyle.Right;
		resimprew.Image = (System.Drawing.Image)componentResourceManager.GetObject("resimprew.Image");
		resimprew.Location = new System.Drawing.Point(1187, 0);
		resimprew.Name = "resimprew";
		resimprew.Size = new System.Drawing.Size(159, 125);
		resimprew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		resimprew.TabIndex = 198;
		resimprew.TabStop = false;
		toolTip1.SetToolTip(resimprew, "seçili satırdaki iş emrinin resmidir, mose ile çift tıklanınca uygun programla resim büyür...");
		resimprew.Click += new System.EventHandler(resimprew_Click);
		button11.Image = (System.Drawing.Image)componentResourceManager.GetObject("button11.Image");
		button11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		button11.Location = new System.Drawing.Point(659, 27);
		button11.Name = "button11";
		button11.Size = new System.Drawing.Size(85, 40);
		button11.TabIndex = 211;
		button11.Text = "&referans";
		button11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		button11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		toolTip1.SetToolTip(button11, "referans dosyası seçme işlemi yapılır..");
		button11.UseCompatibleTextRendering = true;
		button11.UseVisualStyleBackColor = true;
		button11.Click += new System.EventHandler(button11_Click);
		referansresim.Dock = System.Windows.Forms.DockStyle.Right;
		referansresim.Location = new System.Drawing.Point(1037, 0);
		referansresim.Name = "referansresim";
		referansresim.Size = new System.Drawing.Size(150, 125);
		referansresim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		referansresim.TabIndex = 212;
		referansresim.TabStop = false;
		toolTip1.SetToolTip(referansresim, "referans dosyası, çift tıklama ile referans dosyasını uygun programla otomatik açabilirsiniz..");
		referansresim.Click += new System.EventHandler(referansresim_Click);
		button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
		button9.Image = (System.Drawing.Image)componentResourceManager.GetObject("button9.Image");
		button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		button9.Location = new System.Drawing.Point(937, 3);
		button9.Name = "button9";
		button9.Size = new System.Drawing.Size(78, 41);
		button9.TabIndex = 210;
		button9.Text = "RFID";
		button9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		button9.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		button9.UseVisualStyleBackColor = true;
		button9.Click += new System.EventHandler(button9_Click);
		referansdosyasi.AutoSize = true;
		referansdosyasi.Location = new System.Drawing.Point(1079, 13);
		referansdosyasi.Name = "referansdosyasi";
		referansdosyasi.Size = new System.Drawing.Size(0, 13);
		referansdosyasi.TabIndex = 213;
		referansdosyasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		ozelnotutxt.AutoSize = true;
		ozelnotutxt.BackColor = System.Drawing.SystemColors.Menu;
		ozelnotutxt.Font = new System.Drawing.Font("Arial Narrow", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		ozelnotutxt.ForeColor = System.Drawing.Color.Black;
		ozelnotutxt.Location = new System.Drawing.Point(10, 104);
		ozelnotutxt.Name = "ozelnotutxt";
		ozelnotutxt.Size = new System.Drawing.Size(68, 20);
		ozelnotutxt.TabIndex = 214;
		ozelnotutxt.Text = "özel notu:";
		panel1.Controls.Add(gramtxt);
		panel1.Controls.Add(Sil);
		panel1.Controls.Add(yazdır);
		panel1.Controls.Add(referansdosyasi);
		panel1.Controls.Add(cikis);
		panel1.Controls.Add(Yeni);
		panel1.Controls.Add(button11);
		panel1.Controls.Add(Adettxt);
		panel1.Controls.Add(toplamtxt);
		panel1.Controls.Add(button1);
		panel1.Controls.Add(button2);
		panel1.Controls.Add(button6);
		panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		panel1.Location = new System.Drawing.Point(0, 647);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(1346, 78);
		panel1.TabIndex = 215;
		panel2.Controls.Add(referansresim);
		panel2.Controls.Add(siparisnotxt);
		panel2.Controls.Add(label1);
		panel2.Controls.Add(ozelnotutxt);
		panel2.Controls.Add(onslbl);
		panel2.Controls.Add(gramiscilik);
		panel2.Controls.Add(button9);
		panel2.Controls.Add(mamulcarpan);
		panel2.Controls.Add(resimprew);
		panel2.Controls.Add(parite);
		panel2.Controls.Add(hesapsec);
		panel2.Controls.Add(details);
		panel2.Controls.Add(miktartxt);
		panel2.Controls.Add(barcodechk);
		panel2.Controls.Add(tarihlbl);
		panel2.Controls.Add(barkodtxt);
		panel2.Dock = System.Windows.Forms.DockStyle.Top;
		panel2.Location = new System.Drawing.Point(0, 0);
		panel2.Name = "panel2";
		panel2.Size = new System.Drawing.Size(1346, 125);
		panel2.TabIndex = 0;
		panel3.Controls.Add(teklifgrid);
		panel3.Dock = System.Windows.Forms.DockStyle.Fill;
		panel3.Location = new System.Drawing.Point(0, 125);
		panel3.Name = "panel3";
		panel3.Size = new System.Drawing.Size(1346, 522);
		panel3.TabIndex = 216;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(1346, 725);
		base.ContextMenuStrip = contextMenuStrip1;
		base.Controls.Add(panel3);
		base.Controls.Add(panel2);
		base.Controls.Add(panel1);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		base.HelpButton = true;
		base.KeyPreview = true;
		base.Name = "teklifform";
		base.ShowIcon = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "TEKLİF (QUOTE)";
		base.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(teklifform_HelpButtonClicked);
		base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(teklifform_FormClosed);
		base.Load += new System.EventHandler(teklifform_Load);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(wishlistform_KeyDown);
		base.KeyPress += new System.Windows.Forms.KeyPressEventHandler(wishlistform_KeyPress);
		((System.ComponentModel.ISupportInitialize)teklifgrid).EndInit();
		contextMenuStrip1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)resimprew).EndInit();
		((System.ComponentModel.ISupportInitialize)referansresim).EndInit();
		panel1.ResumeLayout(false);
		panel1.PerformLayout();
		panel2.ResumeLayout(false);
		panel2.PerformLayout();
		panel3.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
