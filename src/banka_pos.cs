/*
 * Prints a listing of credit-card collections from REZTAHSILAT through a Crystal report. The date
 * range, bank code and currency typed on the form narrow the list. One shared WHERE text serves
 * two queries: a detail query with one row per collection, and a summary query with net totals per
 * bank and currency. Both queries apply the bank's TAKSIT 0 commission rate. The detail table
 * feeds the main report, the summary feeds its pos_detay subreport, and the title box is passed as
 * the raporbaslik parameter to a preview dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;


namespace FENSAZO
{
    public class banka_pos : Form
    {
        private Button hesapsec;
        private ComboBox doviztxt;
        private Label label11;
        private Label label1;
        private TextBox bankatxt;
        private MaskedTextBox tarih2txt;
        private Label label29;
        private MaskedTextBox tarih1txt;
        private Label label6;
        private TextBox raportxt;
        private Button cikis;
        private Button yazicibtn;
        private IContainer components = null;

        public banka_pos()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Opens the bank lookup dialog and copies its static bankakod into the code box only when
        /// the dialog returns Yes. Focus returns to the code box either way.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            bankarehform g1 = new bankarehform();
            if (g1.ShowDialog() == DialogResult.Yes)
            {
                bankatxt.Text = bankarehform.bankakod;
            }
            bankatxt.Focus();
        }
        /// <summary>
        /// F2 in the bank code box opens the same lookup as the button.
        /// </summary>
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }
        private void banka_pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// KeyPreview lets the form see every key press first, so each character typed in any box
        /// is upper-cased using the current culture's casing rules.
        /// </summary>
        private void banka_pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s1 = e.KeyChar.ToString().ToUpper();
            char[] ch2 = s1.ToCharArray();
            e.KeyChar = ch2[0];
        }
        /// <summary>
        /// The parse only validates the date and its result is discarded. An unparsable date shows
        /// a message and puts focus back in the box, while the text the code treats as an empty
        /// mask is skipped.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih, kontrol ediniz");
                    tarih2txt.Focus();
                }
            }
        }

        private void yazicibtn_Click(object sender, EventArgs e)
        {
            ParameterFields rapparams = new ParameterFields();
            ParameterField rborabaslik = new ParameterField();
            ParameterDiscreteValue rborabaslik1 = new ParameterDiscreteValue();
            rborabaslik.ParameterFieldName = "raporbaslik";
            rborabaslik1.Value = raportxt.Text;
            rborabaslik.CurrentValues.Add(rborabaslik1);
            rapparams.Add(rborabaslik);

            // The base clause keeps only credit-card collections. Each filter the user fills in is
            // appended with "and".
            string tablo2 = " Where REZTAHSILAT.TUR='KREDİ KARTI' ";
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            string tarih1 = tarih1txt.Text;
            string tarih2 = tarih2txt.Text;

            // A typed date is parsed with the current culture and written as yyyyMMdd text, which
            // is then compared with TARIH.
            if (tarih1txt.Text != "  /  /")
            {
                if (tablo2 == "")
                {
                    // Parses the typed date the same way the leave check does and writes it as
                    // yyyyMMdd text.
                    tablo2 = " Where TARIH >= '" + Convert.ToDateTime(tarih1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
                else
                {
                    tablo2 = tablo2 + " and TARIH >= '" + Convert.ToDateTime(tarih1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
            }

            if (tarih2txt.Text != "  /  /")
            {
                if (tablo2 == "")
                {
                    tablo2 = " Where TARIH <= '" + Convert.ToDateTime(tarih2).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
                else
                {
                    tablo2 = tablo2 + " and TARIH <= '" + Convert.ToDateTime(tarih2).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }
            }

            // Bank and currency go in as parameters rather than as text in the clause.
            if (bankatxt.Text != "")
            {
                if (tablo2 == "")
                {
                    tablo2 = " Where REZTAHSILAT.KASA = @BANKA";
                }
                else
                {
                    tablo2 = tablo2 + " and REZTAHSILAT.KASA = @BANKA";
                }
            }

            if (doviztxt.Text != "")
            {
                if (tablo2 == "")
                {
                    tablo2 = " Where REZTAHSILAT.DOVIZ = @DOVIZ";
                }
                else
                {
                    tablo2 = tablo2 + " and REZTAHSILAT.DOVIZ = @DOVIZ";
                }
            }


            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            dt1.Clear();

            // Detail rows join each collection to its bank's commission row with TAKSIT=0, so it
            // matches one rate instead of one per instalment row. BAKIYE is the amount net of
            // commission: TUTAR 1000 at ORAN 2.5 gives 1000 * 97.5 / 100 = 975.
            SqlDataAdapter ad1 = new SqlDataAdapter("SELECT  TAKSIT = 0, BANKA.BANKA, REZTAHSILAT.DOVIZ, SUBE = '', BANKO = '', BOLUM = '', TARIH, REZTAHSILAT.KASA, ORAN, TUTAR * (100 - ORAN) / 100 as BAKIYE, ALACAKTUTAR=TUTAR FROM REZTAHSILAT" +
            "\r\n          INNER JOIN BANKAKOMISYON  ON(REZTAHSILAT.KASA = BANKAKOMISYON.BANKA ) INNER JOIN BANKA ON(BANKA.KOD = REZTAHSILAT.KASA)" +
            "\r\n         " + tablo2 + " and TAKSIT=0 order by TARIH", ANAMENUForm.baglanti);
            // Both parameters are added on every run. When a filter is left empty, its placeholder
            // is absent from the SQL and the value goes unused.
            ad1.SelectCommand.Parameters.AddWithValue("@BANKA", bankatxt.Text);
            ad1.SelectCommand.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            ad1.Fill(dt1);


            // The summary uses the same WHERE text but puts TAKSIT=0 in the join. It sums the net
            // amount once per bank name and currency.
            SqlDataAdapter ad2 = new SqlDataAdapter("SELECT  BANKA.BANKA,REZTAHSILAT.DOVIZ,SUM(REZTAHSILAT.TUTAR*(100-ORAN)/100) as BAKIYE FROM REZTAHSILAT INNER JOIN " +
           "\r\n           BANKAKOMISYON ON (REZTAHSILAT.KASA = BANKAKOMISYON.BANKA) and BANKAKOMISYON.TAKSIT=0 INNER JOIN BANKA ON " +
           "\r\n           (BANKA.KOD = REZTAHSILAT.KASA )  " +
           "\r\n           " + tablo2 + " group by BANKA.BANKA,REZTAHSILAT.DOVIZ", ANAMENUForm.baglanti);
            ad2.SelectCommand.Parameters.AddWithValue("@BANKA", bankatxt.Text);
            ad2.SelectCommand.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            ad2.Fill(dt2);


            // The detail table binds to the main report and the summary to the subreport named
            // pos_detay. The title reaches the report by the parameter name raporbaslik.
            previewform pv = new previewform();
            banka_pos_dokumu prn1 = new banka_pos_dokumu();
            prn1.SetDataSource(dt1);
            prn1.Subreports["pos_detay"].SetDataSource(dt2);
            pv.ReportViewer.ParameterFieldInfo = rapparams;
            pv.ReportViewer.ReportSource = prn1;
            pv.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(banka_pos));
            this.hesapsec = new Button();
            this.doviztxt = new ComboBox();
            this.label11 = new Label();
            this.label1 = new Label();
            this.bankatxt = new TextBox();
            this.tarih2txt = new MaskedTextBox();
            this.label29 = new Label();
            this.tarih1txt = new MaskedTextBox();
            this.label6 = new Label();
            this.raportxt = new TextBox();
            this.cikis = new Button();
            this.yazicibtn = new Button();
            this.SuspendLayout();
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new Point(166, 34);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new Size(25, 24);
            this.hesapsec.TabIndex = 97;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new EventHandler(this.hesapsec_Click);
            // 
            // doviztxt
            // 
            this.doviztxt.FormattingEnabled = true;
            this.doviztxt.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "AUD",
            "CAD",
            "CHF",
            "DKK",
            "GBP",
            "JPY",
            "KWD",
            "NOK",
            "SAR",
            "SEK",
            "TRL",
            "AG",
            "AU",
            "PD",
            "PT",
            "RD"});
            this.doviztxt.Location = new Point(66, 59);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.Size = new Size(100, 21);
            this.doviztxt.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(29, 62);
            this.label11.Name = "label11";
            this.label11.Size = new Size(32, 13);
            this.label11.TabIndex = 96;
            this.label11.Text = "döviz";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(36, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(25, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = "kod";
            // 
            // bankatxt
            // 
            this.bankatxt.Location = new Point(66, 35);
            this.bankatxt.Name = "bankatxt";
            this.bankatxt.Size = new Size(100, 20);
            this.bankatxt.TabIndex = 2;
            this.bankatxt.KeyDown += new KeyEventHandler(this.kodtxt_KeyDown);
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new Point(166, 11);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new Size(67, 20);
            this.tarih2txt.TabIndex = 1;
            this.tarih2txt.ValidatingType = typeof(DateTime);
            this.tarih2txt.Leave += new EventHandler(this.tarih2txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(34, 14);
            this.label29.Name = "label29";
            this.label29.Size = new Size(27, 13);
            this.label29.TabIndex = 322;
            this.label29.Text = "tarih";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new Point(66, 11);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new Size(67, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih1txt.ValidatingType = typeof(DateTime);
            this.tarih1txt.Leave += new EventHandler(this.tarih1txt_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(4, 87);
            this.label6.Name = "label6";
            this.label6.Size = new Size(57, 13);
            this.label6.TabIndex = 354;
            this.label6.Text = "liste başlığı";
            // 
            // raportxt
            // 
            this.raportxt.Location = new Point(66, 84);
            this.raportxt.Name = "raportxt";
            this.raportxt.Size = new Size(342, 20);
            this.raportxt.TabIndex = 4;
            this.raportxt.Text = "BANKA POS LİSTESİ";
            // 
            // cikis
            // 
            this.cikis.DialogResult = DialogResult.Cancel;
            this.cikis.Image = ((Image)(resources.GetObject("cikis.Image")));
            this.cikis.ImageAlign = ContentAlignment.MiddleLeft;
            this.cikis.Location = new Point(268, 111);
            this.cikis.Name = "cikis";
            this.cikis.Size = new Size(80, 45);
            this.cikis.TabIndex = 6;
            this.cikis.Text = "&kapat";
            this.cikis.TextAlign = ContentAlignment.MiddleRight;
            this.cikis.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = false;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.yazicibtn.Location = new Point(76, 111);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new Size(80, 45);
            this.yazicibtn.TabIndex = 5;
            this.yazicibtn.Text = "&yazıcı";
            this.yazicibtn.TextAlign = ContentAlignment.MiddleRight;
            this.yazicibtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = false;
            this.yazicibtn.Click += new EventHandler(this.yazicibtn_Click);
            // 
            // banka_pos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(449, 159);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.raportxt);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bankatxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_pos";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "banka pos dökümü";
            this.KeyDown += new KeyEventHandler(this.banka_pos_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.banka_pos_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
