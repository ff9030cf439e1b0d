/*
 * Builds a reservation sales report and shows it in a two-level DevExpress grid on a Windows Form.
 * data_getir turns the branch list, the two date boxes and the CIROYANSIT checkbox into one
 * parameterised WHERE text. It runs a grouped query with one row per reservation and a query with
 * one row per line, both on the shared ANAMENUForm.baglanti connection. Follow-up queries then
 * fill split 'HALI' and non-'HALI' totals on the master rows and a payment TUR on each line.
 * Finally it links the two tables by KOD in a DataSet and binds them to acentegrid, with grd as
 * the detail level. parametre_ekle attaches the same collected values to both main queries.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
	public partial class centerraporu : Form
	{
		/// <summary>
		/// Holds the branch text with each comma turned into ','. It is static, so its value is
		/// shared by every instance of this form and kept between calls. data_getir only tests
		/// whether it is blank and builds its IN list from subetxt.Text itself.
		/// </summary>
		private static string subesec;

		private IContainer components = null;

		private DevExpress.XtraEditors.SimpleButton simpleButton2;

		private Panel panel1;

		private RepositoryItemCalcEdit repositoryItemCalcEdit1;

		private RepositoryItemMemoEdit repositoryItemMemoEdit1;

		private RepositoryItemMemoEdit repositoryItemMemoEdit2;

		private RepositoryItemCalcEdit repositoryItemCalcEdit2;

		private RepositoryItemCalcEdit repositoryItemCalcEdit3;

		private RepositoryItemCalcEdit repositoryItemCalcEdit4;

		private RepositoryItemCalcEdit repositoryItemCalcEdit5;

		private RepositoryItemCalcEdit repositoryItemCalcEdit6;

		private RepositoryItemCalcEdit repositoryItemCalcEdit7;

		private RepositoryItemCalcEdit repositoryItemCalcEdit8;

		private RepositoryItemCalcEdit repositoryItemCalcEdit9;

		private RepositoryItemCalcEdit repositoryItemCalcEdit10;

		private RepositoryItemCalcEdit repositoryItemCalcEdit11;

		private GridView grd2;

		/// <summary>
		/// Master grid. data_getir binds the per-reservation table to it and registers grd under
		/// the relation name as its detail level.
		/// </summary>
		private DevExpress.XtraGrid.GridControl acentegrid;

		/// <summary>
		/// Detail view shown under each reservation row for that reservation's REZHAREKET lines.
		/// </summary>
		private GridView grd;

		private DevExpress.XtraGrid.Columns.GridColumn KOD;

		private DevExpress.XtraGrid.Columns.GridColumn MADEN;

		private DevExpress.XtraGrid.Columns.GridColumn PARTI;

		private DevExpress.XtraGrid.Columns.GridColumn GRAM;

		private DevExpress.XtraGrid.Columns.GridColumn ADET;

		private DevExpress.XtraGrid.Columns.GridColumn ACENTA;

		private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE;

		private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE2;

		private DevExpress.XtraGrid.Columns.GridColumn TARIH;

		private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;

		private DevExpress.XtraGrid.Columns.GridColumn FIYAT;

		private DevExpress.XtraGrid.Columns.GridColumn BORCTUTAR;

		private DevExpress.XtraGrid.Columns.GridColumn REHBER;

		private DevExpress.XtraGrid.Columns.GridColumn ULKE;

		private DevExpress.XtraGrid.Columns.GridColumn SERVIS;

		private DevExpress.XtraGrid.Columns.GridColumn KAPTAN;

		private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA2;

		private DevExpress.XtraGrid.Columns.GridColumn SUBE;

		private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;

		private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ;

		private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;

		private DevExpress.XtraGrid.Columns.GridColumn KOMISYON;

		private RepositoryItemCalcEdit repositoryItemCalcEdit12;

		private DevExpress.XtraGrid.Columns.GridColumn OTOBUSTUTAR;

		private RepositoryItemCalcEdit repositoryItemCalcEdit13;

		private DevExpress.XtraGrid.Columns.GridColumn KALAN;

		private RepositoryItemCalcEdit repositoryItemCalcEdit14;

		private DevExpress.XtraGrid.Columns.GridColumn SUBE1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn ACENTE;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private RepositoryItemCalcEdit repositoryItemCalcEdit15;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

		private RepositoryItemCalcEdit repositoryItemCalcEdit16;

		private DevExpress.XtraGrid.Columns.GridColumn PAXGERCEK;

		private DevExpress.XtraGrid.Columns.GridColumn SATICI;

		private RepositoryItemCalcEdit repositoryItemCalcEdit17;

		private DevExpress.XtraGrid.Columns.GridColumn PAXORTALAMA;

		private RepositoryItemCalcEdit repositoryItemCalcEdit18;

		private RepositoryItemCalcEdit repositoryItemCalcEdit19;

		private RepositoryItemCalcEdit repositoryItemCalcEdit20;

		private RepositoryItemCalcEdit repositoryItemCalcEdit21;

		private RepositoryItemCalcEdit repositoryItemCalcEdit22;

		private RepositoryItemCalcEdit repositoryItemCalcEdit23;

		private RepositoryItemCalcEdit repositoryItemCalcEdit24;

		private RepositoryItemCalcEdit repositoryItemCalcEdit25;

		private DevExpress.XtraGrid.Columns.GridColumn HMALIYET;

		private DevExpress.XtraGrid.Columns.GridColumn KMALIYET;

		private DevExpress.XtraGrid.Columns.GridColumn HOZMALIYET;

		private DevExpress.XtraGrid.Columns.GridColumn KOZMALIYET;

		private DevExpress.XtraGrid.Columns.GridColumn HMALIYET2;

		private DevExpress.XtraGrid.Columns.GridColumn KMALIYET2;

		private RepositoryItemCalcEdit repositoryItemCalcEdit26;

		private RepositoryItemCalcEdit repositoryItemCalcEdit27;

		private RepositoryItemButtonEdit repositoryItemButtonEdit1;

		private RepositoryItemCalcEdit repositoryItemCalcEdit28;

		private RepositoryItemCalcEdit repositoryItemCalcEdit29;

		private RepositoryItemCalcEdit repositoryItemCalcEdit30;

		private RepositoryItemCalcEdit repositoryItemCalcEdit31;

		private RepositoryItemCalcEdit repositoryItemCalcEdit32;

		private DevExpress.XtraGrid.Columns.GridColumn HGERCEKMALIYET;

		private DevExpress.XtraGrid.Columns.GridColumn KGERCEKMALIYET;

		private DevExpress.XtraGrid.Columns.GridColumn HKAR1;

		private DevExpress.XtraGrid.Columns.GridColumn KKAR1;

		private DevExpress.XtraGrid.Columns.GridColumn HKAR2;

		private DevExpress.XtraGrid.Columns.GridColumn KKAR2;

		private RepositoryItemCalcEdit repositoryItemCalcEdit33;

		private RepositoryItemCalcEdit repositoryItemCalcEdit34;

		private RepositoryItemCalcEdit repositoryItemCalcEdit35;

		private DevExpress.XtraGrid.Columns.GridColumn HORIJINALTUTAR;

		private DevExpress.XtraGrid.Columns.GridColumn KORIJINALTUTAR;

		private DevExpress.XtraEditors.SimpleButton simpleButton1;

		private Button sabitle_sube;

		private Label label4;

		private MaskedTextBox tarih2txt;

		private Label label29;

		/// <summary>
		/// Masked date box read as DD/MM/YYYY. Its text is "  /  /" when nothing was entered.
		/// </summary>
		private MaskedTextBox tarih1txt;

		private ContextMenuStrip contextMenuStrip4;

		private ToolStripMenuItem gününTarihiniSabitleToolStripMenuItem;

		private RepositoryItemDateEdit repositoryItemDateEdit1;

		private DevExpress.XtraGrid.Columns.GridColumn ISLEMGORDU;

		private DevExpress.XtraGrid.Columns.GridColumn TUR;

		private DevExpress.XtraGrid.Columns.GridColumn GONDERI;

		private DevExpress.XtraGrid.Columns.GridColumn HORIJINALTUTAR1;

		private RepositoryItemCalcEdit repositoryItemCalcEdit36;

		private DevExpress.XtraGrid.Columns.GridColumn KORIJINALTUTAR1;

		private DevExpress.XtraGrid.Columns.GridColumn HMALIYET1;

		private RepositoryItemCalcEdit repositoryItemCalcEdit38;

		private DevExpress.XtraGrid.Columns.GridColumn HMALIYET21;

		private RepositoryItemCalcEdit repositoryItemCalcEdit37;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

		private RepositoryItemCalcEdit repositoryItemCalcEdit40;

		private RepositoryItemCalcEdit repositoryItemCalcEdit39;

		private ContextMenuStrip yazici;

		private ToolStripMenuItem toolStripMenuItem1;

		/// <summary>
		/// Checked list of branches whose comma-separated text feeds the SUBE IN filter.
		/// </summary>
		private DevExpress.XtraEditors.CheckedComboBoxEdit subetxt;

		private DevExpress.XtraGrid.Columns.GridColumn REZYOK;

		private ToolStripMenuItem lOGOFORMATINDARAPORLAToolStripMenuItem;

		private DevExpress.XtraGrid.GridControl ozel_rapor;

		private GridView gridView3;

		private RepositoryItemCalcEdit repositoryItemCalcEdit49;

		private RepositoryItemCalcEdit repositoryItemCalcEdit41;

		private RepositoryItemCalcEdit repositoryItemCalcEdit43;

		private RepositoryItemCalcEdit repositoryItemCalcEdit44;

		private RepositoryItemCalcEdit repositoryItemCalcEdit50;

		private RepositoryItemCalcEdit repositoryItemCalcEdit42;

		private RepositoryItemCalcEdit repositoryItemCalcEdit45;

		private RepositoryItemCalcEdit repositoryItemCalcEdit46;

		private RepositoryItemCalcEdit repositoryItemCalcEdit47;

		private RepositoryItemCalcEdit repositoryItemCalcEdit48;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;

		private RepositoryItemCalcEdit repositoryItemCalcEdit53;

		private RepositoryItemCalcEdit repositoryItemCalcEdit52;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;

		private RepositoryItemCalcEdit repositoryItemCalcEdit51;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;

		private DevExpress.XtraGrid.Columns.GridColumn ANAACENTE;

		private DevExpress.XtraGrid.Columns.GridColumn KOM1;

		private DevExpress.XtraEditors.CheckEdit aylikgoster;

		private DevExpress.XtraEditors.CheckEdit iadeduselim;

		private DevExpress.XtraGrid.Columns.GridColumn SATICI2;

		/// <summary>
		/// When ticked, rows whose CIROYANSIT is 'False' stay in both main queries.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit ciroyansittxt;

		private DevExpress.XtraEditors.CheckEdit bankakomisyonchk;

		/// <summary>
		/// Builds the designer controls. data_getir reads subetxt, the date boxes and the checkbox,
		/// so it depends on this having run.
		/// </summary>
		public centerraporu()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Prepares an empty #ACENTE temp table on the shared connection. A # table lives in the
		/// connection's session, so CREATE fails once the table already exists there. That error is
		/// swallowed and the DELETE then clears any leftover rows, leaving an empty table either
		/// way. Any other failure of either statement is swallowed too.
		/// </summary>
		private void temp_olustur()
		{
			try
			{
				SqlCommand sqlCommand = new SqlCommand(" Create Table #ACENTE (SUBE varchar(20),KOD varchar(20) ,ACIKLAMA varchar(300),DOVIZ VARCHAR(10),TUTAR float,ORIJINALTUTAR float,ORIJINALDOVIZ VARCHAR(10)) ", ANAMENUForm.baglanti);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
			}
			try
			{
				SqlCommand sqlCommand = new SqlCommand(" delete from #ACENTE  ", ANAMENUForm.baglanti);
				sqlCommand.ExecuteNonQuery();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Adds every name and value pair to the command as a string parameter through
		/// AddWithValue. data_getir calls this once per query with the same dictionary, so each
		/// command gets its own new SqlParameter objects. One SqlParameter cannot belong to two
		/// commands' collections at once.
		/// </summary>
		private static void parametre_ekle(SqlCommand komut, Dictionary<string, string> parametreler)
		{
			foreach (KeyValuePair<string, string> parametre in parametreler)
			{
				komut.Parameters.AddWithValue(parametre.Key, parametre.Value);
			}
		}

		/// <summary>
		/// Loads the report into acentegrid in a fixed order. It builds the WHERE text and its
		/// values, then fills the master and detail tables with them. Next it patches the master
		/// rows' zero placeholder columns and the detail rows' TUR with follow-up queries, and
		/// finally relates and binds the tables. The patching loops need both tables already
		/// filled.
		/// </summary>
		private void data_getir()
		{
			// Close does nothing on a closed connection and Open throws on an open one. This pair
			// leaves the shared connection open whatever state it was in.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			subesec = this.subetxt.Text.Replace(",", "','");
			string kosul = "";
			// Holds every named value for both queries. Dictionary.Add rejects duplicate keys, so
			// each name is added at most once per call.
			Dictionary<string, string> parametreler = new Dictionary<string, string>();
			// Unless the checkbox is ticked, rows whose CIROYANSIT is 'False' are left out. Each
			// later clause checks whether kosul is still empty to choose between Where and and.
			if (!this.ciroyansittxt.Checked)
			{
				kosul = "Where CIROYANSIT!='False'";
			}
			if (subesec.Trim() != "")
			{
				// Names are numbered from zero. For example, text "A, B" gives @sube0='A' and
				// @sube1='B' after Trim, and the clause IN(@sube0,@sube1). Branch names therefore
				// never enter the SQL text.
				string[] subeler = this.subetxt.Text.Split(',');
				string subeParametreleri = "";
				for (int i = 0; i < subeler.Length; i++)
				{
					parametreler.Add("@sube" + i, subeler[i].Trim());
					subeParametreleri += (i > 0 ? "," : "") + "@sube" + i;
				}
				if (kosul == "")
				{
					kosul = " Where REZERVASYON.SUBE  IN(" + subeParametreleri + ")";
				}
				else
				{
					kosul = kosul + " and   REZERVASYON.SUBE  IN(" + subeParametreleri + ")";
				}
			}
			// Only a box that has been filled in adds a date bound.
			if (this.tarih1txt.Text != "  /  /")
			{
				// The text is reordered from DD/MM/YYYY to YYYYMMDD: Substring(6,4) takes the
				// year, (3,2) the month and (0,2) the day.
				parametreler.Add("@tarih1", this.tarih1txt.Text.Substring(6, 4) + this.tarih1txt.Text.Substring(3, 2) + this.tarih1txt.Text.Substring(0, 2));
				if (kosul == "")
				{
					kosul = " Where REZERVASYON.TARIH >= @tarih1";
				}
				else
				{
					kosul = kosul + " and REZERVASYON.TARIH >= @tarih1";
				}
			}
			if (this.tarih2txt.Text != "  /  /")
			{
				parametreler.Add("@tarih2", this.tarih2txt.Text.Substring(6, 4) + this.tarih2txt.Text.Substring(3, 2) + this.tarih2txt.Text.Substring(0, 2));
				if (kosul == "")
				{
					kosul = " Where REZERVASYON.TARIH <= @tarih2";
				}
				else
				{
					kosul = kosul + " and REZERVASYON.TARIH <= @tarih2";
				}
			}
			DataTable dataTable = new DataTable();
			// Net figures subtract the IADE columns, and ISNULL turns missing values into 0.
			// PAXORTALAMA divides net ORIJINALTUTAR by PAXGERCEK through NULLIF, giving NULL
			// instead of a divide error when PAXGERCEK is 0. The H and K columns start at 0 and
			// the loop below fills them. ISLEMGORDU 'Y' shows 'SATIŞ YOK', 'N' shows empty and any
			// other value NULL. Casting KOD to INT sorts codes numerically, so 10 comes before 9
			// in descending order.
			SqlCommand selectCommand = new SqlCommand("Select REZERVASYON.KOD,REZERVASYON.ACENTA, REZERVASYON.ALTACENTA,REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SUBE,REZERVASYON.SERVIS,  ORIJINALDOVIZ, SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) as ORIJINALTUTAR,HORIJINALTUTAR=0,KORIJINALTUTAR=0, SUM(isNULL(MALIYET, 0)-isNULL(IADEMALIYET, 0)) as MALIYET ,PAXORTALAMA= SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0))/NULLIF(PAXGERCEK,0), SUM(isNULL(MALIYET2, 0)-isNULL(IADEMALIYET2, 0)) as MALIYET2, KAR1 = SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) - SUM((isNULL(MALIYET,0)-isNULL(IADEMALIYET,0))*REZHAREKET.ADET), KAR2 = SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) - SUM((isNULL(MALIYET2,0)-isNULL(IADEMALIYET2,0))*REZHAREKET.ADET), HMALIYET=0,HMALIYET2=0,KMALIYET=0,KMALIYET2=0,KOMISYON = SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR), ISLEMGORDU= CASE ISLEMGORDU When 'Y' Then 'SATIŞ YOK' else case ISLEMGORDU when 'N' Then  '' end end,   OTOBUSTUTAR, KALAN = SUM(ORIJINALTUTAR) - SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR +  CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUS + (MALIYET2*REZHAREKET.ADET)),PAXGERCEK,REZYOK = CASE REZYOK WHEN 'Y' Then  'EVET' else ''  end     FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + kosul + " group by REZERVASYON.KOD, REZERVASYON.SUBE, REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SERVIS, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, ORIJINALDOVIZ,PAXGERCEK,REZERVASYON.OTOBUSTUTAR,ISLEMGORDU,REZYOK ORDER BY TARIH desc,CAST(REZERVASYON.KOD AS INT)  desc, SUBE ", ANAMENUForm.baglanti);
			parametre_ekle(selectCommand, parametreler);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
			sqlDataAdapter.Fill(dataTable);
			// Detail table with one row per REZHAREKET line, filtered by the same kosul and
			// parameter values as the master query.
			DataTable dataTable2 = new DataTable();
			// Each money figure goes into the H column when URUNTUR is 'HALI' and into the K
			// column otherwise, with 0 in the other. KOMISYON and OTOBUSTUTAR flip sign when
			// ORIJINALTUTAR is not above 0. KALAN subtracts the eight *TUTAR shares, OTOBUS and
			// MALIYET2 times ADET from ORIJINALTUTAR. For example, 1000 with shares 200, OTOBUS 50
			// and MALIYET2 100 at ADET 3 gives 1000 - (200 + 50 + 300) = 450. Otherwise it starts
			// from IADEORIJINALTUTAR and negates the result. TUR starts empty for the second loop.
			SqlCommand selectCommand2 = new SqlCommand("Select REZHAREKET.KOD,MADEN,REZHAREKET.PARTI,GRAM,REZHAREKET.ENI,REZHAREKET.BOYU,REZHAREKET.METREKARE,ADET,REZHAREKET.FIYAT,BORCTUTAR,ALACAKTUTAR,  REZHAREKET.DOVIZ, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, REZERVASYON.ALTACENTA2, REZHAREKET.KAPTAN, REZERVASYON.GRUPLIDERI, REZERVASYON.CANAK, REZERVASYON.DIGER,  REZHAREKET.TARIH, REZERVASYON.REHBER, REZHAREKET.SUBE, REZHAREKET.KOM1, REZHAREKET.EVRAKNO, REZERVASYON.SERVIS, REZHAREKET.KOM2, REZHAREKET.KOM3, REZHAREKET.KOM4, REZHAREKET.KOM5, REZHAREKET.KOM6, REZHAREKET.EVRAKNO, BELGENO, REZHAREKET.KASA,  REZHAREKET.ACIKLAMA, REZHAREKET.ACIKLAMA2, REZHAREKET.KISAUNVAN,  OZMALIYET =   NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET, 0),  HOZMALIYET = CASE URUNTUR WHEN 'HALI' Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET, 0) else 0  end,  KOZMALIYET = CASE  WHEN URUNTUR NOT IN('HALI') Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET-IADEMALIYET, 0) else 0  end,  HGERCEKMALIYET = CASE URUNTUR WHEN 'HALI' Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET2-IADEMALIYET2, 0) else 0  end,  KGERCEKMALIYET = CASE  WHEN URUNTUR NOT IN('HALI') Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET2-IADEMALIYET2, 0) else 0  end,  REZHAREKET.ULKE, ORIJINALDOVIZ, NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) as ORIJINALTUTAR,  SATICI,REZHAREKET.SATICI2,  HORIJINALTUTAR = CASE URUNTUR WHEN 'HALI' Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) else 0  end,  KORIJINALTUTAR = CASE WHEN URUNTUR   NOT IN('HALI')  Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) else 0 end,  HMALIYET = CASE URUNTUR WHEN 'HALI' Then  NULLIF(MALIYET, 0) else 0  end,  KMALIYET = CASE WHEN URUNTUR   NOT IN('HALI')  Then  MALIYET else 0 end,  HMALIYET2 = CASE URUNTUR WHEN 'HALI' Then  NULLIF(MALIYET2, 0) else 0  end,  KMALIYET2 = CASE WHEN URUNTUR   NOT IN('HALI')  Then  MALIYET2 else 0 end,  HKAR1 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - (NULLIF(MALIYET, 0)*REZHAREKET.ADET) else 0 end,  KKAR1 = CASE  WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET, 0)*REZHAREKET.ADET) else 0 end,  HKAR2 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end,  KKAR2 =    CASE  WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end,GONDERI,  KOMISYON = CASE  WHEN ORIJINALTUTAR >0 Then (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) else ((ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR))*-1 end , OTOBUSTUTAR= CASE  WHEN ORIJINALTUTAR >0 Then OTOBUSTUTAR else OTOBUSTUTAR*-1 end , KALAN = CASE WHEN ORIJINALTUTAR >0 Then ORIJINALTUTAR - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUS + (MALIYET2*REZHAREKET.ADET)) else -1*(IADEORIJINALTUTAR - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUS + (MALIYET2*REZHAREKET.ADET)))  end ,TUR='' FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD    " + kosul + " ORDER BY TARIH desc, CAST(REZERVASYON.KOD AS INT)  desc, SUBE, ANAACENTE ", ANAMENUForm.baglanti);
			parametre_ekle(selectCommand2, parametreler);
			SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommand2);
			sqlDataAdapter2.Fill(dataTable2);
			// Runs two extra queries per master row, one over lines whose URUNTUR is not 'HALI'
			// and one over 'HALI' lines. They filter on KOD only, so every master row of the same
			// reservation receives the same totals. They also drop CIROYANSIT 'False' lines
			// whatever the checkbox says.
			foreach (DataRow row in dataTable.Rows)
			{
				double orijinaltutar = 0.0;
				double maliyet = 0.0;
				double maliyet2 = 0.0;
				try
				{
					SqlCommand sqlCommand = new SqlCommand("Select SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) as ORIJINALTUTAR,SUM(isNULL(MALIYET, 0)-isNULL(IADEMALIYET, 0)) as MALIYET,SUM(isNULL(MALIYET2, 0)-isNULL(IADEMALIYET2, 0)) as MALIYET2 from REZHAREKET Where KOD=@kod and URUNTUR<>'HALI' and CIROYANSIT!='False' ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@kod", row["KOD"].ToString());
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
					if (sqlDataReader.Read())
					{
						try
						{
							orijinaltutar = Convert.ToDouble(sqlDataReader["ORIJINALTUTAR"]);
							maliyet = Convert.ToDouble(sqlDataReader["MALIYET"]);
							maliyet2 = Convert.ToDouble(sqlDataReader["MALIYET2"]);
						}
						catch
						{
							orijinaltutar = 0.0;
							maliyet = 0.0;
							maliyet2 = 0.0;
						}
					}
					// The reader must be closed before the next command runs on this connection,
					// which allows only one open reader unless multiple active result sets are
					// enabled.
					sqlDataReader.Close();
				}
				catch
				{
					orijinaltutar = 0.0;
					maliyet = 0.0;
					maliyet2 = 0.0;
				}
				// Values are written only for a positive net total, otherwise the 0 placeholders
				// from the master query stay. For example, non-'HALI' lines netting 300 fill the K
				// columns, while 'HALI' lines netting 0 leave the H columns at 0.
				if (orijinaltutar > 0.0)
				{
					try
					{
						row["KORIJINALTUTAR"] = orijinaltutar;
						row["KMALIYET"] = maliyet;
						row["KMALIYET2"] = maliyet2;
					}
					catch
					{
					}
				}
				// Reset so the 'HALI' pass cannot carry over the values above when its query finds
				// nothing.
				orijinaltutar = 0.0;
				maliyet = 0.0;
				maliyet2 = 0.0;
				try
				{
					SqlCommand sqlCommand = new SqlCommand("Select SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) as ORIJINALTUTAR,SUM(isNULL(MALIYET, 0)-isNULL(IADEMALIYET, 0)) as MALIYET,SUM(isNULL(MALIYET2, 0)-isNULL(IADEMALIYET2, 0)) as MALIYET2 from REZHAREKET Where KOD=@kod and URUNTUR='HALI' and CIROYANSIT!='False' ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@kod", row["KOD"].ToString());
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
					if (sqlDataReader.Read())
					{
						try
						{
							orijinaltutar = Convert.ToDouble(sqlDataReader["ORIJINALTUTAR"]);
							maliyet = Convert.ToDouble(sqlDataReader["MALIYET"]);
							maliyet2 = Convert.ToDouble(sqlDataReader["MALIYET2"]);
						}
						catch
						{
							orijinaltutar = 0.0;
							maliyet = 0.0;
							maliyet2 = 0.0;
						}
					}
					sqlDataReader.Close();
				}
				catch
				{
					orijinaltutar = 0.0;
					maliyet = 0.0;
					maliyet2 = 0.0;
				}
				if (orijinaltutar > 0.0)
				{
					try
					{
						row["HORIJINALTUTAR"] = orijinaltutar;
						row["HMALIYET"] = maliyet;
						row["HMALIYET2"] = maliyet2;
					}
					catch
					{
					}
				}
			}
			// Gives each detail line the TUR of its newest REZTAHSILAT row, the one with the
			// highest SIRANO for the same KOD and EVRAKNO. A line with no such row, or whose
			// lookup fails, gets an empty string.
			foreach (DataRow current2 in dataTable2.Rows)
			{
				string odemetur = "";
				try
				{
					SqlCommand sqlCommand = new SqlCommand("Select TUR,KASA from REZTAHSILAT Where KOD=@kod and EVRAKNO=@evrakno order by SIRANO desc  ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@kod", current2["KOD"].ToString());
					sqlCommand.Parameters.AddWithValue("@evrakno", current2["EVRAKNO"].ToString());
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
					if (sqlDataReader.Read())
					{
						try
						{
							odemetur = sqlDataReader["TUR"].ToString();
						}
						catch
						{
						}
					}
					sqlDataReader.Close();
				}
				catch
				{
					odemetur = "";
				}
				current2["TUR"] = odemetur;
			}
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(dataTable);
			dataSet.Tables.Add(dataTable2);
			// The relation name is also the key of the level-tree node below, which makes grd the
			// detail view for each reservation. Both tables come from the same join and WHERE
			// text, so every detail KOD has a master row. A reservation whose lines differ in a
			// grouped field has several master rows, so the relation makes no constraints.
			dataSet.Relations.Add("rezervasyon satış detayları", dataTable.Columns["KOD"], dataTable2.Columns["KOD"], false);
			// The level-tree key must equal the relation name, because the grid finds each master
			// row's detail rows through the relation of that name.
			this.acentegrid.LevelTree.Nodes.Add(dataSet.Relations["rezervasyon satış detayları"].RelationName, this.grd);
			// Tables[0] is dataTable, so both assignments bind the master table, and detail rows
			// come in through the relation.
			this.acentegrid.DataSource = dataSet.Tables[0];
			this.acentegrid.DataSource = dataTable;
			// Refresh repaints the control, and RefreshDataSource makes its views reread the bound
			// data.
			this.acentegrid.Refresh();
			this.acentegrid.RefreshDataSource();
			// This static setting turns off the cross-thread access check from this point on. It
			// applies to every control in the process, not only this form.
			Control.CheckForIllegalCrossThreadCalls = false;
		}
	}
}
