using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace FENSAZO
{
/// <summary>
/// Form that holds the order list, the line grid and the invoice fields; its methods communicate
/// through the private fields declared below rather than through parameters or return values.
/// </summary>
public class siparis_fatura : Form
{
	public TextBox siparispartitxt;
	private Label label2;
	public TextBox siparisnotxt;
	private SimpleButton simpleButton5;
	private SimpleButton kapat;
	private Panel panel1;
	private SimpleButton simpleButton2;
	private ComboBox ulketxt;
	private Label label1;
	private SimpleButton simpleButton9;
	private Panel panel2;
	private GridControl anagrid;
	private GridView grd;
	private GridColumn TUR;
	private Panel panel3;
	private SimpleButton simpleButton4;
	private RepositoryItemComboBox repositoryItemComboBox1;
	private GridColumn KOD;
	private RepositoryItemButtonEdit repositoryItemButtonEdit1;
	private GridColumn PARTI;
	private GridColumn ACIKLAMA;
	private RepositoryItemMemoEdit repositoryItemMemoEdit1;
	private GridColumn CINSI;
	private GridColumn KALEM1;
	private GridColumn AYAR;
	private GridColumn RENKI;
	private GridColumn ADET;
	private RepositoryItemCalcEdit repositoryItemCalcEdit2;
	private GridColumn GRAM;
	private RepositoryItemCalcEdit repositoryItemCalcEdit1;
	private GridColumn OLCUSU;
	private GridColumn ISCILIK_;
	private GridColumn ISCILIKFIYAT_;
	private RepositoryItemCalcEdit repositoryItemCalcEdit7;
	private GridColumn FIYAT;
	private RepositoryItemCalcEdit cmdFIYAT;
	private GridColumn TUTAR;
	private GridColumn DOVIZ;
	private GridColumn TARIH;
	private RepositoryItemDateEdit repositoryItemDateEdit2;
	private GridColumn NEWAYAR;
	private GridColumn NEWGRAM;
	private RepositoryItemCalcEdit repositoryItemCalcEdit3;
	private GridColumn NEWTAS;
	private RepositoryItemCalcEdit repositoryItemCalcEdit4;
	private GridColumn MADENGRAM;
	private RepositoryItemCalcEdit repositoryItemCalcEdit5;
	private GridColumn USERID;
	private GridColumn ZAMAN;
	private RepositoryItemTextEdit repositoryItemTextEdit2;
	private GridColumn SIRANO;
	private GridColumn LASTDATE;
	private RepositoryItemTextEdit repositoryItemTextEdit3;
	private GridColumn LASTUSER;
	private GridColumn ORIJINALDOVIZ1;
	private GridColumn ORIJINALTUTAR1;
	private RepositoryItemCalcEdit repositoryItemCalcEdit6;
	private GridColumn sil;
	private RepositoryItemButtonEdit delete_buttun;
	/// <summary>
	/// Result tables that rapor_hazirla_uretim clears and refills on each call; they live at form
	/// level so the filled data stays available after that method returns.
	/// </summary>
	private DataTable siparis_table = new DataTable();
	/// <summary>
	/// Shipping charge; it is added to the grid's TUTAR sum for the total box and written to
	/// MASRAF. It is static, so one value is shared by every instance of the form, and no method of
	/// this class assigns it, so it stays 0 unless other code sets it.
	/// </summary>
	public static decimal gonderiucreti = 0m;
	private DataTable parametre_table = new DataTable();
	private DataTable musteri_table = new DataTable();
	private DataTable fatura_aciklama_table = new DataTable();
	private DataTable siparis_detay_table = new DataTable();
	private DataTable siparis_toplam_table = new DataTable();
	private DataTable siparis_gram_table = new DataTable();
	private DataTable siparis_net_table = new DataTable();
	private DataTable siparis_vergi_table = new DataTable();
	private DataTable siparis_masraf_table = new DataTable();
	private DataTable siparis_vergi_oran_table = new DataTable();
	private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
	private GridColumn CARIADI;
	private DataGridView faturagrid;
	private SimpleButton simpleButton3;
	private SimpleButton simpleButton1;
	private RepositoryItemCalcEdit repositoryItemCalcEdit8;
	private GridColumn CARIKOD;
	private DataGridViewTextBoxColumn TEMPSIPARISNO;
	private DataGridViewTextBoxColumn TEMPPARTI;
	private DataGridViewTextBoxColumn FATURANO;
	/// <summary>
	/// Invoice number used as the key for SIPARIS_FATURA (together with TUR), for
	/// SIPARISBASLIK.FATURANO and for CARIHAR.BAGLANTI. When fatura_numarasi_ver creates it, it
	/// takes the form year, hyphen, sequence; otherwise it is read from the FATURANO of a listed
	/// order.
	/// </summary>
	private static string faturanumarasi = "";
	/// <summary>
	/// FATURANO read from the order header while the add button runs; it is stored in the new list
	/// row's FATURANO cell and then cleared again.
	/// </summary>
	private static string siparisfaturano = "";
	/// <summary>
	/// VAT rate as a percentage (18 means 18 %), read from FATURA_ACIKLAMA for the selected
	/// country; any lookup failure leaves it at 0.
	/// </summary>
	private double kdv = 0.0;
	/// <summary>
	/// Amounts computed by the save button and read afterwards by data_yaz and data_yaz_iade, so
	/// the save must run before either ledger method.
	/// </summary>
	private double nettutar = 0.0;
	private double bruttutar = 0.0;
	private double kdvtutar = 0.0;
	private double toplam = 0.0;
	private double indirimtutar = 0.0;
	/// <summary>
	/// Total quantity of all lines on the invoice. It is reset to 0 before a new invoice is
	/// numbered, so the row fatura_numarasi_ver inserts carries 0 until the later SIPARIS_FATURA
	/// update writes the real sum.
	/// </summary>
	private int adettoplam = 0;
	private Label label3;
	private TextEdit netgramtxt;
	private TextEdit brutgramtxt;
	private Label label4;
	private RadioGroup turtxt;
	private GridColumn MERKEZGELEN;
	private GridColumn MERKEZGIDEN;
	private GridColumn SUBEGELEN;
	private GridColumn SUBEGIDEN;
	private GridColumn MUSTERISIPARISNO;
	private GridColumn SIPARISNO;
	private GridColumn SIPARISPARTI;
	private GridColumn SIPARISSTOK;
	private TextEdit indirimtxt;
	private CheckEdit indirimchk;
	private GridColumn SIRA;
	private Label label5;
	public TextBox musterifaturanotxt;
	public TextBox gonderinotxt;
	private Label label6;
	public TextBox teslimtxt;
	private GroupBox groupBox1;
	private GroupBox groupBox2;
	private GroupBox groupBox3;
	private GroupBox groupBox4;
	/// <summary>
	/// Shipment number typed into the input box during a save; it becomes GONDERINO on the invoice
	/// and orders and ACIKLAMA on the ledger entry.
	/// </summary>
	private static string inputmesaj = "";
	/// <summary>
	/// Reference number built by the ledger methods: the date as yyMMdd followed by the count of
	/// that day's REFERANS rows plus one.
	/// </summary>
	private static string refno = "";
	private Label label7;
	private CalcEdit toplamtutartxt;
	/// <summary>
	/// Customer code of the first order header found by rapor_hazirla_uretim; it is the key for the
	/// MUSTERI lookup in the same method.
	/// </summary>
	private static string carikodu = "";
	private IContainer components = null;
	public siparis_fatura()
	{
		InitializeComponent();
	}
	private void siparis_parametreleri_ekle(SqlCommand sqlCommand)
	{
		int satirno = 0;
		foreach (DataGridViewRow item in faturagrid.Rows)
		{
			sqlCommand.Parameters.AddWithValue("@sno" + satirno, item.Cells["TEMPSIPARISNO"].Value.ToString());
			sqlCommand.Parameters.AddWithValue("@sparti" + satirno, item.Cells["TEMPPARTI"].Value.ToString());
			satirno++;
		}
	}
	/// <summary>
	/// Loads everything needed for an invoice printout into the form-level tables: the listed
	/// orders' lines, parameters, the customer, the country's invoice texts and VAT rate, and
	/// per-currency net, VAT and gross sums for the current invoice number and type. At least one
	/// listed order is required, because with none the order filter has no condition.
	/// </summary>
	private void rapor_hazirla_uretim()
	{
		// siparisfiltre opens a parenthesis that the query closes before "and SIPARIS.TUR", so the OR
		// group is evaluated before the AND.
		string siparisfiltre = "Where (";
		string baslikfiltre = "Where ";
		// Worked example with two listed orders: the filter becomes "Where ( (…@sno0 and
		// …@sparti0)  or  (…@sno1 and …@sparti1) ". The " or " goes only between terms because
		// after the last row satirno equals RowCount.
		int satirno = 0;
		foreach (DataGridViewRow item in faturagrid.Rows)
		{
			siparisfiltre = siparisfiltre + " (SIPARISBASLIK.SIPARISNO= @sno" + satirno + " and  SIPARISBASLIK.SIPARISPARTI =@sparti" + satirno + ") ";
			satirno++;
			if (satirno < faturagrid.RowCount)
			{
				siparisfiltre += " or ";
			}
		}
		satirno = 0;
		// Second filter with unqualified column names for the single-table SIPARISBASLIK query. It
		// reuses the same parameter names so siparis_parametreleri_ekle can fill this command as
		// well.
		foreach (DataGridViewRow item2 in faturagrid.Rows)
		{
			baslikfiltre = baslikfiltre + " (SIPARISNO= @sno" + satirno + " and SIPARISPARTI =@sparti" + satirno + ") ";
			satirno++;
			if (satirno < faturagrid.RowCount)
			{
				baslikfiltre += " or ";
			}
		}
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		// Fill appends to an existing table, so each table is emptied first; otherwise a second
		// call would show the previous run's rows as well.
		siparis_table.Clear();
		parametre_table.Clear();
		musteri_table.Clear();
		fatura_aciklama_table.Clear();
		siparis_detay_table.Clear();
		siparis_toplam_table.Clear();
		siparis_gram_table.Clear();
		siparis_net_table.Clear();
		siparis_vergi_table.Clear();
		siparis_masraf_table.Clear();
		siparis_vergi_oran_table.Clear();
		kdv = 0.0;
		SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select  KODU=SIPARIS.KOD, FISNOSU= CAST(SIPARISBASLIK.SIPARISPARTI as VARCHAR)+CAST(SIPARIS.SIPARISNO as VARCHAR),SIPARISBASLIK.TARIH,SIPARIS.PARTI,SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI,SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,ACIKLAMA=URUNMAMUL.ACIKLAMA2,SIPARIS.AYAR,SIPARIS.TUR,SIPARIS.URUNTUR,SIPARIS.FIYAT,MUSTERISIPARISNO,FATURANO From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI  LEFT JOIN  URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI  " + siparisfiltre + ") and SIPARIS.TUR <>'BORCLANDIR' ORDER BY SIPARIS.SIRANO ", ANAMENUForm.baglanti);
		siparis_parametreleri_ekle(sqlDataAdapter.SelectCommand);
		sqlDataAdapter.Fill(siparis_table);
		sqlDataAdapter = new SqlDataAdapter("select * from PARAMETRE ", ANAMENUForm.baglanti);
		sqlDataAdapter.Fill(parametre_table);
		carikodu = "";
		// Only the first header returned is read. Orders in the list share one customer, because
		// the add button rejects any other, so any header gives the same CARIKOD.
		SqlCommand sqlCommand = new SqlCommand("Select * From SIPARISBASLIK " + baslikfiltre, ANAMENUForm.baglanti);
		siparis_parametreleri_ekle(sqlCommand);
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		if (sqlDataReader.Read())
		{
			carikodu = sqlDataReader["CARIKOD"].ToString();
		}
		sqlDataReader.Close();
		sqlDataAdapter = new SqlDataAdapter("select * from MUSTERI  Where CARIKODU=@carikodu  ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@carikodu", carikodu);
		sqlDataAdapter.Fill(musteri_table);
		sqlDataAdapter = new SqlDataAdapter("select * from FATURA_ACIKLAMA  Where ULKE=@ulke  ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ulke", ulketxt.Text);
		sqlDataAdapter.Fill(fatura_aciklama_table);
		// Lines marked BORCLANDIR under the current invoice number and type; this is the
		// complement of the first query, which leaves those lines out.
		sqlDataAdapter = new SqlDataAdapter("Select KODU=SIPARIS.KOD, FISNOSU= CAST(SIPARISBASLIK.SIPARISPARTI as VARCHAR)+CAST(SIPARIS.SIPARISNO as VARCHAR),SIPARISBASLIK.TARIH,SIPARISBASLIK.TUR,SIPARIS.PARTI,SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI,SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1,SIPARIS.RESIM,ACIKLAMA=URUNMAMUL.ACIKLAMA2,SIPARIS.AYAR,SIPARIS.TUR,SIPARIS.URUNTUR,SIPARIS.FIYAT,MUSTERISIPARISNO From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI  LEFT JOIN  URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD and SIPARIS.PARTI = URUNMAMUL.PARTI  Where SIPARISBASLIK.FATURANO=@faturano and SIPARISBASLIK.TUR=@tur and SIPARIS.TUR='BORCLANDIR' ORDER BY SIPARIS.SIRANO ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tur", turtxt.Text);
		sqlDataAdapter.Fill(siparis_detay_table);
		try
		{
			sqlCommand = new SqlCommand("Select KDV FROM FATURA_ACIKLAMA  Where ULKE=@ulke ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@ulke", ulketxt.Text);
			// The unboxing cast succeeds only when KDV comes back as a double (SQL float). A
			// missing country row returns null, and null or any other type throws and is turned
			// into a rate of 0.
			kdv = (double)sqlCommand.ExecuteScalar();
		}
		catch
		{
			kdv = 0.0;
		}
		// Selects the rate twice under the names TUTAR and DOVIZ, so this table has the same
		// column names as the per-currency sum tables below.
		sqlDataAdapter = new SqlDataAdapter("Select  TUTAR=KDV,DOVIZ=KDV from  FATURA_ACIKLAMA Where ULKE=@ulke  ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ulke", ulketxt.Text);
		sqlDataAdapter.Fill(siparis_vergi_oran_table);
		sqlDataAdapter = new SqlDataAdapter("Select  SUM(TUTAR) as TUTAR,SIPARIS.DOVIZ from  SIPARISBASLIK  INNER JOIN SIPARIS on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI    Where FATURANO=@faturano  and KOD<>'' and SIPARISBASLIK.TUR=@tur group by SIPARIS.DOVIZ ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tur", turtxt.Text);
		sqlDataAdapter.Fill(siparis_net_table);
		// VAT per currency: each line contributes TUTAR/100*kdv; a line of 200 at a rate of 18
		// contributes 36.
		sqlDataAdapter = new SqlDataAdapter("Select  SUM(TUTAR/100*(@kdv)) as TUTAR,SIPARIS.DOVIZ from  SIPARISBASLIK  INNER JOIN SIPARIS on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI    Where FATURANO=@faturano and SIPARISBASLIK.TUR=@tur group by SIPARIS.DOVIZ ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kdv", kdv);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tur", turtxt.Text);
		sqlDataAdapter.Fill(siparis_vergi_table);
		// Gross per currency: each line contributes TUTAR/100*(100+kdv); the same line of 200 at
		// 18 gives 236.
		sqlDataAdapter = new SqlDataAdapter("Select  SUM(TUTAR/100*(100+@kdv)) as TUTAR,SIPARIS.DOVIZ from  SIPARISBASLIK  INNER JOIN SIPARIS on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI    Where FATURANO=@faturano and SIPARISBASLIK.TUR=@tur group by SIPARIS.DOVIZ ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kdv", kdv);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tur", turtxt.Text);
		sqlDataAdapter.Fill(siparis_toplam_table);
		sqlDataAdapter = new SqlDataAdapter("Select  * from SIPARIS_FATURA   Where FATURANO=@faturano and TUR=@tur ", ANAMENUForm.baglanti);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
		sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tur", turtxt.Text);
		sqlDataAdapter.Fill(siparis_gram_table);
	}
	/// <summary>
	/// Enter and Down move focus to the next control and Up to the previous one, wrapping at the
	/// ends; Escape closes the form. The form receives these keys before its controls because
	/// KeyPreview is set.
	/// </summary>
	private void siparis_fatura_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
		{
			SelectNextControl(ActiveControl, forward: true, tabStopOnly: Enabled, nested: true, wrap: true);
		}
		if (e.KeyCode == Keys.Up)
		{
			SelectNextControl(ActiveControl, forward: false, tabStopOnly: Enabled, nested: true, wrap: true);
		}
		if (e.KeyCode == Keys.Escape)
		{
			Close();
		}
	}
	/// <summary>
	/// Replaces every typed character with its upper-case form. ToUpper without arguments uses the
	/// current culture, so under a Turkish culture 'i' becomes 'İ'.
	/// </summary>
	private void siparis_fatura_KeyPress(object sender, KeyPressEventArgs e)
	{
		string buyukharf = e.KeyChar.ToString().ToUpper();
		char[] harfler = buyukharf.ToCharArray();
		e.KeyChar = harfler[0];
	}
	/// <summary>
	/// Allocates the next invoice number and inserts the SIPARIS_FATURA header for it. KONSINYE
	/// invoices have their own sequence, while FATURA and IADE share one. Customer, name and
	/// currency come from the focused row of grd, so the line grid must have a focused row.
	/// </summary>
	private void fatura_numarasi_ver()
	{
		string cmdText = "";
		if (turtxt.Text != "KONSINYE")
		{
			cmdText = "TUR IN('FATURA','IADE')";
		}
		else
		{
			cmdText = "TUR IN('KONSINYE')";
		}
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		int fatno = 0;
		try
		{
			// Next number is the highest FATNO plus one. With no matching row ExecuteScalar
			// returns null, the cast throws and numbering starts at 1. The lookup is not filtered
			// by year, so FATNO keeps rising across years and only the year prefix of FATURANO
			// changes; with a highest FATNO of 41 the new FATURANO is the current year, a hyphen
			// and 42.
			SqlCommand sqlCommand = new SqlCommand("Select TOP 1 FATNO+1 from SIPARIS_FATURA Where " + cmdText + " order by FATNO desc ", ANAMENUForm.baglanti);
			fatno = (int)sqlCommand.ExecuteScalar();
		}
		catch
		{
			fatno = 1;
		}
		// TARIH is stored as yyyyMMdd text, and TOPLAMADET comes from adettoplam, which the save
		// button has just reset to 0.
		SqlCommand sqlCommand2 = new SqlCommand(" INSERT INTO SIPARIS_FATURA (CARIKOD,KISAUNVAN,TARIH,FATURANO,NETGRAM,BRUTGRAM,TUR,MUSTERIFATURANO,GONDERINO,DOVIZ,ULKE,TESLIM,FATNO,TOPLAMADET)values(@carikod,@kisaunvan,'" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.ToString("yyyy") + "-" + Convert.ToString(fatno) + "',@netgram,@brutgram,@tur,@musterifaturano,@gonderino,@doviz,@ulke,@teslim,'" + fatno.ToString() + "','" + $"{adettoplam:F0}" + "') ", ANAMENUForm.baglanti);
		sqlCommand2.Parameters.AddWithValue("@carikod", grd.GetFocusedRowCellValue("CARIKOD").ToString());
		sqlCommand2.Parameters.AddWithValue("@kisaunvan", grd.GetFocusedRowCellValue("CARIADI").ToString());
		sqlCommand2.Parameters.AddWithValue("@netgram", $"{netgramtxt.EditValue:F}");
		sqlCommand2.Parameters.AddWithValue("@brutgram", $"{brutgramtxt.EditValue:F}");
		sqlCommand2.Parameters.AddWithValue("@tur", turtxt.Text);
		sqlCommand2.Parameters.AddWithValue("@musterifaturano", musterifaturanotxt.Text);
		sqlCommand2.Parameters.AddWithValue("@gonderino", gonderinotxt.Text);
		sqlCommand2.Parameters.AddWithValue("@doviz", grd.GetFocusedRowCellValue("DOVIZ").ToString());
		sqlCommand2.Parameters.AddWithValue("@ulke", ulketxt.Text);
		sqlCommand2.Parameters.AddWithValue("@teslim", teslimtxt.Text);
		sqlCommand2.ExecuteNonQuery();
		// Must be built the same way as the FATURANO written above, because later updates and the
		// rollback delete find the header by this exact string.
		faturanumarasi = DateTime.Now.ToString("yyyy") + "-" + Convert.ToString(fatno);
	}
	/// <summary>
	/// Opens the invoice list modally; nothing on this form is reloaded afterwards.
	/// </summary>
	private void simpleButton5_Click(object sender, EventArgs e)
	{
		new siparis_fatura_listesi().ShowDialog();
	}
	/// <summary>
	/// Fills the country box from the first column of the ULKE table, once per opening of the form.
	/// </summary>
	private void siparis_fatura_Load(object sender, EventArgs e)
	{
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		DataTable dataTable = new DataTable();
		new SqlDataAdapter("Select ULKE From ULKE ", ANAMENUForm.baglanti).Fill(dataTable);
		foreach (DataRow row in dataTable.Rows)
		{
			ulketxt.Items.Add(row[0].ToString());
		}
	}
	/// <summary>
	/// Reloads the line grid with every line of every listed order, joined to its header.
	/// ROW_NUMBER over SIRANO gives the running SIRA, and MADENGRAM is NEWGRAM minus NEWTAS (12.5
	/// and 2.0 give 10.5). Each caller has at least one listed order at this point, which the
	/// filter needs.
	/// </summary>
	private void data_getir()
	{
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		string siparisfiltre = "Where ";
		int satirno = 0;
		foreach (DataGridViewRow item in faturagrid.Rows)
		{
			siparisfiltre = siparisfiltre + " (SIPARISBASLIK.SIPARISNO= @sno" + satirno + " and  SIPARISBASLIK.SIPARISPARTI =@sparti" + satirno + ") ";
			satirno++;
			if (satirno < faturagrid.RowCount)
			{
				siparisfiltre += " or ";
			}
		}
		DataTable dataTable = new DataTable();
		// SELECT * over both tables gives duplicate column names. The adapter renames the second
		// copy by appending 1, so SIPARIS.TUR arrives as TUR1 while TUR holds the header's value.
		SqlCommand sqlCommand = new SqlCommand(" Select ROW_NUMBER() OVER(ORDER BY SIRANO) AS SIRA,*,MADENGRAM= NEWGRAM-NEWTAS From SIPARISBASLIK INNER JOIN SIPARIS on SIPARISBASLIK.SIPARISNO=SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI= SIPARIS.SIPARISPARTI " + siparisfiltre + " order  by SIRANO", ANAMENUForm.baglanti);
		siparis_parametreleri_ekle(sqlCommand);
		new SqlDataAdapter(sqlCommand).Fill(dataTable);
		// Binding a new table replaces the old data. Row handles from before the reload therefore
		// refer to positions in the new data, which grd_CellValueChanged relies on when it
		// restores focus.
		anagrid.DataSource = dataTable;
		anagrid.Refresh();
		anagrid.RefreshDataSource();
		try
		{
			// Total box is the footer sum of TUTAR plus the shipping charge. If the summary cannot
			// be converted, the box keeps its previous value.
			toplamtutartxt.Value = gonderiucreti + Convert.ToDecimal(grd.Columns["TUTAR"].SummaryItem.SummaryValue);
		}
		catch
		{
		}
	}
	/// <summary>
	/// Copies the grid lines into the branch database named in the focused row's SUBEGELEN column
	/// and marks the branch order header as received. In the branch, the customer order number
	/// MUSTERISIPARISNO plays the role of SIPARISNO. It ends by reopening the main connection and
	/// closing the form; the calling save handler resumes after it returns.
	/// </summary>
	private void aktarma()
	{
		if (grd.DataRowCount > 0)
		{
			try
			{
				// SqlConnection refuses a new ConnectionString while it is open.
				ANAMENUForm.baglanti_aktar.Close();
				// Windows mode uses integrated security. Otherwise the SQL login and password are
				// read through ANAMENUForm.ayar_oku. Any failure here is ignored, and the
				// connection keeps its previous string.
				if (ANAMENUForm.sqltip == "Windows")
				{
					ANAMENUForm.baglanti_aktar.ConnectionString = "server=" + ANAMENUForm.server + ";database=" + grd.GetFocusedRowCellValue("SUBEGELEN").ToString() + ";Integrated Security=true";
				}
				else
				{
					ANAMENUForm.baglanti_aktar.ConnectionString = "server=" + ANAMENUForm.server + ";database=" + grd.GetFocusedRowCellValue("SUBEGELEN").ToString() + ";User id=" + ANAMENUForm.ayar_oku("SQLUSER") + ";password=" + ANAMENUForm.ayar_oku("SQLSIFRE") + ";integrated security=false";
				}
			}
			catch
			{
			}
		}
		// Closing an already closed connection does nothing. Opening makes the new connection
		// string take effect before the loop below.
		ANAMENUForm.baglanti_aktar.Close();
		ANAMENUForm.baglanti_aktar.Open();
		for (int i = 0; i < grd.DataRowCount; i++)
		{
			// Decides between updating and inserting: a branch line counts as existing when its
			// order number and product code match.
			SqlCommand sqlCommand = new SqlCommand(" Select Count(*) from SIPARIS Where SIPARISNO=@siparisno and  KOD=@kod", ANAMENUForm.baglanti_aktar);
			sqlCommand.Parameters.AddWithValue("@siparisno", grd.GetRowCellValue(i, "MUSTERISIPARISNO").ToString());
			sqlCommand.Parameters.AddWithValue("@kod", grd.GetRowCellValue(i, "KOD").ToString());
			int kayitsayisi = (int)sqlCommand.ExecuteScalar();
			if (kayitsayisi > 0)
			{
				// Updates text, quantity, weight, price and amount of the existing branch line.
				// ORIJINALTUTAR is set to the same value as TUTAR.
				SqlCommand sqlCommand2 = new SqlCommand("UPDATE SIPARIS SET ACIKLA1=@aciklama,ADET=@adet,GRAM=" + $"{Convert.ToDouble(grd.GetRowCellValue(i, "GRAM").ToString()):F}" + ",FIYAT=@fiyat,TUTAR=" + $"{Convert.ToDouble(grd.GetRowCellValue(i, "TUTAR").ToString()):F}" + ",ORIJINALDOVIZ=@orijinaldoviz,ORIJINALTUTAR=" + $"{Convert.ToDouble(grd.GetRowCellValue(i, "TUTAR").ToString()):F}" + "Where SIPARISNO = @siparisno and SIPARISPARTI = @siparisparti and KOD = @kod", ANAMENUForm.baglanti_aktar);
				sqlCommand2.Parameters.AddWithValue("@aciklama", grd.GetRowCellValue(i, "ACIKLA1").ToString());
				sqlCommand2.Parameters.AddWithValue("@adet", grd.GetRowCellValue(i, "ADET").ToString());
				sqlCommand2.Parameters.AddWithValue("@fiyat", grd.GetRowCellValue(i, "FIYAT").ToString());
				sqlCommand2.Parameters.AddWithValue("@orijinaldoviz", grd.GetRowCellValue(i, "DOVIZ").ToString());
				sqlCommand2.Parameters.AddWithValue("@siparisno", grd.GetRowCellValue(i, "MUSTERISIPARISNO").ToString());
				sqlCommand2.Parameters.AddWithValue("@siparisparti", grd.GetRowCellValue(i, "SIPARISPARTI").ToString());
				sqlCommand2.Parameters.AddWithValue("@kod", grd.GetRowCellValue(i, "KOD").ToString());
				sqlCommand2.ExecuteNonQuery();
			}
			else
			{
				// New branch lines get fixed values: TUR 'UM', DOVIZ 'EUR', AYAR 'S925' and zero
				// labour fields. Both dates are today and ORIJINALDOVIZ is
				// ANAMENUForm.parametredoviz.
				SqlCommand sqlCommand3 = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR,DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,SIPARISPARTI,AYAR,KALEM,ORIJINALDOVIZ,ORIJINALTUTAR)values (@siparisno,'UM',@kod,@parti,@aciklama,@cins,@adet,'" + $"{Convert.ToDouble(grd.GetRowCellValue(i, "GRAM").ToString()):F}" + "',@olcu,@renk,'" + $"{Convert.ToDouble(grd.GetRowCellValue(i, "FIYAT").ToString()):F}" + "','" + $"{Convert.ToDouble(grd.GetRowCellValue(i, "TUTAR").ToString()):F}" + "','EUR','" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.ToString("yyyyMMdd") + "',@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@carikod,@cariadi,'','0','0','S925',@kalem,@orijinaldoviz,@orijinaltutar)", ANAMENUForm.baglanti_aktar);
				sqlCommand3.Parameters.AddWithValue("@siparisno", grd.GetRowCellValue(i, "MUSTERISIPARISNO").ToString());
				sqlCommand3.Parameters.AddWithValue("@kod", grd.GetRowCellValue(i, "KOD").ToString());
				sqlCommand3.Parameters.AddWithValue("@parti", grd.GetRowCellValue(i, "PARTI").ToString());
				sqlCommand3.Parameters.AddWithValue("@aciklama", grd.GetRowCellValue(i, "ACIKLA1").ToString());
				sqlCommand3.Parameters.AddWithValue("@cins", grd.GetRowCellValue(i, "CINS").ToString());
				sqlCommand3.Parameters.AddWithValue("@adet", grd.GetRowCellValue(i, "ADET").ToString());
				sqlCommand3.Parameters.AddWithValue("@olcu", grd.GetRowCellValue(i, "OLCU").ToString());
				sqlCommand3.Parameters.AddWithValue("@renk", grd.GetRowCellValue(i, "RENK").ToString());
				sqlCommand3.Parameters.AddWithValue("@user", ANAMENUForm.user);
				sqlCommand3.Parameters.AddWithValue("@carikod", grd.GetRowCellValue(i, "CARIKOD").ToString());
				sqlCommand3.Parameters.AddWithValue("@cariadi", grd.GetRowCellValue(i, "CARIADI").ToString());
				sqlCommand3.Parameters.AddWithValue("@kalem", grd.GetRowCellValue(i, "KALEM").ToString());
				sqlCommand3.Parameters.AddWithValue("@orijinaldoviz", ANAMENUForm.parametredoviz);
				sqlCommand3.Parameters.AddWithValue("@orijinaltutar", grd.GetRowCellValue(i, "ORIJINALTUTAR").ToString());
				sqlCommand3.ExecuteNonQuery();
			}
			// Runs once per line, so a header is updated again for each of its lines. GELENTUTAR
			// is the whole grid's TUTAR sum, not the line's own amount, and MERKEZGELEN records
			// this side's database name.
			SqlCommand sqlCommand4 = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='B' ,MERKEZGELEN=@merkezgelen,GELENTUTAR='" + $"{Convert.ToDouble(grd.Columns["TUTAR"].SummaryItem.SummaryValue):F}" + "' Where SIPARISNO = @siparisno ", ANAMENUForm.baglanti_aktar);
			sqlCommand4.Parameters.AddWithValue("@merkezgelen", ANAMENUForm.database);
			sqlCommand4.Parameters.AddWithValue("@siparisno", grd.GetRowCellValue(i, "MUSTERISIPARISNO").ToString());
			sqlCommand4.ExecuteNonQuery();
		}
		MessageBox.Show(ANAMENUForm.islembasarilimesaji);
		// The main connection is reopened before returning, because the caller continues with
		// further queries on it.
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		Close();
	}
	private void simpleButton4_Click(object sender, EventArgs e)
	{
		// Shows the line grid in a ribbon print preview; grd_PrintInitialize sets the page before
		// it is rendered.
		grd.ShowRibbonPrintPreview();
	}
	/// <summary>
	/// Every grid printout is set to landscape A4 with no margins, so wide column sets fit across
	/// the page.
	/// </summary>
	private void grd_PrintInitialize(object sender, PrintInitializeEventArgs e)
	{
		PrintingSystemBase yazdirmasistemi = (PrintingSystemBase)e.PrintingSystem;
		yazdirmasistemi.PageSettings.Landscape = true;
		yazdirmasistemi.PageSettings.PaperName = "A4";
		yazdirmasistemi.PageSettings.LeftMargin = 0;
		yazdirmasistemi.PageSettings.RightMargin = 0;
		yazdirmasistemi.PageSettings.TopMargin = 0;
		yazdirmasistemi.PageSettings.BottomMargin = 0;
	}
	/// <summary>
	/// After a cell edit, recomputes that line's weight and amount, writes quantity, price, amount
	/// and weight back to SIPARIS by SIRANO, then reloads the grid and restores focus. A quantity
	/// of 0 or less writes nothing. Any exception is swallowed, so a failed edit leaves the
	/// database unchanged while the grid shows the edited value until the next reload.
	/// </summary>
	private void grd_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		try
		{
			double gram = 0.0;
			double tutar = 0.0;
			double fiyat = 0.0;
			if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
			{
				ANAMENUForm.baglanti.Open();
			}
			string tur = grd.GetFocusedRowCellValue("TUR1").ToString();
			if (Convert.ToInt32(grd.GetFocusedRowCellValue("ADET").ToString()) > 0)
			{
				// For 'UM' lines, weight is the product's finished weight times quantity and
				// amount is price times quantity. With BITMISGRAM 3.2, ADET 5 and FIYAT 40 this
				// gives GRAM 16 and TUTAR 200.
				if (grd.GetFocusedRowCellValue("TUR1").ToString() == "UM")
				{
					SqlCommand sqlCommand = new SqlCommand(" Select BITMISGRAM From URUNMAMUL Where KOD=@kod and PARTI=@parti ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@kod", grd.GetFocusedRowCellValue("KOD").ToString());
					sqlCommand.Parameters.AddWithValue("@parti", grd.GetFocusedRowCellValue("PARTI").ToString());
					gram = (double)sqlCommand.ExecuteScalar();
					gram *= (double)Convert.ToInt32(grd.GetFocusedRowCellValue("ADET").ToString());
					fiyat = Convert.ToDouble(grd.GetFocusedRowCellValue("FIYAT").ToString());
					tutar = fiyat * (double)Convert.ToInt32(grd.GetFocusedRowCellValue("ADET").ToString());
				}
				else
				{
					// Other lines keep their price and amount as stored. Weight is looked up in
					// GRAMMAMULDAG by SIRANO equal to the line's PARTI and multiplied by quantity;
					// when that lookup fails, the grid's GRAM is used unchanged.
					fiyat = Convert.ToDouble(grd.GetFocusedRowCellValue("FIYAT").ToString());
					tutar = Convert.ToDouble(grd.GetFocusedRowCellValue("TUTAR").ToString());
					try
					{
						SqlCommand sqlCommand2 = new SqlCommand(" Select GRAM From GRAMMAMULDAG Where SIRANO=@sirano", ANAMENUForm.baglanti);
						sqlCommand2.Parameters.AddWithValue("@sirano", grd.GetFocusedRowCellValue("PARTI").ToString());
						gram = (double)sqlCommand2.ExecuteScalar();
						gram *= (double)Convert.ToInt32(grd.GetFocusedRowCellValue("ADET").ToString());
					}
					catch
					{
						gram = Convert.ToDouble(grd.GetFocusedRowCellValue("GRAM").ToString());
					}
				}
				SqlCommand sqlCommand3 = new SqlCommand("UPDATE SIPARIS SET ADET=@adet,TUTAR='" + $"{tutar:F2}" + "',FIYAT='" + $"{fiyat:F2}" + "' ,GRAM='" + $"{gram:F2}" + "',LASTUSER=@user,LASTDATE='" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "'  Where SIRANO = @sirano", ANAMENUForm.baglanti);
				sqlCommand3.Parameters.AddWithValue("@adet", grd.GetFocusedRowCellValue("ADET").ToString());
				sqlCommand3.Parameters.AddWithValue("@user", ANAMENUForm.user);
				sqlCommand3.Parameters.AddWithValue("@sirano", grd.GetFocusedRowCellValue("SIRANO").ToString());
				sqlCommand3.ExecuteNonQuery();
				// Row handle taken before data_getir rebinds the grid. The reload keeps SIRANO
				// order, so the same handle points to the same line afterwards.
				int focusedRowHandle = grd.FocusedRowHandle;
				data_getir();
				grd.FocusedRowHandle = focusedRowHandle;
				grd.SelectRow(focusedRowHandle);
			}
		}
		catch
		{
		}
	}
	/// <summary>
	/// Opens the order movement form in mode 0 and reloads the lines afterwards, since that form
	/// may change them. The static islemtipi must be set before ShowDialog because the form reads
	/// it when opened. Nothing happens while no order is listed.
	/// </summary>
	private void simpleButton2_Click(object sender, EventArgs e)
	{
		if (faturagrid.RowCount > 0)
		{
			siparis_hareket form = new siparis_hareket();
			siparis_hareket.islemtipi = 0;
			form.ShowDialog();
			data_getir();
		}
	}
	private void simpleButton9_Click(object sender, EventArgs e)
	{
		// Opens the editor for the per-country invoice texts and VAT rates, which the VAT lookups
		// in this form read.
		new fatura_aciklama().ShowDialog();
	}
	/// <summary>
	/// Adds the order typed into the number and lot boxes to the invoice list. Order number, lot
	/// and country are required, and the header must be approved (ONAY 'Y') and still open (KAPALI
	/// 'N'). Nothing here rejects an order already in the list, so adding it again creates a second
	/// row with the same pair.
	/// </summary>
	private void simpleButton3_Click(object sender, EventArgs e)
	{
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		siparisfaturano = "";
		if (siparisnotxt.Text.Trim() == "")
		{
			MessageBox.Show(ANAMENUForm.kayityokmesaji);
			siparisnotxt.Focus();
			return;
		}
		if (siparispartitxt.Text.Trim() == "")
		{
			MessageBox.Show(ANAMENUForm.kayityokmesaji);
			siparispartitxt.Focus();
			return;
		}
		if (ulketxt.Text.Trim() == "")
		{
			MessageBox.Show(ANAMENUForm.kayityokmesaji);
			ulketxt.Focus();
			return;
		}
		// Row count taken before Rows.Add, so it is the index of the row about to be added.
		int rowCount = faturagrid.RowCount;
		SqlCommand countCommand = new SqlCommand("Select Count(*) from SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti and ONAY='Y' and KAPALI='N' ", ANAMENUForm.baglanti);
		countCommand.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
		countCommand.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
		if ((int)countCommand.ExecuteScalar() == 0)
		{
			MessageBox.Show(ANAMENUForm.kayityokmesaji);
			siparisnotxt.Focus();
			return;
		}
		string carikod = "";
		SqlCommand sqlCommand = new SqlCommand("Select FATURANO,CARIKOD,KISAUNVAN From SIPARISBASLIK  Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti ", ANAMENUForm.baglanti);
		sqlCommand.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
		sqlCommand.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		if (sqlDataReader.Read())
		{
			siparisfaturano = sqlDataReader["FATURANO"].ToString();
			carikod = sqlDataReader["CARIKOD"].ToString();
		}
		sqlDataReader.Close();
		// Delivery terms come from the order's customer record. The country box is already
		// required to be non-empty above, so the country from the customer record is not applied
		// here.
		sqlCommand = new SqlCommand("Select ULKE,TESLIM From MUSTERI  Where CARIKODU=@carikodu ", ANAMENUForm.baglanti);
		sqlCommand.Parameters.AddWithValue("@carikodu", carikod);
		sqlDataReader = sqlCommand.ExecuteReader();
		if (sqlDataReader.Read())
		{
			teslimtxt.Text = sqlDataReader["TESLIM"].ToString();
			if (ulketxt.Text.Trim() == "")
			{
				ulketxt.Text = sqlDataReader["ULKE"].ToString();
			}
		}
		sqlDataReader.Close();
		if (rowCount > 0)
		{
			string satircarikod = "";
			string satirkisaunvan = "";
			string yenicarikod = "";
			string yenikisaunvan = "";
			// Compares the customer of the selected list row with the customer of the new order.
			// Every listed row has passed this check, so any selected row stands for all of them;
			// a mismatch shows eksikmesaji and adds nothing.
			sqlCommand = new SqlCommand("Select CARIKOD,KISAUNVAN From SIPARISBASLIK  Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@siparisno", faturagrid.CurrentRow.Cells["TEMPSIPARISNO"].Value.ToString());
			sqlCommand.Parameters.AddWithValue("@siparisparti", faturagrid.CurrentRow.Cells["TEMPPARTI"].Value.ToString());
			sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				satirkisaunvan = sqlDataReader["KISAUNVAN"].ToString();
				satircarikod = sqlDataReader["CARIKOD"].ToString();
			}
			sqlDataReader.Close();
			sqlCommand = new SqlCommand("Select CARIKOD,KISAUNVAN From SIPARISBASLIK  Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
			sqlCommand.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
			sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				yenikisaunvan = sqlDataReader["KISAUNVAN"].ToString();
				yenicarikod = sqlDataReader["CARIKOD"].ToString();
			}
			sqlDataReader.Close();
			if (!(satircarikod == yenicarikod))
			{
				MessageBox.Show(ANAMENUForm.eksikmesaji);
				siparisnotxt.Focus();
				return;
			}
			// Both branches add the row the same way; the first order is accepted without a
			// customer comparison.
			faturagrid.Rows.Add();
			faturagrid.Rows[rowCount].Cells["TEMPSIPARISNO"].Value = siparisnotxt.Text;
			faturagrid.Rows[rowCount].Cells["TEMPPARTI"].Value = siparispartitxt.Text;
			faturagrid.Rows[rowCount].Cells["FATURANO"].Value = siparisfaturano;
		}
		else
		{
			faturagrid.Rows.Add();
			faturagrid.Rows[rowCount].Cells["TEMPSIPARISNO"].Value = siparisnotxt.Text;
			faturagrid.Rows[rowCount].Cells["TEMPPARTI"].Value = siparispartitxt.Text;
			faturagrid.Rows[rowCount].Cells["FATURANO"].Value = siparisfaturano;
		}
		siparisnotxt.Text = "";
		// The lot box is reset to "0" rather than emptied, so the next entry passes the lot check
		// unless the user changes it.
		siparispartitxt.Text = "0";
		siparisfaturano = "";
		siparisnotxt.Focus();
		data_getir();
	}
	/// <summary>
	/// Posts the debit ledger entry for a saved invoice. It registers a new REFERANS row, reloads
	/// the invoice number from the selected list row's header, and then inserts a CARIHAR entry or
	/// updates the existing one for this invoice number and type. It relies on toplam having been
	/// computed by the save button.
	/// </summary>
	private void data_yaz()
	{
		refno = "";
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		// fisno is the number of REFERANS rows dated today plus one, so the third entry of the day
		// gets fisno 3 and refno of the form yyMMdd3.
		SqlCommand sqlCommand = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + $"{DateTime.Now.Date:yyyyMMdd}" + "'", ANAMENUForm.baglanti);
		int fisno = (int)sqlCommand.ExecuteScalar();
		refno = $"{DateTime.Now.Date:yyMMdd}" + fisno;
		sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'" + refno + "','" + fisno + "','" + $"{DateTime.Now.Date:yyyyMMdd}" + "','TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')";
		sqlCommand.Parameters.AddWithValue("@user", ANAMENUForm.user);
		sqlCommand.ExecuteNonQuery();
		try
		{
			sqlCommand = new SqlCommand(" Select FATURANO from SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@siparisno", faturagrid.CurrentRow.Cells["TEMPSIPARISNO"].Value.ToString());
			sqlCommand.Parameters.AddWithValue("@siparisparti", faturagrid.CurrentRow.Cells["TEMPPARTI"].Value.ToString());
			// If the header has no FATURANO, or the cast fails, faturanumarasi keeps the value the
			// save button set.
			faturanumarasi = (string)sqlCommand.ExecuteScalar();
		}
		catch
		{
		}
		try
		{
			sqlCommand = new SqlCommand("Select KDV FROM FATURA_ACIKLAMA Where ULKE =@ulke ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@ulke", ulketxt.Text);
			kdv = (double)sqlCommand.ExecuteScalar();
		}
		catch
		{
			kdv = 0.0;
		}
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		int kayitsayisi = 0;
		try
		{
			// The command is assigned before it runs, so even when the count fails, sqlCommand
			// holds this command and kayitsayisi stays 0, which leads to the insert branch.
			sqlCommand = new SqlCommand("Select Count(*) from  CARIHAR Where BAGLANTI=@baglanti and BAGLANTITUR=@baglantitur ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@baglanti", faturanumarasi);
			sqlCommand.Parameters.AddWithValue("@baglantitur", turtxt.Text);
			kayitsayisi = (int)sqlCommand.ExecuteScalar();
		}
		catch
		{
		}
		if (kayitsayisi == 0)
		{
			// Debit entry: FIYAT and BORCTUTAR both take toplam, HARTIP is 'VS', TUR 'UM', and
			// ADET comes from the grid's quantity summary. GRAM comes from the net-gram box here,
			// while the update branch uses the grid's GRAM summary.
			sqlCommand.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA2,ACIKLAMA,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,BOLUM,BANKO,GRAM,ADET,BAGLANTI,BAGLANTITUR,MADEN,PARTI)values ( @carikod,@cariadi,'ANA',@doviz,'VS','" + $"{DateTime.Now:yyyyMMdd}" + "','UM',@aciklama2,@aciklama," + $"{toplam:F2}" + "," + $"{toplam:F2}" + ",'SIPARIS',@doviz,'N',@evrakno,@belgeno,@aciklama,'" + refno + "','" + $"{DateTime.Now:yyyyMMdd}" + "',@user,'" + $"{DateTime.Now:yyyyMMdd HH:mm:ss}" + "','N','ANA','ANA',@gram,'" + $"{Convert.ToInt32(grd.Columns["ADET"].SummaryItem.SummaryValue):F0}" + "',@baglanti,@baglantitur,@maden,'1')";
			// The count command's parameters must be cleared first; adding @baglanti a second time
			// would make SQL Server reject the batch for declaring the same name twice.
			sqlCommand.Parameters.Clear();
			sqlCommand.Parameters.AddWithValue("@carikod", grd.GetFocusedRowCellValue("CARIKOD").ToString());
			sqlCommand.Parameters.AddWithValue("@cariadi", grd.GetFocusedRowCellValue("CARIADI").ToString());
			sqlCommand.Parameters.AddWithValue("@doviz", grd.GetFocusedRowCellValue("DOVIZ").ToString());
			sqlCommand.Parameters.AddWithValue("@aciklama2", toplam.ToString() + " " + grd.GetFocusedRowCellValue("TUTAR").ToString());
			sqlCommand.Parameters.AddWithValue("@aciklama", inputmesaj);
			sqlCommand.Parameters.AddWithValue("@evrakno", grd.GetFocusedRowCellValue("SIPARISNO").ToString());
			sqlCommand.Parameters.AddWithValue("@belgeno", grd.GetFocusedRowCellValue("SIPARISPARTI").ToString());
			sqlCommand.Parameters.AddWithValue("@user", ANAMENUForm.user);
			sqlCommand.Parameters.AddWithValue("@gram", $"{netgramtxt.EditValue:F2}");
			sqlCommand.Parameters.AddWithValue("@baglanti", faturanumarasi);
			sqlCommand.Parameters.AddWithValue("@baglantitur", turtxt.Text);
			sqlCommand.Parameters.AddWithValue("@maden", ANAMENUForm.parametrekod);
			sqlCommand.ExecuteNonQuery();
		}
		else
		{
			// Existing entry: only currency, amounts, weight and quantity are refreshed; customer,
			// texts and reference stay as first written.
			sqlCommand.CommandText = "UPDATE CARIHAR SET DOVIZ=@doviz,FIYAT='" + $"{toplam:F2}" + "',BORCTUTAR='" + $"{toplam:F2}" + "',GRAM='" + $"{Convert.ToDouble(grd.Columns["GRAM"].SummaryItem.SummaryValue):F2}" + "',ADET='" + $"{Convert.ToInt32(grd.Columns["ADET"].SummaryItem.SummaryValue):F0}" + "' Where BAGLANTI=@baglanti and BAGLANTITUR=@baglantitur";
			sqlCommand.Parameters.Clear();
			sqlCommand.Parameters.AddWithValue("@doviz", grd.GetFocusedRowCellValue("DOVIZ").ToString());
			sqlCommand.Parameters.AddWithValue("@baglanti", faturanumarasi);
			sqlCommand.Parameters.AddWithValue("@baglantitur", turtxt.Text);
			sqlCommand.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Return-invoice counterpart of data_yaz with the same reference numbering and lookups. It
	/// writes a credit entry instead: ALACAKTUTAR takes toplam, BORCTUTAR is 0, HARTIP 'A' and TUR
	/// 'O'.
	/// </summary>
	private void data_yaz_iade()
	{
		refno = "";
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		SqlCommand sqlCommand = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + $"{DateTime.Now.Date:yyyyMMdd}" + "'", ANAMENUForm.baglanti);
		int fisno = (int)sqlCommand.ExecuteScalar();
		refno = $"{DateTime.Now.Date:yyMMdd}" + fisno;
		sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'" + refno + "','" + fisno + "','" + $"{DateTime.Now.Date:yyyyMMdd}" + "','TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')";
		sqlCommand.Parameters.AddWithValue("@user", ANAMENUForm.user);
		sqlCommand.ExecuteNonQuery();
		try
		{
			sqlCommand = new SqlCommand(" Select FATURANO from SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@siparisno", faturagrid.CurrentRow.Cells["TEMPSIPARISNO"].Value.ToString());
			sqlCommand.Parameters.AddWithValue("@siparisparti", faturagrid.CurrentRow.Cells["TEMPPARTI"].Value.ToString());
			faturanumarasi = (string)sqlCommand.ExecuteScalar();
		}
		catch
		{
		}
		try
		{
			sqlCommand = new SqlCommand("Select KDV FROM FATURA_ACIKLAMA Where ULKE =@ulke ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@ulke", ulketxt.Text);
			kdv = (double)sqlCommand.ExecuteScalar();
		}
		catch
		{
			kdv = 0.0;
		}
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		int kayitsayisi = 0;
		try
		{
			// This count matches on BAGLANTI and BAGLANTITUR, so only an existing entry of this
			// type under this invoice number is rewritten as the return entry.
			sqlCommand = new SqlCommand("Select Count(*) from  CARIHAR Where BAGLANTI=@baglanti and BAGLANTITUR=@baglantitur ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@baglanti", faturanumarasi);
			sqlCommand.Parameters.AddWithValue("@baglantitur", turtxt.Text);
			kayitsayisi = (int)sqlCommand.ExecuteScalar();
		}
		catch
		{
		}
		if (kayitsayisi == 0)
		{
			// GRAM and ADET come from the grid's footer summaries, and MADEN and PARTI are not
			// set, unlike the debit insert.
			sqlCommand.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA2,ACIKLAMA,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,BOLUM,BANKO,GRAM,ADET,BAGLANTI,BAGLANTITUR,BORCTUTAR)values ( @carikod,@cariadi,'ANA',@doviz,'A','" + $"{DateTime.Now:yyyyMMdd}" + "','O',@aciklama2,@aciklama," + $"{toplam:F2}" + "," + $"{toplam:F2}" + ",'SIPARIS',@doviz,'N',@evrakno,@belgeno,@aciklama,'" + refno + "','" + $"{DateTime.Now:yyyyMMdd}" + "',@user,'" + $"{DateTime.Now:yyyyMMdd HH:mm:ss}" + "','N','ANA','ANA','" + $"{Convert.ToDouble(grd.Columns["GRAM"].SummaryItem.SummaryValue):F2}" + "','" + $"{Convert.ToInt32(grd.Columns["ADET"].SummaryItem.SummaryValue):F0}" + "',@baglanti,@baglantitur,'0')";
			sqlCommand.Parameters.Clear();
			sqlCommand.Parameters.AddWithValue("@carikod", grd.GetFocusedRowCellValue("CARIKOD").ToString());
			sqlCommand.Parameters.AddWithValue("@cariadi", grd.GetFocusedRowCellValue("CARIADI").ToString());
			sqlCommand.Parameters.AddWithValue("@doviz", grd.GetFocusedRowCellValue("DOVIZ").ToString());
			sqlCommand.Parameters.AddWithValue("@aciklama2", toplam.ToString() + " " + grd.GetFocusedRowCellValue("TUTAR").ToString());
			sqlCommand.Parameters.AddWithValue("@aciklama", inputmesaj);
			sqlCommand.Parameters.AddWithValue("@evrakno", grd.GetFocusedRowCellValue("SIPARISNO").ToString());
			sqlCommand.Parameters.AddWithValue("@belgeno", grd.GetFocusedRowCellValue("SIPARISPARTI").ToString());
			sqlCommand.Parameters.AddWithValue("@user", ANAMENUForm.user);
			sqlCommand.Parameters.AddWithValue("@baglanti", faturanumarasi);
			sqlCommand.Parameters.AddWithValue("@baglantitur", turtxt.Text);
			sqlCommand.ExecuteNonQuery();
		}
		else
		{
			// Setting BORCTUTAR to 0 and HARTIP to 'A' turns an entry that was written as a debit
			// into a credit, so re-saving an invoice as a return does not leave both amounts.
			sqlCommand.CommandText = "UPDATE CARIHAR SET DOVIZ=@doviz,FIYAT='" + $"{toplam:F2}" + "',ALACAKTUTAR='" + $"{toplam:F2}" + "',GRAM='" + $"{Convert.ToDouble(grd.Columns["GRAM"].SummaryItem.SummaryValue):F2}" + "',ADET='" + $"{Convert.ToInt32(grd.Columns["ADET"].SummaryItem.SummaryValue):F0}" + "',BORCTUTAR='0',HARTIP='A' Where BAGLANTI=@baglanti and BAGLANTITUR=@baglantitur";
			sqlCommand.Parameters.Clear();
			sqlCommand.Parameters.AddWithValue("@doviz", grd.GetFocusedRowCellValue("DOVIZ").ToString());
			sqlCommand.Parameters.AddWithValue("@baglanti", faturanumarasi);
			sqlCommand.Parameters.AddWithValue("@baglantitur", turtxt.Text);
			sqlCommand.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Books every grid line as outgoing stock in STOKDUR for branch 'ANA' and type 'UM': GCIKAN
	/// grows by the line's GRAM and ACIKAN by its ADET, so a line with GRAM 16 and ADET 5 adds 16
	/// and 5. A line with no matching stock row changes nothing.
	/// </summary>
	private void stok_ekle()
	{
		for (int i = 0; i < grd.DataRowCount; i++)
		{
			// On an ungrouped grid the row handles 0 to DataRowCount−1 are the data rows in
			// display order, so this visits every line once.
			DataRow dataRow = grd.GetDataRow(i);
			SqlCommand sqlCommand = new SqlCommand("UPDATE STOKDUR SET GCIKAN = GCIKAN+ '" + $"{Convert.ToDouble(dataRow["GRAM"].ToString()):F}" + "',ACIKAN=ACIKAN+@adet  Where URUNKOD=@kod and PARTI=@parti and SUBE='ANA' and TUR='UM' ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@adet", dataRow["ADET"].ToString());
			sqlCommand.Parameters.AddWithValue("@kod", dataRow["KOD"].ToString());
			sqlCommand.Parameters.AddWithValue("@parti", dataRow["PARTI"].ToString());
			sqlCommand.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Reverse of stok_ekle for return invoices: the same amounts are subtracted, so saving a line
	/// as a sale and then as a return brings GCIKAN and ACIKAN back to where they were.
	/// </summary>
	private void stok_ekle_iade()
	{
		for (int i = 0; i < grd.DataRowCount; i++)
		{
			DataRow dataRow = grd.GetDataRow(i);
			SqlCommand sqlCommand = new SqlCommand("UPDATE STOKDUR SET GCIKAN = GCIKAN- '" + $"{Convert.ToDouble(dataRow["GRAM"].ToString()):F}" + "',ACIKAN=ACIKAN-@adet  Where URUNKOD=@kod and PARTI=@parti and SUBE='ANA' and TUR='UM' ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@adet", dataRow["ADET"].ToString());
			sqlCommand.Parameters.AddWithValue("@kod", dataRow["KOD"].ToString());
			sqlCommand.Parameters.AddWithValue("@parti", dataRow["PARTI"].ToString());
			sqlCommand.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Save: numbers or reuses the invoice, links the listed orders to it, computes the totals and
	/// updates SIPARIS_FATURA. It then asks whether to close the orders; on yes with a shipment
	/// number it closes them, stamps the lines, may copy them to a branch and may post ledger and
	/// stock. Otherwise it undoes a numbering made by this click.
	/// </summary>
	private void simpleButton1_Click(object sender, EventArgs e)
	{
		// An empty or null discount is set to "0", so the percentage calculation below gets a
		// number.
		if ((indirimtxt.EditValue == "") | (indirimtxt.EditValue == null))
		{
			indirimtxt.EditValue = "0";
		}
		inputmesaj = "";
		if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
		{
			ANAMENUForm.baglanti.Open();
		}
		int satirno = 0;
		bool yeniFatura = false;
		// All totals and the invoice number are reset, so nothing from an earlier save leaks into
		// this one.
		faturanumarasi = "";
		nettutar = 0.0;
		bruttutar = 0.0;
		kdvtutar = 0.0;
		kdv = 0.0;
		toplam = 0.0;
		satirno = 0;
		adettoplam = 0;
		foreach (DataGridViewRow item in faturagrid.Rows)
		{
			// The invoice number comes from the first listed order only. An empty value there
			// triggers a single new numbering, and yeniFatura records it so the rollback can
			// delete that invoice later.
			if (satirno == 0)
			{
				faturanumarasi = item.Cells["FATURANO"].Value.ToString();
			}
			if (faturanumarasi == "" && satirno == 0)
			{
				fatura_numarasi_ver();
				yeniFatura = true;
			}
			if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
			{
				ANAMENUForm.baglanti.Open();
			}
			// Runs once, on the first row, and writes the invoice number and type to every listed
			// order's header. The sum queries below find the lines through SIPARISBASLIK.FATURANO,
			// so this must come first.
			if (satirno == 0)
			{
				foreach (DataGridViewRow item2 in faturagrid.Rows)
				{
					SqlCommand updateCommand = new SqlCommand("UPDATE SIPARISBASLIK SET FATURANO =@faturano,TUR=@tur  WHERE SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
					updateCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
					updateCommand.Parameters.AddWithValue("@tur", turtxt.Text);
					updateCommand.Parameters.AddWithValue("@siparisno", item2.Cells["TEMPSIPARISNO"].Value.ToString());
					updateCommand.Parameters.AddWithValue("@siparisparti", item2.Cells["TEMPPARTI"].Value.ToString());
					updateCommand.ExecuteNonQuery();
				}
			}
			satirno++;
			if (faturanumarasi != "")
			{
				try
				{
					// Sets each coded line's unit price to amount divided by quantity, so 200 over
					// 5 gives 40. A line with ADET 0 makes the whole statement fail, leaving that
					// order's prices as they were.
					SqlCommand fiyatCommand = new SqlCommand("Update SIPARIS SET FIYAT=TUTAR/ADET Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti  and KOD<>''", ANAMENUForm.baglanti);
					fiyatCommand.Parameters.AddWithValue("@siparisno", item.Cells["TEMPSIPARISNO"].Value.ToString());
					fiyatCommand.Parameters.AddWithValue("@siparisparti", item.Cells["TEMPPARTI"].Value.ToString());
					fiyatCommand.ExecuteNonQuery();
				}
				catch
				{
				}
				// satirno is already at least 1 here; setting it to 1 keeps the first-row steps
				// from running on later rows.
				satirno = 1;
				try
				{
					SqlCommand sqlCommand = new SqlCommand("Select  TUTAR=KDV,DOVIZ=KDV from  FATURA_ACIKLAMA Where ULKE=@ulke ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@ulke", ulketxt.Text);
					// ExecuteScalar returns the first column of the first row, which is the KDV
					// value under its TUTAR alias.
					kdv = (double)sqlCommand.ExecuteScalar();
				}
				catch
				{
				}
				try
				{
					SqlCommand sqlCommand = new SqlCommand("Select  SUM(TUTAR) as TUTAR from  SIPARISBASLIK  INNER JOIN SIPARIS on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI    Where SIPARISBASLIK.FATURANO=@faturano  and KOD<>'' and SIPARISBASLIK.TUR=@tur group by SIPARIS.DOVIZ ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
					sqlCommand.Parameters.AddWithValue("@tur", turtxt.Text);
					// Sum of coded lines grouped by currency. ExecuteScalar keeps only the first
					// row, so when lines span several currencies one group's sum ends up here; a
					// failure leaves nettutar at 0.
					nettutar = (double)sqlCommand.ExecuteScalar();
				}
				catch
				{
				}
				try
				{
					SqlCommand sqlCommand = new SqlCommand("Select  SUM(ADET) as ADET from  SIPARISBASLIK  INNER JOIN SIPARIS on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI    Where SIPARISBASLIK.FATURANO=@faturano and SIPARISBASLIK.TUR=@tur ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
					sqlCommand.Parameters.AddWithValue("@tur", turtxt.Text);
					adettoplam = (int)sqlCommand.ExecuteScalar();
				}
				catch
				{
				}
				try
				{
					SqlCommand sqlCommand = new SqlCommand("Select  SUM(TUTAR) as TUTAR from  SIPARISBASLIK  INNER JOIN SIPARIS on SIPARIS.SIPARISNO = SIPARISBASLIK.SIPARISNO and SIPARIS.SIPARISPARTI = SIPARISBASLIK.SIPARISPARTI    Where SIPARISBASLIK.FATURANO=@faturano and SIPARISBASLIK.TUR=@tur group by SIPARIS.DOVIZ ", ANAMENUForm.baglanti);
					sqlCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
					sqlCommand.Parameters.AddWithValue("@tur", turtxt.Text);
					// Same sum without the KOD filter, so lines with an empty code count toward
					// the gross amount but not toward the net.
					bruttutar = (double)sqlCommand.ExecuteScalar();
				}
				catch
				{
				}
				// Discount is a percentage of the net, taken off the gross, and VAT is added on
				// the result. For example, net 1000, gross 1020, discount 5 and VAT 18 give
				// indirimtutar 50, bruttutar 970, kdvtutar 174.6 and toplam 1144.6. Every listed
				// row repeats this with the same sums, so the result does not depend on the number
				// of rows.
				indirimtutar = nettutar / 100.0 * Convert.ToDouble(indirimtxt.EditValue);
				bruttutar -= indirimtutar;
				kdvtutar = bruttutar / 100.0 * kdv;
				toplam = bruttutar + kdvtutar;
			}
		}
		// BRUTTUTAR and TOPLAM both take the total box (grid sum plus shipping), while NETTUTAR,
		// KDV, KDVTUTAR and INDIRIMTUTAR take the computed fields. Customer, name, currency and
		// SIPARISNO come from the focused grid line, and the row is found by invoice number and
		// type.
		SqlCommand faturaCommand = new SqlCommand("UPDATE SIPARIS_FATURA SET  CARIKOD=@carikod,KISAUNVAN=@kisaunvan,  NETGRAM =@netgram, BRUTGRAM= @brutgram,NETTUTAR='" + $"{nettutar:F}" + "',BRUTTUTAR='" + $"{toplamtutartxt.Value:F}" + "',KDV='" + $"{kdv:F}" + "',MASRAF='" + $"{gonderiucreti:F}" + "',TOPLAM='" + $"{toplamtutartxt.Value:F}" + "',KDVTUTAR='" + $"{kdvtutar:F}" + "',INDIRIMORAN=@indirimoran,INDIRIMTUTAR='" + $"{indirimtutar:F}" + "',DOVIZ=@doviz,SIPARISNO=@siparisno,MUSTERIFATURANO=@musterifaturano,GONDERINO=@gonderino,ULKE=@ulke,TESLIM=@teslim,TOPLAMADET='" + $"{adettoplam:F0}" + "' WHERE FATURANO=@faturano and TUR=@tur ", ANAMENUForm.baglanti);
		faturaCommand.Parameters.AddWithValue("@carikod", grd.GetFocusedRowCellValue("CARIKOD").ToString());
		faturaCommand.Parameters.AddWithValue("@kisaunvan", grd.GetFocusedRowCellValue("CARIADI").ToString());
		faturaCommand.Parameters.AddWithValue("@netgram", $"{netgramtxt.EditValue:F}");
		faturaCommand.Parameters.AddWithValue("@brutgram", $"{brutgramtxt.EditValue:F}");
		faturaCommand.Parameters.AddWithValue("@indirimoran", $"{indirimtxt.EditValue:F}");
		faturaCommand.Parameters.AddWithValue("@doviz", grd.GetFocusedRowCellValue("DOVIZ").ToString());
		faturaCommand.Parameters.AddWithValue("@siparisno", grd.GetFocusedRowCellValue("SIPARISNO").ToString());
		faturaCommand.Parameters.AddWithValue("@musterifaturano", musterifaturanotxt.Text);
		faturaCommand.Parameters.AddWithValue("@gonderino", gonderinotxt.Text);
		faturaCommand.Parameters.AddWithValue("@ulke", ulketxt.Text);
		faturaCommand.Parameters.AddWithValue("@teslim", teslimtxt.Text);
		faturaCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
		faturaCommand.Parameters.AddWithValue("@tur", turtxt.Text);
		faturaCommand.ExecuteNonQuery();
		string kaydedildi = "N";
		try
		{
			if (grd.RowCount > 0)
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				// The permission result is read from ANAMENUForm.sonuc. When it is "0", neither
				// the closing steps nor the rollback run, so an invoice numbered by this click
				// stays in SIPARIS_FATURA.
				ANAMENUForm.yetkiler(9, 2, 2);
				if (ANAMENUForm.sonuc != "0")
				{
					// Both confirmations are required, and the second is shown only when the first
					// is answered yes.
					if (MessageBox.Show("seçili sipariş kapatılacak, ONAYLIYORMUSUNUZ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && MessageBox.Show("kapatılan siparişe hammadde eklenemez, yinede kapatmak istiyormusunuz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Prefilled with the shipment number box. Cancel returns an empty string,
						// which is handled like an empty entry: a message, no closing, and the
						// rollback below.
						inputmesaj = Interaction.InputBox("GÖNDERİ NO:", "GÖNDERİ NUMARASINI GİRİNİZ", gonderinotxt.Text, 50, 50);
						if (inputmesaj.Trim() != "")
						{
							if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
							{
								ANAMENUForm.baglanti.Open();
							}
							SqlCommand gonderiCommand = new SqlCommand("UPDATE SIPARIS_FATURA SET GONDERINO=@gonderino WHERE FATURANO=@faturano and TUR=@tur ", ANAMENUForm.baglanti);
							gonderiCommand.Parameters.AddWithValue("@gonderino", inputmesaj);
							gonderiCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
							gonderiCommand.Parameters.AddWithValue("@tur", turtxt.Text);
							gonderiCommand.ExecuteNonQuery();
							// "Y" marks the invoice as committed. Any path that leaves it "N" (a
							// declined prompt or an empty shipment number) runs the rollback
							// below when the invoice was numbered by this click.
							kaydedildi = "Y";
							// Closes every listed order and records the shipment number, the
							// closing user and today's date. Null cells are passed as empty
							// strings here instead of throwing.
							foreach (DataGridViewRow item3 in faturagrid.Rows)
							{
								if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
								{
									ANAMENUForm.baglanti.Open();
								}
								SqlCommand kapatCommand = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='Y',GONDERINO=@gonderino,KAPATAN=@kapatan,KAPANMATARIHI='" + $"{DateTime.Now.Date:yyyyMMdd}" + "' Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
								kapatCommand.Parameters.AddWithValue("@gonderino", inputmesaj);
								kapatCommand.Parameters.AddWithValue("@kapatan", ANAMENUForm.user);
								kapatCommand.Parameters.AddWithValue("@siparisno", item3.Cells["TEMPSIPARISNO"].Value?.ToString() ?? "");
								kapatCommand.Parameters.AddWithValue("@siparisparti", item3.Cells["TEMPPARTI"].Value?.ToString() ?? "");
								kapatCommand.ExecuteNonQuery();
							}
							// Stamps every displayed line with the invoice number and type, keyed
							// by SIRANO.
							for (int i = 0; i < grd.DataRowCount; i++)
							{
								if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
								{
									ANAMENUForm.baglanti.Open();
								}
								SqlCommand siparisCommand = new SqlCommand("UPDATE SIPARIS SET FATURANO = @faturano,FATURATUR=@tur Where SIRANO=@sirano", ANAMENUForm.baglanti);
								siparisCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
								siparisCommand.Parameters.AddWithValue("@tur", turtxt.Text);
								siparisCommand.Parameters.AddWithValue("@sirano", grd.GetRowCellValue(i, "SIRANO").ToString());
								siparisCommand.ExecuteNonQuery();
							}
							// Branch copy runs only when the focused line names a source branch
							// database in SUBEGELEN.
							if (grd.GetFocusedRowCellValue("SUBEGELEN").ToString() != "")
							{
								aktarma();
							}
							// Ledger and stock postings need a third confirmation. A return (IADE)
							// posts a credit and takes stock back; any other type posts a debit
							// and books stock as outgoing.
							if (MessageBox.Show("kapatılan siparişler cari hesaba kayıt edilecek, ONAYLIYORMUSUNUZ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
								{
									ANAMENUForm.baglanti.Open();
								}
								if (turtxt.Text == "IADE")
								{
									data_yaz_iade();
									stok_ekle_iade();
								}
								else
								{
									data_yaz();
									stok_ekle();
								}
							}
							// Closes the form whether or not the ledger prompt was accepted; the
							// invoice and the closed orders are already stored.
							Close();
						}
						else
						{
							MessageBox.Show("gönderi numarası girilmesi zorunludur");
						}
					}
					// Rollback: this deletes the invoice header numbered by this click, by number
					// and type, and clears FATURANO and TUR on every listed order, so the orders
					// can be invoiced again.
					if (kaydedildi == "N" && yeniFatura)
					{
						SqlCommand silCommand = new SqlCommand("Delete from  SIPARIS_FATURA WHERE FATURANO=@faturano and TUR=@tur", ANAMENUForm.baglanti);
						silCommand.Parameters.AddWithValue("@faturano", faturanumarasi);
						silCommand.Parameters.AddWithValue("@tur", turtxt.Text);
						silCommand.ExecuteNonQuery();
						foreach (DataGridViewRow item4 in faturagrid.Rows)
						{
							SqlCommand geriAlCommand = new SqlCommand("UPDATE SIPARISBASLIK SET FATURANO ='',TUR=''  WHERE SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
							geriAlCommand.Parameters.AddWithValue("@siparisno", item4.Cells["TEMPSIPARISNO"].Value.ToString());
							geriAlCommand.Parameters.AddWithValue("@siparisparti", item4.Cells["TEMPPARTI"].Value.ToString());
							geriAlCommand.ExecuteNonQuery();
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			// Any exception is shown together with eksikmesaji. Statements that already ran are
			// not undone, because no transaction wraps them.
			MessageBox.Show(ANAMENUForm.eksikmesaji + ex);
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
	/// Builds the two grids, the input boxes and the buttons; most texts, sizes and positions come
	/// from the form's resources. It wires the button clicks, the grid's edit and print events, and
	/// the form's Load, KeyDown and KeyPress handlers. faturagrid is read-only and does not let
	/// users add rows, so its rows come only from the add button. kapat has no click handler and
	/// closes the form through its Cancel DialogResult when the form is shown with ShowDialog.
	/// Several grid columns bind to fields whose names differ from the column's own name; ACIKLAMA,
	/// for example, shows ACIKLA1.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.siparis_fatura));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		siparispartitxt = new System.Windows.Forms.TextBox();
		label2 = new System.Windows.Forms.Label();
		siparisnotxt = new System.Windows.Forms.TextBox();
		simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
		kapat = new DevExpress.XtraEditors.SimpleButton();
		panel1 = new System.Windows.Forms.Panel();
		panel3 = new System.Windows.Forms.Panel();
		groupBox1 = new System.Windows.Forms.GroupBox();
		gonderinotxt = new System.Windows.Forms.TextBox();
		label3 = new System.Windows.Forms.Label();
		netgramtxt = new DevExpress.XtraEditors.TextEdit();
		label6 = new System.Windows.Forms.Label();
		label4 = new System.Windows.Forms.Label();
		brutgramtxt = new DevExpress.XtraEditors.TextEdit();
		label5 = new System.Windows.Forms.Label();
		turtxt = new DevExpress.XtraEditors.RadioGroup();
		musterifaturanotxt = new System.Windows.Forms.TextBox();
		groupBox2 = new System.Windows.Forms.GroupBox();
		teslimtxt = new System.Windows.Forms.TextBox();
		groupBox4 = new System.Windows.Forms.GroupBox();
		label7 = new System.Windows.Forms.Label();
		label1 = new System.Windows.Forms.Label();
		indirimtxt = new DevExpress.XtraEditors.TextEdit();
		ulketxt = new System.Windows.Forms.ComboBox();
		indirimchk = new DevExpress.XtraEditors.CheckEdit();
		simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
		simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
		toplamtutartxt = new DevExpress.XtraEditors.CalcEdit();
		groupBox3 = new System.Windows.Forms.GroupBox();
		simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
		simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
		simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
		panel2 = new System.Windows.Forms.Panel();
		faturagrid = new System.Windows.Forms.DataGridView();
		TEMPSIPARISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TEMPPARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
		FATURANO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		anagrid = new DevExpress.XtraGrid.GridControl();
		grd = new DevExpress.XtraGrid.Views.Grid.GridView();
		SIRA = new DevExpress.XtraGrid.Columns.GridColumn();
		SIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
		SIPARISPARTI = new DevExpress.XtraGrid.Columns.GridColumn();
		CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
		CARIKOD = new DevExpress.XtraGrid.Columns.GridColumn();
		TUR = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		KOD = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
		ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
		CINSI = new DevExpress.XtraGrid.Columns.GridColumn();
		KALEM1 = new DevExpress.XtraGrid.Columns.GridColumn();
		AYAR = new DevExpress.XtraGrid.Columns.GridColumn();
		RENKI = new DevExpress.XtraGrid.Columns.GridColumn();
		ADET = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		OLCUSU = new DevExpress.XtraGrid.Columns.GridColumn();
		ISCILIK_ = new DevExpress.XtraGrid.Columns.GridColumn();
		ISCILIKFIYAT_ = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		FIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
		cmdFIYAT = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		TUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
		TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
		NEWAYAR = new DevExpress.XtraGrid.Columns.GridColumn();
		NEWGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		NEWTAS = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		MADENGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		USERID = new DevExpress.XtraGrid.Columns.GridColumn();
		ZAMAN = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		SIRANO = new DevExpress.XtraGrid.Columns.GridColumn();
		LASTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		LASTUSER = new DevExpress.XtraGrid.Columns.GridColumn();
		ORIJINALDOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
		ORIJINALTUTAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		sil = new DevExpress.XtraGrid.Columns.GridColumn();
		delete_buttun = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		MERKEZGELEN = new DevExpress.XtraGrid.Columns.GridColumn();
		MERKEZGIDEN = new DevExpress.XtraGrid.Columns.GridColumn();
		SUBEGELEN = new DevExpress.XtraGrid.Columns.GridColumn();
		SUBEGIDEN = new DevExpress.XtraGrid.Columns.GridColumn();
		MUSTERISIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
		SIPARISSTOK = new DevExpress.XtraGrid.Columns.GridColumn();
		repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
		panel1.SuspendLayout();
		panel3.SuspendLayout();
		groupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)netgramtxt.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)brutgramtxt.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)turtxt.Properties).BeginInit();
		groupBox2.SuspendLayout();
		groupBox4.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)indirimtxt.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)indirimchk.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)toplamtutartxt.Properties).BeginInit();
		groupBox3.SuspendLayout();
		panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)faturagrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)anagrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)grd).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7).BeginInit();
		((System.ComponentModel.ISupportInitialize)cmdFIYAT).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6).BeginInit();
		((System.ComponentModel.ISupportInitialize)delete_buttun).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCheckedComboBoxEdit1).BeginInit();
		SuspendLayout();
		resources.ApplyResources(siparispartitxt, "siparispartitxt");
		siparispartitxt.Name = "siparispartitxt";
		resources.ApplyResources(label2, "label2");
		label2.Name = "label2";
		resources.ApplyResources(siparisnotxt, "siparisnotxt");
		siparisnotxt.Name = "siparisnotxt";
		simpleButton5.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton5.Appearance.Font");
		simpleButton5.Appearance.Options.UseFont = true;
		simpleButton5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton5.ImageOptions.Image");
		resources.ApplyResources(simpleButton5, "simpleButton5");
		simpleButton5.Name = "simpleButton5";
		simpleButton5.Click += new System.EventHandler(simpleButton5_Click);
		kapat.Appearance.Font = (System.Drawing.Font)resources.GetObject("kapat.Appearance.Font");
		kapat.Appearance.Options.UseFont = true;
		kapat.Appearance.Options.UseTextOptions = true;
		kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		kapat.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("kapat.ImageOptions.Image");
		resources.ApplyResources(kapat, "kapat");
		kapat.Name = "kapat";
		panel1.Controls.Add(panel3);
		panel1.Controls.Add(groupBox4);
		panel1.Controls.Add(groupBox3);
		resources.ApplyResources(panel1, "panel1");
		panel1.Name = "panel1";
		panel3.Controls.Add(groupBox1);
		panel3.Controls.Add(groupBox2);
		resources.ApplyResources(panel3, "panel3");
		panel3.Name = "panel3";
		groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
		groupBox1.Controls.Add(gonderinotxt);
		groupBox1.Controls.Add(label3);
		groupBox1.Controls.Add(netgramtxt);
		groupBox1.Controls.Add(label6);
		groupBox1.Controls.Add(label4);
		groupBox1.Controls.Add(brutgramtxt);
		groupBox1.Controls.Add(label5);
		groupBox1.Controls.Add(turtxt);
		groupBox1.Controls.Add(musterifaturanotxt);
		resources.ApplyResources(groupBox1, "groupBox1");
		groupBox1.Name = "groupBox1";
		groupBox1.TabStop = false;
		resources.ApplyResources(gonderinotxt, "gonderinotxt");
		gonderinotxt.Name = "gonderinotxt";
		gonderinotxt.TabStop = false;
		resources.ApplyResources(label3, "label3");
		label3.Name = "label3";
		resources.ApplyResources(netgramtxt, "netgramtxt");
		netgramtxt.Name = "netgramtxt";
		netgramtxt.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
		netgramtxt.Properties.Appearance.Options.UseBackColor = true;
		netgramtxt.Properties.EditFormat.FormatString = "N3";
		netgramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		netgramtxt.Properties.Mask.EditMask = resources.GetString("netgramtxt.Properties.Mask.EditMask");
		netgramtxt.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("netgramtxt.Properties.Mask.MaskType");
		netgramtxt.Properties.MaxLength = 10;
		netgramtxt.Properties.NullText = resources.GetString("netgramtxt.Properties.NullText");
		netgramtxt.Properties.NullValuePrompt = resources.GetString("netgramtxt.Properties.NullValuePrompt");
		resources.ApplyResources(label6, "label6");
		label6.Name = "label6";
		resources.ApplyResources(label4, "label4");
		label4.Name = "label4";
		resources.ApplyResources(brutgramtxt, "brutgramtxt");
		brutgramtxt.Name = "brutgramtxt";
		brutgramtxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.MenuBar;
		brutgramtxt.Properties.Appearance.Options.UseBackColor = true;
		brutgramtxt.Properties.EditFormat.FormatString = "N3";
		brutgramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		brutgramtxt.Properties.Mask.EditMask = resources.GetString("brutgramtxt.Properties.Mask.EditMask");
		brutgramtxt.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("brutgramtxt.Properties.Mask.MaskType");
		brutgramtxt.Properties.MaxLength = 10;
		brutgramtxt.Properties.NullText = resources.GetString("brutgramtxt.Properties.NullText");
		brutgramtxt.Properties.NullValuePrompt = resources.GetString("brutgramtxt.Properties.NullValuePrompt");
		resources.ApplyResources(label5, "label5");
		label5.Name = "label5";
		resources.ApplyResources(turtxt, "turtxt");
		turtxt.Name = "turtxt";
		turtxt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[3]
		{
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("turtxt.Properties.Items"), resources.GetString("turtxt.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("turtxt.Properties.Items2"), resources.GetString("turtxt.Properties.Items3")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("turtxt.Properties.Items4"), resources.GetString("turtxt.Properties.Items5"))
		});
		turtxt.TabStop = false;
		resources.ApplyResources(musterifaturanotxt, "musterifaturanotxt");
		musterifaturanotxt.Name = "musterifaturanotxt";
		musterifaturanotxt.TabStop = false;
		groupBox2.BackColor = System.Drawing.Color.Gainsboro;
		groupBox2.Controls.Add(teslimtxt);
		resources.ApplyResources(groupBox2, "groupBox2");
		groupBox2.Name = "groupBox2";
		groupBox2.TabStop = false;
		resources.ApplyResources(teslimtxt, "teslimtxt");
		teslimtxt.Name = "teslimtxt";
		teslimtxt.TabStop = false;
		groupBox4.BackColor = System.Drawing.Color.White;
		groupBox4.Controls.Add(label7);
		groupBox4.Controls.Add(siparisnotxt);
		groupBox4.Controls.Add(siparispartitxt);
		groupBox4.Controls.Add(label2);
		groupBox4.Controls.Add(label1);
		groupBox4.Controls.Add(indirimtxt);
		groupBox4.Controls.Add(ulketxt);
		groupBox4.Controls.Add(indirimchk);
		groupBox4.Controls.Add(simpleButton9);
		groupBox4.Controls.Add(simpleButton3);
		groupBox4.Controls.Add(toplamtutartxt);
		resources.ApplyResources(groupBox4, "groupBox4");
		groupBox4.Name = "groupBox4";
		groupBox4.TabStop = false;
		resources.ApplyResources(label7, "label7");
		label7.Name = "label7";
		resources.ApplyResources(label1, "label1");
		label1.Name = "label1";
		resources.ApplyResources(indirimtxt, "indirimtxt");
		indirimtxt.Name = "indirimtxt";
		indirimtxt.Properties.EditFormat.FormatString = "N3";
		indirimtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		indirimtxt.Properties.Mask.EditMask = resources.GetString("indirimtxt.Properties.Mask.EditMask");
		indirimtxt.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("indirimtxt.Properties.Mask.MaskType");
		indirimtxt.Properties.MaxLength = 10;
		indirimtxt.Properties.NullText = resources.GetString("indirimtxt.Properties.NullText");
		indirimtxt.Properties.NullValuePrompt = resources.GetString("indirimtxt.Properties.NullValuePrompt");
		ulketxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		ulketxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		ulketxt.FormattingEnabled = true;
		resources.ApplyResources(ulketxt, "ulketxt");
		ulketxt.Name = "ulketxt";
		resources.ApplyResources(indirimchk, "indirimchk");
		indirimchk.Name = "indirimchk";
		indirimchk.Properties.Caption = resources.GetString("indirimchk.Properties.Caption");
		indirimchk.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("indirimchk.Properties.GlyphAlignment");
		resources.ApplyResources(simpleButton9, "simpleButton9");
		simpleButton9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton9.ImageOptions.Image");
		simpleButton9.Name = "simpleButton9";
		simpleButton9.TabStop = false;
		simpleButton9.Click += new System.EventHandler(simpleButton9_Click);
		simpleButton3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton3.ImageOptions.Image");
		resources.ApplyResources(simpleButton3, "simpleButton3");
		simpleButton3.Name = "simpleButton3";
		simpleButton3.Click += new System.EventHandler(simpleButton3_Click);
		resources.ApplyResources(toplamtutartxt, "toplamtutartxt");
		toplamtutartxt.Name = "toplamtutartxt";
		toplamtutartxt.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("toplamtutartxt.Properties.Appearance.Font");
		toplamtutartxt.Properties.Appearance.Options.UseFont = true;
		toplamtutartxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("toplamtutartxt.Properties.Buttons"))
		});
		toplamtutartxt.Properties.DisplayFormat.FormatString = "{0:n2}";
		toplamtutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		toplamtutartxt.Properties.Mask.EditMask = resources.GetString("toplamtutartxt.Properties.Mask.EditMask");
		toplamtutartxt.Properties.ReadOnly = true;
		toplamtutartxt.TabStop = false;
		groupBox3.BackColor = System.Drawing.Color.Silver;
		groupBox3.Controls.Add(simpleButton4);
		groupBox3.Controls.Add(simpleButton1);
		groupBox3.Controls.Add(kapat);
		groupBox3.Controls.Add(simpleButton5);
		groupBox3.Controls.Add(simpleButton2);
		resources.ApplyResources(groupBox3, "groupBox3");
		groupBox3.Name = "groupBox3";
		groupBox3.TabStop = false;
		simpleButton4.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton4.Appearance.Font");
		simpleButton4.Appearance.Options.UseFont = true;
		simpleButton4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton4.ImageOptions.Image");
		resources.ApplyResources(simpleButton4, "simpleButton4");
		simpleButton4.Name = "simpleButton4";
		simpleButton4.Click += new System.EventHandler(simpleButton4_Click);
		simpleButton1.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton1.Appearance.Font");
		simpleButton1.Appearance.Options.UseFont = true;
		simpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
		resources.ApplyResources(simpleButton1, "simpleButton1");
		simpleButton1.Name = "simpleButton1";
		simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
		simpleButton2.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton2.Appearance.Font");
		simpleButton2.Appearance.Options.UseFont = true;
		simpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton2.ImageOptions.Image");
		resources.ApplyResources(simpleButton2, "simpleButton2");
		simpleButton2.Name = "simpleButton2";
		simpleButton2.Click += new System.EventHandler(simpleButton2_Click);
		panel2.Controls.Add(faturagrid);
		resources.ApplyResources(panel2, "panel2");
		panel2.Name = "panel2";
		faturagrid.AllowUserToAddRows = false;
		faturagrid.BackgroundColor = System.Drawing.SystemColors.Menu;
		faturagrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		faturagrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
		faturagrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
		dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		faturagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
		faturagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		faturagrid.ColumnHeadersVisible = false;
		faturagrid.Columns.AddRange(TEMPSIPARISNO, TEMPPARTI, FATURANO);
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		faturagrid.DefaultCellStyle = dataGridViewCellStyle2;
		resources.ApplyResources(faturagrid, "faturagrid");
		faturagrid.Name = "faturagrid";
		faturagrid.ReadOnly = true;
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		faturagrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
		faturagrid.RowHeadersVisible = false;
		faturagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		TEMPSIPARISNO.DataPropertyName = "TEMPSIPARISNO";
		resources.ApplyResources(TEMPSIPARISNO, "TEMPSIPARISNO");
		TEMPSIPARISNO.Name = "TEMPSIPARISNO";
		TEMPSIPARISNO.ReadOnly = true;
		TEMPPARTI.DataPropertyName = "PARTI";
		resources.ApplyResources(TEMPPARTI, "TEMPPARTI");
		TEMPPARTI.Name = "TEMPPARTI";
		TEMPPARTI.ReadOnly = true;
		FATURANO.DataPropertyName = "FATURANO";
		resources.ApplyResources(FATURANO, "FATURANO");
		FATURANO.Name = "FATURANO";
		FATURANO.ReadOnly = true;
		resources.ApplyResources(anagrid, "anagrid");
		anagrid.MainView = grd;
		anagrid.Name = "anagrid";
		anagrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[17]
		{
			cmdFIYAT,
			repositoryItemMemoEdit1,
			repositoryItemCalcEdit1,
			repositoryItemCalcEdit2,
			repositoryItemDateEdit2,
			repositoryItemTextEdit2,
			repositoryItemTextEdit3,
			repositoryItemCalcEdit3,
			repositoryItemCalcEdit4,
			repositoryItemCalcEdit5,
			repositoryItemCalcEdit6,
			delete_buttun,
			repositoryItemButtonEdit1,
			repositoryItemCheckedComboBoxEdit1,
			repositoryItemComboBox1,
			repositoryItemCalcEdit7,
			repositoryItemCalcEdit8
		});
		anagrid.ShowOnlyPredefinedDetails = true;
		anagrid.UseEmbeddedNavigator = true;
		anagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
		{
			grd
		});
		grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[40]
		{
			SIRA,
			SIPARISNO,
			SIPARISPARTI,
			CARIADI,
			CARIKOD,
			TUR,
			KOD,
			PARTI,
			ACIKLAMA,
			CINSI,
			KALEM1,
			AYAR,
			RENKI,
			ADET,
			GRAM,
			OLCUSU,
			ISCILIK_,
			ISCILIKFIYAT_,
			FIYAT,
			TUTAR,
			DOVIZ,
			TARIH,
			NEWAYAR,
			NEWGRAM,
			NEWTAS,
			MADENGRAM,
			USERID,
			ZAMAN,
			SIRANO,
			LASTDATE,
			LASTUSER,
			ORIJINALDOVIZ1,
			ORIJINALTUTAR1,
			sil,
			MERKEZGELEN,
			MERKEZGIDEN,
			SUBEGELEN,
			SUBEGIDEN,
			MUSTERISIPARISNO,
			SIPARISSTOK
		});
		grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
		grd.GridControl = anagrid;
		grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
		grd.Name = "grd";
		grd.OptionsEditForm.EditFormColumnCount = 0;
		grd.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
		grd.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.False;
		grd.OptionsSelection.MultiSelect = true;
		grd.OptionsView.ColumnAutoWidth = false;
		grd.OptionsView.EnableAppearanceEvenRow = true;
		grd.OptionsView.EnableAppearanceOddRow = true;
		grd.OptionsView.ShowFooter = true;
		grd.OptionsView.ShowGroupPanel = false;
		grd.PaintStyleName = "Skin";
		grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
		grd.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(grd_CellValueChanged);
		grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(grd_PrintInitialize);
		resources.ApplyResources(SIRA, "SIRA");
		SIRA.FieldName = "SIRA";
		SIRA.Name = "SIRA";
		resources.ApplyResources(SIPARISNO, "SIPARISNO");
		SIPARISNO.FieldName = "SIPARISNO";
		SIPARISNO.Name = "SIPARISNO";
		resources.ApplyResources(SIPARISPARTI, "SIPARISPARTI");
		SIPARISPARTI.FieldName = "SIPARISPARTI";
		SIPARISPARTI.Name = "SIPARISPARTI";
		resources.ApplyResources(CARIADI, "CARIADI");
		CARIADI.FieldName = "CARIADI";
		CARIADI.Name = "CARIADI";
		resources.ApplyResources(CARIKOD, "CARIKOD");
		CARIKOD.FieldName = "CARIKOD";
		CARIKOD.Name = "CARIKOD";
		resources.ApplyResources(TUR, "TUR");
		TUR.ColumnEdit = repositoryItemComboBox1;
		TUR.FieldName = "TUR";
		TUR.Name = "TUR";
		TUR.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(repositoryItemComboBox1, "repositoryItemComboBox1");
		repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemComboBox1.Buttons"))
		});
		repositoryItemComboBox1.Items.AddRange(new object[2]
		{
			resources.GetString("repositoryItemComboBox1.Items"),
			resources.GetString("repositoryItemComboBox1.Items1")
		});
		repositoryItemComboBox1.Name = "repositoryItemComboBox1";
		resources.ApplyResources(KOD, "KOD");
		KOD.ColumnEdit = repositoryItemButtonEdit1;
		KOD.FieldName = "KOD";
		KOD.Name = "KOD";
		KOD.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
		repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton()
		});
		repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
		resources.ApplyResources(PARTI, "PARTI");
		PARTI.FieldName = "PARTI";
		PARTI.Name = "PARTI";
		PARTI.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(ACIKLAMA, "ACIKLAMA");
		ACIKLAMA.ColumnEdit = repositoryItemMemoEdit1;
		ACIKLAMA.FieldName = "ACIKLA1";
		ACIKLAMA.Name = "ACIKLAMA";
		ACIKLAMA.OptionsColumn.ReadOnly = true;
		repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
		resources.ApplyResources(CINSI, "CINSI");
		CINSI.FieldName = "CINS";
		CINSI.Name = "CINSI";
		CINSI.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(KALEM1, "KALEM1");
		KALEM1.FieldName = "KALEM";
		KALEM1.Name = "KALEM1";
		KALEM1.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(AYAR, "AYAR");
		AYAR.FieldName = "AYAR";
		AYAR.Name = "AYAR";
		AYAR.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(RENKI, "RENKI");
		RENKI.FieldName = "RENK";
		RENKI.Name = "RENKI";
		RENKI.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(ADET, "ADET");
		ADET.ColumnEdit = repositoryItemCalcEdit2;
		ADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		ADET.FieldName = "ADET";
		ADET.Name = "ADET";
		ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("ADET.Summary"), resources.GetString("ADET.Summary1"), resources.GetString("ADET.Summary2"), resources.GetString("ADET.Summary3"))
		});
		ADET.Tag = 1;
		resources.ApplyResources(repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
		repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit2.Buttons"))
		});
		repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
		resources.ApplyResources(GRAM, "GRAM");
		GRAM.ColumnEdit = repositoryItemCalcEdit1;
		GRAM.FieldName = "GRAM";
		GRAM.Name = "GRAM";
		GRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("GRAM.Summary"), resources.GetString("GRAM.Summary1"), resources.GetString("GRAM.Summary2"), resources.GetObject("GRAM.Summary3"))
		});
		resources.ApplyResources(repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
		repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit1.Buttons"))
		});
		repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
		resources.ApplyResources(OLCUSU, "OLCUSU");
		OLCUSU.FieldName = "OLCU";
		OLCUSU.Name = "OLCUSU";
		OLCUSU.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(ISCILIK_, "ISCILIK_");
		ISCILIK_.FieldName = "ISCILIKKODU";
		ISCILIK_.Name = "ISCILIK_";
		ISCILIK_.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(ISCILIKFIYAT_, "ISCILIKFIYAT_");
		ISCILIKFIYAT_.ColumnEdit = repositoryItemCalcEdit7;
		ISCILIKFIYAT_.DisplayFormat.FormatString = "N2";
		ISCILIKFIYAT_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		ISCILIKFIYAT_.FieldName = "ISCILIKFIYAT";
		ISCILIKFIYAT_.Name = "ISCILIKFIYAT_";
		ISCILIKFIYAT_.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(repositoryItemCalcEdit7, "repositoryItemCalcEdit7");
		repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit7.Buttons"))
		});
		repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
		resources.ApplyResources(FIYAT, "FIYAT");
		FIYAT.ColumnEdit = cmdFIYAT;
		FIYAT.FieldName = "FIYAT";
		FIYAT.Name = "FIYAT";
		resources.ApplyResources(cmdFIYAT, "cmdFIYAT");
		cmdFIYAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmdFIYAT.Buttons"))
		});
		cmdFIYAT.Name = "cmdFIYAT";
		resources.ApplyResources(TUTAR, "TUTAR");
		TUTAR.ColumnEdit = repositoryItemCalcEdit8;
		TUTAR.DisplayFormat.FormatString = "{0:N2}";
		TUTAR.FieldName = "TUTAR";
		TUTAR.Name = "TUTAR";
		TUTAR.OptionsColumn.ReadOnly = true;
		TUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("TUTAR.Summary"), resources.GetString("TUTAR.Summary1"), resources.GetString("TUTAR.Summary2"), resources.GetObject("TUTAR.Summary3"))
		});
		resources.ApplyResources(repositoryItemCalcEdit8, "repositoryItemCalcEdit8");
		repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit8.Buttons"))
		});
		repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
		resources.ApplyResources(DOVIZ, "DOVIZ");
		DOVIZ.FieldName = "DOVIZ";
		DOVIZ.Name = "DOVIZ";
		DOVIZ.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(TARIH, "TARIH");
		TARIH.ColumnEdit = repositoryItemDateEdit2;
		TARIH.FieldName = "TARIH";
		TARIH.Name = "TARIH";
		TARIH.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(repositoryItemDateEdit2, "repositoryItemDateEdit2");
		repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEdit2.Buttons"))
		});
		repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Buttons"))
		});
		repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
		NEWAYAR.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
		NEWAYAR.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject("NEWAYAR.AppearanceCell.Font");
		NEWAYAR.AppearanceCell.Options.UseBackColor = true;
		NEWAYAR.AppearanceCell.Options.UseFont = true;
		resources.ApplyResources(NEWAYAR, "NEWAYAR");
		NEWAYAR.FieldName = "NEWAYAR";
		NEWAYAR.Name = "NEWAYAR";
		NEWAYAR.OptionsColumn.ReadOnly = true;
		NEWGRAM.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
		NEWGRAM.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject("NEWGRAM.AppearanceCell.Font");
		NEWGRAM.AppearanceCell.Options.UseBackColor = true;
		NEWGRAM.AppearanceCell.Options.UseFont = true;
		resources.ApplyResources(NEWGRAM, "NEWGRAM");
		NEWGRAM.ColumnEdit = repositoryItemCalcEdit3;
		NEWGRAM.DisplayFormat.FormatString = "{0:N3}";
		NEWGRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		NEWGRAM.FieldName = "NEWGRAM";
		NEWGRAM.Name = "NEWGRAM";
		NEWGRAM.OptionsColumn.ReadOnly = true;
		NEWGRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("NEWGRAM.Summary"), resources.GetString("NEWGRAM.Summary1"), resources.GetString("NEWGRAM.Summary2"), resources.GetObject("NEWGRAM.Summary3"))
		});
		resources.ApplyResources(repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
		repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit3.Buttons"))
		});
		repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
		resources.ApplyResources(NEWTAS, "NEWTAS");
		NEWTAS.ColumnEdit = repositoryItemCalcEdit4;
		NEWTAS.FieldName = "NEWTAS";
		NEWTAS.Name = "NEWTAS";
		NEWTAS.OptionsColumn.ReadOnly = true;
		NEWTAS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("NEWTAS.Summary"), resources.GetString("NEWTAS.Summary1"), resources.GetString("NEWTAS.Summary2"), resources.GetObject("NEWTAS.Summary3"))
		});
		resources.ApplyResources(repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
		repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit4.Buttons"))
		});
		repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
		resources.ApplyResources(MADENGRAM, "MADENGRAM");
		MADENGRAM.ColumnEdit = repositoryItemCalcEdit5;
		MADENGRAM.FieldName = "MADENGRAM";
		MADENGRAM.Name = "MADENGRAM";
		MADENGRAM.OptionsColumn.ReadOnly = true;
		MADENGRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("MADENGRAM.Summary"), resources.GetString("MADENGRAM.Summary1"), resources.GetString("MADENGRAM.Summary2"), resources.GetObject("MADENGRAM.Summary3"))
		});
		resources.ApplyResources(repositoryItemCalcEdit5, "repositoryItemCalcEdit5");
		repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit5.Buttons"))
		});
		repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
		resources.ApplyResources(USERID, "USERID");
		USERID.FieldName = "USERID";
		USERID.Name = "USERID";
		USERID.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(ZAMAN, "ZAMAN");
		ZAMAN.ColumnEdit = repositoryItemTextEdit2;
		ZAMAN.FieldName = "FIRSTDATE";
		ZAMAN.Name = "ZAMAN";
		ZAMAN.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(repositoryItemTextEdit2, "repositoryItemTextEdit2");
		repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
		resources.ApplyResources(SIRANO, "SIRANO");
		SIRANO.FieldName = "SIRANO";
		SIRANO.Name = "SIRANO";
		SIRANO.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(LASTDATE, "LASTDATE");
		LASTDATE.ColumnEdit = repositoryItemTextEdit3;
		LASTDATE.FieldName = "LASTDATE";
		LASTDATE.Name = "LASTDATE";
		LASTDATE.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(repositoryItemTextEdit3, "repositoryItemTextEdit3");
		repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
		resources.ApplyResources(LASTUSER, "LASTUSER");
		LASTUSER.FieldName = "LASTUSER";
		LASTUSER.Name = "LASTUSER";
		LASTUSER.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(ORIJINALDOVIZ1, "ORIJINALDOVIZ1");
		ORIJINALDOVIZ1.FieldName = "ORIJINALDOVIZ";
		ORIJINALDOVIZ1.Name = "ORIJINALDOVIZ1";
		ORIJINALDOVIZ1.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(ORIJINALTUTAR1, "ORIJINALTUTAR1");
		ORIJINALTUTAR1.ColumnEdit = repositoryItemCalcEdit6;
		ORIJINALTUTAR1.DisplayFormat.FormatString = "{0:N2}";
		ORIJINALTUTAR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		ORIJINALTUTAR1.FieldName = "ORIJINALTUTAR";
		ORIJINALTUTAR1.Name = "ORIJINALTUTAR1";
		ORIJINALTUTAR1.OptionsColumn.ReadOnly = true;
		ORIJINALTUTAR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1]
		{
			new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("ORIJINALTUTAR1.Summary"), resources.GetString("ORIJINALTUTAR1.Summary1"), resources.GetString("ORIJINALTUTAR1.Summary2"))
		});
		resources.ApplyResources(repositoryItemCalcEdit6, "repositoryItemCalcEdit6");
		repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit6.Buttons"))
		});
		repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
		sil.AppearanceCell.Image = (System.Drawing.Image)resources.GetObject("sil.AppearanceCell.Image");
		sil.AppearanceCell.Options.UseImage = true;
		resources.ApplyResources(sil, "sil");
		sil.ColumnEdit = delete_buttun;
		sil.FieldName = "sil";
		sil.Name = "sil";
		resources.ApplyResources(delete_buttun, "delete_buttun");
		delete_buttun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("delete_buttun.Buttons"))
		});
		delete_buttun.Name = "delete_buttun";
		delete_buttun.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		resources.ApplyResources(MERKEZGELEN, "MERKEZGELEN");
		MERKEZGELEN.FieldName = "MERKEZGELEN";
		MERKEZGELEN.Name = "MERKEZGELEN";
		resources.ApplyResources(MERKEZGIDEN, "MERKEZGIDEN");
		MERKEZGIDEN.FieldName = "MERKEZGIDEN";
		MERKEZGIDEN.Name = "MERKEZGIDEN";
		resources.ApplyResources(SUBEGELEN, "SUBEGELEN");
		SUBEGELEN.FieldName = "SUBEGELEN";
		SUBEGELEN.Name = "SUBEGELEN";
		resources.ApplyResources(SUBEGIDEN, "SUBEGIDEN");
		SUBEGIDEN.FieldName = "SUBEGIDEN";
		SUBEGIDEN.Name = "SUBEGIDEN";
		resources.ApplyResources(MUSTERISIPARISNO, "MUSTERISIPARISNO");
		MUSTERISIPARISNO.FieldName = "MUSTERISIPARISNO";
		MUSTERISIPARISNO.Name = "MUSTERISIPARISNO";
		resources.ApplyResources(SIPARISSTOK, "SIPARISSTOK");
		SIPARISSTOK.FieldName = "SIPARISSTOK";
		SIPARISSTOK.Name = "SIPARISSTOK";
		resources.ApplyResources(repositoryItemCheckedComboBoxEdit1, "repositoryItemCheckedComboBoxEdit1");
		repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))
		});
		repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
		resources.ApplyResources(this, "$this");
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(anagrid);
		Controls.Add(panel2);
		Controls.Add(panel1);
		KeyPreview = true;
		Name = "siparis_fatura";
		ShowIcon = false;
		base.Load += new System.EventHandler(siparis_fatura_Load);
		KeyDown += new System.Windows.Forms.KeyEventHandler(siparis_fatura_KeyDown);
		KeyPress += new System.Windows.Forms.KeyPressEventHandler(siparis_fatura_KeyPress);
		panel1.ResumeLayout(false);
		panel3.ResumeLayout(false);
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)netgramtxt.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)brutgramtxt.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)turtxt.Properties).EndInit();
		groupBox2.ResumeLayout(false);
		groupBox2.PerformLayout();
		groupBox4.ResumeLayout(false);
		groupBox4.PerformLayout();
		((System.ComponentModel.ISupportInitialize)indirimtxt.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)indirimchk.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)toplamtutartxt.Properties).EndInit();
		groupBox3.ResumeLayout(false);
		panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)faturagrid).EndInit();
		((System.ComponentModel.ISupportInitialize)anagrid).EndInit();
		((System.ComponentModel.ISupportInitialize)grd).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7).EndInit();
		((System.ComponentModel.ISupportInitialize)cmdFIYAT).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6).EndInit();
		((System.ComponentModel.ISupportInitialize)delete_buttun).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemCheckedComboBoxEdit1).EndInit();
		ResumeLayout(false);
	}
}
}
