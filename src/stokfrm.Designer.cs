namespace FENSAZO
{
    partial class stokfrm
    {
        /// <summary>
        /// InitializeComponent: FENSAZO.stokfrm adlı formun tüm giriş/grid/kontrol alanlarını oluşturur ve yerleştirir.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(stokfrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            hesapsec = new System.Windows.Forms.Button();
            aciklamatxt = new System.Windows.Forms.TextBox();
            kodtxt = new System.Windows.Forms.TextBox();
            renktxt = new System.Windows.Forms.ComboBox();
            safliktxt = new System.Windows.Forms.ComboBox();
            kesimtxt = new System.Windows.Forms.ComboBox();
            doviztxt = new System.Windows.Forms.ComboBox();
            satisfiyattxt = new System.Windows.Forms.TextBox();
            cinstxt = new System.Windows.Forms.ComboBox();
            ailetxt = new System.Windows.Forms.ComboBox();
            turtxt = new System.Windows.Forms.ComboBox();
            sertifikanotxt = new System.Windows.Forms.TextBox();
            elekboyutxt = new System.Windows.Forms.TextBox();
            tedarikcikodutxt = new System.Windows.Forms.TextBox();
            labratuvartxt = new System.Windows.Forms.ComboBox();
            hammaddetxt = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            atafiyattxt = new System.Windows.Forms.TextBox();
            kisakodutxt = new System.Windows.Forms.TextBox();
            packing1txt = new System.Windows.Forms.TextBox();
            takipseklitxt = new System.Windows.Forms.ComboBox();
            stokdurgrid = new System.Windows.Forms.DataGridView();
            SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GGIREN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CGIREN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GCIKAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CCIKAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GMEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CMEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            resim = new System.Windows.Forms.PictureBox();
            grup4txt = new System.Windows.Forms.ComboBox();
            grup3txt = new System.Windows.Forms.ComboBox();
            grup2txt = new System.Windows.Forms.ComboBox();
            grup1txt = new System.Windows.Forms.ComboBox();
            alislbl = new System.Windows.Forms.Label();
            satislbl = new System.Windows.Forms.Label();
            atalbl = new System.Windows.Forms.Label();
            siranotxt = new System.Windows.Forms.TextBox();
            azemitxt = new System.Windows.Forms.TextBox();
            asgaritxt = new System.Windows.Forms.TextBox();
            carpantxt = new System.Windows.Forms.TextBox();
            birim2txt = new System.Windows.Forms.ComboBox();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            kapat = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            Yeni = new DevExpress.XtraEditors.SimpleButton();
            simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            carikodtxt = new System.Windows.Forms.TextBox();
            kisaunvantxt = new System.Windows.Forms.ComboBox();
            departmantxt = new System.Windows.Forms.ComboBox();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            miktartxt = new DevExpress.XtraEditors.CalcEdit();
            label4 = new System.Windows.Forms.Label();
            yuksekliktxt = new DevExpress.XtraEditors.CalcEdit();
            uzunluktxt = new DevExpress.XtraEditors.CalcEdit();
            genisliktxt = new DevExpress.XtraEditors.CalcEdit();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            parlamatxt = new System.Windows.Forms.TextBox();
            oranlartxt = new System.Windows.Forms.TextBox();
            florasantxt = new System.Windows.Forms.TextBox();
            simetritxt = new System.Windows.Forms.TextBox();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            mamulcarpantxt = new System.Windows.Forms.TextBox();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            etiket = new DevExpress.XtraEditors.SimpleButton();
            simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            uretbtn = new System.Windows.Forms.Button();
            agacpanel = new System.Windows.Forms.GroupBox();
            uttutartxt = new DevExpress.XtraEditors.CalcEdit();
            umiktartxt = new DevExpress.XtraEditors.CalcEdit();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            ukisaunvantxt = new System.Windows.Forms.ComboBox();
            uretimgrid = new DevExpress.XtraGrid.GridControl();
            grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            silbtn = new DevExpress.XtraEditors.SimpleButton();
            eklebtn = new DevExpress.XtraEditors.SimpleButton();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            Uislemtiptxt = new System.Windows.Forms.ComboBox();
            uaciklamatxt = new System.Windows.Forms.TextBox();
            udoviztxt = new System.Windows.Forms.ComboBox();
            ukodtxt = new DevExpress.XtraEditors.ComboBoxEdit();
            alisfiyattxt = new DevExpress.XtraEditors.CalcEdit();
            simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)stokdurgrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)resim).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)miktartxt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)yuksekliktxt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uzunluktxt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)genisliktxt.Properties).BeginInit();
            agacpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uttutartxt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)umiktartxt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uretimgrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ukodtxt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)alisfiyattxt.Properties).BeginInit();
            SuspendLayout();
            // 
            // hesapsec
            // 
            resources.ApplyResources(hesapsec, "hesapsec");
            hesapsec.Name = "hesapsec";
            hesapsec.TabStop = false;
            hesapsec.UseVisualStyleBackColor = true;
            hesapsec.Click += hesapsec_Click;
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(aciklamatxt, "aciklamatxt");
            aciklamatxt.Name = "aciklamatxt";
            // 
            // kodtxt
            // 
            resources.ApplyResources(kodtxt, "kodtxt");
            kodtxt.Name = "kodtxt";
            kodtxt.KeyDown += kodtxt_KeyDown;
            kodtxt.Leave += kodtxt_Leave;
            // 
            // renktxt
            // 
            renktxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            renktxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            renktxt.FormattingEnabled = true;
            resources.ApplyResources(renktxt, "renktxt");
            renktxt.Name = "renktxt";
            // 
            // safliktxt
            // 
            safliktxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            safliktxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            safliktxt.FormattingEnabled = true;
            resources.ApplyResources(safliktxt, "safliktxt");
            safliktxt.Name = "safliktxt";
            // 
            // kesimtxt
            // 
            kesimtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            kesimtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            kesimtxt.FormattingEnabled = true;
            resources.ApplyResources(kesimtxt, "kesimtxt");
            kesimtxt.Name = "kesimtxt";
            // 
            // doviztxt
            // 
            doviztxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            doviztxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            doviztxt.FormattingEnabled = true;
            doviztxt.Items.AddRange(new object[] { resources.GetString("doviztxt.Items"), resources.GetString("doviztxt.Items1"), resources.GetString("doviztxt.Items2"), resources.GetString("doviztxt.Items3"), resources.GetString("doviztxt.Items4") });
            resources.ApplyResources(doviztxt, "doviztxt");
            doviztxt.Name = "doviztxt";
            // 
            // satisfiyattxt
            // 
            resources.ApplyResources(satisfiyattxt, "satisfiyattxt");
            satisfiyattxt.Name = "satisfiyattxt";
            satisfiyattxt.Leave += satisfiyattxt_Leave;
            // 
            // cinstxt
            // 
            cinstxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cinstxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cinstxt.FormattingEnabled = true;
            resources.ApplyResources(cinstxt, "cinstxt");
            cinstxt.Name = "cinstxt";
            cinstxt.Leave += cinstxt_Leave;
            // 
            // ailetxt
            // 
            ailetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            ailetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(ailetxt, "ailetxt");
            ailetxt.FormattingEnabled = true;
            ailetxt.Name = "ailetxt";
            ailetxt.Leave += ailetxt_Leave;
            // 
            // turtxt
            // 
            turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            turtxt.FormattingEnabled = true;
            resources.ApplyResources(turtxt, "turtxt");
            turtxt.Name = "turtxt";
            turtxt.Leave += turtxt_Leave;
            // 
            // sertifikanotxt
            // 
            resources.ApplyResources(sertifikanotxt, "sertifikanotxt");
            sertifikanotxt.Name = "sertifikanotxt";
            // 
            // elekboyutxt
            // 
            resources.ApplyResources(elekboyutxt, "elekboyutxt");
            elekboyutxt.Name = "elekboyutxt";
            // 
            // tedarikcikodutxt
            // 
            resources.ApplyResources(tedarikcikodutxt, "tedarikcikodutxt");
            tedarikcikodutxt.Name = "tedarikcikodutxt";
            // 
            // labratuvartxt
            // 
            labratuvartxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            labratuvartxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            labratuvartxt.FormattingEnabled = true;
            labratuvartxt.Items.AddRange(new object[] { resources.GetString("labratuvartxt.Items"), resources.GetString("labratuvartxt.Items1") });
            resources.ApplyResources(labratuvartxt, "labratuvartxt");
            labratuvartxt.Name = "labratuvartxt";
            // 
            // hammaddetxt
            // 
            resources.ApplyResources(hammaddetxt, "hammaddetxt");
            hammaddetxt.Name = "hammaddetxt";
            hammaddetxt.KeyDown += hammaddetxt_KeyDown;
            hammaddetxt.Leave += kasatxt_Leave;
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.TabStop = false;
            button1.UseCompatibleTextRendering = true;
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // atafiyattxt
            // 
            resources.ApplyResources(atafiyattxt, "atafiyattxt");
            atafiyattxt.Name = "atafiyattxt";
            atafiyattxt.Leave += atafiyattxt_Leave;
            // 
            // kisakodutxt
            // 
            resources.ApplyResources(kisakodutxt, "kisakodutxt");
            kisakodutxt.Name = "kisakodutxt";
            // 
            // packing1txt
            // 
            resources.ApplyResources(packing1txt, "packing1txt");
            packing1txt.Name = "packing1txt";
            // 
            // takipseklitxt
            // 
            takipseklitxt.AllowDrop = true;
            takipseklitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            takipseklitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            takipseklitxt.FormattingEnabled = true;
            takipseklitxt.Items.AddRange(new object[] { resources.GetString("takipseklitxt.Items"), resources.GetString("takipseklitxt.Items1"), resources.GetString("takipseklitxt.Items2"), resources.GetString("takipseklitxt.Items3"), resources.GetString("takipseklitxt.Items4"), resources.GetString("takipseklitxt.Items5") });
            resources.ApplyResources(takipseklitxt, "takipseklitxt");
            takipseklitxt.Name = "takipseklitxt";
            takipseklitxt.Sorted = true;
            takipseklitxt.Leave += takipseklitxt_Leave;
            // 
            // stokdurgrid
            // 
            stokdurgrid.AllowUserToAddRows = false;
            stokdurgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            stokdurgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            stokdurgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            stokdurgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            stokdurgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            stokdurgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            stokdurgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { SUBE, GGIREN, CGIREN, GCIKAN, CCIKAN, GMEVCUT, CMEVCUT });
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            stokdurgrid.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(stokdurgrid, "stokdurgrid");
            stokdurgrid.Name = "stokdurgrid";
            stokdurgrid.ReadOnly = true;
            stokdurgrid.RowHeadersVisible = false;
            stokdurgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // SUBE
            // 
            SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(SUBE, "SUBE");
            SUBE.Name = "SUBE";
            SUBE.ReadOnly = true;
            // 
            // GGIREN
            // 
            GGIREN.DataPropertyName = "GGIREN";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = null;
            GGIREN.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(GGIREN, "GGIREN");
            GGIREN.Name = "GGIREN";
            GGIREN.ReadOnly = true;
            // 
            // CGIREN
            // 
            CGIREN.DataPropertyName = "CGIREN";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            CGIREN.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(CGIREN, "CGIREN");
            CGIREN.Name = "CGIREN";
            CGIREN.ReadOnly = true;
            // 
            // GCIKAN
            // 
            GCIKAN.DataPropertyName = "GCIKAN";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = null;
            GCIKAN.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(GCIKAN, "GCIKAN");
            GCIKAN.Name = "GCIKAN";
            GCIKAN.ReadOnly = true;
            // 
            // CCIKAN
            // 
            CCIKAN.DataPropertyName = "CCIKAN";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N4";
            CCIKAN.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(CCIKAN, "CCIKAN");
            CCIKAN.Name = "CCIKAN";
            CCIKAN.ReadOnly = true;
            // 
            // GMEVCUT
            // 
            GMEVCUT.DataPropertyName = "GMEVCUT";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            dataGridViewCellStyle13.NullValue = null;
            GMEVCUT.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(GMEVCUT, "GMEVCUT");
            GMEVCUT.Name = "GMEVCUT";
            GMEVCUT.ReadOnly = true;
            // 
            // CMEVCUT
            // 
            CMEVCUT.DataPropertyName = "CMEVCUT";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N4";
            CMEVCUT.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(CMEVCUT, "CMEVCUT");
            CMEVCUT.Name = "CMEVCUT";
            CMEVCUT.ReadOnly = true;
            // 
            // resim
            // 
            resources.ApplyResources(resim, "resim");
            resim.Name = "resim";
            resim.TabStop = false;
            // 
            // grup4txt
            // 
            grup4txt.FormattingEnabled = true;
            resources.ApplyResources(grup4txt, "grup4txt");
            grup4txt.Name = "grup4txt";
            // 
            // grup3txt
            // 
            grup3txt.FormattingEnabled = true;
            resources.ApplyResources(grup3txt, "grup3txt");
            grup3txt.Name = "grup3txt";
            // 
            // grup2txt
            // 
            grup2txt.FormattingEnabled = true;
            resources.ApplyResources(grup2txt, "grup2txt");
            grup2txt.Name = "grup2txt";
            // 
            // grup1txt
            // 
            grup1txt.FormattingEnabled = true;
            resources.ApplyResources(grup1txt, "grup1txt");
            grup1txt.Name = "grup1txt";
            // 
            // alislbl
            // 
            resources.ApplyResources(alislbl, "alislbl");
            alislbl.Name = "alislbl";
            // 
            // satislbl
            // 
            resources.ApplyResources(satislbl, "satislbl");
            satislbl.Name = "satislbl";
            // 
            // atalbl
            // 
            resources.ApplyResources(atalbl, "atalbl");
            atalbl.Name = "atalbl";
            // 
            // siranotxt
            // 
            siranotxt.ForeColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(siranotxt, "siranotxt");
            siranotxt.Name = "siranotxt";
            siranotxt.ReadOnly = true;
            // 
            // azemitxt
            // 
            resources.ApplyResources(azemitxt, "azemitxt");
            azemitxt.Name = "azemitxt";
            azemitxt.Leave += azemitxt_Leave;
            // 
            // asgaritxt
            // 
            resources.ApplyResources(asgaritxt, "asgaritxt");
            asgaritxt.Name = "asgaritxt";
            asgaritxt.Leave += asgaritxt_Leave;
            // 
            // carpantxt
            // 
            resources.ApplyResources(carpantxt, "carpantxt");
            carpantxt.Name = "carpantxt";
            carpantxt.Leave += carpantxt_Leave;
            // 
            // birim2txt
            // 
            resources.ApplyResources(birim2txt, "birim2txt");
            birim2txt.FormattingEnabled = true;
            birim2txt.Items.AddRange(new object[] { resources.GetString("birim2txt.Items") });
            birim2txt.Name = "birim2txt";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl1.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl1.Appearance.BackColor2");
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl1.Appearance.Options.UseBackColor = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl1.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BackColor = System.Drawing.Color.Gold;
            labelControl2.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl2.Appearance.BackColor2");
            labelControl2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl2.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl2.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl3.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl3.Appearance.BackColor2");
            labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl3.Appearance.Options.UseBackColor = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl3.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl3.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl4.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl4.Appearance.BackColor2");
            labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl4.Appearance.Options.UseBackColor = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl4.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl4.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl5.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl5.Appearance.BackColor2");
            labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl5.Appearance.Options.UseBackColor = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl5.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl5.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl6.Appearance.Options.UseBackColor = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl6.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl6.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl7.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl7.Appearance.BackColor2");
            labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl7.Appearance.Options.UseBackColor = true;
            labelControl7.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl7.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl7.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl8.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl8.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl8.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl8.Name = "labelControl8";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl10.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl10, "labelControl10");
            labelControl10.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl10.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl10.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl11.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl11.Appearance.BackColor2");
            labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl11.Appearance.Options.UseBackColor = true;
            labelControl11.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl11, "labelControl11");
            labelControl11.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl11.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl11.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl12.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl12.Appearance.BackColor2");
            labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl12.Appearance.Options.UseBackColor = true;
            labelControl12.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl12, "labelControl12");
            labelControl12.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl12.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl12.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            labelControl13.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl13.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl13.Appearance.BackColor2");
            labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl13.Appearance.Options.UseBackColor = true;
            labelControl13.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl13, "labelControl13");
            labelControl13.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl13.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl13.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl13.Name = "labelControl13";
            // 
            // labelControl14
            // 
            labelControl14.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl14.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl14, "labelControl14");
            labelControl14.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl14.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl14.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl14.Name = "labelControl14";
            // 
            // labelControl15
            // 
            labelControl15.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl15.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl15, "labelControl15");
            labelControl15.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl15.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl15.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl15.Name = "labelControl15";
            // 
            // labelControl16
            // 
            labelControl16.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl16.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl16, "labelControl16");
            labelControl16.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl16.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl16.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl16.Name = "labelControl16";
            // 
            // labelControl17
            // 
            labelControl17.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl17.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl17.Appearance.BackColor2");
            labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl17.Appearance.Options.UseBackColor = true;
            labelControl17.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl17, "labelControl17");
            labelControl17.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl17.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl17.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            labelControl18.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl18.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl18, "labelControl18");
            labelControl18.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl18.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl18.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl18.Name = "labelControl18";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.BackColor = System.Drawing.Color.Aqua;
            labelControl19.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl19, "labelControl19");
            labelControl19.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl19.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl19.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl19.Name = "labelControl19";
            // 
            // labelControl20
            // 
            labelControl20.Appearance.BackColor = System.Drawing.Color.Aqua;
            labelControl20.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl20, "labelControl20");
            labelControl20.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl20.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl20.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl20.Name = "labelControl20";
            // 
            // labelControl21
            // 
            labelControl21.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl21.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl21.Appearance.BackColor2");
            labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl21.Appearance.Options.UseBackColor = true;
            labelControl21.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl21, "labelControl21");
            labelControl21.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl21.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl21.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl21.Name = "labelControl21";
            // 
            // labelControl22
            // 
            labelControl22.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl22.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl22, "labelControl22");
            labelControl22.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl22.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl22.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl22.Name = "labelControl22";
            // 
            // labelControl28
            // 
            labelControl28.Appearance.BackColor = System.Drawing.Color.Aquamarine;
            labelControl28.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl28.Appearance.Options.UseBackColor = true;
            labelControl28.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl28, "labelControl28");
            labelControl28.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl28.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl28.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl28.Name = "labelControl28";
            // 
            // labelControl29
            // 
            labelControl29.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl29.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl29.Appearance.BackColor2");
            labelControl29.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl29.Appearance.Options.UseBackColor = true;
            labelControl29.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl29, "labelControl29");
            labelControl29.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl29.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl29.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl29.Name = "labelControl29";
            // 
            // labelControl30
            // 
            labelControl30.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl30.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl30.Appearance.BackColor2");
            labelControl30.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl30.Appearance.Options.UseBackColor = true;
            labelControl30.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl30, "labelControl30");
            labelControl30.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl30.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl30.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl30.Name = "labelControl30";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.BackColor = System.Drawing.Color.Aquamarine;
            labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl9.Appearance.Options.UseBackColor = true;
            labelControl9.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl9, "labelControl9");
            labelControl9.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl9.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl9.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl9.Name = "labelControl9";
            // 
            // labelControl23
            // 
            labelControl23.Appearance.BackColor = System.Drawing.Color.Aquamarine;
            labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl23.Appearance.Options.UseBackColor = true;
            labelControl23.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl23, "labelControl23");
            labelControl23.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl23.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl23.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl23.Name = "labelControl23";
            // 
            // labelControl24
            // 
            labelControl24.Appearance.BackColor = System.Drawing.Color.Aquamarine;
            labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl24.Appearance.Options.UseBackColor = true;
            labelControl24.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl24, "labelControl24");
            labelControl24.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl24.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl24.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl24.Name = "labelControl24";
            // 
            // labelControl25
            // 
            labelControl25.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl25.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl25.Appearance.BackColor2");
            labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl25.Appearance.Options.UseBackColor = true;
            labelControl25.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl25, "labelControl25");
            labelControl25.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl25.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl25.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl25.Name = "labelControl25";
            // 
            // labelControl26
            // 
            labelControl26.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl26.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl26.Appearance.BackColor2");
            labelControl26.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl26.Appearance.Options.UseBackColor = true;
            labelControl26.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl26, "labelControl26");
            labelControl26.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl26.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl26.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl26.Name = "labelControl26";
            // 
            // simpleButton12
            // 
            resources.ApplyResources(simpleButton12, "simpleButton12");
            simpleButton12.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton12.ImageOptions.Image");
            simpleButton12.Name = "simpleButton12";
            simpleButton12.TabStop = false;
            simpleButton12.Click += simpleButton12_Click;
            // 
            // kapat
            // 
            kapat.Appearance.Font = (System.Drawing.Font)resources.GetObject("kapat.Appearance.Font");
            kapat.Appearance.Options.UseFont = true;
            kapat.Appearance.Options.UseTextOptions = true;
            kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            kapat.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("kapat.ImageOptions.Image");
            resources.ApplyResources(kapat, "kapat");
            kapat.Name = "kapat";
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton1.Appearance.Font");
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Appearance.Options.UseTextOptions = true;
            simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // simpleButton4
            // 
            simpleButton4.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton4.Appearance.Font");
            simpleButton4.Appearance.Options.UseFont = true;
            simpleButton4.Appearance.Options.UseTextOptions = true;
            simpleButton4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButton4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton4.ImageOptions.Image");
            resources.ApplyResources(simpleButton4, "simpleButton4");
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Click += simpleButton4_Click;
            // 
            // simpleButton3
            // 
            simpleButton3.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton3.Appearance.Font");
            simpleButton3.Appearance.Options.UseFont = true;
            simpleButton3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton3.ImageOptions.Image");
            resources.ApplyResources(simpleButton3, "simpleButton3");
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Click += simpleButton3_Click;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton2.Appearance.Font");
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton2.ImageOptions.Image");
            resources.ApplyResources(simpleButton2, "simpleButton2");
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // simpleButton5
            // 
            simpleButton5.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton5.Appearance.Font");
            simpleButton5.Appearance.Options.UseFont = true;
            simpleButton5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton5.ImageOptions.Image");
            resources.ApplyResources(simpleButton5, "simpleButton5");
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Click += sakla_Click;
            // 
            // Yeni
            // 
            Yeni.Appearance.Font = (System.Drawing.Font)resources.GetObject("Yeni.Appearance.Font");
            Yeni.Appearance.Options.UseFont = true;
            Yeni.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Yeni.ImageOptions.Image");
            resources.ApplyResources(Yeni, "Yeni");
            Yeni.Name = "Yeni";
            Yeni.Click += Yeni_Click;
            // 
            // simpleButton7
            // 
            simpleButton7.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton7.Appearance.Font");
            simpleButton7.Appearance.Options.UseFont = true;
            simpleButton7.Appearance.Options.UseTextOptions = true;
            simpleButton7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButton7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton7.ImageOptions.Image");
            resources.ApplyResources(simpleButton7, "simpleButton7");
            simpleButton7.Name = "simpleButton7";
            simpleButton7.Click += simpleButton7_Click;
            // 
            // carikodtxt
            // 
            resources.ApplyResources(carikodtxt, "carikodtxt");
            carikodtxt.Name = "carikodtxt";
            carikodtxt.ReadOnly = true;
            // 
            // kisaunvantxt
            // 
            kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            kisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(kisaunvantxt, "kisaunvantxt");
            kisaunvantxt.Name = "kisaunvantxt";
            kisaunvantxt.Leave += kisaunvantxt_Leave;
            // 
            // departmantxt
            // 
            departmantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            departmantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            departmantxt.FormattingEnabled = true;
            resources.ApplyResources(departmantxt, "departmantxt");
            departmantxt.Name = "departmantxt";
            // 
            // labelControl27
            // 
            labelControl27.Appearance.BackColor = System.Drawing.Color.Aqua;
            labelControl27.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl27, "labelControl27");
            labelControl27.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl27.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl27.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl27.Name = "labelControl27";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tedarikcikodutxt);
            groupBox1.Controls.Add(departmantxt);
            groupBox1.Controls.Add(labelControl20);
            groupBox1.Controls.Add(labelControl27);
            groupBox1.Controls.Add(labelControl19);
            groupBox1.Controls.Add(carikodtxt);
            groupBox1.Controls.Add(kisaunvantxt);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(miktartxt);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(yuksekliktxt);
            groupBox2.Controls.Add(uzunluktxt);
            groupBox2.Controls.Add(genisliktxt);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(renktxt);
            groupBox2.Controls.Add(kesimtxt);
            groupBox2.Controls.Add(safliktxt);
            groupBox2.Controls.Add(parlamatxt);
            groupBox2.Controls.Add(oranlartxt);
            groupBox2.Controls.Add(florasantxt);
            groupBox2.Controls.Add(simetritxt);
            groupBox2.Controls.Add(sertifikanotxt);
            groupBox2.Controls.Add(elekboyutxt);
            groupBox2.Controls.Add(labratuvartxt);
            groupBox2.Controls.Add(packing1txt);
            groupBox2.Controls.Add(labelControl14);
            groupBox2.Controls.Add(labelControl37);
            groupBox2.Controls.Add(labelControl10);
            groupBox2.Controls.Add(labelControl35);
            groupBox2.Controls.Add(labelControl39);
            groupBox2.Controls.Add(labelControl8);
            groupBox2.Controls.Add(labelControl32);
            groupBox2.Controls.Add(labelControl18);
            groupBox2.Controls.Add(labelControl16);
            groupBox2.Controls.Add(labelControl15);
            groupBox2.Controls.Add(labelControl22);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // miktartxt
            // 
            resources.ApplyResources(miktartxt, "miktartxt");
            miktartxt.Name = "miktartxt";
            miktartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            miktartxt.Properties.EditFormat.FormatString = "N2";
            miktartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            miktartxt.Properties.Mask.EditMask = resources.GetString("miktartxt.Properties.Mask.EditMask");
            miktartxt.Properties.NullText = resources.GetString("miktartxt.Properties.NullText");
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.BackColor = System.Drawing.SystemColors.Info;
            label4.Name = "label4";
            // 
            // yuksekliktxt
            // 
            resources.ApplyResources(yuksekliktxt, "yuksekliktxt");
            yuksekliktxt.Name = "yuksekliktxt";
            yuksekliktxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            yuksekliktxt.Properties.EditFormat.FormatString = "N2";
            yuksekliktxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            yuksekliktxt.Properties.Mask.EditMask = resources.GetString("yuksekliktxt.Properties.Mask.EditMask");
            yuksekliktxt.Properties.NullText = resources.GetString("yuksekliktxt.Properties.NullText");
            // 
            // uzunluktxt
            // 
            resources.ApplyResources(uzunluktxt, "uzunluktxt");
            uzunluktxt.Name = "uzunluktxt";
            uzunluktxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            uzunluktxt.Properties.EditFormat.FormatString = "N2";
            uzunluktxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            uzunluktxt.Properties.Mask.EditMask = resources.GetString("uzunluktxt.Properties.Mask.EditMask");
            uzunluktxt.Properties.NullText = resources.GetString("uzunluktxt.Properties.NullText");
            // 
            // genisliktxt
            // 
            resources.ApplyResources(genisliktxt, "genisliktxt");
            genisliktxt.Name = "genisliktxt";
            genisliktxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            genisliktxt.Properties.EditFormat.FormatString = "N2";
            genisliktxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            genisliktxt.Properties.Mask.EditMask = resources.GetString("genisliktxt.Properties.Mask.EditMask");
            genisliktxt.Properties.NullText = resources.GetString("genisliktxt.Properties.NullText");
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.BackColor = System.Drawing.SystemColors.Info;
            label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.SystemColors.Info;
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = System.Drawing.SystemColors.Info;
            label2.Name = "label2";
            // 
            // parlamatxt
            // 
            resources.ApplyResources(parlamatxt, "parlamatxt");
            parlamatxt.Name = "parlamatxt";
            // 
            // oranlartxt
            // 
            resources.ApplyResources(oranlartxt, "oranlartxt");
            oranlartxt.Name = "oranlartxt";
            // 
            // florasantxt
            // 
            resources.ApplyResources(florasantxt, "florasantxt");
            florasantxt.Name = "florasantxt";
            // 
            // simetritxt
            // 
            resources.ApplyResources(simetritxt, "simetritxt");
            simetritxt.Name = "simetritxt";
            // 
            // labelControl37
            // 
            labelControl37.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            labelControl37.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl37.Appearance.Font");
            labelControl37.Appearance.Options.UseBackColor = true;
            labelControl37.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl37, "labelControl37");
            labelControl37.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl37.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl37.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl37.Name = "labelControl37";
            // 
            // labelControl35
            // 
            labelControl35.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            labelControl35.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl35.Appearance.Font");
            labelControl35.Appearance.Options.UseBackColor = true;
            labelControl35.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl35, "labelControl35");
            labelControl35.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl35.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl35.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl35.Name = "labelControl35";
            // 
            // labelControl39
            // 
            labelControl39.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            labelControl39.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl39.Appearance.Font");
            labelControl39.Appearance.Options.UseBackColor = true;
            labelControl39.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl39, "labelControl39");
            labelControl39.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl39.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl39.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl39.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl39.Name = "labelControl39";
            // 
            // labelControl32
            // 
            labelControl32.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            labelControl32.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl32.Appearance.Font");
            labelControl32.Appearance.Options.UseBackColor = true;
            labelControl32.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl32, "labelControl32");
            labelControl32.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl32.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl32.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl32.Name = "labelControl32";
            // 
            // simpleButton16
            // 
            resources.ApplyResources(simpleButton16, "simpleButton16");
            simpleButton16.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton16.ImageOptions.Image");
            simpleButton16.Name = "simpleButton16";
            simpleButton16.TabStop = false;
            simpleButton16.Click += grup_Click;
            // 
            // simpleButton8
            // 
            resources.ApplyResources(simpleButton8, "simpleButton8");
            simpleButton8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton8.ImageOptions.Image");
            simpleButton8.Name = "simpleButton8";
            simpleButton8.TabStop = false;
            simpleButton8.Click += button12_Click;
            // 
            // simpleButton9
            // 
            resources.ApplyResources(simpleButton9, "simpleButton9");
            simpleButton9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton9.ImageOptions.Image");
            simpleButton9.Name = "simpleButton9";
            simpleButton9.TabStop = false;
            simpleButton9.Click += button11_Click;
            // 
            // simpleButton10
            // 
            resources.ApplyResources(simpleButton10, "simpleButton10");
            simpleButton10.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton10.ImageOptions.Image");
            simpleButton10.Name = "simpleButton10";
            simpleButton10.TabStop = false;
            simpleButton10.Click += button9_Click;
            // 
            // mamulcarpantxt
            // 
            resources.ApplyResources(mamulcarpantxt, "mamulcarpantxt");
            mamulcarpantxt.Name = "mamulcarpantxt";
            mamulcarpantxt.Leave += mamulcarpantxt_Leave;
            // 
            // labelControl31
            // 
            labelControl31.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            labelControl31.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("labelControl31.Appearance.BackColor2");
            labelControl31.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl31.Appearance.Options.UseBackColor = true;
            labelControl31.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl31, "labelControl31");
            labelControl31.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelControl31.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            labelControl31.LookAndFeel.SkinName = "Office 2016 Black";
            labelControl31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            labelControl31.Name = "labelControl31";
            // 
            // etiket
            // 
            etiket.Appearance.Font = (System.Drawing.Font)resources.GetObject("etiket.Appearance.Font");
            etiket.Appearance.Options.UseFont = true;
            etiket.Appearance.Options.UseTextOptions = true;
            etiket.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            etiket.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("etiket.ImageOptions.Image");
            resources.ApplyResources(etiket, "etiket");
            etiket.Name = "etiket";
            etiket.Click += etiket_Click;
            // 
            // simpleButton6
            // 
            simpleButton6.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton6.Appearance.Font");
            simpleButton6.Appearance.Options.UseFont = true;
            simpleButton6.Appearance.Options.UseTextOptions = true;
            simpleButton6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButton6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton6.ImageOptions.Image");
            resources.ApplyResources(simpleButton6, "simpleButton6");
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Click += simpleButton6_Click;
            // 
            // uretbtn
            // 
            resources.ApplyResources(uretbtn, "uretbtn");
            uretbtn.Name = "uretbtn";
            uretbtn.TabStop = false;
            uretbtn.UseVisualStyleBackColor = true;
            uretbtn.Click += uretbtn_Click;
            // 
            // agacpanel
            // 
            agacpanel.Controls.Add(uttutartxt);
            agacpanel.Controls.Add(umiktartxt);
            agacpanel.Controls.Add(labelControl33);
            agacpanel.Controls.Add(labelControl34);
            agacpanel.Controls.Add(labelControl36);
            agacpanel.Controls.Add(labelControl38);
            agacpanel.Controls.Add(labelControl41);
            agacpanel.Controls.Add(ukisaunvantxt);
            agacpanel.Controls.Add(uretimgrid);
            agacpanel.Controls.Add(silbtn);
            agacpanel.Controls.Add(eklebtn);
            agacpanel.Controls.Add(labelControl45);
            agacpanel.Controls.Add(labelControl46);
            agacpanel.Controls.Add(Uislemtiptxt);
            agacpanel.Controls.Add(uaciklamatxt);
            agacpanel.Controls.Add(udoviztxt);
            agacpanel.Controls.Add(ukodtxt);
            resources.ApplyResources(agacpanel, "agacpanel");
            agacpanel.Name = "agacpanel";
            agacpanel.TabStop = false;
            // 
            // uttutartxt
            // 
            resources.ApplyResources(uttutartxt, "uttutartxt");
            uttutartxt.Name = "uttutartxt";
            uttutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            uttutartxt.Properties.EditFormat.FormatString = "N2";
            uttutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            uttutartxt.Properties.Mask.EditMask = resources.GetString("uttutartxt.Properties.Mask.EditMask");
            uttutartxt.Properties.NullText = resources.GetString("uttutartxt.Properties.NullText");
            // 
            // umiktartxt
            // 
            resources.ApplyResources(umiktartxt, "umiktartxt");
            umiktartxt.Name = "umiktartxt";
            umiktartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            umiktartxt.Properties.EditFormat.FormatString = "N2";
            umiktartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            umiktartxt.Properties.Mask.EditMask = resources.GetString("umiktartxt.Properties.Mask.EditMask");
            umiktartxt.Properties.NullText = resources.GetString("umiktartxt.Properties.NullText");
            // 
            // labelControl33
            // 
            labelControl33.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl33.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl33, "labelControl33");
            labelControl33.Name = "labelControl33";
            // 
            // labelControl34
            // 
            labelControl34.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl34.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl34, "labelControl34");
            labelControl34.Name = "labelControl34";
            // 
            // labelControl36
            // 
            labelControl36.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl36.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl36, "labelControl36");
            labelControl36.Name = "labelControl36";
            // 
            // labelControl38
            // 
            labelControl38.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl38.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl38, "labelControl38");
            labelControl38.Name = "labelControl38";
            // 
            // labelControl41
            // 
            labelControl41.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl41.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl41, "labelControl41");
            labelControl41.Name = "labelControl41";
            // 
            // ukisaunvantxt
            // 
            ukisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            ukisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            ukisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(ukisaunvantxt, "ukisaunvantxt");
            ukisaunvantxt.Name = "ukisaunvantxt";
            ukisaunvantxt.Leave += ukisaunvantxt_Leave;
            // 
            // uretimgrid
            // 
            resources.ApplyResources(uretimgrid, "uretimgrid");
            uretimgrid.MainView = grd;
            uretimgrid.Name = "uretimgrid";
            uretimgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCalcEdit1, repositoryItemMemoEdit1, repositoryItemCalcEdit2, repositoryItemCalcEdit3, repositoryItemCalcEdit4, repositoryItemCalcEdit5, repositoryItemCalcEdit6, repositoryItemCalcEdit7, repositoryItemCalcEdit8, repositoryItemCalcEdit9, repositoryItemCalcEdit10, repositoryItemTextEdit1, repositoryItemCalcEdit11, repositoryItemCalcEdit12, repositoryItemCalcEdit13, repositoryItemCalcEdit14, repositoryItemCalcEdit15 });
            uretimgrid.TabStop = false;
            uretimgrid.UseEmbeddedNavigator = true;
            uretimgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grd });
            // 
            // grd
            // 
            grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn8, gridColumn9, gridColumn11, gridColumn16, gridColumn27, gridColumn17, gridColumn19 });
            grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            grd.GridControl = uretimgrid;
            resources.ApplyResources(grd, "grd");
            grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grd.Name = "grd";
            grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            grd.OptionsEditForm.EditFormColumnCount = 1;
            grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            grd.OptionsFind.FindNullPrompt = "";
            grd.OptionsFind.SearchInPreview = true;
            grd.OptionsFind.ShowClearButton = false;
            grd.OptionsFind.ShowFindButton = false;
            grd.OptionsPrint.PrintFooter = false;
            grd.OptionsPrint.PrintGroupFooter = false;
            grd.OptionsPrint.PrintVertLines = false;
            grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            grd.OptionsView.AutoCalcPreviewLineCount = true;
            grd.OptionsView.ColumnAutoWidth = false;
            grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            grd.OptionsView.ShowColumnHeaders = false;
            grd.OptionsView.ShowFooter = true;
            grd.OptionsView.ShowGroupedColumns = true;
            grd.OptionsView.ShowGroupPanel = false;
            grd.OptionsView.ShowIndicator = false;
            grd.PaintStyleName = "Skin";
            grd.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn11, DevExpress.Data.ColumnSortOrder.Descending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending) });
            grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(gridColumn1, "gridColumn1");
            gridColumn1.ColumnEdit = repositoryItemCalcEdit15;
            gridColumn1.FieldName = "ID";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemCalcEdit15
            // 
            resources.ApplyResources(repositoryItemCalcEdit15, "repositoryItemCalcEdit15");
            repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit15.Buttons")) });
            repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(gridColumn2, "gridColumn2");
            gridColumn2.FieldName = "URUNKOD";
            gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(gridColumn8, "gridColumn8");
            gridColumn8.FieldName = "ISLEMTIP";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.ReadOnly = true;
            gridColumn8.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(gridColumn9, "gridColumn9");
            gridColumn9.FieldName = "KOD";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(gridColumn11, "gridColumn11");
            gridColumn11.ColumnEdit = repositoryItemCalcEdit7;
            gridColumn11.DisplayFormat.FormatString = "N2";
            gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn11.FieldName = "MIKTAR";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.ReadOnly = true;
            gridColumn11.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemCalcEdit7
            // 
            resources.ApplyResources(repositoryItemCalcEdit7, "repositoryItemCalcEdit7");
            repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit7.Buttons")) });
            repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(gridColumn16, "gridColumn16");
            gridColumn16.FieldName = "ACIKLAMA";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn27
            // 
            resources.ApplyResources(gridColumn27, "gridColumn27");
            gridColumn27.FieldName = "DEPARTMAN";
            gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(gridColumn17, "gridColumn17");
            gridColumn17.ColumnEdit = repositoryItemTextEdit1;
            gridColumn17.FieldName = "DOVIZ";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn19
            // 
            gridColumn19.AppearanceHeader.Font = (System.Drawing.Font)resources.GetObject("gridColumn19.AppearanceHeader.Font");
            gridColumn19.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(gridColumn19, "gridColumn19");
            gridColumn19.ColumnEdit = repositoryItemCalcEdit12;
            gridColumn19.DisplayFormat.FormatString = "N4";
            gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn19.FieldName = "TTUTAR";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.ReadOnly = true;
            gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridColumn19.Summary"), resources.GetString("gridColumn19.Summary1"), resources.GetString("gridColumn19.Summary2"), resources.GetObject("gridColumn19.Summary3")) });
            // 
            // repositoryItemCalcEdit12
            // 
            resources.ApplyResources(repositoryItemCalcEdit12, "repositoryItemCalcEdit12");
            repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit12.Buttons")) });
            repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit1.Buttons")) });
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCalcEdit2
            // 
            resources.ApplyResources(repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit2.Buttons")) });
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemCalcEdit3
            // 
            resources.ApplyResources(repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
            repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit3.Buttons")) });
            repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit4
            // 
            resources.ApplyResources(repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
            repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit4.Buttons")) });
            repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemCalcEdit5
            // 
            resources.ApplyResources(repositoryItemCalcEdit5, "repositoryItemCalcEdit5");
            repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit5.Buttons")) });
            repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // repositoryItemCalcEdit6
            // 
            resources.ApplyResources(repositoryItemCalcEdit6, "repositoryItemCalcEdit6");
            repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit6.Buttons")) });
            repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemCalcEdit8
            // 
            resources.ApplyResources(repositoryItemCalcEdit8, "repositoryItemCalcEdit8");
            repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit8.Buttons")) });
            repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // repositoryItemCalcEdit9
            // 
            resources.ApplyResources(repositoryItemCalcEdit9, "repositoryItemCalcEdit9");
            repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit9.Buttons")) });
            repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // repositoryItemCalcEdit10
            // 
            resources.ApplyResources(repositoryItemCalcEdit10, "repositoryItemCalcEdit10");
            repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit10.Buttons")) });
            repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // repositoryItemCalcEdit11
            // 
            resources.ApplyResources(repositoryItemCalcEdit11, "repositoryItemCalcEdit11");
            repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit11.Buttons")) });
            repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // repositoryItemCalcEdit13
            // 
            resources.ApplyResources(repositoryItemCalcEdit13, "repositoryItemCalcEdit13");
            repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit13.Buttons")) });
            repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // repositoryItemCalcEdit14
            // 
            resources.ApplyResources(repositoryItemCalcEdit14, "repositoryItemCalcEdit14");
            repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemCalcEdit14.Buttons")) });
            repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // silbtn
            // 
            resources.ApplyResources(silbtn, "silbtn");
            silbtn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("silbtn.ImageOptions.Image");
            silbtn.Name = "silbtn";
            silbtn.TabStop = false;
            silbtn.Click += silbtn_Click;
            // 
            // eklebtn
            // 
            resources.ApplyResources(eklebtn, "eklebtn");
            eklebtn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("eklebtn.ImageOptions.Image");
            eklebtn.Name = "eklebtn";
            eklebtn.Click += eklebtn_Click;
            // 
            // labelControl45
            // 
            labelControl45.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl45.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl45, "labelControl45");
            labelControl45.Name = "labelControl45";
            // 
            // labelControl46
            // 
            labelControl46.Appearance.BackColor = System.Drawing.SystemColors.Info;
            labelControl46.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(labelControl46, "labelControl46");
            labelControl46.Name = "labelControl46";
            // 
            // Uislemtiptxt
            // 
            Uislemtiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            Uislemtiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            Uislemtiptxt.FormattingEnabled = true;
            Uislemtiptxt.Items.AddRange(new object[] { resources.GetString("Uislemtiptxt.Items"), resources.GetString("Uislemtiptxt.Items1"), resources.GetString("Uislemtiptxt.Items2") });
            resources.ApplyResources(Uislemtiptxt, "Uislemtiptxt");
            Uislemtiptxt.Name = "Uislemtiptxt";
            Uislemtiptxt.KeyPress += Uislemtiptxt_KeyPress;
            // 
            // uaciklamatxt
            // 
            resources.ApplyResources(uaciklamatxt, "uaciklamatxt");
            uaciklamatxt.Name = "uaciklamatxt";
            // 
            // udoviztxt
            // 
            udoviztxt.FormattingEnabled = true;
            udoviztxt.Items.AddRange(new object[] { resources.GetString("udoviztxt.Items"), resources.GetString("udoviztxt.Items1"), resources.GetString("udoviztxt.Items2"), resources.GetString("udoviztxt.Items3") });
            resources.ApplyResources(udoviztxt, "udoviztxt");
            udoviztxt.Name = "udoviztxt";
            // 
            // ukodtxt
            // 
            resources.ApplyResources(ukodtxt, "ukodtxt");
            ukodtxt.Name = "ukodtxt";
            ukodtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ukodtxt.Properties.Buttons")) });
            ukodtxt.Properties.MaxLength = 13;
            ukodtxt.Enter += ukodtxt_Enter;
            ukodtxt.Leave += ukodtxt_Leave;
            // 
            // alisfiyattxt
            // 
            resources.ApplyResources(alisfiyattxt, "alisfiyattxt");
            alisfiyattxt.Name = "alisfiyattxt";
            alisfiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            alisfiyattxt.Properties.EditFormat.FormatString = "N2";
            alisfiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            alisfiyattxt.Properties.Mask.EditMask = resources.GetString("alisfiyattxt.Properties.Mask.EditMask");
            alisfiyattxt.Properties.NullText = resources.GetString("alisfiyattxt.Properties.NullText");
            // 
            // simpleButton11
            // 
            simpleButton11.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButton11.Appearance.Font");
            simpleButton11.Appearance.Options.UseFont = true;
            simpleButton11.Appearance.Options.UseTextOptions = true;
            simpleButton11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButton11.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton11.ImageOptions.Image");
            resources.ApplyResources(simpleButton11, "simpleButton11");
            simpleButton11.Name = "simpleButton11";
            simpleButton11.Click += simpleButton11_Click;
            // 
            // stokfrm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(simpleButton11);
            Controls.Add(alisfiyattxt);
            Controls.Add(agacpanel);
            Controls.Add(uretbtn);
            Controls.Add(simpleButton6);
            Controls.Add(etiket);
            Controls.Add(mamulcarpantxt);
            Controls.Add(labelControl31);
            Controls.Add(simpleButton10);
            Controls.Add(simpleButton9);
            Controls.Add(simpleButton8);
            Controls.Add(simpleButton16);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(simpleButton7);
            Controls.Add(kapat);
            Controls.Add(simpleButton1);
            Controls.Add(simpleButton4);
            Controls.Add(simpleButton3);
            Controls.Add(kisakodutxt);
            Controls.Add(simpleButton2);
            Controls.Add(labelControl13);
            Controls.Add(simpleButton5);
            Controls.Add(Yeni);
            Controls.Add(simpleButton12);
            Controls.Add(labelControl25);
            Controls.Add(labelControl26);
            Controls.Add(labelControl24);
            Controls.Add(labelControl23);
            Controls.Add(labelControl9);
            Controls.Add(labelControl29);
            Controls.Add(labelControl30);
            Controls.Add(labelControl28);
            Controls.Add(labelControl17);
            Controls.Add(labelControl21);
            Controls.Add(labelControl11);
            Controls.Add(labelControl12);
            Controls.Add(labelControl5);
            Controls.Add(labelControl6);
            Controls.Add(labelControl7);
            Controls.Add(labelControl4);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(birim2txt);
            Controls.Add(carpantxt);
            Controls.Add(azemitxt);
            Controls.Add(asgaritxt);
            Controls.Add(siranotxt);
            Controls.Add(atalbl);
            Controls.Add(satislbl);
            Controls.Add(alislbl);
            Controls.Add(grup4txt);
            Controls.Add(grup3txt);
            Controls.Add(grup2txt);
            Controls.Add(grup1txt);
            Controls.Add(resim);
            Controls.Add(stokdurgrid);
            Controls.Add(takipseklitxt);
            Controls.Add(atafiyattxt);
            Controls.Add(hammaddetxt);
            Controls.Add(button1);
            Controls.Add(doviztxt);
            Controls.Add(satisfiyattxt);
            Controls.Add(turtxt);
            Controls.Add(ailetxt);
            Controls.Add(cinstxt);
            Controls.Add(hesapsec);
            Controls.Add(aciklamatxt);
            Controls.Add(kodtxt);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "stokfrm";
            ShowIcon = false;
            Tag = "1";
            Load += tas_Load;
            Shown += tas_Shown;
            KeyDown += tas_KeyDown;
            KeyPress += tas_KeyPress;
            ((System.ComponentModel.ISupportInitialize)stokdurgrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)resim).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)miktartxt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)yuksekliktxt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)uzunluktxt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)genisliktxt.Properties).EndInit();
            agacpanel.ResumeLayout(false);
            agacpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)uttutartxt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)umiktartxt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)uretimgrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)grd).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit15).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit12).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit9).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit10).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit11).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit13).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit14).EndInit();
            ((System.ComponentModel.ISupportInitialize)ukodtxt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)alisfiyattxt.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
