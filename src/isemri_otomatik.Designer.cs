namespace FENSAZO
{
    partial class isemri_otomatik
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(isemri_otomatik));
            this.datayolutxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Vazgec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Sec = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.departmantxt = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.musteritxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.eksikgrid = new ZeeUIUtility.DataGridViewEx();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KODx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gramMamulToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.model_grid = new ZeeUIUtility.DataGridViewEx();
            this.MUSSIPARISNOx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OZELLIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.olcugrid = new ZeeUIUtility.DataGridViewEx();
            this.MUSSIPARISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLCU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hedefgrid = new ZeeUIUtility.DataGridViewEx();
            this.MUSSIPARISNO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OZEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AYAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drgrid = new ZeeUIUtility.DataGridViewEx();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eksikgrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.model_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olcugrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hedefgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // datayolutxt
            // 
            this.datayolutxt.Location = new System.Drawing.Point(95, 6);
            this.datayolutxt.Name = "datayolutxt";
            this.datayolutxt.Size = new System.Drawing.Size(362, 20);
            this.datayolutxt.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(457, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 24);
            this.button1.TabIndex = 6;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Vazgec
            // 
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Vazgec.Location = new System.Drawing.Point(508, 36);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(89, 23);
            this.Vazgec.TabIndex = 4;
            this.Vazgec.Text = "&vazgeç";
            this.Vazgec.UseCompatibleTextRendering = true;
            this.Vazgec.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "dosya adı ve yolu";
            // 
            // Sec
            // 
            this.Sec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sec.Location = new System.Drawing.Point(508, 11);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(89, 23);
            this.Sec.TabIndex = 3;
            this.Sec.Text = "&toplu sipariş aç";
            this.Sec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sec.UseCompatibleTextRendering = true;
            this.Sec.UseVisualStyleBackColor = true;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.departmantxt);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.musteritxt);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.hesapnotxt);
            this.panel1.Controls.Add(this.hesapsec);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.datayolutxt);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Vazgec);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Sec);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(603, 102);
            this.panel1.TabIndex = 13;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(350, 28);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 381;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.ForeColor = System.Drawing.Color.Blue;
            this.progressBar1.Location = new System.Drawing.Point(0, 75);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(599, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 380;
            this.progressBar1.UseWaitCursor = true;
            this.progressBar1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 379;
            this.label2.Text = "departman";
            // 
            // departmantxt
            // 
            this.departmantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.departmantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.departmantxt.FormattingEnabled = true;
            this.departmantxt.Location = new System.Drawing.Point(274, 28);
            this.departmantxt.Name = "departmantxt";
            this.departmantxt.Size = new System.Drawing.Size(70, 21);
            this.departmantxt.TabIndex = 378;
            this.departmantxt.Text = "DOKUM";
            this.departmantxt.Leave += new System.EventHandler(this.departmantxt_Leave);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(435, 50);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(25, 24);
            this.button2.TabIndex = 377;
            this.button2.TabStop = false;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // musteritxt
            // 
            this.musteritxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.musteritxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.musteritxt.FormattingEnabled = true;
            this.musteritxt.ItemHeight = 13;
            this.musteritxt.Location = new System.Drawing.Point(95, 52);
            this.musteritxt.Name = "musteritxt";
            this.musteritxt.Size = new System.Drawing.Size(340, 21);
            this.musteritxt.TabIndex = 2;
            this.musteritxt.Text = "VELVORIO";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 376;
            this.label11.Text = "firma müşteri adı";
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(95, 29);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(87, 20);
            this.hesapnotxt.TabIndex = 1;
            this.hesapnotxt.Text = "16100344";
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(182, 27);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 375;
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 374;
            this.label3.Text = "hesap kodu";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.eksikgrid);
            this.panel2.Controls.Add(this.model_grid);
            this.panel2.Controls.Add(this.olcugrid);
            this.panel2.Controls.Add(this.hedefgrid);
            this.panel2.Controls.Add(this.drgrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(603, 0);
            this.panel2.TabIndex = 14;
            // 
            // eksikgrid
            // 
            this.eksikgrid.AllowUserToAddRows = false;
            this.eksikgrid.AllowUserToDeleteRows = false;
            this.eksikgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.eksikgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.eksikgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.eksikgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.eksikgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eksikgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.KODx});
            this.eksikgrid.ContextMenuStrip = this.contextMenuStrip1;
            this.eksikgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.eksikgrid.Location = new System.Drawing.Point(10, 2);
            this.eksikgrid.MultiSelect = false;
            this.eksikgrid.Name = "eksikgrid";
            this.eksikgrid.ReadOnly = true;
            this.eksikgrid.RowHeadersWidth = 21;
            this.eksikgrid.Size = new System.Drawing.Size(160, 334);
            this.eksikgrid.TabIndex = 17;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "MUSSIPARISNO";
            this.dataGridViewTextBoxColumn1.HeaderText = "MUSSIPARISNO";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // KODx
            // 
            this.KODx.DataPropertyName = "KOD";
            this.KODx.HeaderText = "kodu";
            this.KODx.Name = "KODx";
            this.KODx.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gramMamulToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // gramMamulToolStripMenuItem
            // 
            this.gramMamulToolStripMenuItem.Name = "gramMamulToolStripMenuItem";
            this.gramMamulToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.gramMamulToolStripMenuItem.Text = "gram mamul";
            this.gramMamulToolStripMenuItem.Click += new System.EventHandler(this.gramMamulToolStripMenuItem_Click);
            // 
            // model_grid
            // 
            this.model_grid.AllowUserToAddRows = false;
            this.model_grid.AllowUserToDeleteRows = false;
            this.model_grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.model_grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.model_grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.model_grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.model_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.model_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MUSSIPARISNOx,
            this.OZELLIK,
            this.ACIKLAMA2});
            this.model_grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.model_grid.Location = new System.Drawing.Point(123, 341);
            this.model_grid.MultiSelect = false;
            this.model_grid.Name = "model_grid";
            this.model_grid.ReadOnly = true;
            this.model_grid.RowHeadersWidth = 21;
            this.model_grid.Size = new System.Drawing.Size(338, 334);
            this.model_grid.TabIndex = 16;
            // 
            // MUSSIPARISNOx
            // 
            this.MUSSIPARISNOx.DataPropertyName = "MUSSIPARISNO";
            this.MUSSIPARISNOx.HeaderText = "MUSSIPARISNO";
            this.MUSSIPARISNOx.Name = "MUSSIPARISNOx";
            this.MUSSIPARISNOx.ReadOnly = true;
            this.MUSSIPARISNOx.Visible = false;
            // 
            // OZELLIK
            // 
            this.OZELLIK.DataPropertyName = "OZELLIK";
            this.OZELLIK.HeaderText = "özellik";
            this.OZELLIK.Name = "OZELLIK";
            this.OZELLIK.ReadOnly = true;
            // 
            // ACIKLAMA2
            // 
            this.ACIKLAMA2.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA2.HeaderText = "açıklama";
            this.ACIKLAMA2.Name = "ACIKLAMA2";
            this.ACIKLAMA2.ReadOnly = true;
            this.ACIKLAMA2.Width = 150;
            // 
            // olcugrid
            // 
            this.olcugrid.AllowUserToAddRows = false;
            this.olcugrid.AllowUserToDeleteRows = false;
            this.olcugrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.olcugrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.olcugrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.olcugrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.olcugrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.olcugrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MUSSIPARISNO,
            this.OLCU});
            this.olcugrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.olcugrid.Location = new System.Drawing.Point(3, 341);
            this.olcugrid.MultiSelect = false;
            this.olcugrid.Name = "olcugrid";
            this.olcugrid.ReadOnly = true;
            this.olcugrid.RowHeadersWidth = 21;
            this.olcugrid.Size = new System.Drawing.Size(118, 334);
            this.olcugrid.TabIndex = 15;
            // 
            // MUSSIPARISNO
            // 
            this.MUSSIPARISNO.DataPropertyName = "MUSSIPARISNO";
            this.MUSSIPARISNO.HeaderText = "MUSSIPARISNO";
            this.MUSSIPARISNO.Name = "MUSSIPARISNO";
            this.MUSSIPARISNO.ReadOnly = true;
            this.MUSSIPARISNO.Visible = false;
            // 
            // OLCU
            // 
            this.OLCU.DataPropertyName = "OLCU";
            this.OLCU.HeaderText = "ölçü";
            this.OLCU.Name = "OLCU";
            this.OLCU.ReadOnly = true;
            this.OLCU.Width = 60;
            // 
            // hedefgrid
            // 
            this.hedefgrid.AllowUserToAddRows = false;
            this.hedefgrid.AllowUserToDeleteRows = false;
            this.hedefgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.hedefgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hedefgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.hedefgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.hedefgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hedefgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MUSSIPARISNO2,
            this.KOD,
            this.OZEL,
            this.ACIKLAMA,
            this.ACIL,
            this.AYAR,
            this.BOY});
            this.hedefgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.hedefgrid.Location = new System.Drawing.Point(721, 213);
            this.hedefgrid.MultiSelect = false;
            this.hedefgrid.Name = "hedefgrid";
            this.hedefgrid.ReadOnly = true;
            this.hedefgrid.RowHeadersWidth = 21;
            this.hedefgrid.Size = new System.Drawing.Size(799, 338);
            this.hedefgrid.TabIndex = 14;
            this.hedefgrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.hedefgrid_CellEnter);
            // 
            // MUSSIPARISNO2
            // 
            this.MUSSIPARISNO2.DataPropertyName = "MUSSIPARISNO";
            this.MUSSIPARISNO2.HeaderText = "sipariş no";
            this.MUSSIPARISNO2.Name = "MUSSIPARISNO2";
            this.MUSSIPARISNO2.ReadOnly = true;
            this.MUSSIPARISNO2.Width = 80;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            this.KOD.HeaderText = "kodu";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 80;
            // 
            // OZEL
            // 
            this.OZEL.DataPropertyName = "OZEL";
            this.OZEL.HeaderText = "özel";
            this.OZEL.Name = "OZEL";
            this.OZEL.ReadOnly = true;
            this.OZEL.Width = 50;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "açıklama";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.Width = 280;
            // 
            // ACIL
            // 
            this.ACIL.DataPropertyName = "ACIL";
            this.ACIL.FalseValue = "N";
            this.ACIL.HeaderText = "acil";
            this.ACIL.Name = "ACIL";
            this.ACIL.ReadOnly = true;
            this.ACIL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ACIL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ACIL.TrueValue = "Y";
            this.ACIL.Width = 30;
            // 
            // AYAR
            // 
            this.AYAR.DataPropertyName = "AYAR";
            this.AYAR.HeaderText = "ayar";
            this.AYAR.Name = "AYAR";
            this.AYAR.ReadOnly = true;
            this.AYAR.Width = 50;
            // 
            // BOY
            // 
            this.BOY.DataPropertyName = "BOY";
            this.BOY.HeaderText = "boy";
            this.BOY.Name = "BOY";
            this.BOY.ReadOnly = true;
            this.BOY.Width = 50;
            // 
            // drgrid
            // 
            this.drgrid.AllowUserToAddRows = false;
            this.drgrid.AllowUserToDeleteRows = false;
            this.drgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.drgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.drgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.drgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.drgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.drgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.drgrid.Location = new System.Drawing.Point(629, -2);
            this.drgrid.MultiSelect = false;
            this.drgrid.Name = "drgrid";
            this.drgrid.ReadOnly = true;
            this.drgrid.RowHeadersWidth = 21;
            this.drgrid.Size = new System.Drawing.Size(833, 708);
            this.drgrid.TabIndex = 13;
            // 
            // isemri_otomatik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 99);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "isemri_otomatik";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iş emirlerini otomatik yükleme işlemi";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eksikgrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.model_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olcugrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hedefgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox datayolutxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Vazgec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ZeeUIUtility.DataGridViewEx drgrid;
        private ZeeUIUtility.DataGridViewEx hedefgrid;
        private ZeeUIUtility.DataGridViewEx olcugrid;
        private ZeeUIUtility.DataGridViewEx model_grid;
        private ZeeUIUtility.DataGridViewEx eksikgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUSSIPARISNOx;
        private System.Windows.Forms.DataGridViewTextBoxColumn OZELLIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA2;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.ComboBox musteritxt;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox departmantxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUSSIPARISNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLCU;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn KODx;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem gramMamulToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUSSIPARISNO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn OZEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ACIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn AYAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOY;
    }
}
