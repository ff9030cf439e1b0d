namespace FENSAZO
{
    partial class parametreform
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(parametreform));
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.genel = new System.Windows.Forms.TabPage();
            this.label65 = new System.Windows.Forms.Label();
            this.ILCE = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.BINANO = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.ULKE = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.TEL3 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.TEL2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.VERGINO = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.EMAIL = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.WEB = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.FAKS = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TEL1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.VERGIDAIRESI = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SEHIR = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.POSTAKODU = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ADR2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ADR1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ADI = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.KISAADI = new System.Windows.Forms.TextBox();
            this.detay = new System.Windows.Forms.TabPage();
            this.label86 = new System.Windows.Forms.Label();
            this.HALIETIKET = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.ortaktxt = new System.Windows.Forms.TextBox();
            this.DOVIZ = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.HESAPBILGISI = new System.Windows.Forms.RichTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.RESIM = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.BARKODISIM = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ETIKET = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.kurlar = new System.Windows.Forms.TabPage();
            this.btn4txt = new System.Windows.Forms.RadioButton();
            this.btn3txt = new System.Windows.Forms.RadioButton();
            this.btn2txt = new System.Windows.Forms.RadioButton();
            this.btn1txt = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.smsbasliktxt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.smssifretxt = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.smskodtxt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.smshesaptxt = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.kampanyaoran2txt = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.kampanyaorantxt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.kampanyatxt = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label88 = new System.Windows.Forms.Label();
            this.aciklamatektxt = new DevExpress.XtraEditors.CheckEdit();
            this.halikodutxt = new System.Windows.Forms.DomainUpDown();
            this.label87 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.stoktxt = new System.Windows.Forms.DomainUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.atolye_kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.RFID = new System.Windows.Forms.Label();
            this.rfidtxt = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.urunstoktxt = new DevExpress.XtraEditors.CheckEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.isciliktxt = new DevExpress.XtraEditors.CheckEdit();
            this.grammamultxt = new System.Windows.Forms.DomainUpDown();
            this.urunmamultxt = new System.Windows.Forms.DomainUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.STOKGOSTERtxt = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.apiadrestxt = new System.Windows.Forms.TextBox();
            this.apisecrettxt = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.apikeytxt = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.b2bindirimorantxt = new DevExpress.XtraEditors.CalcEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.B2CSMTPPORTtxt = new DevExpress.XtraEditors.TextEdit();
            this.B2CMAILtxt = new System.Windows.Forms.TextBox();
            this.B2CPOP3PORTtxt = new DevExpress.XtraEditors.TextEdit();
            this.B2CMAILSIFREtxt = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.B2CSMTPtxt = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.B2CPOP3txt = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.magaza_numarasitxt = new System.Windows.Forms.TextBox();
            this.magaza_anahtaritxt = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.odeme_turutxt = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.B2BSMTPPORTtxt = new DevExpress.XtraEditors.TextEdit();
            this.B2BMAILtxt = new System.Windows.Forms.TextBox();
            this.B2BPOP3PORTtxt = new DevExpress.XtraEditors.TextEdit();
            this.B2BMAILSIFREtxt = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.B2BSMTPtxt = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.B2BPOP3txt = new System.Windows.Forms.TextBox();
            this.kargoyansittxt = new DevExpress.XtraEditors.CheckEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.webgramtxt = new DevExpress.XtraEditors.CheckEdit();
            this.urunmamuldetaygostertxt = new DevExpress.XtraEditors.CheckEdit();
            this.urunmamulgostertxt = new DevExpress.XtraEditors.CheckEdit();
            this.grammamulgostertxt = new DevExpress.XtraEditors.CheckEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.mailsifretxt = new System.Windows.Forms.TextBox();
            this.b2bsifretxt = new System.Windows.Forms.TextBox();
            this.kargolimititxt = new DevExpress.XtraEditors.CalcEdit();
            this.kargotutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.instagramsifretxt = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.instagramkullaniciaditxt = new System.Windows.Forms.TextBox();
            this.assldss = new System.Windows.Forms.Label();
            this.media4txt = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.media3txt = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.media2txt = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.media1txt = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ureticidatatxt = new DevExpress.XtraEditors.CheckEdit();
            this.TAMGUNCELtxt = new DevExpress.XtraEditors.CheckEdit();
            this.merkezdatabasetxt = new System.Windows.Forms.ComboBox();
            this.ikincifirmatxt = new DevExpress.XtraEditors.CheckEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.SWIFT_CODEtxt = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.kursortxt = new DevExpress.XtraEditors.CheckEdit();
            this.sonbakiyetxt = new DevExpress.XtraEditors.CheckEdit();
            this.tahsilatpersoneltxt = new DevExpress.XtraEditors.CheckEdit();
            this.konsinyeayirtxt = new DevExpress.XtraEditors.CheckEdit();
            this.carisiratxt = new System.Windows.Forms.ComboBox();
            this.KASASIRALAMATXT = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label85 = new System.Windows.Forms.Label();
            this.SIPARISETIKETtxt = new DevExpress.XtraEditors.CheckEdit();
            this.label84 = new System.Windows.Forms.Label();
            this.ETSYtxt = new DevExpress.XtraEditors.CheckEdit();
            this.label77 = new System.Windows.Forms.Label();
            this.gecisotomatiktxt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label71 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.siparisaciklamatxt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cariaciktxt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.takoztxt = new DevExpress.XtraEditors.CheckEdit();
            this.siparisaktiftxt = new DevExpress.XtraEditors.CheckEdit();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.siparissiralamatxt = new System.Windows.Forms.ComboBox();
            this.cinsturtxt = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.KDVtxt = new DevExpress.XtraEditors.CalcEdit();
            this.label83 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.E_FATURA_URLtxt = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.E_FATURA_SIFREtxt = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.E_FATURA_KULLANICI_ADItxt = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.FATURAORANtxt = new DevExpress.XtraEditors.CalcEdit();
            this.label72 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.CENTERSUBETXT = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label78 = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.kuyumsertifikaozeltxt = new DevExpress.XtraEditors.CheckEdit();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.hakkimizdatxt = new System.Windows.Forms.RichTextBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.duyurutxt = new System.Windows.Forms.RichTextBox();
            this.çıkış = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl2.SuspendLayout();
            this.genel.SuspendLayout();
            this.detay.SuspendLayout();
            this.kurlar.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamatektxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunstoktxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isciliktxt.Properties)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.STOKGOSTERtxt.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.b2bindirimorantxt.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B2CSMTPPORTtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B2CPOP3PORTtxt.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B2BSMTPPORTtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B2BPOP3PORTtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kargoyansittxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webgramtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunmamuldetaygostertxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunmamulgostertxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grammamulgostertxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kargolimititxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kargotutartxt.Properties)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ureticidatatxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAMGUNCELtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ikincifirmatxt.Properties)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kursortxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sonbakiyetxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tahsilatpersoneltxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konsinyeayirtxt.Properties)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SIPARISETIKETtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ETSYtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecisotomatiktxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siparisaciklamatxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariaciktxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.takoztxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siparisaktiftxt.Properties)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KDVtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FATURAORANtxt.Properties)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CENTERSUBETXT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kuyumsertifikaozeltxt.Properties)).BeginInit();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.genel);
            this.tabControl2.Controls.Add(this.detay);
            this.tabControl2.Controls.Add(this.kurlar);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Controls.Add(this.tabPage12);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // genel
            // 
            this.genel.BackColor = System.Drawing.SystemColors.Menu;
            this.genel.Controls.Add(this.label65);
            this.genel.Controls.Add(this.ILCE);
            this.genel.Controls.Add(this.label64);
            this.genel.Controls.Add(this.BINANO);
            this.genel.Controls.Add(this.label63);
            this.genel.Controls.Add(this.ULKE);
            this.genel.Controls.Add(this.label31);
            this.genel.Controls.Add(this.TEL3);
            this.genel.Controls.Add(this.label28);
            this.genel.Controls.Add(this.TEL2);
            this.genel.Controls.Add(this.label13);
            this.genel.Controls.Add(this.VERGINO);
            this.genel.Controls.Add(this.label8);
            this.genel.Controls.Add(this.EMAIL);
            this.genel.Controls.Add(this.label9);
            this.genel.Controls.Add(this.WEB);
            this.genel.Controls.Add(this.label10);
            this.genel.Controls.Add(this.FAKS);
            this.genel.Controls.Add(this.label11);
            this.genel.Controls.Add(this.TEL1);
            this.genel.Controls.Add(this.label12);
            this.genel.Controls.Add(this.VERGIDAIRESI);
            this.genel.Controls.Add(this.label6);
            this.genel.Controls.Add(this.SEHIR);
            this.genel.Controls.Add(this.label5);
            this.genel.Controls.Add(this.POSTAKODU);
            this.genel.Controls.Add(this.label4);
            this.genel.Controls.Add(this.ADR2);
            this.genel.Controls.Add(this.label3);
            this.genel.Controls.Add(this.ADR1);
            this.genel.Controls.Add(this.label2);
            this.genel.Controls.Add(this.ADI);
            this.genel.Controls.Add(this.label1);
            this.genel.Controls.Add(this.KISAADI);
            resources.ApplyResources(this.genel, "genel");
            this.genel.Name = "genel";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.BackColor = System.Drawing.Color.GreenYellow;
            this.label65.Name = "label65";
            // 
            // ILCE
            // 
            resources.ApplyResources(this.ILCE, "ILCE");
            this.ILCE.Name = "ILCE";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.BackColor = System.Drawing.Color.GreenYellow;
            this.label64.Name = "label64";
            // 
            // BINANO
            // 
            resources.ApplyResources(this.BINANO, "BINANO");
            this.BINANO.Name = "BINANO";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.BackColor = System.Drawing.Color.GreenYellow;
            this.label63.Name = "label63";
            // 
            // ULKE
            // 
            resources.ApplyResources(this.ULKE, "ULKE");
            this.ULKE.Name = "ULKE";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.GreenYellow;
            this.label31.Name = "label31";
            // 
            // TEL3
            // 
            resources.ApplyResources(this.TEL3, "TEL3");
            this.TEL3.Name = "TEL3";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.GreenYellow;
            this.label28.Name = "label28";
            // 
            // TEL2
            // 
            resources.ApplyResources(this.TEL2, "TEL2");
            this.TEL2.Name = "TEL2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.GreenYellow;
            this.label13.Name = "label13";
            // 
            // VERGINO
            // 
            resources.ApplyResources(this.VERGINO, "VERGINO");
            this.VERGINO.Name = "VERGINO";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.GreenYellow;
            this.label8.Name = "label8";
            // 
            // EMAIL
            // 
            resources.ApplyResources(this.EMAIL, "EMAIL");
            this.EMAIL.Name = "EMAIL";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.GreenYellow;
            this.label9.Name = "label9";
            // 
            // WEB
            // 
            resources.ApplyResources(this.WEB, "WEB");
            this.WEB.Name = "WEB";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.GreenYellow;
            this.label10.Name = "label10";
            // 
            // FAKS
            // 
            resources.ApplyResources(this.FAKS, "FAKS");
            this.FAKS.Name = "FAKS";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.GreenYellow;
            this.label11.Name = "label11";
            // 
            // TEL1
            // 
            resources.ApplyResources(this.TEL1, "TEL1");
            this.TEL1.Name = "TEL1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.GreenYellow;
            this.label12.Name = "label12";
            // 
            // VERGIDAIRESI
            // 
            resources.ApplyResources(this.VERGIDAIRESI, "VERGIDAIRESI");
            this.VERGIDAIRESI.Name = "VERGIDAIRESI";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.GreenYellow;
            this.label6.Name = "label6";
            // 
            // SEHIR
            // 
            resources.ApplyResources(this.SEHIR, "SEHIR");
            this.SEHIR.Name = "SEHIR";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.GreenYellow;
            this.label5.Name = "label5";
            // 
            // POSTAKODU
            // 
            resources.ApplyResources(this.POSTAKODU, "POSTAKODU");
            this.POSTAKODU.Name = "POSTAKODU";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Name = "label4";
            // 
            // ADR2
            // 
            resources.ApplyResources(this.ADR2, "ADR2");
            this.ADR2.Name = "ADR2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.GreenYellow;
            this.label3.Name = "label3";
            // 
            // ADR1
            // 
            resources.ApplyResources(this.ADR1, "ADR1");
            this.ADR1.Name = "ADR1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            this.label2.Name = "label2";
            // 
            // ADI
            // 
            resources.ApplyResources(this.ADI, "ADI");
            this.ADI.Name = "ADI";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.Name = "label1";
            // 
            // KISAADI
            // 
            resources.ApplyResources(this.KISAADI, "KISAADI");
            this.KISAADI.Name = "KISAADI";
            // 
            // detay
            // 
            this.detay.BackColor = System.Drawing.SystemColors.Menu;
            this.detay.Controls.Add(this.label86);
            this.detay.Controls.Add(this.HALIETIKET);
            this.detay.Controls.Add(this.button2);
            this.detay.Controls.Add(this.label33);
            this.detay.Controls.Add(this.ortaktxt);
            this.detay.Controls.Add(this.DOVIZ);
            this.detay.Controls.Add(this.label18);
            this.detay.Controls.Add(this.label7);
            this.detay.Controls.Add(this.HESAPBILGISI);
            this.detay.Controls.Add(this.label14);
            this.detay.Controls.Add(this.RESIM);
            this.detay.Controls.Add(this.label15);
            this.detay.Controls.Add(this.BARKODISIM);
            this.detay.Controls.Add(this.label16);
            this.detay.Controls.Add(this.ETIKET);
            this.detay.Controls.Add(this.label17);
            resources.ApplyResources(this.detay, "detay");
            this.detay.Name = "detay";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.BackColor = System.Drawing.Color.GreenYellow;
            this.label86.Name = "label86";
            // 
            // HALIETIKET
            // 
            resources.ApplyResources(this.HALIETIKET, "HALIETIKET");
            this.HALIETIKET.Name = "HALIETIKET";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.GreenYellow;
            this.label33.Name = "label33";
            // 
            // ortaktxt
            // 
            resources.ApplyResources(this.ortaktxt, "ortaktxt");
            this.ortaktxt.Name = "ortaktxt";
            // 
            // DOVIZ
            // 
            this.DOVIZ.FormattingEnabled = true;
            this.DOVIZ.Items.AddRange(new object[] {
            resources.GetString("DOVIZ.Items"),
            resources.GetString("DOVIZ.Items1"),
            resources.GetString("DOVIZ.Items2"),
            resources.GetString("DOVIZ.Items3"),
            resources.GetString("DOVIZ.Items4"),
            resources.GetString("DOVIZ.Items5"),
            resources.GetString("DOVIZ.Items6"),
            resources.GetString("DOVIZ.Items7"),
            resources.GetString("DOVIZ.Items8"),
            resources.GetString("DOVIZ.Items9"),
            resources.GetString("DOVIZ.Items10"),
            resources.GetString("DOVIZ.Items11"),
            resources.GetString("DOVIZ.Items12"),
            resources.GetString("DOVIZ.Items13"),
            resources.GetString("DOVIZ.Items14"),
            resources.GetString("DOVIZ.Items15"),
            resources.GetString("DOVIZ.Items16"),
            resources.GetString("DOVIZ.Items17")});
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.GreenYellow;
            this.label7.Name = "label7";
            // 
            // HESAPBILGISI
            // 
            resources.ApplyResources(this.HESAPBILGISI, "HESAPBILGISI");
            this.HESAPBILGISI.Name = "HESAPBILGISI";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.GreenYellow;
            this.label14.Name = "label14";
            // 
            // RESIM
            // 
            resources.ApplyResources(this.RESIM, "RESIM");
            this.RESIM.Name = "RESIM";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.GreenYellow;
            this.label15.Name = "label15";
            // 
            // BARKODISIM
            // 
            resources.ApplyResources(this.BARKODISIM, "BARKODISIM");
            this.BARKODISIM.Name = "BARKODISIM";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.GreenYellow;
            this.label16.Name = "label16";
            // 
            // ETIKET
            // 
            resources.ApplyResources(this.ETIKET, "ETIKET");
            this.ETIKET.Name = "ETIKET";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.GreenYellow;
            this.label17.Name = "label17";
            // 
            // kurlar
            // 
            this.kurlar.BackColor = System.Drawing.SystemColors.Menu;
            this.kurlar.Controls.Add(this.btn4txt);
            this.kurlar.Controls.Add(this.btn3txt);
            this.kurlar.Controls.Add(this.btn2txt);
            this.kurlar.Controls.Add(this.btn1txt);
            resources.ApplyResources(this.kurlar, "kurlar");
            this.kurlar.Name = "kurlar";
            // 
            // btn4txt
            // 
            resources.ApplyResources(this.btn4txt, "btn4txt");
            this.btn4txt.Name = "btn4txt";
            this.btn4txt.UseVisualStyleBackColor = true;
            // 
            // btn3txt
            // 
            resources.ApplyResources(this.btn3txt, "btn3txt");
            this.btn3txt.Name = "btn3txt";
            this.btn3txt.UseVisualStyleBackColor = true;
            // 
            // btn2txt
            // 
            resources.ApplyResources(this.btn2txt, "btn2txt");
            this.btn2txt.Name = "btn2txt";
            this.btn2txt.UseVisualStyleBackColor = true;
            // 
            // btn1txt
            // 
            resources.ApplyResources(this.btn1txt, "btn1txt");
            this.btn1txt.Checked = true;
            this.btn1txt.Name = "btn1txt";
            this.btn1txt.TabStop = true;
            this.btn1txt.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.smsbasliktxt);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.smssifretxt);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.smskodtxt);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.smshesaptxt);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.GreenYellow;
            this.label22.Name = "label22";
            // 
            // smsbasliktxt
            // 
            resources.ApplyResources(this.smsbasliktxt, "smsbasliktxt");
            this.smsbasliktxt.Name = "smsbasliktxt";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.GreenYellow;
            this.label19.Name = "label19";
            // 
            // smssifretxt
            // 
            resources.ApplyResources(this.smssifretxt, "smssifretxt");
            this.smssifretxt.Name = "smssifretxt";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.GreenYellow;
            this.label20.Name = "label20";
            // 
            // smskodtxt
            // 
            resources.ApplyResources(this.smskodtxt, "smskodtxt");
            this.smskodtxt.Name = "smskodtxt";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.GreenYellow;
            this.label21.Name = "label21";
            // 
            // smshesaptxt
            // 
            resources.ApplyResources(this.smshesaptxt, "smshesaptxt");
            this.smshesaptxt.Name = "smshesaptxt";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.gramtxt);
            this.tabPage2.Controls.Add(this.kampanyaoran2txt);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.kampanyaorantxt);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.kampanyatxt);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            // 
            // kampanyaoran2txt
            // 
            resources.ApplyResources(this.kampanyaoran2txt, "kampanyaoran2txt");
            this.kampanyaoran2txt.Name = "kampanyaoran2txt";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // kampanyaorantxt
            // 
            resources.ApplyResources(this.kampanyaorantxt, "kampanyaorantxt");
            this.kampanyaorantxt.Name = "kampanyaorantxt";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // kampanyatxt
            // 
            resources.ApplyResources(this.kampanyatxt, "kampanyatxt");
            this.kampanyatxt.Name = "kampanyatxt";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage3.Controls.Add(this.label88);
            this.tabPage3.Controls.Add(this.aciklamatektxt);
            this.tabPage3.Controls.Add(this.halikodutxt);
            this.tabPage3.Controls.Add(this.label87);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.stoktxt);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.labelControl20);
            this.tabPage3.Controls.Add(this.atolye_kisaunvantxt);
            this.tabPage3.Controls.Add(this.RFID);
            this.tabPage3.Controls.Add(this.rfidtxt);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.urunstoktxt);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.isciliktxt);
            this.tabPage3.Controls.Add(this.grammamultxt);
            this.tabPage3.Controls.Add(this.urunmamultxt);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label27);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // aciklamatektxt
            // 
            resources.ApplyResources(this.aciklamatektxt, "aciklamatektxt");
            this.aciklamatektxt.Name = "aciklamatektxt";
            this.aciklamatektxt.Properties.Caption = resources.GetString("aciklamatektxt.Properties.Caption");
            this.aciklamatektxt.Properties.DisplayValueChecked = resources.GetString("aciklamatektxt.Properties.DisplayValueChecked");
            this.aciklamatektxt.Properties.DisplayValueUnchecked = resources.GetString("aciklamatektxt.Properties.DisplayValueUnchecked");
            this.aciklamatektxt.Properties.ValueChecked = "Y";
            this.aciklamatektxt.Properties.ValueGrayed = "N";
            this.aciklamatektxt.Properties.ValueUnchecked = "N";
            // 
            // halikodutxt
            // 
            this.halikodutxt.Items.Add(resources.GetString("halikodutxt.Items"));
            this.halikodutxt.Items.Add(resources.GetString("halikodutxt.Items1"));
            this.halikodutxt.Items.Add(resources.GetString("halikodutxt.Items2"));
            this.halikodutxt.Items.Add(resources.GetString("halikodutxt.Items3"));
            this.halikodutxt.Items.Add(resources.GetString("halikodutxt.Items4"));
            this.halikodutxt.Items.Add(resources.GetString("halikodutxt.Items5"));
            this.halikodutxt.Items.Add(resources.GetString("halikodutxt.Items6"));
            resources.ApplyResources(this.halikodutxt, "halikodutxt");
            this.halikodutxt.Name = "halikodutxt";
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // stoktxt
            // 
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items1"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items2"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items3"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items4"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items5"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items6"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items7"));
            this.stoktxt.Items.Add(resources.GetString("stoktxt.Items8"));
            resources.ApplyResources(this.stoktxt, "stoktxt");
            this.stoktxt.Name = "stoktxt";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl20.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl20.LookAndFeel.SkinName = "Office 2016 Black";
            this.labelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.labelControl20.Name = "labelControl20";
            // 
            // atolye_kisaunvantxt
            // 
            this.atolye_kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.atolye_kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.atolye_kisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(this.atolye_kisaunvantxt, "atolye_kisaunvantxt");
            this.atolye_kisaunvantxt.Name = "atolye_kisaunvantxt";
            this.atolye_kisaunvantxt.Leave += new System.EventHandler(this.atolye_kisaunvantxt_Leave);
            // 
            // RFID
            // 
            resources.ApplyResources(this.RFID, "RFID");
            this.RFID.Name = "RFID";
            // 
            // rfidtxt
            // 
            this.rfidtxt.FormattingEnabled = true;
            this.rfidtxt.Items.AddRange(new object[] {
            resources.GetString("rfidtxt.Items"),
            resources.GetString("rfidtxt.Items1")});
            resources.ApplyResources(this.rfidtxt, "rfidtxt");
            this.rfidtxt.Name = "rfidtxt";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // urunstoktxt
            // 
            resources.ApplyResources(this.urunstoktxt, "urunstoktxt");
            this.urunstoktxt.Name = "urunstoktxt";
            this.urunstoktxt.Properties.Caption = resources.GetString("urunstoktxt.Properties.Caption");
            this.urunstoktxt.Properties.DisplayValueChecked = resources.GetString("urunstoktxt.Properties.DisplayValueChecked");
            this.urunstoktxt.Properties.DisplayValueUnchecked = resources.GetString("urunstoktxt.Properties.DisplayValueUnchecked");
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // isciliktxt
            // 
            resources.ApplyResources(this.isciliktxt, "isciliktxt");
            this.isciliktxt.Name = "isciliktxt";
            this.isciliktxt.Properties.Caption = resources.GetString("isciliktxt.Properties.Caption");
            this.isciliktxt.Properties.DisplayValueChecked = resources.GetString("isciliktxt.Properties.DisplayValueChecked");
            this.isciliktxt.Properties.DisplayValueUnchecked = resources.GetString("isciliktxt.Properties.DisplayValueUnchecked");
            // 
            // grammamultxt
            // 
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items1"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items2"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items3"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items4"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items5"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items6"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items7"));
            this.grammamultxt.Items.Add(resources.GetString("grammamultxt.Items8"));
            resources.ApplyResources(this.grammamultxt, "grammamultxt");
            this.grammamultxt.Name = "grammamultxt";
            this.grammamultxt.Leave += new System.EventHandler(this.grammamultxt_Leave);
            // 
            // urunmamultxt
            // 
            this.urunmamultxt.Items.Add(resources.GetString("urunmamultxt.Items"));
            this.urunmamultxt.Items.Add(resources.GetString("urunmamultxt.Items1"));
            this.urunmamultxt.Items.Add(resources.GetString("urunmamultxt.Items2"));
            this.urunmamultxt.Items.Add(resources.GetString("urunmamultxt.Items3"));
            this.urunmamultxt.Items.Add(resources.GetString("urunmamultxt.Items4"));
            this.urunmamultxt.Items.Add(resources.GetString("urunmamultxt.Items5"));
            this.urunmamultxt.Items.Add(resources.GetString("urunmamultxt.Items6"));
            resources.ApplyResources(this.urunmamultxt, "urunmamultxt");
            this.urunmamultxt.Name = "urunmamultxt";
            this.urunmamultxt.Leave += new System.EventHandler(this.urunmamultxt_Leave);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage4.Controls.Add(this.STOKGOSTERtxt);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.label62);
            this.tabPage4.Controls.Add(this.b2bindirimorantxt);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.kargoyansittxt);
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.webgramtxt);
            this.tabPage4.Controls.Add(this.urunmamuldetaygostertxt);
            this.tabPage4.Controls.Add(this.urunmamulgostertxt);
            this.tabPage4.Controls.Add(this.grammamulgostertxt);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.mailsifretxt);
            this.tabPage4.Controls.Add(this.b2bsifretxt);
            this.tabPage4.Controls.Add(this.kargolimititxt);
            this.tabPage4.Controls.Add(this.kargotutartxt);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // STOKGOSTERtxt
            // 
            resources.ApplyResources(this.STOKGOSTERtxt, "STOKGOSTERtxt");
            this.STOKGOSTERtxt.Name = "STOKGOSTERtxt";
            this.STOKGOSTERtxt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.STOKGOSTERtxt.Properties.Appearance.Options.UseBackColor = true;
            this.STOKGOSTERtxt.Properties.Caption = resources.GetString("STOKGOSTERtxt.Properties.Caption");
            this.STOKGOSTERtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.STOKGOSTERtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("STOKGOSTERtxt.Properties.GlyphAlignment")));
            this.STOKGOSTERtxt.Properties.ValueChecked = "Y";
            this.STOKGOSTERtxt.Properties.ValueGrayed = "N";
            this.STOKGOSTERtxt.Properties.ValueUnchecked = "N";
            this.STOKGOSTERtxt.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.apiadrestxt);
            this.groupBox4.Controls.Add(this.apisecrettxt);
            this.groupBox4.Controls.Add(this.label79);
            this.groupBox4.Controls.Add(this.apikeytxt);
            this.groupBox4.Controls.Add(this.label80);
            this.groupBox4.Controls.Add(this.label81);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // apiadrestxt
            // 
            resources.ApplyResources(this.apiadrestxt, "apiadrestxt");
            this.apiadrestxt.Name = "apiadrestxt";
            // 
            // apisecrettxt
            // 
            resources.ApplyResources(this.apisecrettxt, "apisecrettxt");
            this.apisecrettxt.Name = "apisecrettxt";
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // apikeytxt
            // 
            resources.ApplyResources(this.apikeytxt, "apikeytxt");
            this.apikeytxt.Name = "apikeytxt";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.BackColor = System.Drawing.Color.White;
            this.label62.Name = "label62";
            // 
            // b2bindirimorantxt
            // 
            resources.ApplyResources(this.b2bindirimorantxt, "b2bindirimorantxt");
            this.b2bindirimorantxt.Name = "b2bindirimorantxt";
            this.b2bindirimorantxt.Properties.EditFormat.FormatString = "N3";
            this.b2bindirimorantxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.b2bindirimorantxt.Properties.Mask.EditMask = resources.GetString("b2bindirimorantxt.Properties.Mask.EditMask");
            this.b2bindirimorantxt.Properties.MaxLength = 10;
            this.b2bindirimorantxt.Properties.NullText = resources.GetString("b2bindirimorantxt.Properties.NullText");
            this.b2bindirimorantxt.Properties.NullValuePrompt = resources.GetString("b2bindirimorantxt.Properties.NullValuePrompt");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.B2CSMTPPORTtxt);
            this.groupBox3.Controls.Add(this.B2CMAILtxt);
            this.groupBox3.Controls.Add(this.B2CPOP3PORTtxt);
            this.groupBox3.Controls.Add(this.B2CMAILSIFREtxt);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this.B2CSMTPtxt);
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.B2CPOP3txt);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // B2CSMTPPORTtxt
            // 
            resources.ApplyResources(this.B2CSMTPPORTtxt, "B2CSMTPPORTtxt");
            this.B2CSMTPPORTtxt.Name = "B2CSMTPPORTtxt";
            this.B2CSMTPPORTtxt.Properties.EditFormat.FormatString = "N3";
            this.B2CSMTPPORTtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B2CSMTPPORTtxt.Properties.Mask.EditMask = resources.GetString("B2CSMTPPORTtxt.Properties.Mask.EditMask");
            this.B2CSMTPPORTtxt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("B2CSMTPPORTtxt.Properties.Mask.MaskType")));
            this.B2CSMTPPORTtxt.Properties.MaxLength = 10;
            this.B2CSMTPPORTtxt.Properties.NullText = resources.GetString("B2CSMTPPORTtxt.Properties.NullText");
            this.B2CSMTPPORTtxt.Properties.NullValuePrompt = resources.GetString("B2CSMTPPORTtxt.Properties.NullValuePrompt");
            // 
            // B2CMAILtxt
            // 
            resources.ApplyResources(this.B2CMAILtxt, "B2CMAILtxt");
            this.B2CMAILtxt.Name = "B2CMAILtxt";
            // 
            // B2CPOP3PORTtxt
            // 
            resources.ApplyResources(this.B2CPOP3PORTtxt, "B2CPOP3PORTtxt");
            this.B2CPOP3PORTtxt.Name = "B2CPOP3PORTtxt";
            this.B2CPOP3PORTtxt.Properties.EditFormat.FormatString = "N3";
            this.B2CPOP3PORTtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B2CPOP3PORTtxt.Properties.Mask.EditMask = resources.GetString("B2CPOP3PORTtxt.Properties.Mask.EditMask");
            this.B2CPOP3PORTtxt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("B2CPOP3PORTtxt.Properties.Mask.MaskType")));
            this.B2CPOP3PORTtxt.Properties.MaxLength = 10;
            this.B2CPOP3PORTtxt.Properties.NullText = resources.GetString("B2CPOP3PORTtxt.Properties.NullText");
            this.B2CPOP3PORTtxt.Properties.NullValuePrompt = resources.GetString("B2CPOP3PORTtxt.Properties.NullValuePrompt");
            // 
            // B2CMAILSIFREtxt
            // 
            resources.ApplyResources(this.B2CMAILSIFREtxt, "B2CMAILSIFREtxt");
            this.B2CMAILSIFREtxt.Name = "B2CMAILSIFREtxt";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // B2CSMTPtxt
            // 
            resources.ApplyResources(this.B2CSMTPtxt, "B2CSMTPtxt");
            this.B2CSMTPtxt.Name = "B2CSMTPtxt";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // B2CPOP3txt
            // 
            resources.ApplyResources(this.B2CPOP3txt, "B2CPOP3txt");
            this.B2CPOP3txt.Name = "B2CPOP3txt";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.magaza_numarasitxt);
            this.groupBox2.Controls.Add(this.magaza_anahtaritxt);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.odeme_turutxt);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label54);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // magaza_numarasitxt
            // 
            resources.ApplyResources(this.magaza_numarasitxt, "magaza_numarasitxt");
            this.magaza_numarasitxt.Name = "magaza_numarasitxt";
            // 
            // magaza_anahtaritxt
            // 
            resources.ApplyResources(this.magaza_anahtaritxt, "magaza_anahtaritxt");
            this.magaza_anahtaritxt.Name = "magaza_anahtaritxt";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // odeme_turutxt
            // 
            resources.ApplyResources(this.odeme_turutxt, "odeme_turutxt");
            this.odeme_turutxt.Name = "odeme_turutxt";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.B2BSMTPPORTtxt);
            this.groupBox1.Controls.Add(this.B2BMAILtxt);
            this.groupBox1.Controls.Add(this.B2BPOP3PORTtxt);
            this.groupBox1.Controls.Add(this.B2BMAILSIFREtxt);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.B2BSMTPtxt);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.B2BPOP3txt);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // B2BSMTPPORTtxt
            // 
            resources.ApplyResources(this.B2BSMTPPORTtxt, "B2BSMTPPORTtxt");
            this.B2BSMTPPORTtxt.Name = "B2BSMTPPORTtxt";
            this.B2BSMTPPORTtxt.Properties.EditFormat.FormatString = "N3";
            this.B2BSMTPPORTtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B2BSMTPPORTtxt.Properties.Mask.EditMask = resources.GetString("B2BSMTPPORTtxt.Properties.Mask.EditMask");
            this.B2BSMTPPORTtxt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("B2BSMTPPORTtxt.Properties.Mask.MaskType")));
            this.B2BSMTPPORTtxt.Properties.MaxLength = 10;
            this.B2BSMTPPORTtxt.Properties.NullText = resources.GetString("B2BSMTPPORTtxt.Properties.NullText");
            this.B2BSMTPPORTtxt.Properties.NullValuePrompt = resources.GetString("B2BSMTPPORTtxt.Properties.NullValuePrompt");
            // 
            // B2BMAILtxt
            // 
            resources.ApplyResources(this.B2BMAILtxt, "B2BMAILtxt");
            this.B2BMAILtxt.Name = "B2BMAILtxt";
            // 
            // B2BPOP3PORTtxt
            // 
            resources.ApplyResources(this.B2BPOP3PORTtxt, "B2BPOP3PORTtxt");
            this.B2BPOP3PORTtxt.Name = "B2BPOP3PORTtxt";
            this.B2BPOP3PORTtxt.Properties.EditFormat.FormatString = "N3";
            this.B2BPOP3PORTtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B2BPOP3PORTtxt.Properties.Mask.EditMask = resources.GetString("B2BPOP3PORTtxt.Properties.Mask.EditMask");
            this.B2BPOP3PORTtxt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("B2BPOP3PORTtxt.Properties.Mask.MaskType")));
            this.B2BPOP3PORTtxt.Properties.MaxLength = 10;
            this.B2BPOP3PORTtxt.Properties.NullText = resources.GetString("B2BPOP3PORTtxt.Properties.NullText");
            this.B2BPOP3PORTtxt.Properties.NullValuePrompt = resources.GetString("B2BPOP3PORTtxt.Properties.NullValuePrompt");
            // 
            // B2BMAILSIFREtxt
            // 
            resources.ApplyResources(this.B2BMAILSIFREtxt, "B2BMAILSIFREtxt");
            this.B2BMAILSIFREtxt.Name = "B2BMAILSIFREtxt";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // B2BSMTPtxt
            // 
            resources.ApplyResources(this.B2BSMTPtxt, "B2BSMTPtxt");
            this.B2BSMTPtxt.Name = "B2BSMTPtxt";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // B2BPOP3txt
            // 
            resources.ApplyResources(this.B2BPOP3txt, "B2BPOP3txt");
            this.B2BPOP3txt.Name = "B2BPOP3txt";
            // 
            // kargoyansittxt
            // 
            resources.ApplyResources(this.kargoyansittxt, "kargoyansittxt");
            this.kargoyansittxt.Name = "kargoyansittxt";
            this.kargoyansittxt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.kargoyansittxt.Properties.Appearance.Options.UseBackColor = true;
            this.kargoyansittxt.Properties.Caption = resources.GetString("kargoyansittxt.Properties.Caption");
            this.kargoyansittxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.kargoyansittxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("kargoyansittxt.Properties.GlyphAlignment")));
            this.kargoyansittxt.Properties.ValueChecked = "Y";
            this.kargoyansittxt.Properties.ValueGrayed = "N";
            this.kargoyansittxt.Properties.ValueUnchecked = "N";
            this.kargoyansittxt.TabStop = false;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.BackColor = System.Drawing.Color.White;
            this.label39.Name = "label39";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.BackColor = System.Drawing.Color.White;
            this.label38.Name = "label38";
            // 
            // webgramtxt
            // 
            resources.ApplyResources(this.webgramtxt, "webgramtxt");
            this.webgramtxt.Name = "webgramtxt";
            this.webgramtxt.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.webgramtxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("webgramtxt.Properties.Appearance.Font")));
            this.webgramtxt.Properties.Appearance.Options.UseBackColor = true;
            this.webgramtxt.Properties.Appearance.Options.UseFont = true;
            this.webgramtxt.Properties.Caption = resources.GetString("webgramtxt.Properties.Caption");
            this.webgramtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.webgramtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("webgramtxt.Properties.GlyphAlignment")));
            this.webgramtxt.Properties.ValueChecked = "Y";
            this.webgramtxt.Properties.ValueGrayed = "N";
            this.webgramtxt.Properties.ValueUnchecked = "N";
            this.webgramtxt.TabStop = false;
            // 
            // urunmamuldetaygostertxt
            // 
            resources.ApplyResources(this.urunmamuldetaygostertxt, "urunmamuldetaygostertxt");
            this.urunmamuldetaygostertxt.Name = "urunmamuldetaygostertxt";
            this.urunmamuldetaygostertxt.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.urunmamuldetaygostertxt.Properties.Appearance.Options.UseBackColor = true;
            this.urunmamuldetaygostertxt.Properties.Caption = resources.GetString("urunmamuldetaygostertxt.Properties.Caption");
            this.urunmamuldetaygostertxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.urunmamuldetaygostertxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("urunmamuldetaygostertxt.Properties.GlyphAlignment")));
            this.urunmamuldetaygostertxt.Properties.ValueChecked = "Y";
            this.urunmamuldetaygostertxt.Properties.ValueGrayed = "N";
            this.urunmamuldetaygostertxt.Properties.ValueUnchecked = "N";
            this.urunmamuldetaygostertxt.TabStop = false;
            // 
            // urunmamulgostertxt
            // 
            resources.ApplyResources(this.urunmamulgostertxt, "urunmamulgostertxt");
            this.urunmamulgostertxt.Name = "urunmamulgostertxt";
            this.urunmamulgostertxt.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.urunmamulgostertxt.Properties.Appearance.Options.UseBackColor = true;
            this.urunmamulgostertxt.Properties.Caption = resources.GetString("urunmamulgostertxt.Properties.Caption");
            this.urunmamulgostertxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.urunmamulgostertxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("urunmamulgostertxt.Properties.GlyphAlignment")));
            this.urunmamulgostertxt.Properties.ValueChecked = "Y";
            this.urunmamulgostertxt.Properties.ValueGrayed = "N";
            this.urunmamulgostertxt.Properties.ValueUnchecked = "N";
            this.urunmamulgostertxt.TabStop = false;
            // 
            // grammamulgostertxt
            // 
            resources.ApplyResources(this.grammamulgostertxt, "grammamulgostertxt");
            this.grammamulgostertxt.Name = "grammamulgostertxt";
            this.grammamulgostertxt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.grammamulgostertxt.Properties.Appearance.Options.UseBackColor = true;
            this.grammamulgostertxt.Properties.Caption = resources.GetString("grammamulgostertxt.Properties.Caption");
            this.grammamulgostertxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.grammamulgostertxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("grammamulgostertxt.Properties.GlyphAlignment")));
            this.grammamulgostertxt.Properties.ValueChecked = "Y";
            this.grammamulgostertxt.Properties.ValueGrayed = "N";
            this.grammamulgostertxt.Properties.ValueUnchecked = "N";
            this.grammamulgostertxt.TabStop = false;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // mailsifretxt
            // 
            resources.ApplyResources(this.mailsifretxt, "mailsifretxt");
            this.mailsifretxt.Name = "mailsifretxt";
            // 
            // b2bsifretxt
            // 
            resources.ApplyResources(this.b2bsifretxt, "b2bsifretxt");
            this.b2bsifretxt.Name = "b2bsifretxt";
            // 
            // kargolimititxt
            // 
            resources.ApplyResources(this.kargolimititxt, "kargolimititxt");
            this.kargolimititxt.Name = "kargolimititxt";
            this.kargolimititxt.Properties.EditFormat.FormatString = "N3";
            this.kargolimititxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kargolimititxt.Properties.Mask.EditMask = resources.GetString("kargolimititxt.Properties.Mask.EditMask");
            this.kargolimititxt.Properties.MaxLength = 10;
            this.kargolimititxt.Properties.NullText = resources.GetString("kargolimititxt.Properties.NullText");
            this.kargolimititxt.Properties.NullValuePrompt = resources.GetString("kargolimititxt.Properties.NullValuePrompt");
            // 
            // kargotutartxt
            // 
            resources.ApplyResources(this.kargotutartxt, "kargotutartxt");
            this.kargotutartxt.Name = "kargotutartxt";
            this.kargotutartxt.Properties.EditFormat.FormatString = "N3";
            this.kargotutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kargotutartxt.Properties.Mask.EditMask = resources.GetString("kargotutartxt.Properties.Mask.EditMask");
            this.kargotutartxt.Properties.MaxLength = 10;
            this.kargotutartxt.Properties.NullText = resources.GetString("kargotutartxt.Properties.NullText");
            this.kargotutartxt.Properties.NullValuePrompt = resources.GetString("kargotutartxt.Properties.NullValuePrompt");
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Menu;
            this.tabPage5.Controls.Add(this.label51);
            this.tabPage5.Controls.Add(this.instagramsifretxt);
            this.tabPage5.Controls.Add(this.label50);
            this.tabPage5.Controls.Add(this.instagramkullaniciaditxt);
            this.tabPage5.Controls.Add(this.assldss);
            this.tabPage5.Controls.Add(this.media4txt);
            this.tabPage5.Controls.Add(this.label49);
            this.tabPage5.Controls.Add(this.media3txt);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Controls.Add(this.media2txt);
            this.tabPage5.Controls.Add(this.label47);
            this.tabPage5.Controls.Add(this.media1txt);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // instagramsifretxt
            // 
            resources.ApplyResources(this.instagramsifretxt, "instagramsifretxt");
            this.instagramsifretxt.Name = "instagramsifretxt";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // instagramkullaniciaditxt
            // 
            resources.ApplyResources(this.instagramkullaniciaditxt, "instagramkullaniciaditxt");
            this.instagramkullaniciaditxt.Name = "instagramkullaniciaditxt";
            // 
            // assldss
            // 
            resources.ApplyResources(this.assldss, "assldss");
            this.assldss.Name = "assldss";
            // 
            // media4txt
            // 
            resources.ApplyResources(this.media4txt, "media4txt");
            this.media4txt.Name = "media4txt";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // media3txt
            // 
            resources.ApplyResources(this.media3txt, "media3txt");
            this.media3txt.Name = "media3txt";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // media2txt
            // 
            resources.ApplyResources(this.media2txt, "media2txt");
            this.media2txt.Name = "media2txt";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // media1txt
            // 
            resources.ApplyResources(this.media1txt, "media1txt");
            this.media1txt.Name = "media1txt";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ureticidatatxt);
            this.tabPage6.Controls.Add(this.TAMGUNCELtxt);
            this.tabPage6.Controls.Add(this.merkezdatabasetxt);
            this.tabPage6.Controls.Add(this.ikincifirmatxt);
            this.tabPage6.Controls.Add(this.label36);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ureticidatatxt
            // 
            resources.ApplyResources(this.ureticidatatxt, "ureticidatatxt");
            this.ureticidatatxt.Name = "ureticidatatxt";
            this.ureticidatatxt.Properties.Caption = resources.GetString("ureticidatatxt.Properties.Caption");
            this.ureticidatatxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ureticidatatxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ureticidatatxt.Properties.GlyphAlignment")));
            this.ureticidatatxt.Properties.GlyphVAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ureticidatatxt.Properties.GlyphVAlignment")));
            this.ureticidatatxt.Properties.ValueChecked = "Y";
            this.ureticidatatxt.Properties.ValueGrayed = "N";
            this.ureticidatatxt.Properties.ValueUnchecked = "N";
            this.ureticidatatxt.TabStop = false;
            // 
            // TAMGUNCELtxt
            // 
            resources.ApplyResources(this.TAMGUNCELtxt, "TAMGUNCELtxt");
            this.TAMGUNCELtxt.Name = "TAMGUNCELtxt";
            this.TAMGUNCELtxt.Properties.Caption = resources.GetString("TAMGUNCELtxt.Properties.Caption");
            this.TAMGUNCELtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.TAMGUNCELtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("TAMGUNCELtxt.Properties.GlyphAlignment")));
            this.TAMGUNCELtxt.Properties.GlyphVAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("TAMGUNCELtxt.Properties.GlyphVAlignment")));
            this.TAMGUNCELtxt.Properties.ValueChecked = "Y";
            this.TAMGUNCELtxt.Properties.ValueGrayed = "N";
            this.TAMGUNCELtxt.Properties.ValueUnchecked = "N";
            this.TAMGUNCELtxt.TabStop = false;
            // 
            // merkezdatabasetxt
            // 
            this.merkezdatabasetxt.FormattingEnabled = true;
            resources.ApplyResources(this.merkezdatabasetxt, "merkezdatabasetxt");
            this.merkezdatabasetxt.Name = "merkezdatabasetxt";
            // 
            // ikincifirmatxt
            // 
            resources.ApplyResources(this.ikincifirmatxt, "ikincifirmatxt");
            this.ikincifirmatxt.Name = "ikincifirmatxt";
            this.ikincifirmatxt.Properties.Caption = resources.GetString("ikincifirmatxt.Properties.Caption");
            this.ikincifirmatxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ikincifirmatxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ikincifirmatxt.Properties.GlyphAlignment")));
            this.ikincifirmatxt.Properties.ValueChecked = "Y";
            this.ikincifirmatxt.Properties.ValueGrayed = "N";
            this.ikincifirmatxt.Properties.ValueUnchecked = "N";
            this.ikincifirmatxt.TabStop = false;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.SWIFT_CODEtxt);
            this.tabPage7.Controls.Add(this.label82);
            this.tabPage7.Controls.Add(this.label69);
            this.tabPage7.Controls.Add(this.label70);
            this.tabPage7.Controls.Add(this.label67);
            this.tabPage7.Controls.Add(this.label68);
            this.tabPage7.Controls.Add(this.kursortxt);
            this.tabPage7.Controls.Add(this.sonbakiyetxt);
            this.tabPage7.Controls.Add(this.tahsilatpersoneltxt);
            this.tabPage7.Controls.Add(this.konsinyeayirtxt);
            this.tabPage7.Controls.Add(this.carisiratxt);
            this.tabPage7.Controls.Add(this.KASASIRALAMATXT);
            this.tabPage7.Controls.Add(this.label32);
            this.tabPage7.Controls.Add(this.label34);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // SWIFT_CODEtxt
            // 
            resources.ApplyResources(this.SWIFT_CODEtxt, "SWIFT_CODEtxt");
            this.SWIFT_CODEtxt.Name = "SWIFT_CODEtxt";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // kursortxt
            // 
            resources.ApplyResources(this.kursortxt, "kursortxt");
            this.kursortxt.Name = "kursortxt";
            this.kursortxt.Properties.Caption = resources.GetString("kursortxt.Properties.Caption");
            this.kursortxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.kursortxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("kursortxt.Properties.GlyphAlignment")));
            this.kursortxt.Properties.ValueChecked = "Y";
            this.kursortxt.Properties.ValueGrayed = "N";
            this.kursortxt.Properties.ValueUnchecked = "N";
            this.kursortxt.TabStop = false;
            // 
            // sonbakiyetxt
            // 
            resources.ApplyResources(this.sonbakiyetxt, "sonbakiyetxt");
            this.sonbakiyetxt.Name = "sonbakiyetxt";
            this.sonbakiyetxt.Properties.Caption = resources.GetString("sonbakiyetxt.Properties.Caption");
            this.sonbakiyetxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.sonbakiyetxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("sonbakiyetxt.Properties.GlyphAlignment")));
            this.sonbakiyetxt.Properties.ValueChecked = "Y";
            this.sonbakiyetxt.Properties.ValueGrayed = "N";
            this.sonbakiyetxt.Properties.ValueUnchecked = "N";
            this.sonbakiyetxt.TabStop = false;
            // 
            // tahsilatpersoneltxt
            // 
            resources.ApplyResources(this.tahsilatpersoneltxt, "tahsilatpersoneltxt");
            this.tahsilatpersoneltxt.Name = "tahsilatpersoneltxt";
            this.tahsilatpersoneltxt.Properties.Caption = resources.GetString("tahsilatpersoneltxt.Properties.Caption");
            this.tahsilatpersoneltxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.tahsilatpersoneltxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("tahsilatpersoneltxt.Properties.GlyphAlignment")));
            this.tahsilatpersoneltxt.Properties.GlyphVAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("tahsilatpersoneltxt.Properties.GlyphVAlignment")));
            this.tahsilatpersoneltxt.Properties.ValueChecked = "Y";
            this.tahsilatpersoneltxt.Properties.ValueGrayed = "N";
            this.tahsilatpersoneltxt.Properties.ValueUnchecked = "N";
            this.tahsilatpersoneltxt.TabStop = false;
            // 
            // konsinyeayirtxt
            // 
            resources.ApplyResources(this.konsinyeayirtxt, "konsinyeayirtxt");
            this.konsinyeayirtxt.Name = "konsinyeayirtxt";
            this.konsinyeayirtxt.Properties.Caption = resources.GetString("konsinyeayirtxt.Properties.Caption");
            this.konsinyeayirtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.konsinyeayirtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("konsinyeayirtxt.Properties.GlyphAlignment")));
            this.konsinyeayirtxt.Properties.ValueChecked = "Y";
            this.konsinyeayirtxt.Properties.ValueGrayed = "N";
            this.konsinyeayirtxt.Properties.ValueUnchecked = "N";
            this.konsinyeayirtxt.TabStop = false;
            // 
            // carisiratxt
            // 
            this.carisiratxt.FormattingEnabled = true;
            this.carisiratxt.Items.AddRange(new object[] {
            resources.GetString("carisiratxt.Items"),
            resources.GetString("carisiratxt.Items1")});
            resources.ApplyResources(this.carisiratxt, "carisiratxt");
            this.carisiratxt.Name = "carisiratxt";
            // 
            // KASASIRALAMATXT
            // 
            this.KASASIRALAMATXT.FormattingEnabled = true;
            this.KASASIRALAMATXT.Items.AddRange(new object[] {
            resources.GetString("KASASIRALAMATXT.Items"),
            resources.GetString("KASASIRALAMATXT.Items1")});
            resources.ApplyResources(this.KASASIRALAMATXT, "KASASIRALAMATXT");
            this.KASASIRALAMATXT.Name = "KASASIRALAMATXT";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label85);
            this.tabPage8.Controls.Add(this.SIPARISETIKETtxt);
            this.tabPage8.Controls.Add(this.label84);
            this.tabPage8.Controls.Add(this.ETSYtxt);
            this.tabPage8.Controls.Add(this.label77);
            this.tabPage8.Controls.Add(this.gecisotomatiktxt);
            this.tabPage8.Controls.Add(this.labelControl3);
            this.tabPage8.Controls.Add(this.label71);
            this.tabPage8.Controls.Add(this.label66);
            this.tabPage8.Controls.Add(this.siparisaciklamatxt);
            this.tabPage8.Controls.Add(this.labelControl4);
            this.tabPage8.Controls.Add(this.cariaciktxt);
            this.tabPage8.Controls.Add(this.labelControl2);
            this.tabPage8.Controls.Add(this.takoztxt);
            this.tabPage8.Controls.Add(this.siparisaktiftxt);
            this.tabPage8.Controls.Add(this.kodtxt);
            this.tabPage8.Controls.Add(this.label48);
            this.tabPage8.Controls.Add(this.siparissiralamatxt);
            this.tabPage8.Controls.Add(this.cinsturtxt);
            this.tabPage8.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // SIPARISETIKETtxt
            // 
            resources.ApplyResources(this.SIPARISETIKETtxt, "SIPARISETIKETtxt");
            this.SIPARISETIKETtxt.Name = "SIPARISETIKETtxt";
            this.SIPARISETIKETtxt.Properties.Caption = resources.GetString("SIPARISETIKETtxt.Properties.Caption");
            this.SIPARISETIKETtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.SIPARISETIKETtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("SIPARISETIKETtxt.Properties.GlyphAlignment")));
            this.SIPARISETIKETtxt.Properties.ValueChecked = "Y";
            this.SIPARISETIKETtxt.Properties.ValueGrayed = "N";
            this.SIPARISETIKETtxt.Properties.ValueUnchecked = "N";
            this.SIPARISETIKETtxt.TabStop = false;
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // ETSYtxt
            // 
            resources.ApplyResources(this.ETSYtxt, "ETSYtxt");
            this.ETSYtxt.Name = "ETSYtxt";
            this.ETSYtxt.Properties.Caption = resources.GetString("ETSYtxt.Properties.Caption");
            this.ETSYtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.ETSYtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ETSYtxt.Properties.GlyphAlignment")));
            this.ETSYtxt.Properties.ValueChecked = "Y";
            this.ETSYtxt.Properties.ValueGrayed = "N";
            this.ETSYtxt.Properties.ValueUnchecked = "N";
            this.ETSYtxt.TabStop = false;
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // gecisotomatiktxt
            // 
            resources.ApplyResources(this.gecisotomatiktxt, "gecisotomatiktxt");
            this.gecisotomatiktxt.Name = "gecisotomatiktxt";
            this.gecisotomatiktxt.Properties.Caption = resources.GetString("gecisotomatiktxt.Properties.Caption");
            this.gecisotomatiktxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.gecisotomatiktxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("gecisotomatiktxt.Properties.GlyphAlignment")));
            this.gecisotomatiktxt.Properties.ValueChecked = "Y";
            this.gecisotomatiktxt.Properties.ValueGrayed = "N";
            this.gecisotomatiktxt.Properties.ValueUnchecked = "N";
            this.gecisotomatiktxt.TabStop = false;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl3.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl3.LookAndFeel.SkinName = "Office 2016 Black";
            this.labelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.labelControl3.Name = "labelControl3";
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // siparisaciklamatxt
            // 
            resources.ApplyResources(this.siparisaciklamatxt, "siparisaciklamatxt");
            this.siparisaciklamatxt.Name = "siparisaciklamatxt";
            this.siparisaciklamatxt.Properties.Caption = resources.GetString("siparisaciklamatxt.Properties.Caption");
            this.siparisaciklamatxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.siparisaciklamatxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("siparisaciklamatxt.Properties.GlyphAlignment")));
            this.siparisaciklamatxt.Properties.ValueChecked = "Y";
            this.siparisaciklamatxt.Properties.ValueGrayed = "N";
            this.siparisaciklamatxt.Properties.ValueUnchecked = "N";
            this.siparisaciklamatxt.TabStop = false;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl4.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl4.LookAndFeel.SkinName = "Office 2016 Black";
            this.labelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.labelControl4.Name = "labelControl4";
            // 
            // cariaciktxt
            // 
            resources.ApplyResources(this.cariaciktxt, "cariaciktxt");
            this.cariaciktxt.Name = "cariaciktxt";
            this.cariaciktxt.Properties.Caption = resources.GetString("cariaciktxt.Properties.Caption");
            this.cariaciktxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.cariaciktxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cariaciktxt.Properties.GlyphAlignment")));
            this.cariaciktxt.Properties.ValueChecked = "Y";
            this.cariaciktxt.Properties.ValueGrayed = "N";
            this.cariaciktxt.Properties.ValueUnchecked = "N";
            this.cariaciktxt.TabStop = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl2.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl2.LookAndFeel.SkinName = "Office 2016 Black";
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.labelControl2.Name = "labelControl2";
            // 
            // takoztxt
            // 
            resources.ApplyResources(this.takoztxt, "takoztxt");
            this.takoztxt.Name = "takoztxt";
            this.takoztxt.Properties.Caption = resources.GetString("takoztxt.Properties.Caption");
            this.takoztxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.takoztxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("takoztxt.Properties.GlyphAlignment")));
            this.takoztxt.Properties.ValueChecked = "Y";
            this.takoztxt.Properties.ValueGrayed = "N";
            this.takoztxt.Properties.ValueUnchecked = "N";
            this.takoztxt.TabStop = false;
            // 
            // siparisaktiftxt
            // 
            resources.ApplyResources(this.siparisaktiftxt, "siparisaktiftxt");
            this.siparisaktiftxt.Name = "siparisaktiftxt";
            this.siparisaktiftxt.Properties.Caption = resources.GetString("siparisaktiftxt.Properties.Caption");
            this.siparisaktiftxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.siparisaktiftxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("siparisaktiftxt.Properties.GlyphAlignment")));
            this.siparisaktiftxt.Properties.ValueChecked = "Y";
            this.siparisaktiftxt.Properties.ValueGrayed = "N";
            this.siparisaktiftxt.Properties.ValueUnchecked = "N";
            this.siparisaktiftxt.TabStop = false;
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // siparissiralamatxt
            // 
            this.siparissiralamatxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.siparissiralamatxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.siparissiralamatxt.FormattingEnabled = true;
            resources.ApplyResources(this.siparissiralamatxt, "siparissiralamatxt");
            this.siparissiralamatxt.Items.AddRange(new object[] {
            resources.GetString("siparissiralamatxt.Items"),
            resources.GetString("siparissiralamatxt.Items1")});
            this.siparissiralamatxt.Name = "siparissiralamatxt";
            // 
            // cinsturtxt
            // 
            this.cinsturtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cinsturtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cinsturtxt.FormattingEnabled = true;
            resources.ApplyResources(this.cinsturtxt, "cinsturtxt");
            this.cinsturtxt.Items.AddRange(new object[] {
            resources.GetString("cinsturtxt.Items"),
            resources.GetString("cinsturtxt.Items1")});
            this.cinsturtxt.Name = "cinsturtxt";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl1.LookAndFeel.SkinName = "Office 2016 Black";
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.labelControl1.Name = "labelControl1";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.KDVtxt);
            this.tabPage9.Controls.Add(this.label83);
            this.tabPage9.Controls.Add(this.label74);
            this.tabPage9.Controls.Add(this.E_FATURA_URLtxt);
            this.tabPage9.Controls.Add(this.label75);
            this.tabPage9.Controls.Add(this.E_FATURA_SIFREtxt);
            this.tabPage9.Controls.Add(this.label76);
            this.tabPage9.Controls.Add(this.E_FATURA_KULLANICI_ADItxt);
            this.tabPage9.Controls.Add(this.label73);
            this.tabPage9.Controls.Add(this.FATURAORANtxt);
            this.tabPage9.Controls.Add(this.label72);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // KDVtxt
            // 
            resources.ApplyResources(this.KDVtxt, "KDVtxt");
            this.KDVtxt.Name = "KDVtxt";
            this.KDVtxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("KDVtxt.Properties.Appearance.Font")));
            this.KDVtxt.Properties.Appearance.Options.UseFont = true;
            this.KDVtxt.Properties.EditFormat.FormatString = "N3";
            this.KDVtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KDVtxt.Properties.Mask.EditMask = resources.GetString("KDVtxt.Properties.Mask.EditMask");
            this.KDVtxt.Properties.MaxLength = 10;
            this.KDVtxt.Properties.NullText = resources.GetString("KDVtxt.Properties.NullText");
            this.KDVtxt.Properties.NullValuePrompt = resources.GetString("KDVtxt.Properties.NullValuePrompt");
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.BackColor = System.Drawing.Color.GreenYellow;
            this.label83.Name = "label83";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.BackColor = System.Drawing.Color.GreenYellow;
            this.label74.Name = "label74";
            // 
            // E_FATURA_URLtxt
            // 
            resources.ApplyResources(this.E_FATURA_URLtxt, "E_FATURA_URLtxt");
            this.E_FATURA_URLtxt.Name = "E_FATURA_URLtxt";
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.BackColor = System.Drawing.Color.GreenYellow;
            this.label75.Name = "label75";
            // 
            // E_FATURA_SIFREtxt
            // 
            resources.ApplyResources(this.E_FATURA_SIFREtxt, "E_FATURA_SIFREtxt");
            this.E_FATURA_SIFREtxt.Name = "E_FATURA_SIFREtxt";
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.BackColor = System.Drawing.Color.GreenYellow;
            this.label76.Name = "label76";
            // 
            // E_FATURA_KULLANICI_ADItxt
            // 
            resources.ApplyResources(this.E_FATURA_KULLANICI_ADItxt, "E_FATURA_KULLANICI_ADItxt");
            this.E_FATURA_KULLANICI_ADItxt.Name = "E_FATURA_KULLANICI_ADItxt";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // FATURAORANtxt
            // 
            resources.ApplyResources(this.FATURAORANtxt, "FATURAORANtxt");
            this.FATURAORANtxt.Name = "FATURAORANtxt";
            this.FATURAORANtxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("FATURAORANtxt.Properties.Appearance.Font")));
            this.FATURAORANtxt.Properties.Appearance.Options.UseFont = true;
            this.FATURAORANtxt.Properties.EditFormat.FormatString = "N3";
            this.FATURAORANtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FATURAORANtxt.Properties.Mask.EditMask = resources.GetString("FATURAORANtxt.Properties.Mask.EditMask");
            this.FATURAORANtxt.Properties.MaxLength = 10;
            this.FATURAORANtxt.Properties.NullText = resources.GetString("FATURAORANtxt.Properties.NullText");
            this.FATURAORANtxt.Properties.NullValuePrompt = resources.GetString("FATURAORANtxt.Properties.NullValuePrompt");
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.BackColor = System.Drawing.Color.GreenYellow;
            this.label72.Name = "label72";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.CENTERSUBETXT);
            this.tabPage10.Controls.Add(this.label78);
            this.tabPage10.Controls.Add(this.labelControl5);
            this.tabPage10.Controls.Add(this.kuyumsertifikaozeltxt);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // CENTERSUBETXT
            // 
            resources.ApplyResources(this.CENTERSUBETXT, "CENTERSUBETXT");
            this.CENTERSUBETXT.Name = "CENTERSUBETXT";
            this.CENTERSUBETXT.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.CENTERSUBETXT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CENTERSUBETXT.Properties.Buttons"))))});
            this.CENTERSUBETXT.Properties.DropDownRows = 15;
            this.CENTERSUBETXT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.BackColor = System.Drawing.Color.GreenYellow;
            this.label78.Name = "label78";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl5.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl5.LookAndFeel.SkinName = "Office 2016 Black";
            this.labelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.labelControl5.Name = "labelControl5";
            // 
            // kuyumsertifikaozeltxt
            // 
            resources.ApplyResources(this.kuyumsertifikaozeltxt, "kuyumsertifikaozeltxt");
            this.kuyumsertifikaozeltxt.Name = "kuyumsertifikaozeltxt";
            this.kuyumsertifikaozeltxt.Properties.Caption = resources.GetString("kuyumsertifikaozeltxt.Properties.Caption");
            this.kuyumsertifikaozeltxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.kuyumsertifikaozeltxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("kuyumsertifikaozeltxt.Properties.GlyphAlignment")));
            this.kuyumsertifikaozeltxt.Properties.ValueChecked = "Y";
            this.kuyumsertifikaozeltxt.Properties.ValueGrayed = "N";
            this.kuyumsertifikaozeltxt.Properties.ValueUnchecked = "N";
            this.kuyumsertifikaozeltxt.TabStop = false;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.hakkimizdatxt);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // hakkimizdatxt
            // 
            resources.ApplyResources(this.hakkimizdatxt, "hakkimizdatxt");
            this.hakkimizdatxt.Name = "hakkimizdatxt";
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.duyurutxt);
            resources.ApplyResources(this.tabPage12, "tabPage12");
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // duyurutxt
            // 
            resources.ApplyResources(this.duyurutxt, "duyurutxt");
            this.duyurutxt.Name = "duyurutxt";
            // 
            // çıkış
            // 
            this.çıkış.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.çıkış, "çıkış");
            this.çıkış.Name = "çıkış";
            this.çıkış.UseCompatibleTextRendering = true;
            this.çıkış.UseVisualStyleBackColor = true;
            // 
            // sakla
            // 
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = true;
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // parametreform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.çıkış);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.tabControl2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "parametreform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.parametreform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.parametreform_KeyDown);
            this.tabControl2.ResumeLayout(false);
            this.genel.ResumeLayout(false);
            this.genel.PerformLayout();
            this.detay.ResumeLayout(false);
            this.detay.PerformLayout();
            this.kurlar.ResumeLayout(false);
            this.kurlar.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamatektxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunstoktxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isciliktxt.Properties)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.STOKGOSTERtxt.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.b2bindirimorantxt.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B2CSMTPPORTtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B2CPOP3PORTtxt.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B2BSMTPPORTtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B2BPOP3PORTtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kargoyansittxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webgramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunmamuldetaygostertxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunmamulgostertxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grammamulgostertxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kargolimititxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kargotutartxt.Properties)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ureticidatatxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAMGUNCELtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ikincifirmatxt.Properties)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kursortxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sonbakiyetxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tahsilatpersoneltxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konsinyeayirtxt.Properties)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SIPARISETIKETtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ETSYtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecisotomatiktxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siparisaciklamatxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariaciktxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.takoztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siparisaktiftxt.Properties)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KDVtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FATURAORANtxt.Properties)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CENTERSUBETXT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kuyumsertifikaozeltxt.Properties)).EndInit();
            this.tabPage11.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
