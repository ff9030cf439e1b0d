using System.Windows.Forms;
namespace FENSAZO
{
    partial class pos_iade
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox barcodetxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView hareketgrid;
        private System.Windows.Forms.Button button12;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.barcodetxt = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.hareketgrid = new System.Windows.Forms.DataGridView();
            //
            // Data Grid View
            //
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HARTIPACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HARTIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MADEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MADENKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIRIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISCILIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MILYEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISCILIKDOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BORCTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALACAKTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RESIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOLUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BANKO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRANO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ODEMETARIHI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EVRAKNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRSTUSER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRSTTIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LASTUSER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LASTTIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button12 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.hareketgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // barcodetxt
            // 
            this.barcodetxt.AllowDrop = true;
            this.barcodetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.barcodetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.barcodetxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.barcodetxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barcodetxt.FormattingEnabled = true;
            this.barcodetxt.ItemHeight = 16;
            this.barcodetxt.Location = new System.Drawing.Point(109, 5);
            this.barcodetxt.Name = "barcodetxt";
            this.barcodetxt.Size = new System.Drawing.Size(240, 24);
            this.barcodetxt.TabIndex = 2;
            this.barcodetxt.Leave += new System.EventHandler(this.barcodetxt_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new System.Drawing.Point(6, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 13);
            this.label8.TabIndex = 184;
            this.label8.Text = "ürün kodu,barkodu";
            // 
            // hareketgrid
            // 
            this.hareketgrid.AllowUserToAddRows = false;
            this.hareketgrid.AllowUserToDeleteRows = false;
            this.hareketgrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.hareketgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.hareketgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hareketgrid.CausesValidation = false;
            this.hareketgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.hareketgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hareketgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.hareketgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hareketgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TUR,
            this.HARTIPACIKLAMA,
            this.HARTIP,
            this.MADEN,
            this.MADENKOD,
            this.PARTI,
            this.ADET,
            this.GRAM,
			this.BIRIM,
			this.ISCILIK,
			this.MILYEM,
            this.ISCILIKDOVIZ,
            this.ACIKLAMA,
            this.ACIKLAMA2,
            this.DOVIZ,
			this.FIYAT,
            this.BORCTUTAR,
            this.ALACAKTUTAR,
            this.TARIH,
            this.RESIM,
            this.SUBE,
            this.BOLUM,
            this.BANKO,
			this.SIRANO,
            this.ODEMETARIHI,
            this.EVRAKNO,
            this.FIRSTUSER,
            this.FIRSTTIME,
            this.LASTUSER,
            this.LASTTIME,
            this.CARIKOD,
            this.CARIADI,
            });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hareketgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.hareketgrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hareketgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.hareketgrid.Location = new System.Drawing.Point(0, 35);
            this.hareketgrid.Name = "hareketgrid";
            this.hareketgrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.hareketgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.hareketgrid.RowHeadersWidth = 21;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hareketgrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.hareketgrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hareketgrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.hareketgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.hareketgrid.Size = new System.Drawing.Size(1405, 350);
            this.hareketgrid.TabIndex = 205;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            this.TUR.HeaderText = "tür";
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            this.TUR.Visible = false;
            this.TUR.Width = 85;
            // 
            // HARTIPACIKLAMA
            // 
            this.HARTIPACIKLAMA.DataPropertyName = "HARTIPACIKLAMA";
            this.HARTIPACIKLAMA.HeaderText = "hareket";
            this.HARTIPACIKLAMA.Name = "HARTIPACIKLAMA";
            this.HARTIPACIKLAMA.ReadOnly = true;
            this.HARTIPACIKLAMA.Visible = false;
            // 
            // HARTIP
            // 
            this.HARTIP.DataPropertyName = "HARTIP";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.HARTIP.DefaultCellStyle = dataGridViewCellStyle5;
            this.HARTIP.HeaderText = "hareket";
            this.HARTIP.Name = "HARTIP";
            this.HARTIP.ReadOnly = true;
            this.HARTIP.Visible = false;
            // 
            // MADEN
            // 
            this.MADEN.DataPropertyName = "MADEN";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MADEN.DefaultCellStyle = dataGridViewCellStyle6;
            this.MADEN.HeaderText = "kod";
            this.MADEN.Name = "MADEN";
            this.MADEN.ReadOnly = true;
            this.MADEN.Width = 80;
            // 
            // MADENKOD
            // 
            this.MADENKOD.DataPropertyName = "MADENKOD";
            this.MADENKOD.HeaderText = "MADENKOD";
            this.MADENKOD.Name = "MADENKOD";
            this.MADENKOD.Visible = false;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            this.PARTI.HeaderText = "PARTI";
            this.PARTI.Name = "PARTI";
            this.PARTI.Visible = false;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle7;
            this.ADET.HeaderText = "adet";
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            this.ADET.Width = 30;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle8;
            this.GRAM.HeaderText = "miktar";
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            this.GRAM.Width = 50;
            // 
            // BIRIM
            // 
            this.BIRIM.DataPropertyName = "BIRIM";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BIRIM.DefaultCellStyle = dataGridViewCellStyle9;
            this.BIRIM.HeaderText = "birim";
            this.BIRIM.Name = "BIRIM";
            this.BIRIM.ReadOnly = true;
            this.BIRIM.Width = 40;
            // 
            // ISCILIK
            // 
            this.ISCILIK.DataPropertyName = "ISCILIK";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            this.ISCILIK.DefaultCellStyle = dataGridViewCellStyle10;
            this.ISCILIK.HeaderText = "işçilik";
            this.ISCILIK.Name = "ISCILIK";
            this.ISCILIK.ReadOnly = true;
            this.ISCILIK.Visible = false;
            this.ISCILIK.Width = 65;
            // 
            // MILYEM
            // 
            this.MILYEM.DataPropertyName = "MILYEM";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            dataGridViewCellStyle11.NullValue = null;
            this.MILYEM.DefaultCellStyle = dataGridViewCellStyle11;
            this.MILYEM.HeaderText = "milyem";
            this.MILYEM.Name = "MILYEM";
            this.MILYEM.ReadOnly = true;
            this.MILYEM.Width = 40;
            // 
            // ISCILIKDOVIZ
            // 
            this.ISCILIKDOVIZ.DataPropertyName = "ISCILIKDOVIZ";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ISCILIKDOVIZ.DefaultCellStyle = dataGridViewCellStyle12;
            this.ISCILIKDOVIZ.HeaderText = "işçilik döv.";
            this.ISCILIKDOVIZ.Name = "ISCILIKDOVIZ";
            this.ISCILIKDOVIZ.ReadOnly = true;
            this.ISCILIKDOVIZ.Visible = false;
            this.ISCILIKDOVIZ.Width = 35;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle13;
            this.ACIKLAMA.HeaderText = "açıklama";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.Width = 270;
            // 
            // ACIKLAMA2
            // 
            this.ACIKLAMA2.DataPropertyName = "ACIKLAMA2";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ACIKLAMA2.DefaultCellStyle = dataGridViewCellStyle14;
            this.ACIKLAMA2.HeaderText = "açıklama -2";
            this.ACIKLAMA2.Name = "ACIKLAMA2";
            this.ACIKLAMA2.ReadOnly = true;
            this.ACIKLAMA2.Width = 210;
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DOVIZ.DefaultCellStyle = dataGridViewCellStyle15;
            this.DOVIZ.HeaderText = "döviz";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.ReadOnly = true;
            this.DOVIZ.Width = 40;
            // 
            // FIYAT
            // 
            this.FIYAT.DataPropertyName = "FIYAT";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.FIYAT.DefaultCellStyle = dataGridViewCellStyle16;
            this.FIYAT.HeaderText = "birim fiyat";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.ReadOnly = true;
            this.FIYAT.Width = 64;
            // 
            // BORCTUTAR
            // 
            this.BORCTUTAR.DataPropertyName = "BORCTUTAR";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.BORCTUTAR.DefaultCellStyle = dataGridViewCellStyle17;
            this.BORCTUTAR.HeaderText = "borç";
            this.BORCTUTAR.Name = "BORCTUTAR";
            this.BORCTUTAR.ReadOnly = true;
            this.BORCTUTAR.Width = 65;
            // 
            // ALACAKTUTAR
            // 
            this.ALACAKTUTAR.DataPropertyName = "ALACAKTUTAR";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle18.Format = "N2";
            this.ALACAKTUTAR.DefaultCellStyle = dataGridViewCellStyle18;
            this.ALACAKTUTAR.HeaderText = "alacak";
            this.ALACAKTUTAR.Name = "ALACAKTUTAR";
            this.ALACAKTUTAR.ReadOnly = true;
            this.ALACAKTUTAR.Width = 65;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
                dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                this.TARIH.DefaultCellStyle = dataGridViewCellStyle19;
                this.TARIH.HeaderText = "tarih";
                this.TARIH.Name = "TARIH";
                this.TARIH.ReadOnly = true;
                this.TARIH.Width = 70;
            // 
            // RESIM
            // 
            this.RESIM.DataPropertyName = "MADEN1";
            this.RESIM.HeaderText = "RESIM";
            this.RESIM.Name = "RESIM";
            this.RESIM.Visible = false;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            this.SUBE.HeaderText = "şube";
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            this.SUBE.Width = 40;
            // 
            // BOLUM
            // 
            this.BOLUM.DataPropertyName = "BOLUM";
            this.BOLUM.HeaderText = "bölüm";
            this.BOLUM.Name = "BOLUM";
            this.BOLUM.ReadOnly = true;
            this.BOLUM.Visible = false;
            this.BOLUM.Width = 50;
            // 
            // BANKO
            // 
            this.BANKO.DataPropertyName = "BANKO";
            this.BANKO.HeaderText = "banko";
            this.BANKO.Name = "BANKO";
            this.BANKO.ReadOnly = true;
            this.BANKO.Visible = false;
            this.BANKO.Width = 50;
            // 
            // SIRANO
            // 
            this.SIRANO.DataPropertyName = "SIRANO";
            this.SIRANO.HeaderText = "SIRANO";
            this.SIRANO.Name = "SIRANO";
            this.SIRANO.Visible = false;
            // 
            // ODEMETARIHI
            // 
            this.ODEMETARIHI.DataPropertyName = "ODEMETARIHI";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = null;
            this.ODEMETARIHI.DefaultCellStyle = dataGridViewCellStyle20;
            this.ODEMETARIHI.HeaderText = "vade tarhi";
            this.ODEMETARIHI.Name = "ODEMETARIHI";
            this.ODEMETARIHI.ReadOnly = true;
            this.ODEMETARIHI.Visible = false;
            this.ODEMETARIHI.Width = 70;
            // 
            // EVRAKNO
            // 
            this.EVRAKNO.DataPropertyName = "EVRAKNO";
            this.EVRAKNO.HeaderText = "evrakno";
            this.EVRAKNO.Name = "EVRAKNO";
            this.EVRAKNO.ReadOnly = true;
            this.EVRAKNO.Visible = false;
            this.EVRAKNO.Width = 50;
            // 
            // FIRSTUSER
            // 
            this.FIRSTUSER.DataPropertyName = "FIRSTUSER";
            this.FIRSTUSER.HeaderText = "işlemi yapan";
            this.FIRSTUSER.Name = "FIRSTUSER";
            this.FIRSTUSER.ReadOnly = true;
            this.FIRSTUSER.Width = 50;
            // 
            // FIRSTTIME
            // 
            this.FIRSTTIME.DataPropertyName = "FIRSTTIME";
            this.FIRSTTIME.HeaderText = "zaman";
            this.FIRSTTIME.Name = "FIRSTTIME";
            this.FIRSTTIME.ReadOnly = true;
            // 
            // LASTUSER
            // 
            this.LASTUSER.DataPropertyName = "LASTUSER";
            this.LASTUSER.HeaderText = "son değiştiren";
            this.LASTUSER.Name = "LASTUSER";
            this.LASTUSER.ReadOnly = true;
            this.LASTUSER.Width = 50;
            // 
            // LASTTIME
            // 
            this.LASTTIME.DataPropertyName = "LASTTIME";
            this.LASTTIME.HeaderText = "zaman";
            this.LASTTIME.Name = "LASTTIME";
            this.LASTTIME.ReadOnly = true;
            // 
            // CARIKOD
            // 
            this.CARIKOD.DataPropertyName = "CARIKOD";
            this.CARIKOD.HeaderText = "cari kodu";
            this.CARIKOD.Name = "CARIKOD";
            this.CARIKOD.Width = 60;
            // 
            // CARIADI
            // 
            this.CARIADI.DataPropertyName = "CARIADI";
            this.CARIADI.HeaderText = "cari adı";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.Width = 150;
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Transparent;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button12.Location = new System.Drawing.Point(349, 4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(47, 25);
            this.button12.TabIndex = 306;
            this.button12.Text = "&iade al";
            this.button12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button12.UseCompatibleTextRendering = true;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // pos_iade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1405, 385);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.hareketgrid);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.barcodetxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pos_iade";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İADE İŞLEMLERİ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_iade_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pos_iade_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.hareketgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DataGridViewTextBoxColumn TUR;
        private DataGridViewTextBoxColumn HARTIPACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn HARTIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MADEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MADENKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIRIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISCILIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MILYEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISCILIKDOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn BORCTUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALACAKTUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn RESIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOLUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn BANKO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRANO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ODEMETARIHI;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVRAKNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRSTUSER;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRSTTIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn LASTUSER;
        private System.Windows.Forms.DataGridViewTextBoxColumn LASTTIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIKOD;
        private DataGridViewTextBoxColumn CARIADI;
        private string satistur = "";
        private string refno = "";
    }
}
