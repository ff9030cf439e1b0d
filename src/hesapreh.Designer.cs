namespace FENSAZO
{
    partial class hesapreh : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.hesapreh));
            this.kasagrd = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KOD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.Sec = new System.Windows.Forms.Button();
            this.bultxt = new DevExpress.XtraEditors.TextEdit();

            ((System.ComponentModel.ISupportInitialize)kasagrd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)bultxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kasagrd
            // 
            resources.ApplyResources(kasagrd, "kasagrd");
            this.kasagrd.MainView = this.grd;
            this.kasagrd.Name = "kasagrd";
            this.kasagrd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9});
            this.kasagrd.UseEmbeddedNavigator = true;
            this.kasagrd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            this.kasagrd.DoubleClick += new System.EventHandler(this.Sec_Click);
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KOD1,
            this.ACIKLAMA});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.kasagrd;
            resources.ApplyResources(this.grd, "grd");
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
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
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.grd.OptionsView.AutoCalcPreviewLineCount = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.grd.OptionsView.RowAutoHeight = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grd_FocusedRowChanged);
            // 
            // KOD1
            // 
            resources.ApplyResources(this.KOD1, "KOD1");
            this.KOD1.FieldName = "KOD";
            this.KOD1.Name = "KOD1";
            // 
            // ACIKLAMA
            // 
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.FieldName = "ACIKLAMA";
            this.ACIKLAMA.Name = "ACIKLAMA";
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
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCalcEdit3
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit3.Buttons"))))});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit4
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit4.Buttons"))))});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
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
            // repositoryItemCalcEdit7
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit7, "repositoryItemCalcEdit7");
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit7.Buttons"))))});
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // repositoryItemCalcEdit8
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit8, "repositoryItemCalcEdit8");
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit8.Buttons"))))});
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // repositoryItemCalcEdit9
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit9, "repositoryItemCalcEdit9");
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit9.Buttons"))))});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Sec
            // 
            resources.ApplyResources(this.Sec, "Sec");
            this.Sec.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Sec.Name = "Sec";
            this.Sec.UseVisualStyleBackColor = true;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // bultxt
            // 
            resources.ApplyResources(this.bultxt, "bultxt");
            this.bultxt.Name = "bultxt";

            // 
            // hesapreh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.bultxt);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasagrd);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hesapreh";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.masrafreh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masrafreh_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hesapreh_KeyPress);
            ((System.ComponentModel.ISupportInitialize)kasagrd).EndInit();
            ((System.ComponentModel.ISupportInitialize)grd).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)((System.ComponentModel.ISupportInitialize)bultxt.Properties)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion
    }
}
