namespace FENSAZO
{
partial class maden_ozgul
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(maden_ozgul));
		this.label1 = new System.Windows.Forms.Label();
		this.turtxt = new System.Windows.Forms.ComboBox();
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
		this.ekle = new DevExpress.XtraEditors.SimpleButton();
		this.madengrid = new DevExpress.XtraGrid.GridControl();
		this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.ANATUR = new DevExpress.XtraGrid.Columns.GridColumn();
		this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ORAN = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.OZGUL = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
		this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		this.orantxt = new DevExpress.XtraEditors.CalcEdit();
		this.ozgultxt = new DevExpress.XtraEditors.CalcEdit();
		((System.ComponentModel.ISupportInitialize)(this.madengrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.orantxt.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ozgultxt.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// label1
		// 
		resources.ApplyResources(this.label1, "label1");
		this.label1.BackColor = System.Drawing.Color.GreenYellow;
		this.label1.Name = "label1";
		// 
		// turtxt
		// 
		this.turtxt.FormattingEnabled = true;
		resources.ApplyResources(this.turtxt, "turtxt");
		this.turtxt.Name = "turtxt";
		this.turtxt.Leave += new System.EventHandler(this.turtxt_Leave);
		// 
		// label2
		// 
		resources.ApplyResources(this.label2, "label2");
		this.label2.BackColor = System.Drawing.Color.GreenYellow;
		this.label2.Name = "label2";
		// 
		// label3
		// 
		resources.ApplyResources(this.label3, "label3");
		this.label3.BackColor = System.Drawing.Color.GreenYellow;
		this.label3.Name = "label3";
		// 
		// simpleButton27
		// 
		resources.ApplyResources(this.simpleButton27, "simpleButton27");
		this.simpleButton27.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton27.ImageOptions.Image")));
		this.simpleButton27.Name = "simpleButton27";
		this.simpleButton27.TabStop = false;
		this.simpleButton27.Click += new System.EventHandler(this.simpleButton27_Click);
		// 
		// ekle
		// 
		resources.ApplyResources(this.ekle, "ekle");
		this.ekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ekle.ImageOptions.Image")));
		this.ekle.Name = "ekle";
		this.ekle.Click += new System.EventHandler(this.ekle_Click);
		// 
		// madengrid
		// 
		resources.ApplyResources(this.madengrid, "madengrid");
		this.madengrid.MainView = this.grd;
		this.madengrid.Name = "madengrid";
		this.madengrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8});
		this.madengrid.UseEmbeddedNavigator = true;
		this.madengrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
		// 
		// grd
		// 
		this.grd.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("grd.Appearance.FixedLine.BackColor")));
		this.grd.Appearance.FixedLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("grd.Appearance.FixedLine.BorderColor")));
		this.grd.Appearance.FixedLine.Options.UseBackColor = true;
		this.grd.Appearance.FixedLine.Options.UseBorderColor = true;
		this.grd.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("grd.Appearance.HeaderPanel.BackColor")));
		this.grd.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("grd.Appearance.HeaderPanel.BackColor2")));
		this.grd.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("grd.Appearance.HeaderPanel.BorderColor")));
		this.grd.Appearance.HeaderPanel.Options.UseBackColor = true;
		this.grd.Appearance.HeaderPanel.Options.UseBorderColor = true;
		this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ANATUR,
            this.TUR,
            this.ORAN,
            this.OZGUL});
		this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
		this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
		this.grd.GridControl = this.madengrid;
		resources.ApplyResources(this.grd, "grd");
		this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
		this.grd.Name = "grd";
		this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
		this.grd.OptionsEditForm.EditFormColumnCount = 1;
		this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
		this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
		this.grd.OptionsFind.FindNullPrompt = "";
		this.grd.OptionsFind.SearchInPreview = true;
		this.grd.OptionsFind.ShowClearButton = false;
		this.grd.OptionsFind.ShowFindButton = false;
		this.grd.OptionsPrint.PrintFooter = false;
		this.grd.OptionsPrint.PrintGroupFooter = false;
		this.grd.OptionsPrint.PrintVertLines = false;
		this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
		this.grd.OptionsView.AutoCalcPreviewLineCount = true;
		this.grd.OptionsView.ColumnAutoWidth = false;
		this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
		this.grd.OptionsView.RowAutoHeight = true;
		this.grd.OptionsView.ShowColumnHeaders = false;
		this.grd.OptionsView.ShowFooter = true;
		this.grd.OptionsView.ShowGroupedColumns = true;
		this.grd.OptionsView.ShowGroupPanel = false;
		this.grd.PaintStyleName = "Skin";
		this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
		// 
		// ANATUR
		// 
		this.ANATUR.FieldName = "ANATUR";
		resources.ApplyResources(this.ANATUR, "ANATUR");
		this.ANATUR.Name = "ANATUR";
		// 
		// TUR
		// 
		this.TUR.FieldName = "TUR";
		resources.ApplyResources(this.TUR, "TUR");
		this.TUR.Name = "TUR";
		this.TUR.OptionsColumn.FixedWidth = true;
		this.TUR.OptionsColumn.ReadOnly = true;
		// 
		// ORAN
		// 
		this.ORAN.ColumnEdit = this.repositoryItemCalcEdit4;
		this.ORAN.DisplayFormat.FormatString = "{0:N4}";
		this.ORAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ORAN.FieldName = "ORAN";
		resources.ApplyResources(this.ORAN, "ORAN");
		this.ORAN.Name = "ORAN";
		this.ORAN.OptionsColumn.ReadOnly = true;
		this.ORAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("ORAN.Summary"))), resources.GetString("ORAN.Summary1"), resources.GetString("ORAN.Summary2"), ((object)(resources.GetObject("ORAN.Summary3"))))});
		// 
		// repositoryItemCalcEdit4
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
		this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit4.Buttons"))))});
		this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
		// 
		// OZGUL
		// 
		this.OZGUL.ColumnEdit = this.repositoryItemCalcEdit7;
		this.OZGUL.DisplayFormat.FormatString = "{0:N3}";
		this.OZGUL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.OZGUL.FieldName = "OZGUL";
		resources.ApplyResources(this.OZGUL, "OZGUL");
		this.OZGUL.Name = "OZGUL";
		// 
		// repositoryItemCalcEdit7
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit7, "repositoryItemCalcEdit7");
		this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit7.Buttons"))))});
		this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
		// 
		// repositoryItemCalcEdit1
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
		this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))))});
		this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
		// 
		// repositoryItemMemoEdit1
		// 
		this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
		// 
		// repositoryItemCalcEdit2
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
		this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit2.Buttons"))))});
		this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
		// 
		// repositoryItemCalcEdit3
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
		this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit3.Buttons"))))});
		this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
		// 
		// repositoryItemCalcEdit5
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit5, "repositoryItemCalcEdit5");
		this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit5.Buttons"))))});
		this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
		// 
		// repositoryItemCalcEdit6
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit6, "repositoryItemCalcEdit6");
		this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit6.Buttons"))))});
		this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
		// 
		// repositoryItemCalcEdit8
		// 
		resources.ApplyResources(this.repositoryItemCalcEdit8, "repositoryItemCalcEdit8");
		this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit8.Buttons"))))});
		this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
		// 
		// orantxt
		// 
		resources.ApplyResources(this.orantxt, "orantxt");
		this.orantxt.Name = "orantxt";
		this.orantxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("orantxt.Properties.Buttons"))))});
		this.orantxt.Properties.Mask.EditMask = resources.GetString("orantxt.Properties.Mask.EditMask");
		this.orantxt.Leave += new System.EventHandler(this.orantxt_Leave);
		// 
		// ozgultxt
		// 
		resources.ApplyResources(this.ozgultxt, "ozgultxt");
		this.ozgultxt.Name = "ozgultxt";
		this.ozgultxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ozgultxt.Properties.Buttons"))))});
		this.ozgultxt.Properties.Mask.EditMask = resources.GetString("ozgultxt.Properties.Mask.EditMask");
		this.ozgultxt.Properties.ReadOnly = true;
		// 
		// maden_ozgul
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.madengrid);
		this.Controls.Add(this.simpleButton27);
		this.Controls.Add(this.ekle);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.turtxt);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.orantxt);
		this.Controls.Add(this.ozgultxt);
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "maden_ozgul";
		this.ShowIcon = false;
		this.Load += new System.EventHandler(this.maden_ozgul_Load);
		((System.ComponentModel.ISupportInitialize)(this.madengrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.orantxt.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ozgultxt.Properties)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ComboBox turtxt;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private DevExpress.XtraEditors.SimpleButton simpleButton27;
	private DevExpress.XtraEditors.SimpleButton ekle;
	private DevExpress.XtraGrid.GridControl madengrid;
	private DevExpress.XtraGrid.Views.Grid.GridView grd;
	private DevExpress.XtraGrid.Columns.GridColumn TUR;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
	private DevExpress.XtraGrid.Columns.GridColumn ORAN;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
	private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
	private DevExpress.XtraGrid.Columns.GridColumn OZGUL;
	private DevExpress.XtraGrid.Columns.GridColumn ANATUR;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
	private DevExpress.XtraEditors.CalcEdit orantxt;
	private DevExpress.XtraEditors.CalcEdit ozgultxt;
	private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
	#endregion
}
}
