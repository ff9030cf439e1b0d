/*
 * Builds one of two Crystal Reports from SQL Server data through the shared connection
 * ANAMENUForm.baglanti. When ozet_ok is checked, yazicibtn_Click resets the connection, creates
 * #OZETTMP and merges per-CINS totals into it. Those totals come from stock, workshop, pool, bank,
 * account and cash queries and are converted with KURLAR rates into the currency typed in
 * doviztxt. It also fills the DataTable fields that feed the subreports of mali_ozet. Otherwise
 * each checked box appends labelled rows to #KASAHARTMP, some through the #HAMMADDETMP staging
 * tables, and mali_detay shows the result. The fields has, doviz, tutar, kaynakfiyat and
 * hedeffiyat carry values between the row loops and the rate helpers, so those calls must stay in
 * order within one loop pass.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FENSAZO
{
	/// <summary>
	/// Report form that collects balances on the UI thread while a separate thread shows a wait
	/// dialog, then opens the chosen report in previewform.
	/// </summary>
	public class mali_sondurum : Form
	{
		/// <summary>
		/// Runs islem, which holds the modal wait dialog open while yazicibtn_Click does its
		/// blocking queries; the handler ends it with Abort before the preview opens.
		/// </summary>
		private Thread thread1;

		/// <summary>
		/// Scratch table shared by the *_kasa_data and *_gram_ekle methods; each one fills it,
		/// copies the rows and clears it, because Fill appends to rows left over from the previous
		/// caller.
		/// </summary>
		private DataTable kasa_bakiye_table = new DataTable();

		/// <summary>
		/// Bound to the atolye_durum subreport; atolye_stok clears and refills it on each summary
		/// run.
		/// </summary>
		private DataTable atolye_bakiye;

		/// <summary>
		/// Bound to the isemri_durum subreport; isemri_stok_ clears and refills it.
		/// </summary>
		private DataTable isemri_bakiye;

		/// <summary>
		/// Bound to the havuz_durum subreport; havuz_stok_ clears and refills it.
		/// </summary>
		private DataTable havuz_bakiye;

		/// <summary>
		/// Bound to the gram_mamul subreport; gram_mamul_stok clears and refills it.
		/// </summary>
		private DataTable gram_mamul_bakiye;

		/// <summary>
		/// Bound to the urun_mamul subreport; urun_mamul_stok clears and refills it.
		/// </summary>
		private DataTable urun_mamul_bakiye;

		/// <summary>
		/// Deposit bank rows filled by banka_ozet; the summary branch clears it first because Fill
		/// appends.
		/// </summary>
		private DataTable bds;

		/// <summary>
		/// Bank document rows filled by banka_evrak_ozet, cleared by the summary branch before each
		/// run.
		/// </summary>
		private DataTable bes;

		/// <summary>
		/// Credit bank rows filled by banka_evrak_kredi, cleared by the summary branch before each
		/// run.
		/// </summary>
		private DataTable bek;

		/// <summary>
		/// Per-currency account balances filled by borc_alacak, cleared before each summary run.
		/// </summary>
		private DataTable borc;

		/// <summary>
		/// Cash-box rows filled by kasa_nakit; only their SONUC column is computed and no #OZETTMP
		/// merge happens for them.
		/// </summary>
		private DataTable nkasa;

		/// <summary>
		/// Cash document rows filled by kasa_evrak, cleared before each summary run.
		/// </summary>
		private DataTable evrak;

		private DataTable tas_bakiye;

		private string filtre = "";

		private string sube = "";

		/// <summary>
		/// Currency code of the row being converted; set by the row loops just before calling
		/// kurlar or ex_hesapla.
		/// </summary>
		private string doviz = "";

		/// <summary>
		/// Amount to convert, set by the row loops; the rate helpers read it and write the result
		/// into tutar.
		/// </summary>
		private double has;

		/// <summary>
		/// Converted amount written by kurlar or ex_hesapla; when their guard skips the work it
		/// keeps the previous row's value.
		/// </summary>
		private double tutar;

		/// <summary>
		/// Rates from the newest KURLAR row; if a lookup reads no row they keep their previous
		/// values, both starting at 0.
		/// </summary>
		private double kaynakfiyat;

		private double hedeffiyat;

		/// <summary>
		/// Holds today's date as yyyyMMdd after the constructor runs; the bank queries compare
		/// VADETARIH against it.
		/// </summary>
		private string tarih = DateTime.Now.ToShortDateString();

		private IContainer components = null;

		private Button cikis;

		private Button yazicibtn;

		private CheckBox nakitkasa;

		private CheckBox evrakkasa;

		private CheckBox bankaevrak;

		private CheckBox bankanakit;

		private CheckBox madenler;

		private CheckBox taslar;

		private Label label6;

		private TextBox raportxt;

		private MaskedTextBox tarih2txt;

		private Label label29;

		private MaskedTextBox tarih1txt;

		private Button button4;

		private TextBox subetxt;

		private Label label4;

		private CheckBox urun_ok;

		private CheckBox gram_ok;

		private CheckBox isemri_ok;

		private CheckBox havuz_ok;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private CheckBox ozet_ok;

		private TextBox doviztxt;

		private Label label1;

		/// <summary>
		/// Creates every report table before the designer code runs, so the Fill calls never meet a
		/// null table.
		/// </summary>
		public mali_sondurum()
		{
			atolye_bakiye = new DataTable();
			isemri_bakiye = new DataTable();
			havuz_bakiye = new DataTable();
			gram_mamul_bakiye = new DataTable();
			urun_mamul_bakiye = new DataTable();
			bds = new DataTable();
			bes = new DataTable();
			bek = new DataTable();
			borc = new DataTable();
			nkasa = new DataTable();
			evrak = new DataTable();
			tas_bakiye = new DataTable();
			InitializeComponent();
			// Reorders the short date string to yyyyMMdd by fixed positions: year from characters
			// 6–9, month from 3–4, day from 0–1. This needs a two-digit day and month followed by
			// a four-digit year, so a shorter culture format throws ArgumentOutOfRangeException
			// here.
			tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);
		}

		/// <summary>
		/// Totals finished products per CINS by multiplying each component's GRAM by the units
		/// still in stock (AGIREN minus ACIKAN). For example, component GRAM 2.5 with AGIREN 10 and
		/// ACIKAN 6 gives 4 units and 10 grams; MADEN rows then weight by MILYEM, while STOK rows
		/// set HAS equal to GRAM.
		/// </summary>
		private void urun_mamul_stok()
		{
			urun_mamul_bakiye.Clear();
			// UNION (not UNION ALL) drops rows that are identical in every column, so a TUR and a
			// CINS with the same name and the same sums appear once.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(" select GRAM_MILYEM.TUR as CINS, SUM((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN)) as GRAM,  SUM(((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN))*GRAM_MILYEM.MILYEM) as HAS from URUNMAMULDETAY   INNER JOIN STOKDUR on URUNMAMULDETAY.URUNKOD = STOKDUR.URUNKOD and URUNMAMULDETAY.PARTI = STOKDUR.PARTI    inner join  GRAM_MILYEM on URUNMAMULDETAY.KOD = GRAM_MILYEM.KOD   Where ISLEMTIP = 'MADEN'  and  (STOKDUR.AGIREN > STOKDUR.ACIKAN)   group by GRAM_MILYEM.TUR   union       select TAS.CINS, SUM((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN)) as GRAM, SUM((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN))*1 as HAS from URUNMAMULDETAY    INNER JOIN STOKDUR on URUNMAMULDETAY.URUNKOD = STOKDUR.URUNKOD and URUNMAMULDETAY.PARTI = STOKDUR.PARTI       inner join  TAS on URUNMAMULDETAY.KOD = TAS.KOD    Where ISLEMTIP = 'STOK' and  (STOKDUR.AGIREN > STOKDUR.ACIKAN)   group by TAS.CINS ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(urun_mamul_bakiye);
		}

		/// <summary>
		/// Sums net gram stock (GGIREN minus GCIKAN) of GRAMMAMUL items per TUR, looking up MILYEM
		/// through STOKDUR.AYAR, and only for rows whose unit count is positive.
		/// </summary>
		private void gram_mamul_stok()
		{
			gram_mamul_bakiye.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select GRAM_MILYEM.TUR as CINS,SUM(STOKDUR.GGIREN-STOKDUR.GCIKAN) as GRAM,(SUM(((STOKDUR.GGIREN-STOKDUR.GCIKAN)*GRAM_MILYEM.MILYEM))) as HAS from STOKDUR   join  GRAMMAMUL on GRAMMAMUL.KOD = STOKDUR.URUNKOD  inner join GRAM_MILYEM on STOKDUR.AYAR = GRAM_MILYEM.KOD  Where (STOKDUR.AGIREN-STOKDUR.ACIKAN)>0   group by GRAM_MILYEM.TUR/*gram mamul*/  ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(gram_mamul_bakiye);
		}

		/// <summary>
		/// Same net-gram sum for TAS items grouped by TUR, with HAS equal to GRAM.
		/// </summary>
		private void tas_stok()
		{
			tas_bakiye.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select TAS.TUR as CINS,SUM(STOKDUR.GGIREN-STOKDUR.GCIKAN) as GRAM,(SUM(((STOKDUR.GGIREN-STOKDUR.GCIKAN)*1))) as HAS from STOKDUR   join  TAS on TAS.KOD = STOKDUR.URUNKOD   Where (STOKDUR.AGIREN-STOKDUR.ACIKAN)>0    group by TAS.TUR /*stok*/  ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(tas_bakiye);
		}

		/// <summary>
		/// Pool stock per CINS for the subreport. It differs from havuz_stok, which stages per-KOD
		/// grams for the detail report.
		/// </summary>
		private void havuz_stok_()
		{
			havuz_bakiye.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(" Select TAS.CINS,SUM(GRAM)as GRAM,SUM(GRAM)*1 as HAS from HAVUZSTOK  inner join TAS  on HAVUZSTOK.KOD = TAS.KOD Group by TAS.CINS  union  Select GRAM_MILYEM.TUR as CINS,SUM(GRAM)as GRAM,SUM((GRAM)*GRAM_MILYEM.MILYEM) as HAS from HAVUZSTOK   inner join GRAM_MILYEM  on HAVUZSTOK.KOD = GRAM_MILYEM.KOD  Group by GRAM_MILYEM.TUR ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(havuz_bakiye);
		}

		/// <summary>
		/// Only headers with KAPALI = 'N' count, so closed HAVUZ documents drop out of the totals.
		/// </summary>
		private void isemri_stok_()
		{
			isemri_bakiye.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select GRAM_MILYEM.TUR as CINS, SUM(HAVUZDETAY.GRAM) as GRAM,SUM((HAVUZDETAY.GRAM)*GRAM_MILYEM.MILYEM) as HAS From HAVUZ   inner JOIN HAVUZDETAY ON (HAVUZ.FISNO = HAVUZDETAY.FISNO)  inner join GRAM_MILYEM on HAVUZDETAY.URUNKOD = GRAM_MILYEM.KOD Where KAPALI = 'N'      Group By GRAM_MILYEM.TUR  union  Select TAS.CINS as CINS, SUM(HAVUZDETAY.GRAM) as GRAM,SUM(HAVUZDETAY.GRAM) as HAS From HAVUZ  inner JOIN HAVUZDETAY ON (HAVUZ.FISNO = HAVUZDETAY.FISNO)  inner join TAS on HAVUZDETAY.URUNKOD = TAS.KOD Where KAPALI = 'N'   Group By TAS.CINS ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(isemri_bakiye);
		}

		/// <summary>
		/// Weights HAS with the MILYEM stored on each ATOLYE row rather than the one in
		/// GRAM_MILYEM; TAS rows use a factor of 1.
		/// </summary>
		private void atolye_stok()
		{
			atolye_bakiye.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select GRAM_MILYEM.TUR as CINS,SUM(ATOLYE.GIREN-ATOLYE.CIKAN) as GRAM,SUM((GIREN-CIKAN)*ATOLYE.MILYEM) as HAS from ATOLYE  inner join GRAM_MILYEM  on ATOLYE.KOD = GRAM_MILYEM.KOD  Group by GRAM_MILYEM.TUR  union  Select TAS.CINS,SUM(GIREN-CIKAN) as GRAM,SUM(GIREN-CIKAN)*1 as HAS from ATOLYE inner join TAS on ATOLYE.KOD = TAS.KOD   Group by TAS.CINS ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(atolye_bakiye);
		}

		/// <summary>
		/// Closes and reopens the shared connection, then creates #OZETTMP. The empty catch absorbs
		/// the error when the table already exists in the session, and the DELETE then empties it
		/// so an earlier run's rows never add to this one.
		/// </summary>
		private void ozet_temp_olustur()
		{
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			try
			{
				SqlCommand sqlCommand = new SqlCommand(" Create Table #OZETTMP (CINS varchar(15),DOVIZ varchar(6),GRAM float,HAS float,TUTAR float) ", ANAMENUForm.baglanti);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
			}
			try
			{
				SqlCommand sqlCommand2 = new SqlCommand(" delete from #OZETTMP ", ANAMENUForm.baglanti);
				sqlCommand2.ExecuteNonQuery();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Converts has into tutar as has × row-currency rate ÷ report-currency rate, read from the
		/// newest KURLAR row. For example, has 100 with a row rate of 30 and a report rate of 1
		/// gives 3000. It does nothing when doviztxt is empty, and then tutar keeps its last value.
		/// </summary>
		private void ex_hesapla()
		{
			if (doviztxt.Text != "")
			{
				string satirdoviz = doviz;
				string rapordoviz = doviztxt.Text;
				// Only the row currency is mapped here; a row DOVIZ of TICKET reads the DS_TRL
				// column.
				if (satirdoviz == "TICKET")
				{
					satirdoviz = "TRL";
				}
				rapordoviz = "DS_" + rapordoviz;
				satirdoviz = "DS_" + satirdoviz;
				// Column names come from text, so any ']' is doubled to keep each name inside its
				// brackets. Column 0 is the report currency and column 1 the row currency, the
				// opposite order to kurlar.
				SqlCommand sqlCommand = new SqlCommand("Select TOP 1 [" + rapordoviz.Replace("]", "]]") + "],[" + satirdoviz.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					kaynakfiyat = Convert.ToDouble(sqlDataReader.GetValue(0).ToString());
					hedeffiyat = Convert.ToDouble(sqlDataReader.GetValue(1).ToString());
				}
				// With no KURLAR row, the last rates are reused; if none has been read yet both
				// are 0 and the division gives NaN.
				tutar = has * hedeffiyat / kaynakfiyat;
				sqlDataReader.Close();
			}
		}

		/// <summary>
		/// Runs one large UNION over workshop, pool, open work order, gram product, finished
		/// product and cash rows, each tagged with its DOVIZ. Metal rows value HAS by MILYEM, TAS
		/// rows by ALISFIYAT, and cash rows by HAMMADDE.MILYEM. Every row is converted and merged
		/// into #OZETTMP keyed by CINS, so each CINS ends with one row holding summed GRAM and
		/// converted HAS.
		/// </summary>
		private void ozet_stok()
		{
			DataTable dataTable = new DataTable();
			dataTable.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select GRAM_MILYEM.TUR as CINS,SUM(ATOLYE.GIREN-ATOLYE.CIKAN) as GRAM,SUM((GIREN-CIKAN)*ATOLYE.MILYEM) as HAS,DOVIZ from ATOLYE inner join GRAM_MILYEM  on ATOLYE.KOD = GRAM_MILYEM.KOD  Group by GRAM_MILYEM.TUR,GRAM_MILYEM.DOVIZ  union   Select TAS.CINS,SUM(GIREN-CIKAN) as GRAM,(SUM(GIREN-CIKAN)*ALISFIYAT) as HAS,DOVIZ  from ATOLYE inner join TAS on ATOLYE.KOD = TAS.KOD    Group by TAS.CINS,DOVIZ,TAS.ALISFIYAT   union  Select TAS.CINS,SUM(GRAM)as GRAM,SUM(GRAM)*ALISFIYAT as HAS,TAS.DOVIZ from HAVUZSTOK   inner join TAS  on HAVUZSTOK.KOD = TAS.KOD Group by TAS.CINS,TAS.DOVIZ,TAS.ALISFIYAT  union  Select GRAM_MILYEM.TUR as CINS,SUM(GRAM)as GRAM,SUM((GRAM)*GRAM_MILYEM.MILYEM) as HAS,GRAM_MILYEM.DOVIZ from HAVUZSTOK    inner join GRAM_MILYEM  on HAVUZSTOK.KOD = GRAM_MILYEM.KOD Group by GRAM_MILYEM.TUR,GRAM_MILYEM.DOVIZ union  Select GRAM_MILYEM.TUR as CINS, SUM(HAVUZDETAY.GRAM) as GRAM,SUM((HAVUZDETAY.GRAM)*GRAM_MILYEM.MILYEM) as HAS,GRAM_MILYEM.DOVIZ From HAVUZ      inner JOIN HAVUZDETAY ON (HAVUZ.FISNO = HAVUZDETAY.FISNO) inner join GRAM_MILYEM on HAVUZDETAY.URUNKOD = GRAM_MILYEM.KOD Where KAPALI = 'N'     Group By GRAM_MILYEM.TUR,GRAM_MILYEM.DOVIZ       union   Select TAS.CINS as CINS, SUM(HAVUZDETAY.GRAM) as GRAM,SUM(HAVUZDETAY.GRAM)*TAS.ALISFIYAT as HAS,TAS.DOVIZ From HAVUZ  inner JOIN HAVUZDETAY ON (HAVUZ.FISNO = HAVUZDETAY.FISNO)  inner join TAS on HAVUZDETAY.URUNKOD = TAS.KOD Where KAPALI = 'N'    Group By TAS.CINS,TAS.DOVIZ,HAVUZDETAY.URUNKOD,TAS.ALISFIYAT union   select GRAM_MILYEM.TUR as CINS,SUM(STOKDUR.GGIREN-STOKDUR.GCIKAN) as GRAM,(SUM(((STOKDUR.GGIREN-STOKDUR.GCIKAN)*GRAM_MILYEM.MILYEM))) as HAS,GRAM_MILYEM.DOVIZ from STOKDUR   join  GRAMMAMUL on GRAMMAMUL.KOD = STOKDUR.URUNKOD  inner join GRAM_MILYEM on STOKDUR.AYAR = GRAM_MILYEM.KOD  Where (STOKDUR.AGIREN-STOKDUR.ACIKAN)>0  group by GRAM_MILYEM.TUR,GRAMMAMUL.KASA,GRAM_MILYEM.DOVIZ    union   Select GRAM_MILYEM.TUR as CINS, SUM((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN)) as GRAM,SUM(((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN))*GRAM_MILYEM.MILYEM) as HAS,GRAM_MILYEM.DOVIZ from URUNMAMULDETAY     INNER JOIN STOKDUR on URUNMAMULDETAY.URUNKOD = STOKDUR.URUNKOD and URUNMAMULDETAY.PARTI = STOKDUR.PARTI  inner join  GRAM_MILYEM on URUNMAMULDETAY.KOD = GRAM_MILYEM.KOD   Where ISLEMTIP = 'MADEN'  and  (STOKDUR.AGIREN > STOKDUR.ACIKAN) group by GRAM_MILYEM.TUR,GRAM_MILYEM.DOVIZ  union     Select TAS.CINS, SUM((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN)) as GRAM, SUM((URUNMAMULDETAY.GRAM)*(STOKDUR.AGIREN - STOKDUR.ACIKAN))*TAS.ALISFIYAT as HAS,TAS.DOVIZ from URUNMAMULDETAY  INNER JOIN STOKDUR on URUNMAMULDETAY.URUNKOD = STOKDUR.URUNKOD and URUNMAMULDETAY.PARTI = STOKDUR.PARTI     inner join  TAS on URUNMAMULDETAY.KOD = TAS.KOD     Where ISLEMTIP = 'STOK' and  (STOKDUR.AGIREN > STOKDUR.ACIKAN)  group by TAS.CINS,TAS.DOVIZ,TAS.ALISFIYAT  union Select HAMMADDE.CINS,SUM(ALACAK-BORC) AS GRAM,SUM(ALACAK-BORC)*HAMMADDE.MILYEM AS HAS,KASAHAR.DOVIZ FROM KASAHAR  inner join HAMMADDE on KASAHAR.KASA = HAMMADDE.KOD Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K'   Group by HAMMADDE.CINS,HAMMADDE.MILYEM,KASAHAR.DOVIZ  ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				// A count-then-insert-or-update merge: the first row for a CINS inserts it and
				// later rows add to GRAM and HAS. It relies on the single-threaded loop, because
				// two writers could both see a count of 0.
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #OZETTMP Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@cins", row["CINS"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					// doviz and has must be set before ex_hesapla, which reads them from the
					// fields and leaves its result in tutar.
					doviz = row["DOVIZ"].ToString();
					has = Convert.ToDouble(row["HAS"].ToString());
					ex_hesapla();
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #OZETTMP(CINS,GRAM,HAS) values(@cins,@gram,@has)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@cins", row["CINS"].ToString());
					// Values go in as strings, and SQL Server converts them to the float columns,
					// so each row's GRAM must be a text form the server can parse.
					sqlCommand2.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
					sqlCommand2.Parameters.AddWithValue("@has", tutar.ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				doviz = row["DOVIZ"].ToString();
				has = Convert.ToDouble(row["HAS"].ToString());
				ex_hesapla();
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #OZETTMP  SET GRAM= GRAM+@gram,HAS = HAS+@has Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
				sqlCommand3.Parameters.AddWithValue("@has", tutar.ToString());
				sqlCommand3.Parameters.AddWithValue("@cins", row["CINS"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
			dataTable.Clear();
		}

		/// <summary>
		/// Sums HAVUZSTOK grams per KOD and merges them into #HAMMADDETMP4 with the same
		/// count-then-insert-or-update pattern, for havuz_gram_ekle to copy.
		/// </summary>
		private void havuz_stok()
		{
			DataTable dataTable = new DataTable();
			dataTable.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select KOD,SUM(GRAM)as GRAM,SUM(KRAT)as KRAT from HAVUZSTOK  group by KOD order by KOD ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #HAMMADDETMP4 Where KOD = @kod", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kod", row["KOD"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #HAMMADDETMP4(KOD,GRAM) values(@kod,@gram)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@kod", row["KOD"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #HAMMADDETMP4  SET GRAM= GRAM+@gram Where KOD = @kod", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
				sqlCommand3.Parameters.AddWithValue("@kod", row["KOD"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
			dataTable.Clear();
		}

		/// <summary>
		/// Sums grams per URUNKOD over open HAVUZ documents and merges them into #HAMMADDETMP3 by
		/// KOD, for isemri_gram_ekle to copy.
		/// </summary>
		private void isemri_stok()
		{
			DataTable dataTable = new DataTable();
			dataTable.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select HAVUZDETAY.URUNKOD as  KOD,SUM(HAVUZDETAY.GRAM) as GRAM,SUM(HAVUZDETAY.KRAT ) as KRAT From HAVUZ JOIN HAVUZDETAY ON (HAVUZ.FISNO = HAVUZDETAY.FISNO) Where KAPALI = 'N'  Group By HAVUZDETAY.URUNKOD Order By HAVUZDETAY.URUNKOD ", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #HAMMADDETMP3 Where KOD = @kod", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kod", row["KOD"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #HAMMADDETMP3(KOD,GRAM) values(@kod,@gram)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@kod", row["KOD"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #HAMMADDETMP3  SET GRAM= GRAM+@gram Where KOD = @kod", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
				sqlCommand3.Parameters.AddWithValue("@kod", row["KOD"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
			dataTable.Clear();
		}

		/// <summary>
		/// Creates or empties #HAMMADDETMP on the current session without reopening the connection,
		/// so #KASAHARTMP, created earlier by temp_olustur on the same session, survives.
		/// </summary>
		private void temp2_olustur()
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand(" Create Table #HAMMADDETMP (KOD varchar(15),GRAM float,HAS float) ", ANAMENUForm.baglanti);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
			}
			try
			{
				SqlCommand sqlCommand2 = new SqlCommand(" delete from #HAMMADDETMP ", ANAMENUForm.baglanti);
				sqlCommand2.ExecuteNonQuery();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same create-or-empty step for #HAMMADDETMP3, used only by the work-order path.
		/// </summary>
		private void temp3_olustur()
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand(" Create Table #HAMMADDETMP3 (KOD varchar(15),GRAM float,HAS float) ", ANAMENUForm.baglanti);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
			}
			try
			{
				SqlCommand sqlCommand2 = new SqlCommand(" delete from #HAMMADDETMP3 ", ANAMENUForm.baglanti);
				sqlCommand2.ExecuteNonQuery();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same create-or-empty step for #HAMMADDETMP4, used only by the pool path.
		/// </summary>
		private void temp4_olustur()
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand(" Create Table #HAMMADDETMP4 (KOD varchar(15),GRAM float,HAS float) ", ANAMENUForm.baglanti);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
			}
			try
			{
				SqlCommand sqlCommand2 = new SqlCommand(" delete from #HAMMADDETMP4 ", ANAMENUForm.baglanti);
				sqlCommand2.ExecuteNonQuery();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Expands finished-product stock into its components and merges them into #HAMMADDETMP by
		/// KOD. Each STOKDUR group with TUR 'UM' and a positive count gives ADET, and the inner
		/// query multiplies component GRAM and GRAM×MILYEM by that ADET. For example, 3 units with
		/// a 2-gram component add 6 to GRAM for that KOD.
		/// </summary>
		private void urun_mamul()
		{
			// filtre is reset and set before the urun_ok test on purpose, so gram_mamul still gets
			// the branch filter when only gram_ok is checked.
			filtre = "";
			if (subetxt.Text != "")
			{
				filtre = " and SUBE = @sube";
				sube = subetxt.Text;
			}
			if (!urun_ok.Checked)
			{
				return;
			}
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select TUR,URUNKOD,PARTI,SUM(AGIREN-ACIKAN) as ADET,SUM(GGIREN-GCIKAN) as GRAM from STOKDUR Where (AGIREN-ACIKAN)>0  and TUR ='UM' " + filtre + " group by TUR,URUNKOD,PARTI", ANAMENUForm.baglanti);
			// @sube is always added; when filtre is empty the query has no placeholder for it and
			// the server ignores it.
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sube", sube);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				DataTable dataTable2 = new DataTable();
				dataTable2.Clear();
				// Only MADEN and STOK component rows are read, and @adet scales each SUM by the
				// group's unit count.
				SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("select ISLEMTIP,KOD,SUM(GRAM*@adet) as GRAM,SUM(GRAM*MILYEM*@adet) as HAS from URUNMAMULDETAY Where  (ISLEMTIP = 'MADEN' or ISLEMTIP = 'STOK') and URUNKOD =@urunkod and PARTI = @parti  group by ISLEMTIP,KOD order by ISLEMTIP,KOD", ANAMENUForm.baglanti);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@adet", row["ADET"]);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@urunkod", row["URUNKOD"].ToString());
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@parti", row["PARTI"].ToString());
				sqlDataAdapter2.Fill(dataTable2);
				foreach (DataRow row2 in dataTable2.Rows)
				{
					// The merge key is the component KOD, so the same component from different
					// products or partis accumulates into one row.
					SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #HAMMADDETMP Where KOD=@kod", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@kod", row2["KOD"].ToString());
					int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
					if (kayitsayisi == 0)
					{
						SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #HAMMADDETMP(KOD,GRAM,HAS) values(@kod,@gram,@has)", ANAMENUForm.baglanti);
						sqlCommand2.Parameters.AddWithValue("@kod", row2["KOD"].ToString());
						sqlCommand2.Parameters.AddWithValue("@gram", row2["GRAM"].ToString());
						sqlCommand2.Parameters.AddWithValue("@has", row2["HAS"].ToString());
						sqlCommand2.ExecuteNonQuery();
						continue;
					}
					SqlCommand sqlCommand3 = new SqlCommand("update #HAMMADDETMP set   GRAM = GRAM + @gram,HAS = HAS +@has Where KOD =@kod", ANAMENUForm.baglanti);
					sqlCommand3.Parameters.AddWithValue("@gram", row2["GRAM"].ToString());
					sqlCommand3.Parameters.AddWithValue("@has", row2["HAS"].ToString());
					sqlCommand3.Parameters.AddWithValue("@kod", row2["KOD"].ToString());
					sqlCommand3.ExecuteNonQuery();
				}
				dataTable2.Clear();
			}
		}

		/// <summary>
		/// Sums net gram stock and MILYEM-weighted HAS of GRAMMAMUL items per KASA, applying the
		/// branch filter set by urun_mamul. It merges the totals into #HAMMADDETMP with KASA as
		/// KOD, so a KASA equal to a component KOD adds to that row.
		/// </summary>
		private void gram_mamul()
		{
			DataTable dataTable = new DataTable();
			dataTable.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select KASA,SUM(GGIREN-GCIKAN) as GRAM,(SUM((GGIREN-GCIKAN)*MILYEM)) as HAS from STOKDUR join  GRAMMAMUL on GRAMMAMUL.KOD = STOKDUR.URUNKOD Where (AGIREN-ACIKAN)>0 " + filtre + " group by KAsa order by KASA", ANAMENUForm.baglanti);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sube", sube);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #HAMMADDETMP Where KOD = @kasa", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KASA"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #HAMMADDETMP(KOD,GRAM,HAS) values(@kasa,@gram,@has)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@kasa", row["KASA"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
					sqlCommand2.Parameters.AddWithValue("@has", row["HAS"].ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #HAMMADDETMP  SET HAS = HAS +@has,GRAM= GRAM+@gram Where KOD = @kasa", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@has", row["HAS"].ToString());
				sqlCommand3.Parameters.AddWithValue("@gram", row["GRAM"].ToString());
				sqlCommand3.Parameters.AddWithValue("@kasa", row["KASA"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
			dataTable.Clear();
		}

		/// <summary>
		/// Copies every #HAMMADDETMP row into #KASAHARTMP under one fixed label, with KOD as KASA
		/// and GRAM as BAKIYE; SUBE stays null and HAS is not carried.
		/// </summary>
		private void urun_gram_ekle()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from #HAMMADDETMP", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(kasa_bakiye_table);
			foreach (DataRow row in kasa_bakiye_table.Rows)
			{
				string acikla = "GRAM MAMUL & ÜRÜN MAMUL STOK BİLGİLERİ";
				// The label is a constant with no quote character, so adding it as a literal does
				// not break the statement.
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO #KASAHARTMP(KASA,BAKIYE,ACIKLAMA) values(@kasa,@bakiye,'" + acikla + "')", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KOD"].ToString());
				sqlCommand.Parameters.AddWithValue("@bakiye", row["GRAM"].ToString());
				sqlCommand.ExecuteNonQuery();
			}
			kasa_bakiye_table.Clear();
		}

		/// <summary>
		/// Copies #HAMMADDETMP3 work-order totals into #KASAHARTMP under their own label.
		/// </summary>
		private void isemri_gram_ekle()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from #HAMMADDETMP3", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(kasa_bakiye_table);
			foreach (DataRow row in kasa_bakiye_table.Rows)
			{
				string acikla = "İŞEMRİ STOK BİLGİLERİ";
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO #KASAHARTMP(KASA,BAKIYE,ACIKLAMA) values(@kasa,@bakiye,'" + acikla + "')", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KOD"].ToString());
				sqlCommand.Parameters.AddWithValue("@bakiye", row["GRAM"].ToString());
				sqlCommand.ExecuteNonQuery();
			}
			kasa_bakiye_table.Clear();
		}

		/// <summary>
		/// Copies #HAMMADDETMP4 pool totals into #KASAHARTMP under their own label.
		/// </summary>
		private void havuz_gram_ekle()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from #HAMMADDETMP4", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(kasa_bakiye_table);
			foreach (DataRow row in kasa_bakiye_table.Rows)
			{
				string acikla = "HAVUZ STOK BİLGİLERİ";
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO #KASAHARTMP(KASA,BAKIYE,ACIKLAMA) values(@kasa,@bakiye,'" + acikla + "')", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KOD"].ToString());
				sqlCommand.Parameters.AddWithValue("@bakiye", row["GRAM"].ToString());
				sqlCommand.ExecuteNonQuery();
			}
			kasa_bakiye_table.Clear();
		}

		/// <summary>
		/// Reopens the connection and creates or empties #KASAHARTMP. SIRANO is an identity column,
		/// so rows are numbered in insertion order; the final query sorts on it, and each section
		/// therefore appears in the order the click handler runs its steps.
		/// </summary>
		private void temp_olustur()
		{
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			try
			{
				SqlCommand sqlCommand = new SqlCommand(" Create Table #KASAHARTMP (SIRANO int IDENTITY(1,1) NOT NULL,KASA varchar(10),SUBE varchar(10),BAKIYE float,ACIKLAMA varchar(50))", ANAMENUForm.baglanti);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
			}
			try
			{
				SqlCommand sqlCommand2 = new SqlCommand(" delete from #KASAHARTMP  ", ANAMENUForm.baglanti);
				sqlCommand2.ExecuteNonQuery();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Thread body: ShowDialog blocks this thread until the dialog closes or the thread is
		/// aborted.
		/// </summary>
		private void islem()
		{
			bekleyinfrom bekleyinfrom = new bekleyinfrom();
			bekleyinfrom.ShowDialog();
		}

		/// <summary>
		/// Per SUBE and KOD balance of ATOLYE rows with DURUM 'STOK' that are not cancelled (IPTAL
		/// not 'Y'); only GRAM is stored as BAKIYE.
		/// </summary>
		private void tas_kasa_data()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select SUBE,KOD,DURUM,SUM(GIREN-CIKAN)as GRAM,SUM(GIRENCT-CIKANCT)as CRAT from ATOLYE Where IPTAL <>'Y' and DURUM = 'STOK' group by SUBE,DURUM,KOD order by SUBE,DURUM,KOD", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(kasa_bakiye_table);
			foreach (DataRow row in kasa_bakiye_table.Rows)
			{
				string acikla = "STOK KASA SON DURUM BİLGİLERİ";
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO #KASAHARTMP(KASA,SUBE,BAKIYE,ACIKLAMA) values(@kasa,@sube,@bakiye,'" + acikla + "')", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KOD"].ToString());
				sqlCommand.Parameters.AddWithValue("@sube", row["SUBE"].ToString());
				sqlCommand.Parameters.AddWithValue("@bakiye", row["GRAM"].ToString());
				sqlCommand.ExecuteNonQuery();
			}
			kasa_bakiye_table.Clear();
		}

		/// <summary>
		/// The same query as tas_kasa_data, but for DURUM 'MADEN', under its own label.
		/// </summary>
		private void maden_kasa_data()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select SUBE,KOD,DURUM,SUM(GIREN-CIKAN)as GRAM,SUM(GIRENCT-CIKANCT)as CRAT from ATOLYE Where IPTAL <>'Y' and DURUM = 'MADEN'group by SUBE,DURUM,KOD order by SUBE,DURUM,KOD", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(kasa_bakiye_table);
			foreach (DataRow row in kasa_bakiye_table.Rows)
			{
				string acikla = "MADEN KASA SON DURUM BİLGİLERİ";
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO #KASAHARTMP(KASA,SUBE,BAKIYE,ACIKLAMA) values(@kasa,@sube,@bakiye,'" + acikla + "')", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KOD"].ToString());
				sqlCommand.Parameters.AddWithValue("@sube", row["SUBE"].ToString());
				sqlCommand.Parameters.AddWithValue("@bakiye", row["GRAM"].ToString());
				sqlCommand.ExecuteNonQuery();
			}
			kasa_bakiye_table.Clear();
		}

		/// <summary>
		/// Cash balances per KASA and SUBE as ALACAK minus BORC over HARTIP 'N' rows with
		/// SENETGONDERILDI 'N'.
		/// </summary>
		private void nakit_kasa_data()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select KASA,SUBE, SUM(ALACAK-BORC) as BAKIYE From KASAHAR   Where HARTIP ='N' and SENETGONDERILDI = 'N' group by KASA,SUBE", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(kasa_bakiye_table);
			foreach (DataRow row in kasa_bakiye_table.Rows)
			{
				string acikla = "NAKİT KASA SON DURUM";
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO #KASAHARTMP(KASA,SUBE,BAKIYE,ACIKLAMA) values(@kasa,@sube,@bakiye,'" + acikla + "')", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KASA"].ToString());
				sqlCommand.Parameters.AddWithValue("@sube", row["SUBE"].ToString());
				sqlCommand.Parameters.AddWithValue("@bakiye", row["BAKIYE"].ToString());
				sqlCommand.ExecuteNonQuery();
			}
			kasa_bakiye_table.Clear();
		}

		/// <summary>
		/// Same balance over every HARTIP other than 'N', which gives the document-type movements.
		/// </summary>
		private void evrak_kasa_data()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("SELECT KASA,SUBE,SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP <>'N' and SENETGONDERILDI = 'N' Group by KASA,SUBE", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(kasa_bakiye_table);
			foreach (DataRow row in kasa_bakiye_table.Rows)
			{
				string acikla = "EVRAK KASA SON DURUM";
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO #KASAHARTMP(KASA,SUBE,BAKIYE,ACIKLAMA) values(@kasa,@sube,@bakiye,'" + acikla + "')", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kasa", row["KASA"].ToString());
				sqlCommand.Parameters.AddWithValue("@sube", row["SUBE"].ToString());
				sqlCommand.Parameters.AddWithValue("@bakiye", row["BAKIYE"].ToString());
				sqlCommand.ExecuteNonQuery();
			}
			kasa_bakiye_table.Clear();
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys first. Enter or Down moves focus forward and Up
		/// moves it back, both wrapping at the ends, and Escape closes the form.
		/// </summary>
		private void mali_sondurum_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				SelectNextControl(ActiveControl, forward: true, Enabled, nested: true, wrap: true);
			}
			if (e.KeyCode == Keys.Up)
			{
				SelectNextControl(ActiveControl, forward: false, Enabled, nested: true, wrap: true);
			}
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		/// <summary>
		/// Forces typed characters to upper case using the current culture; only the first
		/// character of the upper-cased string is kept.
		/// </summary>
		private void mali_sondurum_KeyPress(object sender, KeyPressEventArgs e)
		{
			string buyukharf = e.KeyChar.ToString().ToUpper();
			char[] c = buyukharf.ToCharArray();
			e.KeyChar = c[0];
		}

		/// <summary>
		/// Same conversion as ex_hesapla (has × row rate ÷ report rate, e.g. 100 × 30 ÷ 1 = 3000),
		/// but with column 0 as the row currency and column 1 as the report currency. It is guarded
		/// by an empty doviz instead of an empty doviztxt.
		/// </summary>
		private void kurlar()
		{
			if (doviz != "")
			{
				string rapordoviz = doviztxt.Text;
				string satirdoviz = doviz;
				// Here TICKET is mapped on the report currency, the reverse of ex_hesapla.
				if (rapordoviz == "TICKET")
				{
					rapordoviz = "TRL";
				}
				satirdoviz = "DS_" + satirdoviz;
				rapordoviz = "DS_" + rapordoviz;
				SqlCommand sqlCommand = new SqlCommand("Select TOP 1 [" + satirdoviz.Replace("]", "]]") + "],[" + rapordoviz.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					kaynakfiyat = Convert.ToDouble(sqlDataReader.GetValue(0).ToString());
					hedeffiyat = Convert.ToDouble(sqlDataReader.GetValue(1).ToString());
				}
				tutar = has * kaynakfiyat / hedeffiyat;
				sqlDataReader.Close();
			}
		}

		/// <summary>
		/// Deposit balances per bank and currency for movements of type N or K due on or before
		/// today, compared as yyyyMMdd strings. HESAP carries the report currency for the
		/// subreport, and SONUC receives each row's converted value. Rows merge into #OZETTMP keyed
		/// by the DOVIZ code, next to the metal CINS rows, with the raw balance as GRAM.
		/// </summary>
		private void banka_ozet()
		{
			SqlCommand selectCommand = new SqlCommand("Select BANKAHAR.BANKA,BANKAHAR.DOVIZ,SUM(ALACAK - BORC) as BAKIYE,HESAP=@hesap,SONUC=0 from BANKAHAR  join BANKA on BANKA.KOD = BANKAHAR.BANKA   where (HARTIP = 'N' or HARTIP = 'K')  and BANKA.TUR = 'MEVDUAT' and VADETARIH<=@tarih group by BANKAHAR.BANKA,BANKAHAR.DOVIZ", ANAMENUForm.baglanti);
			selectCommand.Parameters.AddWithValue("@hesap", doviztxt.Text);
			selectCommand.Parameters.AddWithValue("@tarih", tarih);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(bds);
			foreach (DataRow row in bds.Rows)
			{
				has = Convert.ToDouble(string.Format("{0:F}", row["BAKIYE"].ToString()));
				doviz = row["DOVIZ"].ToString();
				// kurlar reads has and doviz set just above and leaves the result in tutar, which
				// then goes both into SONUC and into the #OZETTMP merge.
				kurlar();
				row["SONUC"] = tutar;
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #OZETTMP Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #OZETTMP(CINS,GRAM,HAS) values(@cins,@gram,@has)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
					sqlCommand2.Parameters.AddWithValue("@has", tutar.ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #OZETTMP  SET GRAM= GRAM+@gram,HAS = HAS+@has Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
				sqlCommand3.Parameters.AddWithValue("@has", tutar.ToString());
				sqlCommand3.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Bank document balances per bank and currency where ODENDI and VIRMAN are 'N'; unlike
		/// banka_ozet there is no due-date or bank-type filter.
		/// </summary>
		private void banka_evrak_ozet()
		{
			SqlCommand selectCommand = new SqlCommand("SELECT BANKA,DOVIZ,SUM(ALACAK-BORC) AS BAKIYE,HESAP=@hesap,SONUC=0 FROM BANKAHAR Where HARTIP <>'N'  and  ODENDI='N' and VIRMAN='N' Group by BANKA,DOVIZ ", ANAMENUForm.baglanti);
			selectCommand.Parameters.AddWithValue("@hesap", doviztxt.Text);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(bes);
			foreach (DataRow row in bes.Rows)
			{
				has = Convert.ToDouble(string.Format("{0:F}", row["BAKIYE"].ToString()));
				doviz = row["DOVIZ"].ToString();
				kurlar();
				row["SONUC"] = tutar;
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #OZETTMP Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #OZETTMP(CINS,GRAM,HAS) values(@cins,@gram,@has)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
					sqlCommand2.Parameters.AddWithValue("@has", tutar.ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #OZETTMP  SET GRAM= GRAM+@gram,HAS = HAS+@has Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
				sqlCommand3.Parameters.AddWithValue("@has", tutar.ToString());
				sqlCommand3.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Chooses the report. The summary branch runs when ozet_ok is checked, the detail branch
		/// when any of the ten other boxes is checked, and otherwise a warning is shown. The
		/// connection is closed at the end of every branch.
		/// </summary>
		private void yazicibtn_Click(object sender, EventArgs e)
		{
			if (ozet_ok.Checked)
			{
				// These tables are cleared here because their fill methods append; the stock
				// tables clear themselves inside their own methods.
				DataTable dataTable = new DataTable();
				dataTable.Clear();
				bds.Clear();
				bes.Clear();
				bek.Clear();
				borc.Clear();
				nkasa.Clear();
				evrak.Clear();
				// The wait dialog starts on its own thread because the queries below block the UI
				// thread.
				thread1 = new Thread(islem);
				thread1.Start();
				ParameterFields parameterFields = new ParameterFields();
				ParameterField parameterField = new ParameterField();
				ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
				parameterField.ParameterFieldName = "raporbaslik";
				parameterDiscreteValue.Value = raportxt.Text + " =>" + doviztxt.Text;
				parameterField.CurrentValues.Add(parameterDiscreteValue);
				parameterFields.Add(parameterField);
				// Must run first: it reopens the connection and prepares #OZETTMP, which ozet_stok
				// and the bank and account methods merge into.
				ozet_temp_olustur();
				ozet_stok();
				atolye_stok();
				isemri_stok_();
				havuz_stok_();
				gram_mamul_stok();
				urun_mamul_stok();
				tas_stok();
				banka_ozet();
				banka_evrak_ozet();
				banka_evrak_kredi();
				borc_alacak();
				kasa_nakit();
				kasa_evrak();
				// Read only after every merge has finished, so each CINS or currency row carries
				// its full total.
				SqlDataAdapter selectCommand = new SqlDataAdapter("select * from #OZETTMP ", ANAMENUForm.baglanti);
				selectCommand.Fill(dataTable);
				previewform previewform = new previewform();
				mali_ozet mali_ozet = new mali_ozet();
				mali_ozet.Subreports["genel"].SetDataSource(dataTable);
				mali_ozet.Subreports["atolye_durum"].SetDataSource(atolye_bakiye);
				mali_ozet.Subreports["isemri_durum"].SetDataSource(isemri_bakiye);
				mali_ozet.Subreports["havuz_durum"].SetDataSource(havuz_bakiye);
				mali_ozet.Subreports["gram_mamul"].SetDataSource(gram_mamul_bakiye);
				mali_ozet.Subreports["urun_mamul"].SetDataSource(urun_mamul_bakiye);
				mali_ozet.Subreports["tas_mamul"].SetDataSource(tas_bakiye);
				mali_ozet.Subreports["banka_mali_nakit"].SetDataSource(bds);
				mali_ozet.Subreports["banka_mali_evrak"].SetDataSource(bes);
				mali_ozet.Subreports["banka_mali_kredi"].SetDataSource(bek);
				mali_ozet.Subreports["mali_borc_alacak"].SetDataSource(borc);
				mali_ozet.Subreports["mali_kasa_nakit"].SetDataSource(nkasa);
				mali_ozet.Subreports["mali_kasa_evrak"].SetDataSource(evrak);
				// The wait thread is aborted once all data is bound and before the modal preview
				// opens.
				thread1.Abort();
				previewform.ReportViewer.ParameterFieldInfo = parameterFields;
				previewform.ReportViewer.ReportSource = mali_ozet;
				previewform.ShowDialog();
			}
			else if (!(!nakitkasa.Checked & !evrakkasa.Checked & !bankanakit.Checked & !bankaevrak.Checked & !madenler.Checked & !taslar.Checked & !gram_ok.Checked & !urun_ok.Checked & !isemri_ok.Checked & !havuz_ok.Checked))
			{
				DataTable dataTable2 = new DataTable();
				dataTable2.Clear();
				thread1 = new Thread(islem);
				thread1.Start();
				ParameterFields parameterFields2 = new ParameterFields();
				ParameterField parameterField2 = new ParameterField();
				ParameterDiscreteValue parameterDiscreteValue2 = new ParameterDiscreteValue();
				parameterField2.ParameterFieldName = "raporbaslik";
				parameterDiscreteValue2.Value = raportxt.Text;
				parameterField2.CurrentValues.Add(parameterDiscreteValue2);
				parameterFields2.Add(parameterField2);
				// Reopens the connection and prepares #KASAHARTMP; every append step below needs
				// that table on this session.
				try
				{
					temp_olustur();
				}
				catch
				{
				}
				if (nakitkasa.Checked)
				{
					nakit_kasa_data();
				}
				if (evrakkasa.Checked)
				{
					evrak_kasa_data();
				}
				if (madenler.Checked)
				{
					maden_kasa_data();
				}
				if (taslar.Checked)
				{
					tas_kasa_data();
				}
				// Product and gram stock share #HAMMADDETMP and are copied once, so a KOD present
				// in both appears as one summed row.
				if (gram_ok.Checked || urun_ok.Checked)
				{
					temp2_olustur();
					// urun_mamul sets filtre and sube for gram_mamul and returns early when
					// urun_ok is off.
					urun_mamul();
					if (gram_ok.Checked)
					{
						gram_mamul();
					}
					urun_gram_ekle();
				}
				if (isemri_ok.Checked)
				{
					temp3_olustur();
					isemri_stok();
					isemri_gram_ekle();
				}
				if (havuz_ok.Checked)
				{
					temp4_olustur();
					havuz_stok();
					havuz_gram_ekle();
				}
				// Ordering by SIRANO keeps the sections in the order they were appended above.
				SqlDataAdapter selectCommand2 = new SqlDataAdapter("select * from #KASAHARTMP order by SIRANO,KASA,SUBE ", ANAMENUForm.baglanti);
				selectCommand2.Fill(dataTable2);
				previewform previewform2 = new previewform();
				mali_detay mali_detay = new mali_detay();
				mali_detay.SetDataSource(dataTable2);
				thread1.Abort();
				previewform2.ReportViewer.ParameterFieldInfo = parameterFields2;
				previewform2.ReportViewer.ReportSource = mali_detay;
				previewform2.ShowDialog();
			}
			else
			{
				MessageBox.Show("DİKKAT; kasalarda en az biri seçilmelidir, kontrol ediniz..!", "BİLGİ MESAJI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Runs after every branch, including the warning, so the shared connection is left
			// closed.
			ANAMENUForm.baglanti.Close();
		}

		/// <summary>
		/// Document balances per cash box and currency, excluding HARTIP N and K and sent notes;
		/// converted into SONUC and merged into #OZETTMP by DOVIZ.
		/// </summary>
		private void kasa_evrak()
		{
			SqlCommand selectCommand = new SqlCommand("SELECT KASA,DOVIZ,SUM(ALACAK-BORC) AS BAKIYE,HESAP=@hesap,SONUC=0 FROM KASAHAR Where (HARTIP <>'N' and HARTIP <>'K' ) and SENETGONDERILDI = 'N' Group by KASA,DOVIZ ", ANAMENUForm.baglanti);
			selectCommand.Parameters.AddWithValue("@hesap", doviztxt.Text);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(evrak);
			foreach (DataRow row in evrak.Rows)
			{
				has = Convert.ToDouble(string.Format("{0:F}", row["BAKIYE"].ToString()));
				doviz = row["DOVIZ"].ToString();
				kurlar();
				row["SONUC"] = tutar;
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #OZETTMP Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #OZETTMP(CINS,GRAM,HAS) values(@cins,@gram,@has)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
					sqlCommand2.Parameters.AddWithValue("@has", tutar.ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #OZETTMP  SET GRAM= GRAM+@gram,HAS = HAS+@has Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
				sqlCommand3.Parameters.AddWithValue("@has", tutar.ToString());
				sqlCommand3.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Fills SONUC only. ozet_stok's last UNION part already adds KASAHAR cash rows with the
		/// same HARTIP, SENETGONDERILDI and DURUM filter.
		/// </summary>
		private void kasa_nakit()
		{
			SqlCommand selectCommand = new SqlCommand("SELECT KASA,DOVIZ,SUM(ALACAK-BORC) AS BAKIYE,HESAP=@hesap,SONUC=0 FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' Group by KASA,DOVIZ  ", ANAMENUForm.baglanti);
			selectCommand.Parameters.AddWithValue("@hesap", doviztxt.Text);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(nkasa);
			foreach (DataRow row in nkasa.Rows)
			{
				has = Convert.ToDouble(string.Format("{0:F}", row["BAKIYE"].ToString()));
				doviz = row["DOVIZ"].ToString();
				kurlar();
				row["SONUC"] = tutar;
			}
		}

		/// <summary>
		/// Customer account balance per currency as BORCTUTAR minus ALACAKTUTAR, the opposite sign
		/// to the other balance queries. It skips rows with an empty DOVIZ, HARTIP 'S' rows and
		/// rows whose two amounts are equal.
		/// </summary>
		private void borc_alacak()
		{
			SqlCommand selectCommand = new SqlCommand("SELECT CARIHAR.DOVIZ,SUM(BORCTUTAR-ALACAKTUTAR) AS BAKIYE,HESAP=@hesap,SONUC=0 FROM CARIHAR JOIN MUSTERI ON (CARIHAR.CARIKOD = MUSTERI.CARIKODU) WHERE CARIHAR.DOVIZ <> '' and HARTIP <>'S' and (ALACAKTUTAR-BORCTUTAR) <>0 GROUP BY CARIHAR.DOVIZ ORDER BY CARIHAR.DOVIZ", ANAMENUForm.baglanti);
			selectCommand.Parameters.AddWithValue("@hesap", doviztxt.Text);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(borc);
			foreach (DataRow row in borc.Rows)
			{
				has = Convert.ToDouble(string.Format("{0:F}", row["BAKIYE"].ToString()));
				doviz = row["DOVIZ"].ToString();
				kurlar();
				row["SONUC"] = tutar;
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #OZETTMP Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #OZETTMP(CINS,GRAM,HAS) values(@cins,@gram,@has)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
					sqlCommand2.Parameters.AddWithValue("@has", tutar.ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #OZETTMP  SET GRAM= GRAM+@gram,HAS = HAS+@has Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
				sqlCommand3.Parameters.AddWithValue("@has", tutar.ToString());
				sqlCommand3.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Matches banka_ozet but selects banks whose TUR is 'KREDİ', merging their converted
		/// totals into #OZETTMP by currency.
		/// </summary>
		private void banka_evrak_kredi()
		{
			SqlCommand selectCommand = new SqlCommand("Select BANKAHAR.BANKA,BANKAHAR.DOVIZ,SUM(ALACAK - BORC) as BAKIYE,HESAP=@hesap,SONUC=0 from BANKAHAR  join BANKA on BANKA.KOD = BANKAHAR.BANKA   where (HARTIP = 'N' or HARTIP = 'K')  and BANKA.TUR = 'KREDİ' and VADETARIH<=@tarih group by BANKAHAR.BANKA,BANKAHAR.DOVIZ", ANAMENUForm.baglanti);
			selectCommand.Parameters.AddWithValue("@hesap", doviztxt.Text);
			selectCommand.Parameters.AddWithValue("@tarih", tarih);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(bek);
			foreach (DataRow row in bek.Rows)
			{
				has = Convert.ToDouble(string.Format("{0:F}", row["BAKIYE"].ToString()));
				doviz = row["DOVIZ"].ToString();
				kurlar();
				row["SONUC"] = tutar;
				SqlCommand sqlCommand = new SqlCommand("Select Count(*) From #OZETTMP Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
				if (kayitsayisi == 0)
				{
					SqlCommand sqlCommand2 = new SqlCommand("INSERT INTO #OZETTMP(CINS,GRAM,HAS) values(@cins,@gram,@has)", ANAMENUForm.baglanti);
					sqlCommand2.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
					sqlCommand2.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
					sqlCommand2.Parameters.AddWithValue("@has", tutar.ToString());
					sqlCommand2.ExecuteNonQuery();
					continue;
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE #OZETTMP  SET GRAM= GRAM+@gram,HAS = HAS+@has Where CINS = @cins", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@gram", row["BAKIYE"].ToString());
				sqlCommand3.Parameters.AddWithValue("@has", tutar.ToString());
				sqlCommand3.Parameters.AddWithValue("@cins", row["DOVIZ"].ToString());
				sqlCommand3.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Opens the branch picker; only a Yes result copies the static suberehber.subekod into
		/// subetxt.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			suberehber suberehber = new suberehber();
			if (suberehber.ShowDialog() == DialogResult.Yes)
			{
				subetxt.Text = FENSAZO.suberehber.subekod;
			}
			subetxt.Focus();
		}

		/// <summary>
		/// Pre-fills the report currency from the first PARAMETRE row; any error is swallowed and
		/// the box stays as it is.
		/// </summary>
		private void mali_sondurum_Load(object sender, EventArgs e)
		{
			try
			{
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Select DOVIZ  From PARAMETRE ", ANAMENUForm.baglanti);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
				}
				ANAMENUForm.baglanti.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// When the currency box is left non-empty, this checks that some KASA row uses that
		/// currency. If none does, it warns and returns focus; database errors are swallowed.
		/// </summary>
		private void doviztxt_Leave(object sender, EventArgs e)
		{
			try
			{
				if (doviztxt.Text != "")
				{
					ANAMENUForm.baglanti.Close();
					ANAMENUForm.baglanti.Open();
					SqlCommand sqlCommand = new SqlCommand("Select Count(*) From KASA Where DOVIZ = @doviz", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@doviz", doviztxt.Text);
					int kayitsayisi = Convert.ToInt32(sqlCommand.ExecuteScalar());
					if (kayitsayisi == 0)
					{
						MessageBox.Show("döviz bulunamadı, kontrol ediniz");
						doviztxt.Focus();
					}
					ANAMENUForm.baglanti.Close();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Disposes the designer's component container along with the form.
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
		/// Designer layout. It wires yazicibtn and button4 clicks, the doviztxt Leave check, and
		/// the form's Load and key events; ozet_ok starts checked, so the summary branch is the
		/// default.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(mali_sondurum));
			cikis = new Button();
			yazicibtn = new Button();
			nakitkasa = new CheckBox();
			evrakkasa = new CheckBox();
			bankaevrak = new CheckBox();
			bankanakit = new CheckBox();
			madenler = new CheckBox();
			taslar = new CheckBox();
			label6 = new Label();
			raportxt = new TextBox();
			tarih2txt = new MaskedTextBox();
			label29 = new Label();
			tarih1txt = new MaskedTextBox();
			button4 = new Button();
			subetxt = new TextBox();
			label4 = new Label();
			urun_ok = new CheckBox();
			gram_ok = new CheckBox();
			isemri_ok = new CheckBox();
			havuz_ok = new CheckBox();
			groupBox1 = new GroupBox();
			groupBox2 = new GroupBox();
			ozet_ok = new CheckBox();
			doviztxt = new TextBox();
			label1 = new Label();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			cikis.DialogResult = DialogResult.Cancel;
			cikis.Image = (Image)resources.GetObject("cikis.Image");
			cikis.ImageAlign = ContentAlignment.TopCenter;
			cikis.Location = new Point(290, 177);
			cikis.Name = "cikis";
			cikis.Size = new Size(80, 60);
			cikis.TabIndex = 6;
			cikis.Text = "&kapat";
			cikis.TextAlign = ContentAlignment.BottomCenter;
			cikis.TextImageRelation = TextImageRelation.ImageAboveText;
			cikis.UseCompatibleTextRendering = true;
			cikis.UseVisualStyleBackColor = true;
			yazicibtn.Image = (Image)resources.GetObject("yazicibtn.Image");
			yazicibtn.ImageAlign = ContentAlignment.TopCenter;
			yazicibtn.Location = new Point(124, 177);
			yazicibtn.Name = "yazicibtn";
			yazicibtn.Size = new Size(80, 60);
			yazicibtn.TabIndex = 5;
			yazicibtn.Text = "&yazıcı";
			yazicibtn.TextAlign = ContentAlignment.BottomCenter;
			yazicibtn.TextImageRelation = TextImageRelation.ImageAboveText;
			yazicibtn.UseCompatibleTextRendering = true;
			yazicibtn.UseVisualStyleBackColor = true;
			yazicibtn.Click += yazicibtn_Click;
			nakitkasa.AutoSize = true;
			nakitkasa.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			nakitkasa.Location = new Point(484, 159);
			nakitkasa.Name = "nakitkasa";
			nakitkasa.Size = new Size(75, 17);
			nakitkasa.TabIndex = 4;
			nakitkasa.Text = "nakit kasa";
			nakitkasa.UseVisualStyleBackColor = true;
			evrakkasa.AutoSize = true;
			evrakkasa.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			evrakkasa.Location = new Point(484, 180);
			evrakkasa.Name = "evrakkasa";
			evrakkasa.Size = new Size(79, 17);
			evrakkasa.TabIndex = 5;
			evrakkasa.Text = "evrak kasa";
			evrakkasa.UseVisualStyleBackColor = true;
			bankaevrak.AutoSize = true;
			bankaevrak.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			bankaevrak.Location = new Point(484, 222);
			bankaevrak.Name = "bankaevrak";
			bankaevrak.Size = new Size(86, 17);
			bankaevrak.TabIndex = 7;
			bankaevrak.Text = "banka evrak";
			bankaevrak.UseVisualStyleBackColor = true;
			bankanakit.AutoSize = true;
			bankanakit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			bankanakit.Location = new Point(484, 201);
			bankanakit.Name = "bankanakit";
			bankanakit.Size = new Size(82, 17);
			bankanakit.TabIndex = 6;
			bankanakit.Text = "banka nakit";
			bankanakit.UseVisualStyleBackColor = true;
			madenler.AutoSize = true;
			madenler.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			madenler.Location = new Point(5, 19);
			madenler.Name = "madenler";
			madenler.Size = new Size(154, 17);
			madenler.TabIndex = 8;
			madenler.Text = "tüm atölyelerdeki  madenler";
			madenler.UseVisualStyleBackColor = true;
			taslar.AutoSize = true;
			taslar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			taslar.Location = new Point(5, 36);
			taslar.Name = "taslar";
			taslar.Size = new Size(141, 17);
			taslar.TabIndex = 9;
			taslar.Text = "stoklar atölyelerdeki stoklar";
			taslar.UseVisualStyleBackColor = true;
			label6.AutoSize = true;
			label6.Location = new Point(37, 122);
			label6.Name = "label6";
			label6.Size = new Size(57, 13);
			label6.TabIndex = 371;
			label6.Text = "liste başlığı";
			raportxt.Location = new Point(100, 119);
			raportxt.Name = "raportxt";
			raportxt.Size = new Size(366, 20);
			raportxt.TabIndex = 4;
			raportxt.Text = "Z RAPORU";
			tarih2txt.Location = new Point(275, 38);
			tarih2txt.Mask = "00/00/0000";
			tarih2txt.Name = "tarih2txt";
			tarih2txt.Size = new Size(67, 20);
			tarih2txt.TabIndex = 1;
			tarih2txt.ValidatingType = typeof(DateTime);
			label29.AutoSize = true;
			label29.Location = new Point(67, 42);
			label29.Name = "label29";
			label29.Size = new Size(27, 13);
			label29.TabIndex = 374;
			label29.Text = "tarih";
			tarih1txt.Location = new Point(100, 38);
			tarih1txt.Mask = "00/00/0000";
			tarih1txt.Name = "tarih1txt";
			tarih1txt.Size = new Size(67, 20);
			tarih1txt.TabIndex = 0;
			tarih1txt.ValidatingType = typeof(DateTime);
			button4.Image = (Image)resources.GetObject("button4.Image");
			button4.Location = new Point(183, 63);
			button4.Name = "button4";
			button4.Size = new Size(24, 24);
			button4.TabIndex = 377;
			button4.TabStop = false;
			button4.UseVisualStyleBackColor = true;
			button4.Click += button4_Click;
			subetxt.Location = new Point(100, 65);
			subetxt.Name = "subetxt";
			subetxt.Size = new Size(83, 20);
			subetxt.TabIndex = 2;
			label4.AutoSize = true;
			label4.Location = new Point(65, 69);
			label4.Name = "label4";
			label4.Size = new Size(30, 13);
			label4.TabIndex = 376;
			label4.Text = "şube";
			urun_ok.AutoSize = true;
			urun_ok.Location = new Point(5, 14);
			urun_ok.Name = "urun_ok";
			urun_ok.Size = new Size(181, 17);
			urun_ok.TabIndex = 379;
			urun_ok.Text = "ürün mamul deki maden ve stoklar";
			urun_ok.UseVisualStyleBackColor = true;
			gram_ok.AutoSize = true;
			gram_ok.Location = new Point(5, 33);
			gram_ok.Name = "gram_ok";
			gram_ok.Size = new Size(151, 17);
			gram_ok.TabIndex = 378;
			gram_ok.Text = "gram mamul deki madenler";
			gram_ok.UseVisualStyleBackColor = true;
			isemri_ok.AutoSize = true;
			isemri_ok.Location = new Point(5, 55);
			isemri_ok.Name = "isemri_ok";
			isemri_ok.Size = new Size(169, 17);
			isemri_ok.TabIndex = 380;
			isemri_ok.Text = "iş emirlerindekimaden ve stoklar";
			isemri_ok.UseVisualStyleBackColor = true;
			havuz_ok.AutoSize = true;
			havuz_ok.Location = new Point(484, 138);
			havuz_ok.Name = "havuz_ok";
			havuz_ok.Size = new Size(186, 17);
			havuz_ok.TabIndex = 381;
			havuz_ok.Text = "havuzda bulunan maden ve stoklar";
			havuz_ok.UseVisualStyleBackColor = true;
			groupBox1.Controls.Add(urun_ok);
			groupBox1.Controls.Add(gram_ok);
			groupBox1.Location = new Point(479, 82);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(206, 53);
			groupBox1.TabIndex = 382;
			groupBox1.TabStop = false;
			groupBox1.Text = "mamuller";
			groupBox2.Controls.Add(madenler);
			groupBox2.Controls.Add(taslar);
			groupBox2.Controls.Add(isemri_ok);
			groupBox2.Location = new Point(479, 4);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(206, 77);
			groupBox2.TabIndex = 383;
			groupBox2.TabStop = false;
			groupBox2.Text = "atölyeler";
			ozet_ok.AutoSize = true;
			ozet_ok.Checked = true;
			ozet_ok.CheckState = CheckState.Checked;
			ozet_ok.Font = new Font("Arial Narrow", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			ozet_ok.ForeColor = Color.Red;
			ozet_ok.Location = new Point(100, 147);
			ozet_ok.Name = "ozet_ok";
			ozet_ok.Size = new Size(80, 20);
			ozet_ok.TabIndex = 384;
			ozet_ok.Text = "özet rapor";
			ozet_ok.UseVisualStyleBackColor = true;
			doviztxt.Location = new Point(100, 92);
			doviztxt.Name = "doviztxt";
			doviztxt.Size = new Size(56, 20);
			doviztxt.TabIndex = 3;
			doviztxt.Leave += doviztxt_Leave;
			label1.AutoSize = true;
			label1.Location = new Point(63, 95);
			label1.Name = "label1";
			label1.Size = new Size(32, 13);
			label1.TabIndex = 386;
			label1.Text = "döviz";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(688, 251);
			Controls.Add(doviztxt);
			Controls.Add(label1);
			Controls.Add(ozet_ok);
			Controls.Add(groupBox2);
			Controls.Add(groupBox1);
			Controls.Add(havuz_ok);
			Controls.Add(button4);
			Controls.Add(subetxt);
			Controls.Add(label4);
			Controls.Add(tarih2txt);
			Controls.Add(label29);
			Controls.Add(tarih1txt);
			Controls.Add(label6);
			Controls.Add(raportxt);
			Controls.Add(bankaevrak);
			Controls.Add(bankanakit);
			Controls.Add(evrakkasa);
			Controls.Add(nakitkasa);
			Controls.Add(cikis);
			Controls.Add(yazicibtn);
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "mali_sondurum";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Z RAPORU ( gün sonu raporu )";
			Load += mali_sondurum_Load;
			KeyDown += mali_sondurum_KeyDown;
			KeyPress += mali_sondurum_KeyPress;
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
