/*
 * Lists, for each reservation, the booked amount against the payments collected within a date
 * range, and the difference between them. On load, both masked date boxes are set to the first and
 * last day of the current month and the query runs. It runs again on the button click and whenever
 * either date box loses focus. gosterbtn_Click builds two WHERE clauses from the same two dates,
 * one for the payment subquery and one for the movement rows, and runs them on the shared
 * ANAMENUForm.baglanti connection. Double-clicking a row opens rezervasyon_satis for that row's
 * KOD.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
namespace FENSAZO
{
	/// <summary>
	/// Form whose key handlers run before its controls' handlers, because KeyPreview is set to true
	/// in InitializeComponent.
	/// </summary>
	public class center_satis_tahsilat : Form
	{
		private DevExpress.XtraEditors.SimpleButton gosterbtn;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private MaskedTextBox tarih1txt;
		private Label label1;
		private MaskedTextBox tarih2txt;
		private Panel panel1;
		private DevExpress.XtraGrid.GridControl musterigrid;
		private GridView grd;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
		private GridView grd2;
		private DevExpress.XtraGrid.Columns.GridColumn CARIADI;
		private DevExpress.XtraGrid.Columns.GridColumn TARIH;
		private DevExpress.XtraGrid.Columns.GridColumn REFERANS;
		private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA1;
		private DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;
		private DevExpress.XtraGrid.Columns.GridColumn TUTAR2;
		private DevExpress.XtraGrid.Columns.GridColumn KOD;
		private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
		private DevExpress.XtraGrid.Columns.GridColumn TAHSILATTUTAR;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
		private DevExpress.XtraGrid.Columns.GridColumn FARK;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
		private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn SUBE;
		private DevExpress.XtraGrid.Columns.GridColumn REZERVASYONTUTAR;
		/// <summary>
		/// Holds designer components so that Dispose can release them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public center_satis_tahsilat()
		{
			InitializeComponent();
		}

		private void gosterbtn_Click(object sender, EventArgs e)
		{
			// The shared connection is opened inside the try and is not closed here, so an open
			// failure is reported like any other listing failure.
			try
			{
				// The connection is opened only when it is Closed; any other state is left as it
				// is.
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				// filtre limits REZHAREKET rows in the outer query and tahsilatFiltre limits
				// REZTAHSILAT rows inside the subquery. Both use the same @tarih1/@tarih2 values.
				// A mask left as "  /  /" means that bound is not applied, so two blank boxes
				// produce no WHERE at all.
				string filtre = "";
				string tahsilatFiltre = "";
				if (tarih1txt.Text != "  /  /")
				{
					if (tahsilatFiltre == "")
					{
						tahsilatFiltre = " Where REZTAHSILAT.TARIH >= @tarih1";
					}
					else
					{
						tahsilatFiltre = tahsilatFiltre + " and REZTAHSILAT.TARIH >= @tarih1";
					}
				}
				// When the start date is also given, the end bound is appended with "and", giving
				// " Where REZTAHSILAT.TARIH >= @tarih1 and REZTAHSILAT.TARIH <= @tarih2".
				if (tarih2txt.Text != "  /  /")
				{
					if (tahsilatFiltre == "")
					{
						tahsilatFiltre = " Where REZTAHSILAT.TARIH <= @tarih2";
					}
					else
					{
						tahsilatFiltre = tahsilatFiltre + " and REZTAHSILAT.TARIH <= @tarih2";
					}
				}
				// Same blank-mask rules as above, but for REZHAREKET.TARIH, applied after the
				// join.
				if (tarih1txt.Text != "  /  /")
				{
					if (filtre == "")
					{
						filtre = " Where REZHAREKET.TARIH >= @tarih1";
					}
					else
					{
						filtre = filtre + " and REZHAREKET.TARIH >= @tarih1";
					}
				}
				if (tarih2txt.Text != "  /  /")
				{
					if (filtre == "")
					{
						filtre = " Where REZHAREKET.TARIH <= @tarih2";
					}
					else
					{
						filtre = filtre + " and REZHAREKET.TARIH <= @tarih2";
					}
				}
				DataTable dataTable = new DataTable();
				// Inner join, so a reservation with no payment rows in the range does not appear.
				// Payments are summed per reservation before the join, so each row is counted once,
				// and FARK is booked minus collected, e.g. 1000 booked, 600 collected gives 400.
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select REZHAREKET.SUBE,REZHAREKET.URUNTUR,REZHAREKET.EVRAKNO,REZHAREKET.KOD,REZERVASYONTUTAR=SUM(ORIJINALTUTAR),TAHSILATTUTAR=MAX(REZTAHSILAT.DOVIZTUTAR),FARK= SUM(ORIJINALTUTAR) -MAX(REZTAHSILAT.DOVIZTUTAR) from REZHAREKET JOIN (Select EVRAKNO,KOD,DOVIZTUTAR=SUM(DOVIZTUTAR) from REZTAHSILAT" + tahsilatFiltre + " Group by EVRAKNO,KOD) REZTAHSILAT on REZHAREKET.EVRAKNO = REZTAHSILAT.EVRAKNO and REZHAREKET.KOD = REZTAHSILAT.KOD" + filtre + " Group by REZHAREKET.KOD, REZHAREKET.EVRAKNO,REZHAREKET.URUNTUR,REZHAREKET.SUBE order by KOD desc", ANAMENUForm.baglanti);
				// A parameter is added only when its clause was built, so the SQL never references
				// a parameter without a value.
				if (tarih1txt.Text != "  /  /")
				{
					// Reorders the dd/MM/yyyy mask text into a yyyyMMdd string: characters 6 to 9
					// give the year, 3 to 4 the month and 0 to 1 the day.
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2));
				}
				if (tarih2txt.Text != "  /  /")
				{
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2));
				}
				// Any failure from here up is reported, and the grid is cleared of its previous
				// rows.
				sqlDataAdapter.Fill(dataTable);
				// Each run binds a new table, replacing the previous rows. The grid columns show
				// data only because their FieldNames match the SQL aliases.
				musterigrid.DataSource = dataTable;
			}
			catch (Exception ex)
			{
				musterigrid.DataSource = null;
				MessageBox.Show(ex.Message);
			}
		}

		private void tarih1txt_Leave(object sender, EventArgs e)
		{
			if (tarih1txt.Text != "  /  /")
			{
				try
				{
					// Only the exception matters here: the parsed value is discarded. Parsing
					// follows the current culture.
					_ = Convert.ToDateTime(tarih1txt.Text);
				}
				catch
				{
					MessageBox.Show("hatalı tarih");
					tarih1txt.Focus();
				}
			}
			// The list is refreshed even after an invalid date; a partly filled mask can then make
			// the Substring calls throw, which is reported.
			gosterbtn_Click(sender, e);
		}

		private void tarih2txt_Leave(object sender, EventArgs e)
		{
			if (tarih2txt.Text != "  /  /")
			{
				try
				{
					_ = Convert.ToDateTime(tarih2txt.Text);
				}
				catch
				{
					MessageBox.Show("hatalı tarih");
					tarih2txt.Focus();
				}
			}
			gosterbtn_Click(sender, e);
		}

		/// <summary>
		/// Presets the range to the whole current month. For example, the first of the month plus
		/// one month, minus one day, lands on the 31st in a 31-day month.
		/// </summary>
		private void center_satis_tahsilat_Load(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			DateTime dateTime = new DateTime(now.Year, now.Month, 1);
			DateTime dateTime2 = dateTime.AddMonths(1).AddDays(-1.0);
			// The "/" in this format and in the "00/00/0000" mask is the culture's date separator,
			// so the text fits the mask.
			tarih1txt.Text = dateTime.ToString("dd/MM/yyyy");
			tarih2txt.Text = dateTime2.ToString("dd/MM/yyyy");
			// Runs the first listing, since no Leave event has fired yet.
			gosterbtn_Click(sender, e);
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			// Shows a print preview of the grid; grd's OptionsPrint settings, such as printing
			// details, apply to it.
			musterigrid.ShowRibbonPrintPreview();
		}

		/// <summary>
		/// When no row is focused, the cell value is null and ToString throws. The empty catch
		/// swallows this, so nothing opens.
		/// </summary>
		private void grd_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				rezervasyon_satis rezervasyon_satis = new rezervasyon_satis();
				rezervasyon_satis.kod = grd.GetFocusedRowCellValue("KOD").ToString();
				// Blocks until the opened form closes. The list is not refreshed afterwards.
				rezervasyon_satis.ShowDialog();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Upper-cases every typed character before any control sees it, using the current
		/// culture's rules.
		/// </summary>
		private void center_satis_tahsilat_KeyPress(object sender, KeyPressEventArgs e)
		{
			string text = e.KeyChar.ToString().ToUpper();
			char[] array = text.ToCharArray();
			e.KeyChar = array[0];
		}

		/// <summary>
		/// Enter and Down move focus forward and Up moves it back, wrapping from the last control
		/// to the first. The form's own Enabled value is passed as tabStopOnly. Escape closes the
		/// form.
		/// </summary>
		private void center_satis_tahsilat_KeyDown(object sender, KeyEventArgs e)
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
		/// Releases the designer components before the base Form cleanup.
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
		/// Designer layout: a top panel holding the two date boxes and two buttons, and the grid
		/// filling the rest. grd is the grid's main view; it is read-only and shows footer sums for
		/// the three amount columns. Its column FieldNames must match the query's aliases (SUBE,
		/// KOD, EVRAKNO, REZERVASYONTUTAR, TAHSILATTUTAR, FARK, URUNTUR); renaming an alias leaves
		/// that column empty. This method must run before any handler, because it creates every
		/// control that the handlers touch.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.center_satis_tahsilat));
			gosterbtn = new DevExpress.XtraEditors.SimpleButton();
			simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			tarih1txt = new System.Windows.Forms.MaskedTextBox();
			label1 = new System.Windows.Forms.Label();
			tarih2txt = new System.Windows.Forms.MaskedTextBox();
			panel1 = new System.Windows.Forms.Panel();
			musterigrid = new DevExpress.XtraGrid.GridControl();
			grd = new DevExpress.XtraGrid.Views.Grid.GridView();
			SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
			KOD = new DevExpress.XtraGrid.Columns.GridColumn();
			EVRAKNO = new DevExpress.XtraGrid.Columns.GridColumn();
			REZERVASYONTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			TAHSILATTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCalcEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			FARK = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCalcEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			grd2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
			TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
			REFERANS = new DevExpress.XtraGrid.Columns.GridColumn();
			ACIKLAMA1 = new DevExpress.XtraGrid.Columns.GridColumn();
			DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
			TUTAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)musterigrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)grd).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit21).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit26).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit27).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit9).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit10).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit11).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit12).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit13).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit14).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit15).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit16).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit17).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit18).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit19).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit20).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit22).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit23).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit24).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit25).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)grd2).BeginInit();
			SuspendLayout();
			gosterbtn.Dock = System.Windows.Forms.DockStyle.Right;
			gosterbtn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("gosterbtn.ImageOptions.Image");
			gosterbtn.Location = new System.Drawing.Point(1156, 0);
			gosterbtn.Name = "gosterbtn";
			gosterbtn.Size = new System.Drawing.Size(91, 45);
			gosterbtn.TabIndex = 6;
			gosterbtn.Text = "GÖSTER";
			gosterbtn.Click += new System.EventHandler(gosterbtn_Click);
			simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
			simpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton2.ImageOptions.Image");
			simpleButton2.Location = new System.Drawing.Point(1115, 0);
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Size = new System.Drawing.Size(41, 45);
			simpleButton2.TabIndex = 5;
			simpleButton2.Click += new System.EventHandler(simpleButton2_Click);
			tarih1txt.Location = new System.Drawing.Point(87, 12);
			tarih1txt.Mask = "00/00/0000";
			tarih1txt.Name = "tarih1txt";
			tarih1txt.Size = new System.Drawing.Size(67, 20);
			tarih1txt.TabIndex = 0;
			tarih1txt.ValidatingType = typeof(System.DateTime);
			tarih1txt.Leave += new System.EventHandler(tarih1txt_Leave);
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.GreenYellow;
			label1.Location = new System.Drawing.Point(8, 15);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(78, 13);
			label1.TabIndex = 557;
			label1.Text = "İŞLEM TARİHİ";
			tarih2txt.Location = new System.Drawing.Point(157, 12);
			tarih2txt.Mask = "00/00/0000";
			tarih2txt.Name = "tarih2txt";
			tarih2txt.Size = new System.Drawing.Size(67, 20);
			tarih2txt.TabIndex = 1;
			tarih2txt.ValidatingType = typeof(System.DateTime);
			tarih2txt.Leave += new System.EventHandler(tarih2txt_Leave);
			panel1.Controls.Add(tarih2txt);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(tarih1txt);
			panel1.Controls.Add(simpleButton2);
			panel1.Controls.Add(gosterbtn);
			panel1.Dock = System.Windows.Forms.DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(1247, 45);
			panel1.TabIndex = 9;
			musterigrid.Dock = System.Windows.Forms.DockStyle.Fill;
			musterigrid.Location = new System.Drawing.Point(0, 45);
			musterigrid.MainView = grd;
			musterigrid.Name = "musterigrid";
			musterigrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit1, repositoryItemMemoEdit1, repositoryItemMemoEdit2, repositoryItemCalcEdit2, repositoryItemCalcEdit3, repositoryItemCalcEdit4, repositoryItemCalcEdit5, repositoryItemCalcEdit6, repositoryItemCalcEdit7, repositoryItemCalcEdit8, repositoryItemCalcEdit9, repositoryItemCalcEdit10, repositoryItemCalcEdit11, repositoryItemCalcEdit12, repositoryItemCalcEdit13, repositoryItemCalcEdit14, repositoryItemCalcEdit15, repositoryItemCalcEdit16, repositoryItemCalcEdit17, repositoryItemCalcEdit18, repositoryItemCalcEdit19, repositoryItemCalcEdit20, repositoryItemCalcEdit21, repositoryItemCalcEdit22, repositoryItemCalcEdit23, repositoryItemCalcEdit24, repositoryItemCalcEdit25, repositoryItemDateEdit1, repositoryItemCalcEdit26, repositoryItemCalcEdit27 });
			musterigrid.Size = new System.Drawing.Size(1247, 594);
			musterigrid.TabIndex = 11;
			musterigrid.UseEmbeddedNavigator = true;
			musterigrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grd, grd2 });
			grd.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			grd.Appearance.FooterPanel.Options.UseBackColor = true;
			grd.Appearance.FooterPanel.Options.UseBorderColor = true;
			grd.Appearance.FooterPanel.Options.UseFont = true;
			grd.Appearance.FooterPanel.Options.UseForeColor = true;
			grd.Appearance.FooterPanel.Options.UseImage = true;
			grd.Appearance.FooterPanel.Options.UseTextOptions = true;
			grd.Appearance.HeaderPanel.Options.UseBackColor = true;
			grd.Appearance.HeaderPanel.Options.UseBorderColor = true;
			grd.Appearance.HeaderPanel.Options.UseFont = true;
			grd.Appearance.HeaderPanel.Options.UseForeColor = true;
			grd.Appearance.HeaderPanel.Options.UseImage = true;
			grd.Appearance.HeaderPanel.Options.UseTextOptions = true;
			grd.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
			grd.AppearancePrint.FooterPanel.Options.UseBackColor = true;
			grd.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
			grd.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
			grd.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
			grd.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
			grd.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			grd.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { SUBE, KOD, EVRAKNO, REZERVASYONTUTAR, TAHSILATTUTAR, FARK, URUNTUR });
			grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			grd.GridControl = musterigrid;
			grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			grd.Name = "grd";
			grd.OptionsBehavior.Editable = false;
			grd.OptionsBehavior.ReadOnly = true;
			grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
			grd.OptionsEditForm.EditFormColumnCount = 1;
			grd.OptionsPrint.ExpandAllDetails = true;
			grd.OptionsPrint.PrintDetails = true;
			grd.OptionsPrint.PrintPreview = true;
			grd.OptionsView.ColumnAutoWidth = false;
			grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			grd.OptionsView.ShowFooter = true;
			grd.OptionsView.ShowGroupPanel = false;
			grd.PaintStyleName = "Skin";
			grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			grd.DoubleClick += new System.EventHandler(grd_DoubleClick);
			SUBE.Caption = "ŞUBE";
			SUBE.FieldName = "SUBE";
			SUBE.Name = "SUBE";
			SUBE.Visible = true;
			SUBE.VisibleIndex = 0;
			SUBE.Width = 60;
			KOD.Caption = "REZERVASYON KODU";
			KOD.FieldName = "KOD";
			KOD.Name = "KOD";
			KOD.Visible = true;
			KOD.VisibleIndex = 1;
			KOD.Width = 70;
			EVRAKNO.Caption = "KONTRAT NUMARASI";
			EVRAKNO.FieldName = "EVRAKNO";
			EVRAKNO.Name = "EVRAKNO";
			EVRAKNO.Visible = true;
			EVRAKNO.VisibleIndex = 2;
			REZERVASYONTUTAR.Caption = "REZERVASYON TUTAR";
			REZERVASYONTUTAR.ColumnEdit = repositoryItemCalcEdit21;
			REZERVASYONTUTAR.DisplayFormat.FormatString = "{0:N2}";
			REZERVASYONTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			REZERVASYONTUTAR.FieldName = "REZERVASYONTUTAR";
			REZERVASYONTUTAR.Name = "REZERVASYONTUTAR";
			REZERVASYONTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REZERVASYONTUTAR", "{0:00}", 0.0) });
			REZERVASYONTUTAR.Tag = 0.0;
			REZERVASYONTUTAR.Visible = true;
			REZERVASYONTUTAR.VisibleIndex = 4;
			REZERVASYONTUTAR.Width = 100;
			repositoryItemCalcEdit21.AutoHeight = false;
			repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
			TAHSILATTUTAR.Caption = "TAHSİLAT TUTAR";
			TAHSILATTUTAR.ColumnEdit = repositoryItemCalcEdit26;
			TAHSILATTUTAR.DisplayFormat.FormatString = "{0:N2}";
			TAHSILATTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			TAHSILATTUTAR.FieldName = "TAHSILATTUTAR";
			TAHSILATTUTAR.Name = "TAHSILATTUTAR";
			TAHSILATTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAHSILATTUTAR", "{0:0.##}", 0.0) });
			TAHSILATTUTAR.Visible = true;
			TAHSILATTUTAR.VisibleIndex = 3;
			repositoryItemCalcEdit26.AutoHeight = false;
			repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";
			FARK.Caption = "FARK TUTARI";
			FARK.ColumnEdit = repositoryItemCalcEdit27;
			FARK.DisplayFormat.FormatString = "{0:N2}";
			FARK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			FARK.FieldName = "FARK";
			FARK.Name = "FARK";
			FARK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FARK", "{0:0.##}", 0.0) });
			FARK.Visible = true;
			FARK.VisibleIndex = 5;
			repositoryItemCalcEdit27.AutoHeight = false;
			repositoryItemCalcEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit27.Name = "repositoryItemCalcEdit27";
			URUNTUR.Caption = "TÜR";
			URUNTUR.FieldName = "URUNTUR";
			URUNTUR.Name = "URUNTUR";
			URUNTUR.Visible = true;
			URUNTUR.VisibleIndex = 6;
			URUNTUR.Width = 90;
			repositoryItemCalcEdit1.AutoHeight = false;
			repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			repositoryItemCalcEdit2.AutoHeight = false;
			repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
			repositoryItemCalcEdit3.AutoHeight = false;
			repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
			repositoryItemCalcEdit4.AutoHeight = false;
			repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
			repositoryItemCalcEdit5.AutoHeight = false;
			repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
			repositoryItemCalcEdit6.AutoHeight = false;
			repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
			repositoryItemCalcEdit7.AutoHeight = false;
			repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
			repositoryItemCalcEdit8.AutoHeight = false;
			repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
			repositoryItemCalcEdit9.AutoHeight = false;
			repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
			repositoryItemCalcEdit10.AutoHeight = false;
			repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
			repositoryItemCalcEdit11.AutoHeight = false;
			repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
			repositoryItemCalcEdit12.AutoHeight = false;
			repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
			repositoryItemCalcEdit13.AutoHeight = false;
			repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
			repositoryItemCalcEdit14.AutoHeight = false;
			repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
			repositoryItemCalcEdit15.AutoHeight = false;
			repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
			repositoryItemCalcEdit16.AutoHeight = false;
			repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
			repositoryItemCalcEdit17.AutoHeight = false;
			repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
			repositoryItemCalcEdit18.AutoHeight = false;
			repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
			repositoryItemCalcEdit19.AutoHeight = false;
			repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
			repositoryItemCalcEdit20.AutoHeight = false;
			repositoryItemCalcEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit20.Name = "repositoryItemCalcEdit20";
			repositoryItemCalcEdit22.AutoHeight = false;
			repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
			repositoryItemCalcEdit23.AutoHeight = false;
			repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
			repositoryItemCalcEdit24.AutoHeight = false;
			repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
			repositoryItemCalcEdit25.AutoHeight = false;
			repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
			repositoryItemDateEdit1.AutoHeight = false;
			repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			grd2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CARIADI, TARIH, REFERANS, ACIKLAMA1, DOVIZ1, TUTAR2 });
			grd2.GridControl = musterigrid;
			grd2.Name = "grd2";
			grd2.OptionsPrint.ExpandAllDetails = true;
			CARIADI.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			CARIADI.AppearanceCell.Options.UseBackColor = true;
			CARIADI.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
			CARIADI.AppearanceHeader.Options.UseBackColor = true;
			CARIADI.Caption = "CARİ,FİRMA,AÇIKLAMA";
			CARIADI.FieldName = "CARIADI";
			CARIADI.Name = "CARIADI";
			CARIADI.Visible = true;
			CARIADI.VisibleIndex = 0;
			CARIADI.Width = 200;
			TARIH.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			TARIH.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			TARIH.AppearanceCell.Options.UseBackColor = true;
			TARIH.AppearanceCell.Options.UseForeColor = true;
			TARIH.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
			TARIH.AppearanceHeader.Options.UseBackColor = true;
			TARIH.Caption = "TARİH";
			TARIH.FieldName = "TARIH";
			TARIH.Name = "TARIH";
			TARIH.Visible = true;
			TARIH.VisibleIndex = 1;
			REFERANS.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			REFERANS.AppearanceCell.Options.UseBackColor = true;
			REFERANS.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
			REFERANS.AppearanceHeader.Options.UseBackColor = true;
			REFERANS.Caption = "FİŞ NO";
			REFERANS.FieldName = "REFERANS";
			REFERANS.Name = "REFERANS";
			REFERANS.Visible = true;
			REFERANS.VisibleIndex = 2;
			ACIKLAMA1.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			ACIKLAMA1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			ACIKLAMA1.AppearanceCell.Options.UseBackColor = true;
			ACIKLAMA1.AppearanceCell.Options.UseForeColor = true;
			ACIKLAMA1.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
			ACIKLAMA1.AppearanceHeader.Options.UseBackColor = true;
			ACIKLAMA1.Caption = "AÇIKLAMA";
			ACIKLAMA1.FieldName = "ACIKLAMA";
			ACIKLAMA1.Name = "ACIKLAMA1";
			DOVIZ1.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			DOVIZ1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			DOVIZ1.AppearanceCell.Options.UseBackColor = true;
			DOVIZ1.AppearanceCell.Options.UseForeColor = true;
			DOVIZ1.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
			DOVIZ1.AppearanceHeader.Options.UseBackColor = true;
			DOVIZ1.Caption = "DÖVİZ";
			DOVIZ1.FieldName = "DOVIZ";
			DOVIZ1.Name = "DOVIZ1";
			DOVIZ1.Visible = true;
			DOVIZ1.VisibleIndex = 3;
			TUTAR2.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			TUTAR2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
			TUTAR2.AppearanceCell.Options.UseBackColor = true;
			TUTAR2.AppearanceCell.Options.UseForeColor = true;
			TUTAR2.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
			TUTAR2.AppearanceHeader.Options.UseBackColor = true;
			TUTAR2.Caption = "TUTAR";
			TUTAR2.ColumnEdit = repositoryItemCalcEdit23;
			TUTAR2.DisplayFormat.FormatString = "{0:N2}";
			TUTAR2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			TUTAR2.FieldName = "TUTAR";
			TUTAR2.Name = "TUTAR2";
			TUTAR2.Visible = true;
			TUTAR2.VisibleIndex = 4;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1247, 639);
			base.Controls.Add(musterigrid);
			base.Controls.Add(panel1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.Name = "center_satis_tahsilat";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "CENTER SATIŞ TAHSİLAT KARŞILAŞTIRMASI";
			base.Load += new System.EventHandler(center_satis_tahsilat_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(center_satis_tahsilat_KeyDown);
			base.KeyPress += new System.Windows.Forms.KeyPressEventHandler(center_satis_tahsilat_KeyPress);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)musterigrid).EndInit();
			((System.ComponentModel.ISupportInitialize)grd).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit21).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit26).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit27).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit9).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit10).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit11).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit12).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit13).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit14).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit15).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit16).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit17).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit18).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit19).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit20).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit22).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit23).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit24).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit25).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)grd2).EndInit();
			ResumeLayout(false);
		}
	}
}
