/*
 * A report window that lists order movements joined with their orders, optionally limited to a
 * date range typed into two masked boxes. On load the boxes get the current Monday-to-Sunday week
 * and the query runs at once. After that, leaving either box or pressing the show button runs it
 * again. Every refresh goes through gosterbtn_Click, which calls data_getir. data_getir closes and
 * reopens the shared ANAMENUForm.baglanti connection, builds the WHERE text from whichever boxes
 * are filled, and binds the resulting table to the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
	public class siparis_hareket_raporu : Form
	{
		public siparis_hareket_raporu()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Closing before opening lets the shared connection be reused whether or not an earlier
		/// caller left it open.
		/// </summary>
		private void data_getir()
		{
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			string text = "";
			string tarih1 = "";
			string tarih2 = "";
			// This exact text counts as an empty box, so no lower bound is applied.
			if (this.tarih1txt.Text != "  /  /")
			{
				// Rearranges the day/month/year box layout into yearmonthday digits, for example
				// "12/34/5678" becomes "56783412".
				tarih1 = this.tarih1txt.Text.Substring(6, 4) + this.tarih1txt.Text.Substring(3, 2) + this.tarih1txt.Text.Substring(0, 2);
				text = " Where HAVUZHAREKET.TARIH >= @tarih1";
			}
			if (this.tarih2txt.Text != "  /  /")
			{
				tarih2 = this.tarih2txt.Text.Substring(6, 4) + this.tarih2txt.Text.Substring(3, 2) + this.tarih2txt.Text.Substring(0, 2);
				if (text == "")
				{
					// The upper bound is the start of the next day, exclusive, so rows at any time
					// on the end day are still included.
					text = " Where HAVUZHAREKET.TARIH < DATEADD(day, 1, CAST(@tarih2 AS datetime))";
				}
				else
				{
					text = text + " and HAVUZHAREKET.TARIH < DATEADD(day, 1, CAST(@tarih2 AS datetime))";
				}
			}
			DataTable dataTable = new DataTable();
			// KALIPADET sums SIPARIS.ADET within each group of order, batch, customer, workshops,
			// user and movement timestamp. Rows are newest first.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select SIPARISNO,SIPARISPARTI,CARIADI,KAYNAKATOLYE,HEDEFATOYLE,HAVUZHAREKET.USERID, SUM(SIPARIS.ADET) as KALIPADET,HAVUZHAREKET.TARIH From SIPARIS  JOIN HAVUZHAREKET on SIPARIS.SIPARISNO = HAVUZHAREKET.FISNO and  SIPARIS.SIPARISPARTI = HAVUZHAREKET.PARTI " + text + " Group by CARIADI, SIPARISNO, SIPARISPARTI, KAYNAKATOLYE, HEDEFATOYLE, HAVUZHAREKET.USERID, HAVUZHAREKET.TARIH order by HAVUZHAREKET.TARIH desc  ", ANAMENUForm.baglanti);
			// Both parameters are added every time, even when the WHERE text does not use them.
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
			sqlDataAdapter.Fill(dataTable);
			this.satisgrid.DataSource = dataTable;
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			// Opens the grid's print preview with the print options set on grd.
			this.satisgrid.ShowRibbonPrintPreview();
		}

		private void gosterbtn_Click(object sender, EventArgs e)
		{
			// Any failure while querying or binding is shown in a message box, prefixed with
			// ANAMENUForm.hatamesaji, instead of being raised.
			try
			{
				this.data_getir();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ANAMENUForm.hatamesaji + ex);
			}
		}

		private void siparis_hareket_raporu_Load(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			// DayOfWeek counts Sunday as 0. On a Wednesday (3), 1-3 = -2 gives Monday and 7-3 = +4
			// gives Sunday. On a Sunday the offsets are +1 and +7, so the range moves to the
			// following week.
			string text = now.AddDays((double)(1 - (int)now.DayOfWeek)).ToString("dd/MM/yyyy");
			string text2 = now.AddDays((double)(7 - (int)now.DayOfWeek)).ToShortDateString();
			this.tarih1txt.Text = text;
			this.tarih2txt.Text = text2;
			this.gosterbtn_Click(sender, e);
		}

		/// <summary>
		/// Both date boxes have their Leave event wired to this handler, so tabbing out of either
		/// box reruns the report.
		/// </summary>
		private void tarih1txt_Leave(object sender, EventArgs e)
		{
			this.gosterbtn_Click(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the layout: a top panel holding the date boxes and two buttons, and a read-only
		/// grid. The grid's eight columns bind by FieldName to the SELECT column names, and
		/// KALIPADET shows a Sum footer.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(siparis_hareket_raporu));
			this.tarih1txt = new MaskedTextBox();
			this.label29 = new Label();
			this.tarih2txt = new MaskedTextBox();
			this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.panel1 = new Panel();
			this.satisgrid = new DevExpress.XtraGrid.GridControl();
			this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.KAYNAKATOLYE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.HEDEFATOYLE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
			this.USERID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.KALIPADET = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.satisgrid).BeginInit();
			((ISupportInitialize)this.grd).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit25).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemMemoEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemMemoEdit2).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit2).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit3).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit4).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit5).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit6).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit7).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit8).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit9).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit10).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit11).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit12).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit13).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit14).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit15).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit16).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit17).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit18).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit19).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit20).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit21).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit22).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit23).BeginInit();
			((ISupportInitialize)this.repositoryItemTimeEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemCalcEdit24).BeginInit();
			this.SuspendLayout();
			// tarih1txt
			this.tarih1txt.Location = new Point(49, 12);
			this.tarih1txt.Mask = "00/00/0000";
			this.tarih1txt.Name = "tarih1txt";
			this.tarih1txt.Size = new Size(67, 20);
			this.tarih1txt.TabIndex = 0;
			this.tarih1txt.ValidatingType = typeof(DateTime);
			this.tarih1txt.Leave += new EventHandler(this.tarih1txt_Leave);
			// label29
			this.label29.AutoSize = true;
			this.label29.BackColor = Color.GreenYellow;
			this.label29.Location = new Point(6, 16);
			this.label29.Name = "label29";
			this.label29.Size = new Size(40, 13);
			this.label29.TabIndex = 322;
			this.label29.Text = "TARİH";
			// tarih2txt
			this.tarih2txt.Location = new Point(122, 13);
			this.tarih2txt.Mask = "00/00/0000";
			this.tarih2txt.Name = "tarih2txt";
			this.tarih2txt.Size = new Size(67, 20);
			this.tarih2txt.TabIndex = 1;
			this.tarih2txt.ValidatingType = typeof(DateTime);
			this.tarih2txt.Leave += new EventHandler(this.tarih1txt_Leave);
			// gosterbtn
			this.gosterbtn.Dock = DockStyle.Right;
			this.gosterbtn.ImageOptions.Image = (Image)resources.GetObject("gosterbtn.ImageOptions.Image");
			this.gosterbtn.Location = new Point(908, 0);
			this.gosterbtn.Name = "gosterbtn";
			this.gosterbtn.Size = new Size(91, 45);
			this.gosterbtn.TabIndex = 325;
			this.gosterbtn.Text = "GÖSTER";
			this.gosterbtn.Click += new EventHandler(this.gosterbtn_Click);
			// simpleButton2
			this.simpleButton2.Dock = DockStyle.Right;
			this.simpleButton2.ImageOptions.Image = (Image)resources.GetObject("simpleButton2.ImageOptions.Image");
			this.simpleButton2.Location = new Point(867, 0);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new Size(41, 45);
			this.simpleButton2.TabIndex = 552;
			this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
			// panel1
			this.panel1.Controls.Add(this.simpleButton2);
			this.panel1.Controls.Add(this.gosterbtn);
			this.panel1.Controls.Add(this.tarih2txt);
			this.panel1.Controls.Add(this.label29);
			this.panel1.Controls.Add(this.tarih1txt);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(999, 45);
			this.panel1.TabIndex = 4;
			// satisgrid
			this.satisgrid.Dock = DockStyle.Fill;
			this.satisgrid.Location = new Point(0, 45);
			this.satisgrid.MainView = this.grd;
			this.satisgrid.Name = "satisgrid";
			this.satisgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemCalcEdit1,
				this.repositoryItemMemoEdit1,
				this.repositoryItemMemoEdit2,
				this.repositoryItemCalcEdit2,
				this.repositoryItemCalcEdit3,
				this.repositoryItemCalcEdit4,
				this.repositoryItemCalcEdit5,
				this.repositoryItemCalcEdit6,
				this.repositoryItemCalcEdit7,
				this.repositoryItemCalcEdit8,
				this.repositoryItemCalcEdit9,
				this.repositoryItemCalcEdit10,
				this.repositoryItemCalcEdit11,
				this.repositoryItemCalcEdit12,
				this.repositoryItemCalcEdit13,
				this.repositoryItemCalcEdit14,
				this.repositoryItemCalcEdit15,
				this.repositoryItemCalcEdit16,
				this.repositoryItemCalcEdit17,
				this.repositoryItemCalcEdit18,
				this.repositoryItemCalcEdit19,
				this.repositoryItemCalcEdit20,
				this.repositoryItemCalcEdit21,
				this.repositoryItemCalcEdit22,
				this.repositoryItemDateEdit1,
				this.repositoryItemCalcEdit23,
				this.repositoryItemTimeEdit1,
				this.repositoryItemCalcEdit24,
				this.repositoryItemCalcEdit25
			});
			this.satisgrid.Size = new Size(999, 588);
			this.satisgrid.TabIndex = 6;
			this.satisgrid.UseEmbeddedNavigator = true;
			this.satisgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.grd
			});
			// grd
			this.grd.Appearance.FooterPanel.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.grd.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grd.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grd.Appearance.FooterPanel.Options.UseFont = true;
			this.grd.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grd.Appearance.FooterPanel.Options.UseImage = true;
			this.grd.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.grd.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grd.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grd.Appearance.HeaderPanel.Options.UseFont = true;
			this.grd.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grd.Appearance.HeaderPanel.Options.UseImage = true;
			this.grd.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grd.AppearancePrint.FooterPanel.BackColor = Color.White;
			this.grd.AppearancePrint.FooterPanel.Options.UseBackColor = true;
			this.grd.AppearancePrint.HeaderPanel.BackColor = Color.White;
			this.grd.AppearancePrint.HeaderPanel.BackColor2 = Color.Silver;
			this.grd.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
			this.grd.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
			this.grd.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grd.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.SIPARISNO,
				this.PARTI,
				this.gridColumn2,
				this.KAYNAKATOLYE,
				this.HEDEFATOYLE,
				this.CARIADI,
				this.USERID,
				this.KALIPADET
			});
			this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.grd.GridControl = this.satisgrid;
			this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.grd.Name = "grd";
			this.grd.OptionsBehavior.Editable = false;
			this.grd.OptionsBehavior.ReadOnly = true;
			this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
			this.grd.OptionsEditForm.EditFormColumnCount = 1;
			this.grd.OptionsPrint.ExpandAllDetails = true;
			this.grd.OptionsPrint.PrintDetails = true;
			this.grd.OptionsPrint.PrintPreview = true;
			this.grd.OptionsPrint.PrintVertLines = false;
			this.grd.OptionsView.ColumnAutoWidth = false;
			this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.grd.OptionsView.ShowFooter = true;
			this.grd.OptionsView.ShowGroupPanel = false;
			this.grd.PaintStyleName = "Skin";
			this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			// SIPARISNO
			this.SIPARISNO.Caption = "SİPARİS NO";
			this.SIPARISNO.FieldName = "SIPARISNO";
			this.SIPARISNO.Name = "SIPARISNO";
			this.SIPARISNO.Visible = true;
			this.SIPARISNO.VisibleIndex = 0;
			this.SIPARISNO.Width = 100;
			// PARTI
			this.PARTI.Caption = ".";
			this.PARTI.FieldName = "SIPARISPARTI";
			this.PARTI.Name = "PARTI";
			this.PARTI.Visible = true;
			this.PARTI.VisibleIndex = 1;
			this.PARTI.Width = 30;
			// gridColumn2
			this.gridColumn2.Caption = "TARİH";
			this.gridColumn2.ColumnEdit = this.repositoryItemDateEdit1;
			this.gridColumn2.DisplayFormat.FormatString = "d";
			this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn2.FieldName = "TARIH";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			this.gridColumn2.Width = 120;
			// repositoryItemDateEdit1
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// KAYNAKATOLYE
			this.KAYNAKATOLYE.Caption = "KAYNAK ATÖLYE";
			this.KAYNAKATOLYE.FieldName = "KAYNAKATOLYE";
			this.KAYNAKATOLYE.Name = "KAYNAKATOLYE";
			this.KAYNAKATOLYE.Visible = true;
			this.KAYNAKATOLYE.VisibleIndex = 3;
			this.KAYNAKATOLYE.Width = 130;
			// HEDEFATOYLE
			this.HEDEFATOYLE.Caption = "HEDEF ATÖLYE";
			this.HEDEFATOYLE.FieldName = "HEDEFATOYLE";
			this.HEDEFATOYLE.Name = "HEDEFATOYLE";
			this.HEDEFATOYLE.Visible = true;
			this.HEDEFATOYLE.VisibleIndex = 4;
			this.HEDEFATOYLE.Width = 130;
			// CARIADI
			this.CARIADI.Caption = "MÜŞTERİ ,FİRMA";
			this.CARIADI.FieldName = "CARIADI";
			this.CARIADI.Name = "CARIADI";
			this.CARIADI.Visible = true;
			this.CARIADI.VisibleIndex = 5;
			this.CARIADI.Width = 220;
			// USERID
			this.USERID.Caption = "İŞLEMİ YAPAN";
			this.USERID.FieldName = "USERID";
			this.USERID.Name = "USERID";
			this.USERID.Visible = true;
			this.USERID.VisibleIndex = 6;
			this.USERID.Width = 100;
			// KALIPADET
			this.KALIPADET.Caption = "KALIP ADET";
			this.KALIPADET.ColumnEdit = this.repositoryItemCalcEdit25;
			this.KALIPADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.KALIPADET.FieldName = "KALIPADET";
			this.KALIPADET.Name = "KALIPADET";
			this.KALIPADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALIPADET", "{0}", 0d)
			});
			this.KALIPADET.Visible = true;
			this.KALIPADET.VisibleIndex = 7;
			this.KALIPADET.Width = 100;
			// repositoryItemCalcEdit25
			this.repositoryItemCalcEdit25.AutoHeight = false;
			this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
			// repositoryItemCalcEdit1
			this.repositoryItemCalcEdit1.AutoHeight = false;
			this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			// repositoryItemMemoEdit1
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// repositoryItemMemoEdit2
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			// repositoryItemCalcEdit2
			this.repositoryItemCalcEdit2.AutoHeight = false;
			this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
			// repositoryItemCalcEdit3
			this.repositoryItemCalcEdit3.AutoHeight = false;
			this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
			// repositoryItemCalcEdit4
			this.repositoryItemCalcEdit4.AutoHeight = false;
			this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
			// repositoryItemCalcEdit5
			this.repositoryItemCalcEdit5.AutoHeight = false;
			this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
			// repositoryItemCalcEdit6
			this.repositoryItemCalcEdit6.AutoHeight = false;
			this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
			// repositoryItemCalcEdit7
			this.repositoryItemCalcEdit7.AutoHeight = false;
			this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
			// repositoryItemCalcEdit8
			this.repositoryItemCalcEdit8.AutoHeight = false;
			this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
			// repositoryItemCalcEdit9
			this.repositoryItemCalcEdit9.AutoHeight = false;
			this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
			// repositoryItemCalcEdit10
			this.repositoryItemCalcEdit10.AutoHeight = false;
			this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
			// repositoryItemCalcEdit11
			this.repositoryItemCalcEdit11.AutoHeight = false;
			this.repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
			// repositoryItemCalcEdit12
			this.repositoryItemCalcEdit12.AutoHeight = false;
			this.repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
			// repositoryItemCalcEdit13
			this.repositoryItemCalcEdit13.AutoHeight = false;
			this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
			// repositoryItemCalcEdit14
			this.repositoryItemCalcEdit14.AutoHeight = false;
			this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
			// repositoryItemCalcEdit15
			this.repositoryItemCalcEdit15.AutoHeight = false;
			this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
			// repositoryItemCalcEdit16
			this.repositoryItemCalcEdit16.AutoHeight = false;
			this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
			// repositoryItemCalcEdit17
			this.repositoryItemCalcEdit17.AutoHeight = false;
			this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
			// repositoryItemCalcEdit18
			this.repositoryItemCalcEdit18.AutoHeight = false;
			this.repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
			// repositoryItemCalcEdit19
			this.repositoryItemCalcEdit19.AutoHeight = false;
			this.repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
			// repositoryItemCalcEdit20
			this.repositoryItemCalcEdit20.AutoHeight = false;
			this.repositoryItemCalcEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit20.Name = "repositoryItemCalcEdit20";
			// repositoryItemCalcEdit21
			this.repositoryItemCalcEdit21.AutoHeight = false;
			this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
			// repositoryItemCalcEdit22
			this.repositoryItemCalcEdit22.AutoHeight = false;
			this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
			// repositoryItemCalcEdit23
			this.repositoryItemCalcEdit23.AutoHeight = false;
			this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
			// repositoryItemTimeEdit1
			this.repositoryItemTimeEdit1.AutoHeight = false;
			this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
			// repositoryItemCalcEdit24
			this.repositoryItemCalcEdit24.AutoHeight = false;
			this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
			// siparis_hareket_raporu
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(999, 633);
			this.Controls.Add(this.satisgrid);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "siparis_hareket_raporu";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "SİPARİŞ HAREKET RAPORU";
			this.Load += new EventHandler(this.siparis_hareket_raporu_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.satisgrid).EndInit();
			((ISupportInitialize)this.grd).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit25).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemMemoEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemMemoEdit2).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit2).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit3).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit4).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit5).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit6).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit7).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit8).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit9).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit10).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit11).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit12).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit13).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit14).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit15).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit16).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit17).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit18).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit19).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit20).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit21).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit22).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit23).EndInit();
			((ISupportInitialize)this.repositoryItemTimeEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemCalcEdit24).EndInit();
			this.ResumeLayout(false);
		}

		private MaskedTextBox tarih1txt;

		private Label label29;

		private MaskedTextBox tarih2txt;

		private DevExpress.XtraEditors.SimpleButton gosterbtn;

		private DevExpress.XtraEditors.SimpleButton simpleButton2;

		private Panel panel1;

		/// <summary>
		/// Its DataSource is replaced by a fresh DataTable on each refresh, so renaming a SELECT
		/// column stops the matching grid column from filling.
		/// </summary>
		private DevExpress.XtraGrid.GridControl satisgrid;

		private DevExpress.XtraGrid.Views.Grid.GridView grd;

		private DevExpress.XtraGrid.Columns.GridColumn SIPARISNO;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

		private DevExpress.XtraGrid.Columns.GridColumn PARTI;

		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;

		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;

		private DevExpress.XtraGrid.Columns.GridColumn KAYNAKATOLYE;

		private DevExpress.XtraGrid.Columns.GridColumn USERID;

		private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;

		private DevExpress.XtraGrid.Columns.GridColumn CARIADI;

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

		private DevExpress.XtraGrid.Columns.GridColumn HEDEFATOYLE;

		private DevExpress.XtraGrid.Columns.GridColumn KALIPADET;

		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;

		private IContainer components = null;
	}
}
