/*
 * Edits one row of daily exchange and precious-metal rates in the KURLAR table. Rows are keyed by
 * a TARIH text of the form yyyyMMdd, cut out of the dd/MM/yyyy date box. Leaving the date box
 * loads that day's row into the text boxes or clears them, and the import button fills them from
 * an XML rates file plus ounce prices held on ANAMENUForm. The save button updates or inserts the
 * row, then refreshes rate statics on ANAMENUForm from the latest row dated today or earlier. Each
 * ounce box's TextChanged handler turns the ounce price into four gram rates using the four USD
 * boxes, so those gram boxes update only when the USD boxes are already filled. Every method that
 * queries the database uses the one shared connection ANAMENUForm.baglanti, closing and reopening
 * it first.
 */
namespace FENSAZO
{
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// KeyPreview is switched on in InitializeComponent, so the form's KeyDown and KeyPress handlers
/// see each key before the focused box does; that is how Enter, the arrows, Escape and the comma
/// rule work from any box.
/// </summary>
public class kurlarform : Form
{
    /// <summary>
    /// Set by yazdır_Click to the yyyyMMdd form of the date box just before the report is built;
    /// being public and static, it keeps the last printed date after this form is closed.
    /// </summary>
    public static string kurtarihi;
    /// <summary>
    /// Working strings used only inside kuralbtn_Click while an ounce price from ANAMENUForm is
    /// reshaped into the text put in the matching ounce box; being static, they keep the last
    /// imported text after the form closes.
    /// </summary>
    private static string gold = "";
    private static string silver = "";
    private static string platin = "";
    private static string paladyum = "";
    /// <summary>
    /// InitializeComponent never assigns this, so Dispose skips its branch and only calls
    /// base.Dispose.
    /// </summary>
    private IContainer components = null;
    private Label kurtarihlbl;
    private TextBox mnt_alistxt;
    private TextBox mnt_satistxt;
    private Label label1;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Label label14;
    private Label label15;
    private Label label16;
    private Label label17;
    private Label label18;
    private Label label19;
    private Label label2;
    private Label label20;
    private Label label21;
    private Label label22;
    private Label label23;
    private Label label24;
    private Label label25;
    private Label label26;
    private Label label27;
    private Label label28;
    private Label label29;
    private Label label3;
    private Label label30;
    private Label label31;
    private Label label32;
    private Label label33;
    private Label label34;
    private Label label35;
    private Label label36;
    private Label label37;
    private Label label38;
    private Label label39;
    private Label label4;
    private Label label40;
    private Label label41;
    private Label label42;
    private Label label43;
    private Label label44;
    private Label label45;
    private Label label46;
    private Label label47;
    private Label label48;
    private Label label49;
    private Label label5;
    private Label label50;
    private Label label51;
    private Label label52;
    private Label label53;
    private Label label54;
    private Label label55;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;
    private Panel panel1;
    private TextBox qar_alistxt;
    private TextBox qar_satistxt;
    private TextBox sar_efektif_alistxt;
    private TextBox sar_efektif_satistxt;
    private TextBox sar_alistxt;
    private TextBox sar_satistxt;
    private SimpleButton sakla;
    private TextBox sek_efektif_alistxt;
    private TextBox sek_efektif_satistxt;
    private TextBox sek_alistxt;
    private TextBox sek_satistxt;
    private SimpleButton simpleButton1;
    private MaskedTextBox tarihtxt;
    /// <summary>
    /// Reused by every print, so yazdır_Click clears it before Fill; otherwise Fill would add the
    /// chosen day's row to the rows left from the previous print.
    /// </summary>
    private DataTable tablo = new DataTable();
    private TextBox xag_alistxt;
    private TextBox xag_efektif_alistxt;
    private TextBox xag_efektif_satistxt;
    private TextBox xag_satistxt;
    private TextBox xau_alistxt;
    private TextBox xau_efektif_alistxt;
    private TextBox xau_efektif_satistxt;
    private TextBox xau_satistxt;
    private TextBox xpd_alistxt;
    private TextBox xpd_efektif_alistxt;
    private TextBox xpd_efektif_satistxt;
    private TextBox xpd_satistxt;
    private TextBox xpt_alistxt;
    private TextBox xpt_efektif_alistxt;
    private TextBox xpt_efektif_satistxt;
    private TextBox xpt_satistxt;
    private TextBox xrd_alistxt;
    private TextBox xrd_efektif_alistxt;
    private TextBox xrd_efektif_satistxt;
    private TextBox xrd_satistxt;
    private SimpleButton yazdirbtn;
    private SimpleButton yenibtn;
    private SimpleButton kuralbtn;
    private SimpleButton kapat;
    private TextBox usd_alistxt;
    private TextBox usd_satistxt;
    private TextBox usd_efektif_alistxt;
    private TextBox usd_efektif_satistxt;
    private TextBox aud_alistxt;
    private TextBox aud_satistxt;
    private TextBox aud_efektif_alistxt;
    private TextBox aud_efektif_satistxt;
    private TextBox dkk_alistxt;
    private TextBox dkk_satistxt;
    private TextBox dkk_efektif_alistxt;
    private TextBox dkk_efektif_satistxt;
    private TextBox eur_alistxt;
    private TextBox eur_satistxt;
    private TextBox eur_efektif_alistxt;
    private TextBox eur_efektif_satistxt;
    private TextBox gbp_alistxt;
    private TextBox gbp_satistxt;
    private TextBox gbp_efektif_alistxt;
    private TextBox gbp_efektif_satistxt;
    private TextBox chf_alistxt;
    private TextBox chf_satistxt;
    private TextBox chf_efektif_alistxt;
    private TextBox chf_efektif_satistxt;
    private TextBox cad_alistxt;
    private TextBox cad_satistxt;
    private TextBox cad_efektif_alistxt;
    private TextBox cad_efektif_satistxt;
    private TextBox kwd_alistxt;
    private TextBox kwd_satistxt;
    private TextBox kwd_efektif_alistxt;
    private TextBox kwd_efektif_satistxt;
    private TextBox nok_alistxt;
    private TextBox nok_satistxt;
    private TextBox nok_efektif_alistxt;
    private TextBox nok_efektif_satistxt;
    private TextBox jpy_alistxt;
    private TextBox jpy_satistxt;
    private TextBox jpy_efektif_alistxt;
    private TextBox jpy_efektif_satistxt;
    private TextBox cny_alistxt;
    private TextBox cny_satistxt;
    private TextBox goldtxt;
    private TextBox silvertxt;
    private TextBox platintxt;
    private TextBox paladyumtxt;
    private TextBox rhodiumtxt;

    public kurlarform()
    {
        this.InitializeComponent();
    }

    private static string parametre(SqlCommand command, string deger)
    {
        string ad = "@p" + command.Parameters.Count;
        command.Parameters.AddWithValue(ad, deger);
        return ad;
    }

    /// <summary>
    /// Saves the date box's day as one KURLAR row: a count query picks between an UPDATE of the
    /// existing row and an INSERT of a new one, with every box value bound through parametre. The
    /// date box must hold the day at characters 0-1, the month at 3-4 and the year at 6-9, or
    /// Substring throws; a text shaped "DD/MM/YYYY" becomes "YYYYMMDD".
    /// </summary>
    private void doslari_kaydet()
    {

        SqlCommand command = new SqlCommand
        {
            CommandType = CommandType.Text,
            Connection = ANAMENUForm.baglanti
        };
        // Close then Open resets the shared connection whatever state it was left in, since
        // SqlConnection.Open throws on a connection that is already open while Close on a closed
        // one does nothing.
        ANAMENUForm.baglanti.Close();
        ANAMENUForm.baglanti.Open();
        string tarihtxt = this.tarihtxt.Text;
        // Reorders the fixed positions into yyyyMMdd, the form that TARIH is matched on by every
        // query in this form.
        tarihtxt = tarihtxt.Substring(6, 4) + tarihtxt.Substring(3, 2) + tarihtxt.Substring(0, 2);
        command.CommandText = "Select Count(*) From KURLAR Where TARIH = " + parametre(command, tarihtxt);
        // COUNT(*) comes back as a boxed int, so the direct cast works; any count above zero takes
        // the UPDATE branch.
        int kayitsayisi = (int) command.ExecuteScalar();
        // Dropping the count query's @p0 lets parametre number the next statement from @p0 again.
        command.Parameters.Clear();
        if (kayitsayisi > 0)
        {
            // Binds 81 parameters in all: the date for TARIH=, 48 for the twelve currencies with
            // four rates each, four ounce prices, 20 for the five metal codes with four gram rates
            // each, rhodium's ounce price, two each for CNY, QAR and MNT, and the date again for
            // WHERE. Each column name sits beside its own parametre call, so a new column needs
            // one such pair here and a matching column and value in the INSERT below.
            command.CommandText = "update KURLAR Set TARIH=" + parametre(command, tarihtxt)
                + ",DA_USD=" + parametre(command, this.usd_alistxt.Text) + ",DS_USD=" + parametre(command, this.usd_satistxt.Text) + ",EA_USD=" + parametre(command, this.usd_efektif_alistxt.Text) + ",ES_USD=" + parametre(command, this.usd_efektif_satistxt.Text)
                + ",DA_AUD=" + parametre(command, this.aud_alistxt.Text) + ",DS_AUD=" + parametre(command, this.aud_satistxt.Text) + ",EA_AUD=" + parametre(command, this.aud_efektif_alistxt.Text) + ",ES_AUD=" + parametre(command, this.aud_efektif_satistxt.Text)
                + ",DA_DKK=" + parametre(command, this.dkk_alistxt.Text) + ",DS_DKK=" + parametre(command, this.dkk_satistxt.Text) + ",EA_DKK=" + parametre(command, this.dkk_efektif_alistxt.Text) + ",ES_DKK=" + parametre(command, this.dkk_efektif_satistxt.Text)
                + ",DA_EUR=" + parametre(command, this.eur_alistxt.Text) + ",DS_EUR=" + parametre(command, this.eur_satistxt.Text) + ",EA_EUR=" + parametre(command, this.eur_efektif_alistxt.Text) + ",ES_EUR=" + parametre(command, this.eur_efektif_satistxt.Text)
                + ",DA_GBP=" + parametre(command, this.gbp_alistxt.Text) + ",DS_GBP=" + parametre(command, this.gbp_satistxt.Text) + ",EA_GBP=" + parametre(command, this.gbp_efektif_alistxt.Text) + ",ES_GBP=" + parametre(command, this.gbp_efektif_satistxt.Text)
                + ",DA_CHF=" + parametre(command, this.chf_alistxt.Text) + ",DS_CHF=" + parametre(command, this.chf_satistxt.Text) + ",EA_CHF=" + parametre(command, this.chf_efektif_alistxt.Text) + ",ES_CHF=" + parametre(command, this.chf_efektif_satistxt.Text)
                + ",DA_SEK=" + parametre(command, this.sek_alistxt.Text) + ",DS_SEK=" + parametre(command, this.sek_satistxt.Text) + ",EA_SEK=" + parametre(command, this.sek_efektif_alistxt.Text) + ",ES_SEK=" + parametre(command, this.sek_efektif_satistxt.Text)
                + ",DA_CAD=" + parametre(command, this.cad_alistxt.Text) + ",DS_CAD=" + parametre(command, this.cad_satistxt.Text) + ",EA_CAD=" + parametre(command, this.cad_efektif_alistxt.Text) + ",ES_CAD=" + parametre(command, this.cad_efektif_satistxt.Text)
                + ",DA_KWD=" + parametre(command, this.kwd_alistxt.Text) + ",DS_KWD=" + parametre(command, this.kwd_satistxt.Text) + ",EA_KWD=" + parametre(command, this.kwd_efektif_alistxt.Text) + ",ES_KWD=" + parametre(command, this.kwd_efektif_satistxt.Text)
                + ",DA_NOK=" + parametre(command, this.nok_alistxt.Text) + ",DS_NOK=" + parametre(command, this.nok_satistxt.Text) + ",EA_NOK=" + parametre(command, this.nok_efektif_alistxt.Text) + ",ES_NOK=" + parametre(command, this.nok_efektif_satistxt.Text)
                + ",DA_SAR=" + parametre(command, this.sar_alistxt.Text) + ",DS_SAR=" + parametre(command, this.sar_satistxt.Text) + ",EA_SAR=" + parametre(command, this.sar_efektif_alistxt.Text) + ",ES_SAR=" + parametre(command, this.sar_efektif_satistxt.Text)
                + ",DA_JPY=" + parametre(command, this.jpy_alistxt.Text) + ",DS_JPY=" + parametre(command, this.jpy_satistxt.Text) + ",EA_JPY=" + parametre(command, this.jpy_efektif_alistxt.Text) + ",ES_JPY=" + parametre(command, this.jpy_efektif_satistxt.Text)
                + ",ONS_GOLD=" + parametre(command, this.goldtxt.Text) + ",ONS_SILVER=" + parametre(command, this.silvertxt.Text) + ",ONS_PLATIN=" + parametre(command, this.platintxt.Text) + ",ONS_PALADYUM=" + parametre(command, this.paladyumtxt.Text)
                + ",DA_XAU=" + parametre(command, this.xau_alistxt.Text) + ",DS_XAU=" + parametre(command, this.xau_satistxt.Text) + ",EA_XAU=" + parametre(command, this.xau_efektif_alistxt.Text) + ",ES_XAU=" + parametre(command, this.xau_efektif_satistxt.Text)
                + ",DA_XAG=" + parametre(command, this.xag_alistxt.Text) + ",DS_XAG=" + parametre(command, this.xag_satistxt.Text) + ",EA_XAG=" + parametre(command, this.xag_efektif_alistxt.Text) + ",ES_XAG=" + parametre(command, this.xag_efektif_satistxt.Text)
                + ",DA_XPD=" + parametre(command, this.xpd_alistxt.Text) + ",DS_XPD=" + parametre(command, this.xpd_satistxt.Text) + ",EA_XPD=" + parametre(command, this.xpd_efektif_alistxt.Text) + ",ES_XPD=" + parametre(command, this.xpd_efektif_satistxt.Text)
                + ",DA_XPT=" + parametre(command, this.xpt_alistxt.Text) + ",DS_XPT=" + parametre(command, this.xpt_satistxt.Text) + ",EA_XPT=" + parametre(command, this.xpt_efektif_alistxt.Text) + ",ES_XPT=" + parametre(command, this.xpt_efektif_satistxt.Text)
                + ",DA_XRD=" + parametre(command, this.xrd_alistxt.Text) + ",DS_XRD=" + parametre(command, this.xrd_satistxt.Text) + ",EA_XRD=" + parametre(command, this.xrd_efektif_alistxt.Text) + ",ES_XRD=" + parametre(command, this.xrd_efektif_satistxt.Text)
                + ",ONS_RHODIUM=" + parametre(command, this.rhodiumtxt.Text)
                + ",DA_CNY=" + parametre(command, this.cny_alistxt.Text) + ",DS_CNY=" + parametre(command, this.cny_satistxt.Text)
                + ",DA_QAR=" + parametre(command, this.qar_alistxt.Text) + ",DS_QAR=" + parametre(command, this.qar_satistxt.Text)
                + ",DA_MNT = " + parametre(command, this.mnt_alistxt.Text) + ",DS_MNT = " + parametre(command, this.mnt_satistxt.Text)
                + " Where TARIH = " + parametre(command, tarihtxt);
          // Returning here keeps the INSERT below for days that have no row yet.
          command.ExecuteNonQuery();
    
            return;
        }

            // The column list and the value list match by position only: 80 names and 80 parametre
            // calls in the same order (date, twelve currencies × 4, XAU, XAG, XPT, XPD, XRD × 4,
            // five ounce prices, then CNY, QAR and MNT buy and sell). Adding or moving a column in
            // one list without the other shifts every later value into the wrong column.
            command.CommandText = "INSERT INTO KURLAR(TARIH,DA_USD,DS_USD,EA_USD,ES_USD,DA_AUD,DS_AUD,EA_AUD,ES_AUD,DA_DKK,DS_DKK,EA_DKK,ES_DKK,DA_EUR,DS_EUR,EA_EUR,ES_EUR,DA_GBP,DS_GBP,EA_GBP,ES_GBP,DA_CHF,DS_CHF,EA_CHF,ES_CHF,DA_SEK,DS_SEK,EA_SEK,ES_SEK,DA_CAD,DS_CAD,EA_CAD,ES_CAD,DA_KWD,DS_KWD,EA_KWD,ES_KWD,DA_NOK,DS_NOK,EA_NOK,ES_NOK,DA_SAR,DS_SAR,EA_SAR,ES_SAR,DA_JPY,DS_JPY,EA_JPY,ES_JPY,DA_XAU,DS_XAU,EA_XAU,ES_XAU,DA_XAG,DS_XAG,EA_XAG,ES_XAG,DA_XPT,DS_XPT,EA_XPT,ES_XPT,DA_XPD,DS_XPD,EA_XPD,ES_XPD,DA_XRD,DS_XRD,EA_XRD,ES_XRD,ONS_GOLD,ONS_SILVER,ONS_PLATIN,ONS_PALADYUM,ONS_RHODIUM,DA_CNY,DS_CNY,DA_QAR,DS_QAR,DA_MNT,DS_MNT)values (" + parametre(command, tarihtxt)
                + "," + parametre(command, this.usd_alistxt.Text) + "," + parametre(command, this.usd_satistxt.Text) + "," + parametre(command, this.usd_efektif_alistxt.Text) + "," + parametre(command, this.usd_efektif_satistxt.Text)
                + "," + parametre(command, this.aud_alistxt.Text) + "," + parametre(command, this.aud_satistxt.Text) + "," + parametre(command, this.aud_efektif_alistxt.Text) + "," + parametre(command, this.aud_efektif_satistxt.Text)
                + "," + parametre(command, this.dkk_alistxt.Text) + "," + parametre(command, this.dkk_satistxt.Text) + "," + parametre(command, this.dkk_efektif_alistxt.Text) + "," + parametre(command, this.dkk_efektif_satistxt.Text)
                + "," + parametre(command, this.eur_alistxt.Text) + "," + parametre(command, this.eur_satistxt.Text) + "," + parametre(command, this.eur_efektif_alistxt.Text) + "," + parametre(command, this.eur_efektif_satistxt.Text)
                + "," + parametre(command, this.gbp_alistxt.Text) + "," + parametre(command, this.gbp_satistxt.Text) + "," + parametre(command, this.gbp_efektif_alistxt.Text) + "," + parametre(command, this.gbp_efektif_satistxt.Text)
                + "," + parametre(command, this.chf_alistxt.Text) + "," + parametre(command, this.chf_satistxt.Text) + "," + parametre(command, this.chf_efektif_alistxt.Text) + "," + parametre(command, this.chf_efektif_satistxt.Text)
                + "," + parametre(command, this.sek_alistxt.Text) + "," + parametre(command, this.sek_satistxt.Text) + "," + parametre(command, this.sek_efektif_alistxt.Text) + "," + parametre(command, this.sek_efektif_satistxt.Text)
                + "," + parametre(command, this.cad_alistxt.Text) + "," + parametre(command, this.cad_satistxt.Text) + "," + parametre(command, this.cad_efektif_alistxt.Text) + "," + parametre(command, this.cad_efektif_satistxt.Text)
                + "," + parametre(command, this.kwd_alistxt.Text) + "," + parametre(command, this.kwd_satistxt.Text) + "," + parametre(command, this.kwd_efektif_alistxt.Text) + "," + parametre(command, this.kwd_efektif_satistxt.Text)
                + "," + parametre(command, this.nok_alistxt.Text) + "," + parametre(command, this.nok_satistxt.Text) + "," + parametre(command, this.nok_efektif_alistxt.Text) + "," + parametre(command, this.nok_efektif_satistxt.Text)
                + "," + parametre(command, this.sar_alistxt.Text) + "," + parametre(command, this.sar_satistxt.Text) + "," + parametre(command, this.sar_efektif_alistxt.Text) + "," + parametre(command, this.sar_efektif_satistxt.Text)
                + "," + parametre(command, this.jpy_alistxt.Text) + "," + parametre(command, this.jpy_satistxt.Text) + "," + parametre(command, this.jpy_efektif_alistxt.Text) + "," + parametre(command, this.jpy_efektif_satistxt.Text)
                + "," + parametre(command, this.xau_alistxt.Text) + "," + parametre(command, this.xau_satistxt.Text) + "," + parametre(command, this.xau_efektif_alistxt.Text) + "," + parametre(command, this.xau_efektif_satistxt.Text)
                + "," + parametre(command, this.xag_alistxt.Text) + "," + parametre(command, this.xag_satistxt.Text) + "," + parametre(command, this.xag_efektif_alistxt.Text) + "," + parametre(command, this.xag_efektif_satistxt.Text)
                + "," + parametre(command, this.xpt_alistxt.Text) + "," + parametre(command, this.xpt_satistxt.Text) + "," + parametre(command, this.xpt_efektif_alistxt.Text) + "," + parametre(command, this.xpt_efektif_satistxt.Text)
                + "," + parametre(command, this.xpd_alistxt.Text) + "," + parametre(command, this.xpd_satistxt.Text) + "," + parametre(command, this.xpd_efektif_alistxt.Text) + "," + parametre(command, this.xpd_efektif_satistxt.Text)
                + "," + parametre(command, this.xrd_alistxt.Text) + "," + parametre(command, this.xrd_satistxt.Text) + "," + parametre(command, this.xrd_efektif_alistxt.Text) + "," + parametre(command, this.xrd_efektif_satistxt.Text)
                + "," + parametre(command, this.goldtxt.Text) + "," + parametre(command, this.silvertxt.Text) + "," + parametre(command, this.platintxt.Text) + "," + parametre(command, this.paladyumtxt.Text) + "," + parametre(command, this.rhodiumtxt.Text)
                + "," + parametre(command, this.cny_alistxt.Text) + "," + parametre(command, this.cny_satistxt.Text)
                + "," + parametre(command, this.qar_alistxt.Text) + "," + parametre(command, this.qar_satistxt.Text)
                + "," + parametre(command, this.mnt_alistxt.Text) + "," + parametre(command, this.mnt_satistxt.Text) + ")";
            command.ExecuteNonQuery();
    }

    /// <summary>
    /// Prefills the date box with today's short date in the current culture's format and shows the
    /// last rate date held on ANAMENUForm as it is stored there; sakla_Click writes that value in
    /// yyyyMMdd form.
    /// </summary>
    private void kurlarform_Load(object sender, EventArgs e)
    {
        this.tarihtxt.Text = System.DateTime.Now.ToShortDateString();
        this.kurtarihlbl.Text = "son kur tarihi :" + ANAMENUForm.kurlarTARIH;
    }

    /// <summary>
    /// Enter and Down move focus forward in tab order and Up moves it back, wrapping at either end
    /// and entering nested controls; tabStopOnly is passed this.Enabled, which is true while the
    /// form is enabled. Escape closes the form.
    /// </summary>
    private void kurlarform_KeyDown(object sender, KeyEventArgs e)
    {
        if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
        {
            this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
        }
        if (e.KeyCode == Keys.Up)
        {
            this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
        }
        if (e.KeyCode == Keys.Escape)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Every typed character is upper-cased before it reaches the focused box. A comma is swallowed
    /// and a point is sent in its place through SendKeys. That point comes back through this
    /// handler as a new key press and passes through unchanged, so decimal text typed with a comma
    /// arrives with a point.
    /// </summary>
    private void kurlarform_KeyPress(object sender, KeyPressEventArgs e)
    {
        char[] charArray = e.KeyChar.ToString().ToUpper().ToCharArray();
        e.KeyChar = charArray[0];
        if (e.KeyChar == ',')
        {
            e.Handled = true;
            SendKeys.Send(".");
        }
    }

    /// <summary>
    /// Empties the USD through XRD, QAR and MNT rate boxes and the five ounce boxes. The USD boxes
    /// are cleared first, so when the ounce boxes are emptied later, their TextChanged handlers
    /// find blank text and blank USD boxes and skip recalculating.
    /// </summary>
    private void yenibtn_Click(object sender, EventArgs e)
    {
        this.usd_alistxt.Text = "";
        this.usd_satistxt.Text = "";
        this.usd_efektif_alistxt.Text = "";
        this.usd_efektif_satistxt.Text = "";
        this.aud_alistxt.Text = "";
        this.aud_satistxt.Text = "";
        this.aud_efektif_alistxt.Text = "";
        this.aud_efektif_satistxt.Text = "";
        this.dkk_alistxt.Text = "";
        this.dkk_satistxt.Text = "";
        this.dkk_efektif_alistxt.Text = "";
        this.dkk_efektif_satistxt.Text = "";
        this.eur_alistxt.Text = "";
        this.eur_satistxt.Text = "";
        this.eur_efektif_alistxt.Text = "";
        this.eur_efektif_satistxt.Text = "";
        this.gbp_alistxt.Text = "";
        this.gbp_satistxt.Text = "";
        this.gbp_efektif_alistxt.Text = "";
        this.gbp_efektif_satistxt.Text = "";
        this.chf_alistxt.Text = "";
        this.chf_satistxt.Text = "";
        this.chf_efektif_alistxt.Text = "";
        this.chf_efektif_satistxt.Text = "";
        this.sek_alistxt.Text = "";
        this.sek_satistxt.Text = "";
        this.sek_efektif_alistxt.Text = "";
        this.sek_efektif_satistxt.Text = "";
        this.cad_alistxt.Text = "";
        this.cad_satistxt.Text = "";
        this.cad_efektif_alistxt.Text = "";
        this.cad_efektif_satistxt.Text = "";
        this.kwd_alistxt.Text = "";
        this.kwd_satistxt.Text = "";
        this.kwd_efektif_alistxt.Text = "";
        this.kwd_efektif_satistxt.Text = "";
        this.nok_alistxt.Text = "";
        this.nok_satistxt.Text = "";
        this.nok_efektif_alistxt.Text = "";
        this.nok_efektif_satistxt.Text = "";
        this.sar_alistxt.Text = "";
        this.sar_satistxt.Text = "";
        this.sar_efektif_alistxt.Text = "";
        this.sar_efektif_satistxt.Text = "";
        this.jpy_alistxt.Text = "";
        this.jpy_satistxt.Text = "";
        this.jpy_efektif_alistxt.Text = "";
        this.jpy_efektif_satistxt.Text = "";
        this.xau_alistxt.Text = "";
        this.xau_satistxt.Text = "";
        this.xau_efektif_alistxt.Text = "";
        this.xau_efektif_satistxt.Text = "";
        this.xag_alistxt.Text = "";
        this.xag_satistxt.Text = "";
        this.xag_efektif_alistxt.Text = "";
        this.xag_efektif_satistxt.Text = "";
        this.xpt_alistxt.Text = "";
        this.xpt_satistxt.Text = "";
        this.xpt_efektif_alistxt.Text = "";
        this.xpt_efektif_satistxt.Text = "";
        this.xpd_alistxt.Text = "";
        this.xpd_satistxt.Text = "";
        this.xpd_efektif_alistxt.Text = "";
        this.xpd_efektif_satistxt.Text = "";
        this.xrd_alistxt.Text = "";
        this.xrd_satistxt.Text = "";
        this.xrd_efektif_alistxt.Text = "";
        this.xrd_efektif_satistxt.Text = "";
        this.qar_alistxt.Text = "";
        this.qar_satistxt.Text = "";
        this.mnt_alistxt.Text = "";
        this.mnt_satistxt.Text = "";
        this.goldtxt.Text = "";
        this.silvertxt.Text = "";
        this.platintxt.Text = "";
        this.paladyumtxt.Text = "";
        this.rhodiumtxt.Text = "";
        // This format puts the day, month and year at the positions that the Substring calls
        // elsewhere expect.
        this.tarihtxt.Text = System.DateTime.Now.Date.ToString("dd/MM/yyyy");
    }

    /// <summary>
    /// Loads the KURLAR row for the date in the box into the fields, or clears the fields when
    /// there is none. It runs when the date box loses focus and is also called from
    /// kurtarihlbl_Click. A date text shorter than ten characters makes Substring throw before any
    /// query runs.
    /// </summary>
    private void tarihtxt_Leave(object sender, EventArgs e)
    {
        string tarihtxt = this.tarihtxt.Text;
        tarihtxt = tarihtxt.Substring(6, 4) + tarihtxt.Substring(3, 2) + tarihtxt.Substring(0, 2);
        // Closing before the command is built and opening just after resets the shared connection,
        // as the other handlers do.
        ANAMENUForm.baglanti.Close();
        SqlCommand command = new SqlCommand
        {
            CommandType = CommandType.Text,
            Connection = ANAMENUForm.baglanti
        };
        ANAMENUForm.baglanti.Open();
        command.CommandText = "Select Count(*) From KURLAR Where TARIH = @tarih";
        command.Parameters.AddWithValue("@tarih", tarihtxt);

        // If no row exists for the date, all fields are cleared. yenibtn_Click also resets the
        // date box to today, so the typed date is put back afterwards.
        if ((int)command.ExecuteScalar() > 0)
        {
            // The count has already shown that a row exists, so Read below is expected to return
            // the first row for that date.
            SqlCommand command2 = new SqlCommand("Select * from KURLAR Where TARIH = @tarih", ANAMENUForm.baglanti);
            command2.Parameters.AddWithValue("@tarih", tarihtxt);
            SqlDataReader reader = command2.ExecuteReader();
            if (reader.Read())
            {
                // A NULL column comes back as DBNull, whose ToString gives an empty string, so its
                // box is left blank.
                this.usd_alistxt.Text = reader["DA_USD"].ToString();
                this.usd_satistxt.Text = reader["DS_USD"].ToString();
                this.usd_efektif_alistxt.Text = reader["EA_USD"].ToString();
                this.usd_efektif_satistxt.Text = reader["ES_USD"].ToString();
                this.aud_alistxt.Text = reader["DA_AUD"].ToString();
                this.aud_satistxt.Text = reader["DS_AUD"].ToString();
                this.aud_efektif_alistxt.Text = reader["EA_AUD"].ToString();
                this.aud_efektif_satistxt.Text = reader["ES_AUD"].ToString();
                this.dkk_alistxt.Text = reader["DA_DKK"].ToString();
                this.dkk_satistxt.Text = reader["DS_DKK"].ToString();
                this.dkk_efektif_alistxt.Text = reader["EA_DKK"].ToString();
                this.dkk_efektif_satistxt.Text = reader["ES_DKK"].ToString();
                this.eur_alistxt.Text = reader["DA_EUR"].ToString();
                this.eur_satistxt.Text = reader["DS_EUR"].ToString();
                this.eur_efektif_alistxt.Text = reader["EA_EUR"].ToString();
                this.eur_efektif_satistxt.Text = reader["ES_EUR"].ToString();
                this.gbp_alistxt.Text = reader["DA_GBP"].ToString();
                this.gbp_satistxt.Text = reader["DS_GBP"].ToString();
                this.gbp_efektif_alistxt.Text = reader["EA_GBP"].ToString();
                this.gbp_efektif_satistxt.Text = reader["ES_GBP"].ToString();
                this.chf_alistxt.Text = reader["DA_CHF"].ToString();
                this.chf_satistxt.Text = reader["DS_CHF"].ToString();
                this.chf_efektif_alistxt.Text = reader["EA_CHF"].ToString();
                this.chf_efektif_satistxt.Text = reader["ES_CHF"].ToString();
                this.sek_alistxt.Text = reader["DA_SEK"].ToString();
                this.sek_satistxt.Text = reader["DS_SEK"].ToString();
                this.sek_efektif_alistxt.Text = reader["EA_SEK"].ToString();
                this.sek_efektif_satistxt.Text = reader["ES_SEK"].ToString();
                this.cad_alistxt.Text = reader["DA_CAD"].ToString();
                this.cad_satistxt.Text = reader["DS_CAD"].ToString();
                this.cad_efektif_alistxt.Text = reader["EA_CAD"].ToString();
                this.cad_efektif_satistxt.Text = reader["ES_CAD"].ToString();
                this.kwd_alistxt.Text = reader["DA_KWD"].ToString();
                this.kwd_satistxt.Text = reader["DS_KWD"].ToString();
                this.kwd_efektif_alistxt.Text = reader["EA_KWD"].ToString();
                this.kwd_efektif_satistxt.Text = reader["ES_KWD"].ToString();
                this.nok_alistxt.Text = reader["DA_NOK"].ToString();
                this.nok_satistxt.Text = reader["DS_NOK"].ToString();
                this.nok_efektif_alistxt.Text = reader["EA_NOK"].ToString();
                this.nok_efektif_satistxt.Text = reader["ES_NOK"].ToString();
                this.sar_alistxt.Text = reader["DA_SAR"].ToString();
                this.sar_satistxt.Text = reader["DS_SAR"].ToString();
                this.sar_efektif_alistxt.Text = reader["EA_SAR"].ToString();
                this.sar_efektif_satistxt.Text = reader["ES_SAR"].ToString();
                this.jpy_alistxt.Text = reader["DA_JPY"].ToString();
                this.jpy_satistxt.Text = reader["DS_JPY"].ToString();
                this.jpy_efektif_alistxt.Text = reader["EA_JPY"].ToString();
                this.jpy_efektif_satistxt.Text = reader["ES_JPY"].ToString();
                this.xau_alistxt.Text = reader["DA_XAU"].ToString();
                this.xau_satistxt.Text = reader["DS_XAU"].ToString();
                this.xau_efektif_alistxt.Text = reader["EA_XAU"].ToString();
                this.xau_efektif_satistxt.Text = reader["ES_XAU"].ToString();
                this.xag_alistxt.Text = reader["DA_XAG"].ToString();
                this.xag_satistxt.Text = reader["DS_XAG"].ToString();
                this.xag_efektif_alistxt.Text = reader["EA_XAG"].ToString();
                this.xag_efektif_satistxt.Text = reader["ES_XAG"].ToString();
                this.xpt_alistxt.Text = reader["DA_XPT"].ToString();
                this.xpt_satistxt.Text = reader["DS_XPT"].ToString();
                this.xpt_efektif_alistxt.Text = reader["EA_XPT"].ToString();
                this.xpt_efektif_satistxt.Text = reader["ES_XPT"].ToString();
                this.xpd_alistxt.Text = reader["DA_XPD"].ToString();
                this.xpd_satistxt.Text = reader["DS_XPD"].ToString();
                this.xpd_efektif_alistxt.Text = reader["EA_XPD"].ToString();
                this.xpd_efektif_satistxt.Text = reader["ES_XPD"].ToString();
                this.xrd_alistxt.Text = reader["DA_XRD"].ToString();
                this.xrd_satistxt.Text = reader["DS_XRD"].ToString();
                this.xrd_efektif_alistxt.Text = reader["EA_XRD"].ToString();
                this.xrd_efektif_satistxt.Text = reader["ES_XRD"].ToString();
                this.cny_alistxt.Text = reader["DA_CNY"].ToString();
                this.cny_satistxt.Text = reader["DS_CNY"].ToString();
                this.qar_alistxt.Text = reader["DA_QAR"].ToString();
                this.qar_satistxt.Text = reader["DS_QAR"].ToString();
                this.mnt_alistxt.Text = reader["DA_MNT"].ToString();
                this.mnt_satistxt.Text = reader["DS_MNT"].ToString();
                // The ounce boxes are set after the USD boxes, so their TextChanged handlers run
                // with the USD rates already in place. Each non-empty ounce box therefore replaces
                // the four gram values just read for its metal (gold to XAU, silver to XAG, platin
                // to XPT, paladyum to XPD, rhodium to XRD) with values recomputed from the ounce
                // price.
                this.goldtxt.Text = reader["ONS_GOLD"].ToString();
                this.silvertxt.Text = reader["ONS_SILVER"].ToString();
                this.platintxt.Text = reader["ONS_PLATIN"].ToString();
                this.paladyumtxt.Text = reader["ONS_PALADYUM"].ToString();
                this.rhodiumtxt.Text = reader["ONS_RHODIUM"].ToString();
            }
        }
        else
        {
            string girilenTarih = this.tarihtxt.Text;
            this.yenibtn_Click(sender, e);
            this.tarihtxt.Text = girilenTarih;
        }
    }

    private void goldtxt_Leave(object sender, EventArgs e)
    {
        this.goldtxt.Text = $"{this.goldtxt.Text:F}";
    }

    // The four USD boxes that the ounce prices are turned into gram rates with all hold a value.
    bool usd_dolu()
    {
        return this.usd_alistxt.Text != "" && this.usd_satistxt.Text != "" && this.usd_efektif_alistxt.Text != "" && this.usd_efektif_satistxt.Text != "";
    }

    private void goldtxt_TextChanged(object sender, EventArgs e)
    {
        // A blank ounce box or a blank USD box is skipped, so clearing one leaves the last
        // computed gram values on screen.
        if (this.goldtxt.Text != "" && usd_dolu())
        {
            this.xau_alistxt.Text = $"{(Convert.ToDouble(this.goldtxt.Text) / 31.1) * Convert.ToDouble(this.usd_alistxt.Text):F4}";
            this.xau_satistxt.Text = $"{(Convert.ToDouble(this.goldtxt.Text) / 31.1) * Convert.ToDouble(this.usd_satistxt.Text):F4}";
            this.xau_efektif_alistxt.Text = $"{(Convert.ToDouble(this.goldtxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_alistxt.Text):F4}";
            this.xau_efektif_satistxt.Text = $"{(Convert.ToDouble(this.goldtxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_satistxt.Text):F4}";
        }
    }

    /// <summary>
    /// Creates every control, applies its layout and text from the form's resources by control
    /// name, and wires the handlers. The date box gets Leave, and the five ounce boxes get
    /// TextChanged and Leave. The last-date label gets Click, five buttons get Click, and the form
    /// gets Load, KeyDown and KeyPress. The close button is given DialogResult.Cancel and no Click
    /// handler.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(kurlarform));
        this.usd_alistxt = new TextBox();
        this.usd_satistxt = new TextBox();
        this.usd_efektif_alistxt = new TextBox();
        this.usd_efektif_satistxt = new TextBox();
        this.label1 = new Label();
        this.label2 = new Label();
        this.label3 = new Label();
        this.label4 = new Label();
        this.label5 = new Label();
        this.label6 = new Label();
        this.label7 = new Label();
        this.label8 = new Label();
        this.aud_efektif_satistxt = new TextBox();
        this.aud_efektif_alistxt = new TextBox();
        this.aud_satistxt = new TextBox();
        this.aud_alistxt = new TextBox();
        this.label9 = new Label();
        this.label10 = new Label();
        this.dkk_efektif_satistxt = new TextBox();
        this.dkk_efektif_alistxt = new TextBox();
        this.dkk_satistxt = new TextBox();
        this.dkk_alistxt = new TextBox();
        this.label11 = new Label();
        this.label12 = new Label();
        this.eur_efektif_satistxt = new TextBox();
        this.eur_efektif_alistxt = new TextBox();
        this.eur_satistxt = new TextBox();
        this.eur_alistxt = new TextBox();
        this.label13 = new Label();
        this.label14 = new Label();
        this.gbp_efektif_satistxt = new TextBox();
        this.gbp_efektif_alistxt = new TextBox();
        this.gbp_satistxt = new TextBox();
        this.gbp_alistxt = new TextBox();
        this.label15 = new Label();
        this.label16 = new Label();
        this.chf_efektif_satistxt = new TextBox();
        this.chf_efektif_alistxt = new TextBox();
        this.chf_satistxt = new TextBox();
        this.chf_alistxt = new TextBox();
        this.label17 = new Label();
        this.label18 = new Label();
        this.sek_efektif_satistxt = new TextBox();
        this.sek_efektif_alistxt = new TextBox();
        this.sek_satistxt = new TextBox();
        this.sek_alistxt = new TextBox();
        this.label19 = new Label();
        this.label20 = new Label();
        this.cad_efektif_satistxt = new TextBox();
        this.cad_efektif_alistxt = new TextBox();
        this.cad_satistxt = new TextBox();
        this.cad_alistxt = new TextBox();
        this.label21 = new Label();
        this.label22 = new Label();
        this.kwd_efektif_satistxt = new TextBox();
        this.kwd_efektif_alistxt = new TextBox();
        this.kwd_satistxt = new TextBox();
        this.kwd_alistxt = new TextBox();
        this.label23 = new Label();
        this.label24 = new Label();
        this.nok_efektif_satistxt = new TextBox();
        this.nok_efektif_alistxt = new TextBox();
        this.nok_satistxt = new TextBox();
        this.nok_alistxt = new TextBox();
        this.label25 = new Label();
        this.label26 = new Label();
        this.sar_efektif_satistxt = new TextBox();
        this.sar_efektif_alistxt = new TextBox();
        this.sar_satistxt = new TextBox();
        this.sar_alistxt = new TextBox();
        this.label27 = new Label();
        this.label28 = new Label();
        this.jpy_efektif_satistxt = new TextBox();
        this.jpy_efektif_alistxt = new TextBox();
        this.jpy_satistxt = new TextBox();
        this.jpy_alistxt = new TextBox();
        this.tarihtxt = new MaskedTextBox();
        this.label29 = new Label();
        this.rhodiumtxt = new TextBox();
        this.paladyumtxt = new TextBox();
        this.platintxt = new TextBox();
        this.silvertxt = new TextBox();
        this.label30 = new Label();
        this.goldtxt = new TextBox();
        this.label31 = new Label();
        this.label32 = new Label();
        this.label33 = new Label();
        this.label34 = new Label();
        this.label35 = new Label();
        this.panel1 = new Panel();
        this.label36 = new Label();
        this.label37 = new Label();
        this.xpd_efektif_satistxt = new TextBox();
        this.xpd_efektif_alistxt = new TextBox();
        this.xpd_satistxt = new TextBox();
        this.xpd_alistxt = new TextBox();
        this.label38 = new Label();
        this.label39 = new Label();
        this.xpt_efektif_satistxt = new TextBox();
        this.xpt_efektif_alistxt = new TextBox();
        this.xpt_satistxt = new TextBox();
        this.xpt_alistxt = new TextBox();
        this.label40 = new Label();
        this.label41 = new Label();
        this.xag_efektif_satistxt = new TextBox();
        this.xag_efektif_alistxt = new TextBox();
        this.xag_satistxt = new TextBox();
        this.xag_alistxt = new TextBox();
        this.xau_efektif_satistxt = new TextBox();
        this.xau_efektif_alistxt = new TextBox();
        this.xau_satistxt = new TextBox();
        this.xau_alistxt = new TextBox();
        this.label42 = new Label();
        this.label43 = new Label();
        this.label44 = new Label();
        this.label45 = new Label();
        this.xrd_efektif_satistxt = new TextBox();
        this.xrd_efektif_alistxt = new TextBox();
        this.xrd_satistxt = new TextBox();
        this.xrd_alistxt = new TextBox();
        this.label46 = new Label();
        this.label47 = new Label();
        this.label48 = new Label();
        this.label49 = new Label();
        this.kurtarihlbl = new Label();
        this.cny_alistxt = new TextBox();
        this.cny_satistxt = new TextBox();
        this.label51 = new Label();
        this.label52 = new Label();
        this.simpleButton1 = new SimpleButton();
        this.sakla = new SimpleButton();
        this.yenibtn = new SimpleButton();
        this.kuralbtn = new SimpleButton();
        this.yazdirbtn = new SimpleButton();
        this.kapat = new SimpleButton();
        this.label50 = new Label();
        this.label53 = new Label();
        this.qar_satistxt = new TextBox();
        this.qar_alistxt = new TextBox();
        this.label54 = new Label();
        this.label55 = new Label();
        this.mnt_satistxt = new TextBox();
        this.mnt_alistxt = new TextBox();
        this.panel1.SuspendLayout();
        base.SuspendLayout();
        resources.ApplyResources(this.usd_alistxt, "usd_alistxt");
        this.usd_alistxt.Name = "usd_alistxt";
        resources.ApplyResources(this.usd_satistxt, "usd_satistxt");
        this.usd_satistxt.Name = "usd_satistxt";
        resources.ApplyResources(this.usd_efektif_alistxt, "usd_efektif_alistxt");
        this.usd_efektif_alistxt.Name = "usd_efektif_alistxt";
        resources.ApplyResources(this.usd_efektif_satistxt, "usd_efektif_satistxt");
        this.usd_efektif_satistxt.Name = "usd_efektif_satistxt";
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        resources.ApplyResources(this.label3, "label3");
        this.label3.Name = "label3";
        resources.ApplyResources(this.label4, "label4");
        this.label4.Name = "label4";
        resources.ApplyResources(this.label5, "label5");
        this.label5.Name = "label5";
        resources.ApplyResources(this.label6, "label6");
        this.label6.Name = "label6";
        resources.ApplyResources(this.label7, "label7");
        this.label7.Name = "label7";
        resources.ApplyResources(this.label8, "label8");
        this.label8.Name = "label8";
        this.aud_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.aud_efektif_satistxt, "aud_efektif_satistxt");
        this.aud_efektif_satistxt.Name = "aud_efektif_satistxt";
        this.aud_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.aud_efektif_alistxt, "aud_efektif_alistxt");
        this.aud_efektif_alistxt.Name = "aud_efektif_alistxt";
        this.aud_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.aud_satistxt, "aud_satistxt");
        this.aud_satistxt.Name = "aud_satistxt";
        this.aud_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.aud_alistxt, "aud_alistxt");
        this.aud_alistxt.Name = "aud_alistxt";
        resources.ApplyResources(this.label9, "label9");
        this.label9.Name = "label9";
        resources.ApplyResources(this.label10, "label10");
        this.label10.Name = "label10";
        resources.ApplyResources(this.dkk_efektif_satistxt, "dkk_efektif_satistxt");
        this.dkk_efektif_satistxt.Name = "dkk_efektif_satistxt";
        resources.ApplyResources(this.dkk_efektif_alistxt, "dkk_efektif_alistxt");
        this.dkk_efektif_alistxt.Name = "dkk_efektif_alistxt";
        resources.ApplyResources(this.dkk_satistxt, "dkk_satistxt");
        this.dkk_satistxt.Name = "dkk_satistxt";
        resources.ApplyResources(this.dkk_alistxt, "dkk_alistxt");
        this.dkk_alistxt.Name = "dkk_alistxt";
        resources.ApplyResources(this.label11, "label11");
        this.label11.Name = "label11";
        resources.ApplyResources(this.label12, "label12");
        this.label12.Name = "label12";
        this.eur_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.eur_efektif_satistxt, "eur_efektif_satistxt");
        this.eur_efektif_satistxt.Name = "eur_efektif_satistxt";
        this.eur_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.eur_efektif_alistxt, "eur_efektif_alistxt");
        this.eur_efektif_alistxt.Name = "eur_efektif_alistxt";
        this.eur_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.eur_satistxt, "eur_satistxt");
        this.eur_satistxt.Name = "eur_satistxt";
        this.eur_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.eur_alistxt, "eur_alistxt");
        this.eur_alistxt.Name = "eur_alistxt";
        resources.ApplyResources(this.label13, "label13");
        this.label13.Name = "label13";
        resources.ApplyResources(this.label14, "label14");
        this.label14.Name = "label14";
        resources.ApplyResources(this.gbp_efektif_satistxt, "gbp_efektif_satistxt");
        this.gbp_efektif_satistxt.Name = "gbp_efektif_satistxt";
        resources.ApplyResources(this.gbp_efektif_alistxt, "gbp_efektif_alistxt");
        this.gbp_efektif_alistxt.Name = "gbp_efektif_alistxt";
        resources.ApplyResources(this.gbp_satistxt, "gbp_satistxt");
        this.gbp_satistxt.Name = "gbp_satistxt";
        resources.ApplyResources(this.gbp_alistxt, "gbp_alistxt");
        this.gbp_alistxt.Name = "gbp_alistxt";
        resources.ApplyResources(this.label15, "label15");
        this.label15.Name = "label15";
        resources.ApplyResources(this.label16, "label16");
        this.label16.Name = "label16";
        this.chf_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.chf_efektif_satistxt, "chf_efektif_satistxt");
        this.chf_efektif_satistxt.Name = "chf_efektif_satistxt";
        this.chf_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.chf_efektif_alistxt, "chf_efektif_alistxt");
        this.chf_efektif_alistxt.Name = "chf_efektif_alistxt";
        this.chf_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.chf_satistxt, "chf_satistxt");
        this.chf_satistxt.Name = "chf_satistxt";
        this.chf_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.chf_alistxt, "chf_alistxt");
        this.chf_alistxt.Name = "chf_alistxt";
        resources.ApplyResources(this.label17, "label17");
        this.label17.Name = "label17";
        resources.ApplyResources(this.label18, "label18");
        this.label18.Name = "label18";
        resources.ApplyResources(this.sek_efektif_satistxt, "sek_efektif_satistxt");
        this.sek_efektif_satistxt.Name = "sek_efektif_satistxt";
        resources.ApplyResources(this.sek_efektif_alistxt, "sek_efektif_alistxt");
        this.sek_efektif_alistxt.Name = "sek_efektif_alistxt";
        resources.ApplyResources(this.sek_satistxt, "sek_satistxt");
        this.sek_satistxt.Name = "sek_satistxt";
        resources.ApplyResources(this.sek_alistxt, "sek_alistxt");
        this.sek_alistxt.Name = "sek_alistxt";
        resources.ApplyResources(this.label19, "label19");
        this.label19.Name = "label19";
        resources.ApplyResources(this.label20, "label20");
        this.label20.Name = "label20";
        this.cad_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.cad_efektif_satistxt, "cad_efektif_satistxt");
        this.cad_efektif_satistxt.Name = "cad_efektif_satistxt";
        this.cad_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.cad_efektif_alistxt, "cad_efektif_alistxt");
        this.cad_efektif_alistxt.Name = "cad_efektif_alistxt";
        this.cad_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.cad_satistxt, "cad_satistxt");
        this.cad_satistxt.Name = "cad_satistxt";
        this.cad_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.cad_alistxt, "cad_alistxt");
        this.cad_alistxt.Name = "cad_alistxt";
        resources.ApplyResources(this.label21, "label21");
        this.label21.Name = "label21";
        resources.ApplyResources(this.label22, "label22");
        this.label22.Name = "label22";
        resources.ApplyResources(this.kwd_efektif_satistxt, "kwd_efektif_satistxt");
        this.kwd_efektif_satistxt.Name = "kwd_efektif_satistxt";
        resources.ApplyResources(this.kwd_efektif_alistxt, "kwd_efektif_alistxt");
        this.kwd_efektif_alistxt.Name = "kwd_efektif_alistxt";
        resources.ApplyResources(this.kwd_satistxt, "kwd_satistxt");
        this.kwd_satistxt.Name = "kwd_satistxt";
        resources.ApplyResources(this.kwd_alistxt, "kwd_alistxt");
        this.kwd_alistxt.Name = "kwd_alistxt";
        resources.ApplyResources(this.label23, "label23");
        this.label23.Name = "label23";
        resources.ApplyResources(this.label24, "label24");
        this.label24.Name = "label24";
        this.nok_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.nok_efektif_satistxt, "nok_efektif_satistxt");
        this.nok_efektif_satistxt.Name = "nok_efektif_satistxt";
        this.nok_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.nok_efektif_alistxt, "nok_efektif_alistxt");
        this.nok_efektif_alistxt.Name = "nok_efektif_alistxt";
        this.nok_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.nok_satistxt, "nok_satistxt");
        this.nok_satistxt.Name = "nok_satistxt";
        this.nok_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.nok_alistxt, "nok_alistxt");
        this.nok_alistxt.Name = "nok_alistxt";
        resources.ApplyResources(this.label25, "label25");
        this.label25.Name = "label25";
        resources.ApplyResources(this.label26, "label26");
        this.label26.Name = "label26";
        resources.ApplyResources(this.sar_efektif_satistxt, "sar_efektif_satistxt");
        this.sar_efektif_satistxt.Name = "sar_efektif_satistxt";
        resources.ApplyResources(this.sar_efektif_alistxt, "sar_efektif_alistxt");
        this.sar_efektif_alistxt.Name = "sar_efektif_alistxt";
        resources.ApplyResources(this.sar_satistxt, "sar_satistxt");
        this.sar_satistxt.Name = "sar_satistxt";
        resources.ApplyResources(this.sar_alistxt, "sar_alistxt");
        this.sar_alistxt.Name = "sar_alistxt";
        resources.ApplyResources(this.label27, "label27");
        this.label27.Name = "label27";
        resources.ApplyResources(this.label28, "label28");
        this.label28.Name = "label28";
        this.jpy_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.jpy_efektif_satistxt, "jpy_efektif_satistxt");
        this.jpy_efektif_satistxt.Name = "jpy_efektif_satistxt";
        this.jpy_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.jpy_efektif_alistxt, "jpy_efektif_alistxt");
        this.jpy_efektif_alistxt.Name = "jpy_efektif_alistxt";
        this.jpy_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.jpy_satistxt, "jpy_satistxt");
        this.jpy_satistxt.Name = "jpy_satistxt";
        this.jpy_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.jpy_alistxt, "jpy_alistxt");
        this.jpy_alistxt.Name = "jpy_alistxt";
        resources.ApplyResources(this.tarihtxt, "tarihtxt");
        this.tarihtxt.Name = "tarihtxt";
        this.tarihtxt.ValidatingType = typeof(System.DateTime);
        this.tarihtxt.Leave += tarihtxt_Leave;
        resources.ApplyResources(this.label29, "label29");
        this.label29.Name = "label29";
        resources.ApplyResources(this.rhodiumtxt, "rhodiumtxt");
        this.rhodiumtxt.Name = "rhodiumtxt";
        this.rhodiumtxt.TextChanged += rhodiumtxt_TextChanged;
        this.rhodiumtxt.Leave += rhodiumtxt_Leave;
        this.paladyumtxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.paladyumtxt, "paladyumtxt");
        this.paladyumtxt.Name = "paladyumtxt";
        this.paladyumtxt.TextChanged += paladyumtxt_TextChanged;
        this.paladyumtxt.Leave += paladyumtxt_Leave;
        resources.ApplyResources(this.platintxt, "platintxt");
        this.platintxt.Name = "platintxt";
        this.platintxt.TextChanged += platintxt_TextChanged;
        this.platintxt.Leave += platintxt_Leave;
        this.silvertxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.silvertxt, "silvertxt");
        this.silvertxt.Name = "silvertxt";
        this.silvertxt.TextChanged += silvertxt_TextChanged;
        this.silvertxt.Leave += silvertxt_Leave;
        resources.ApplyResources(this.label30, "label30");
        this.label30.Name = "label30";
        resources.ApplyResources(this.goldtxt, "goldtxt");
        this.goldtxt.Name = "goldtxt";
        this.goldtxt.TextChanged += goldtxt_TextChanged;
        this.goldtxt.Leave += goldtxt_Leave;
        resources.ApplyResources(this.label31, "label31");
        this.label31.Name = "label31";
        resources.ApplyResources(this.label32, "label32");
        this.label32.Name = "label32";
        resources.ApplyResources(this.label33, "label33");
        this.label33.Name = "label33";
        resources.ApplyResources(this.label34, "label34");
        this.label34.Name = "label34";
        resources.ApplyResources(this.label35, "label35");
        this.label35.Name = "label35";
        this.panel1.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        this.panel1.Controls.Add(this.label30);
        resources.ApplyResources(this.panel1, "panel1");
        this.panel1.Name = "panel1";
        resources.ApplyResources(this.label36, "label36");
        this.label36.Name = "label36";
        resources.ApplyResources(this.label37, "label37");
        this.label37.Name = "label37";
        this.xpd_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xpd_efektif_satistxt, "xpd_efektif_satistxt");
        this.xpd_efektif_satistxt.Name = "xpd_efektif_satistxt";
        this.xpd_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xpd_efektif_alistxt, "xpd_efektif_alistxt");
        this.xpd_efektif_alistxt.Name = "xpd_efektif_alistxt";
        this.xpd_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xpd_satistxt, "xpd_satistxt");
        this.xpd_satistxt.Name = "xpd_satistxt";
        this.xpd_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xpd_alistxt, "xpd_alistxt");
        this.xpd_alistxt.Name = "xpd_alistxt";
        resources.ApplyResources(this.label38, "label38");
        this.label38.Name = "label38";
        resources.ApplyResources(this.label39, "label39");
        this.label39.Name = "label39";
        resources.ApplyResources(this.xpt_efektif_satistxt, "xpt_efektif_satistxt");
        this.xpt_efektif_satistxt.Name = "xpt_efektif_satistxt";
        resources.ApplyResources(this.xpt_efektif_alistxt, "xpt_efektif_alistxt");
        this.xpt_efektif_alistxt.Name = "xpt_efektif_alistxt";
        resources.ApplyResources(this.xpt_satistxt, "xpt_satistxt");
        this.xpt_satistxt.Name = "xpt_satistxt";
        resources.ApplyResources(this.xpt_alistxt, "xpt_alistxt");
        this.xpt_alistxt.Name = "xpt_alistxt";
        resources.ApplyResources(this.label40, "label40");
        this.label40.Name = "label40";
        resources.ApplyResources(this.label41, "label41");
        this.label41.Name = "label41";
        this.xag_efektif_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xag_efektif_satistxt, "xag_efektif_satistxt");
        this.xag_efektif_satistxt.Name = "xag_efektif_satistxt";
        this.xag_efektif_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xag_efektif_alistxt, "xag_efektif_alistxt");
        this.xag_efektif_alistxt.Name = "xag_efektif_alistxt";
        this.xag_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xag_satistxt, "xag_satistxt");
        this.xag_satistxt.Name = "xag_satistxt";
        this.xag_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.xag_alistxt, "xag_alistxt");
        this.xag_alistxt.Name = "xag_alistxt";
        resources.ApplyResources(this.xau_efektif_satistxt, "xau_efektif_satistxt");
        this.xau_efektif_satistxt.Name = "xau_efektif_satistxt";
        resources.ApplyResources(this.xau_efektif_alistxt, "xau_efektif_alistxt");
        this.xau_efektif_alistxt.Name = "xau_efektif_alistxt";
        resources.ApplyResources(this.xau_satistxt, "xau_satistxt");
        this.xau_satistxt.Name = "xau_satistxt";
        resources.ApplyResources(this.xau_alistxt, "xau_alistxt");
        this.xau_alistxt.Name = "xau_alistxt";
        resources.ApplyResources(this.label42, "label42");
        this.label42.Name = "label42";
        resources.ApplyResources(this.label43, "label43");
        this.label43.Name = "label43";
        resources.ApplyResources(this.label44, "label44");
        this.label44.Name = "label44";
        resources.ApplyResources(this.label45, "label45");
        this.label45.Name = "label45";
        resources.ApplyResources(this.xrd_efektif_satistxt, "xrd_efektif_satistxt");
        this.xrd_efektif_satistxt.Name = "xrd_efektif_satistxt";
        resources.ApplyResources(this.xrd_efektif_alistxt, "xrd_efektif_alistxt");
        this.xrd_efektif_alistxt.Name = "xrd_efektif_alistxt";
        resources.ApplyResources(this.xrd_satistxt, "xrd_satistxt");
        this.xrd_satistxt.Name = "xrd_satistxt";
        resources.ApplyResources(this.xrd_alistxt, "xrd_alistxt");
        this.xrd_alistxt.Name = "xrd_alistxt";
        resources.ApplyResources(this.label46, "label46");
        this.label46.Name = "label46";
        resources.ApplyResources(this.label47, "label47");
        this.label47.Name = "label47";
        resources.ApplyResources(this.label48, "label48");
        this.label48.Name = "label48";
        resources.ApplyResources(this.label49, "label49");
        this.label49.Name = "label49";
        resources.ApplyResources(this.kurtarihlbl, "kurtarihlbl");
        this.kurtarihlbl.ForeColor = System.Drawing.Color.Blue;
        this.kurtarihlbl.Name = "kurtarihlbl";
        this.kurtarihlbl.Click += kurtarihlbl_Click;
        this.cny_alistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.cny_alistxt, "cny_alistxt");
        this.cny_alistxt.Name = "cny_alistxt";
        this.cny_satistxt.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xff);
        resources.ApplyResources(this.cny_satistxt, "cny_satistxt");
        this.cny_satistxt.Name = "cny_satistxt";
        resources.ApplyResources(this.label51, "label51");
        this.label51.Name = "label51";
        resources.ApplyResources(this.label52, "label52");
        this.label52.Name = "label52";
        resources.ApplyResources(this.simpleButton1, "simpleButton1");
        this.simpleButton1.Appearance.Font = (System.Drawing.Font) resources.GetObject("simpleButton1.Appearance.Font");
        this.simpleButton1.Appearance.Options.UseFont = true;
        this.simpleButton1.Appearance.Options.UseTextOptions = true;
        this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.simpleButton1.ImageOptions.Image = (Image) resources.GetObject("simpleButton1.ImageOptions.Image");
        this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Click += simpleButton1_Click;
        resources.ApplyResources(this.sakla, "sakla");
        this.sakla.Appearance.Font = (System.Drawing.Font) resources.GetObject("sakla.Appearance.Font");
        this.sakla.Appearance.Options.UseFont = true;
        this.sakla.ImageOptions.Image = (Image) resources.GetObject("sakla.ImageOptions.Image");
        this.sakla.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
        this.sakla.Name = "sakla";
        this.sakla.Click += sakla_Click;
        resources.ApplyResources(this.yenibtn, "yenibtn");
        this.yenibtn.Appearance.Font = (System.Drawing.Font) resources.GetObject("yenibtn.Appearance.Font");
        this.yenibtn.Appearance.Options.UseFont = true;
        this.yenibtn.ImageOptions.Image = (Image) resources.GetObject("yenibtn.ImageOptions.Image");
        this.yenibtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
        this.yenibtn.Name = "yenibtn";
        this.yenibtn.Click += yenibtn_Click;
        resources.ApplyResources(this.kuralbtn, "kuralbtn");
        this.kuralbtn.Appearance.Font = (System.Drawing.Font) resources.GetObject("kuralbtn.Appearance.Font");
        this.kuralbtn.Appearance.Options.UseFont = true;
        this.kuralbtn.Appearance.Options.UseTextOptions = true;
        this.kuralbtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.kuralbtn.ImageOptions.Image = (Image) resources.GetObject("kuralbtn.ImageOptions.Image");
        this.kuralbtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
        this.kuralbtn.Name = "kuralbtn";
        this.kuralbtn.Click += kuralbtn_Click;
        resources.ApplyResources(this.yazdirbtn, "yazdirbtn");
        this.yazdirbtn.Appearance.Font = (System.Drawing.Font) resources.GetObject("yazdirbtn.Appearance.Font");
        this.yazdirbtn.Appearance.Options.UseFont = true;
        this.yazdirbtn.Appearance.Options.UseTextOptions = true;
        this.yazdirbtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.yazdirbtn.ImageOptions.Image = (Image) resources.GetObject("yazdirbtn.ImageOptions.Image");
        this.yazdirbtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
        this.yazdirbtn.Name = "yazdirbtn";
        this.yazdirbtn.Click += yazdır_Click;
        resources.ApplyResources(this.kapat, "kapat");
        this.kapat.Appearance.Font = (System.Drawing.Font) resources.GetObject("kapat.Appearance.Font");
        this.kapat.Appearance.Options.UseFont = true;
        this.kapat.Appearance.Options.UseTextOptions = true;
        this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.kapat.DialogResult = DialogResult.Cancel;
        this.kapat.ImageOptions.Image = (Image) resources.GetObject("kapat.ImageOptions.Image");
        this.kapat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
        this.kapat.Name = "kapat";
        resources.ApplyResources(this.label50, "label50");
        this.label50.Name = "label50";
        resources.ApplyResources(this.label53, "label53");
        this.label53.Name = "label53";
        resources.ApplyResources(this.qar_satistxt, "qar_satistxt");
        this.qar_satistxt.Name = "qar_satistxt";
        resources.ApplyResources(this.qar_alistxt, "qar_alistxt");
        this.qar_alistxt.Name = "qar_alistxt";
        resources.ApplyResources(this.label54, "label54");
        this.label54.Name = "label54";
        resources.ApplyResources(this.label55, "label55");
        this.label55.Name = "label55";
        resources.ApplyResources(this.mnt_satistxt, "mnt_satistxt");
        this.mnt_satistxt.Name = "mnt_satistxt";
        resources.ApplyResources(this.mnt_alistxt, "mnt_alistxt");
        this.mnt_alistxt.Name = "mnt_alistxt";
        resources.ApplyResources(this, "$this");
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.label54);
        base.Controls.Add(this.label55);
        base.Controls.Add(this.mnt_satistxt);
        base.Controls.Add(this.mnt_alistxt);
        base.Controls.Add(this.label50);
        base.Controls.Add(this.label53);
        base.Controls.Add(this.qar_satistxt);
        base.Controls.Add(this.qar_alistxt);
        base.Controls.Add(this.kapat);
        base.Controls.Add(this.yazdirbtn);
        base.Controls.Add(this.kuralbtn);
        base.Controls.Add(this.simpleButton1);
        base.Controls.Add(this.sakla);
        base.Controls.Add(this.yenibtn);
        base.Controls.Add(this.kurtarihlbl);
        base.Controls.Add(this.label48);
        base.Controls.Add(this.label49);
        base.Controls.Add(this.label47);
        base.Controls.Add(this.label46);
        base.Controls.Add(this.label44);
        base.Controls.Add(this.label45);
        base.Controls.Add(this.xrd_efektif_satistxt);
        base.Controls.Add(this.xrd_efektif_alistxt);
        base.Controls.Add(this.xrd_satistxt);
        base.Controls.Add(this.label52);
        base.Controls.Add(this.xrd_alistxt);
        base.Controls.Add(this.label51);
        base.Controls.Add(this.label36);
        base.Controls.Add(this.label37);
        base.Controls.Add(this.xpd_efektif_satistxt);
        base.Controls.Add(this.cny_satistxt);
        base.Controls.Add(this.xpd_efektif_alistxt);
        base.Controls.Add(this.cny_alistxt);
        base.Controls.Add(this.xpd_satistxt);
        base.Controls.Add(this.xpd_alistxt);
        base.Controls.Add(this.label38);
        base.Controls.Add(this.label39);
        base.Controls.Add(this.xpt_efektif_satistxt);
        base.Controls.Add(this.xpt_efektif_alistxt);
        base.Controls.Add(this.xpt_satistxt);
        base.Controls.Add(this.xpt_alistxt);
        base.Controls.Add(this.label40);
        base.Controls.Add(this.label41);
        base.Controls.Add(this.xag_efektif_satistxt);
        base.Controls.Add(this.xag_efektif_alistxt);
        base.Controls.Add(this.xag_satistxt);
        base.Controls.Add(this.xag_alistxt);
        base.Controls.Add(this.xau_efektif_satistxt);
        base.Controls.Add(this.xau_efektif_alistxt);
        base.Controls.Add(this.xau_satistxt);
        base.Controls.Add(this.xau_alistxt);
        base.Controls.Add(this.label42);
        base.Controls.Add(this.label43);
        base.Controls.Add(this.panel1);
        base.Controls.Add(this.label35);
        base.Controls.Add(this.label34);
        base.Controls.Add(this.label33);
        base.Controls.Add(this.label32);
        base.Controls.Add(this.label31);
        base.Controls.Add(this.goldtxt);
        base.Controls.Add(this.rhodiumtxt);
        base.Controls.Add(this.paladyumtxt);
        base.Controls.Add(this.platintxt);
        base.Controls.Add(this.silvertxt);
        base.Controls.Add(this.label29);
        base.Controls.Add(this.tarihtxt);
        base.Controls.Add(this.label27);
        base.Controls.Add(this.label28);
        base.Controls.Add(this.jpy_efektif_satistxt);
        base.Controls.Add(this.jpy_efektif_alistxt);
        base.Controls.Add(this.jpy_satistxt);
        base.Controls.Add(this.jpy_alistxt);
        base.Controls.Add(this.label25);
        base.Controls.Add(this.label26);
        base.Controls.Add(this.sar_efektif_satistxt);
        base.Controls.Add(this.sar_efektif_alistxt);
        base.Controls.Add(this.sar_satistxt);
        base.Controls.Add(this.sar_alistxt);
        base.Controls.Add(this.label23);
        base.Controls.Add(this.label24);
        base.Controls.Add(this.nok_efektif_satistxt);
        base.Controls.Add(this.nok_efektif_alistxt);
        base.Controls.Add(this.nok_satistxt);
        base.Controls.Add(this.nok_alistxt);
        base.Controls.Add(this.label21);
        base.Controls.Add(this.label22);
        base.Controls.Add(this.kwd_efektif_satistxt);
        base.Controls.Add(this.kwd_efektif_alistxt);
        base.Controls.Add(this.kwd_satistxt);
        base.Controls.Add(this.kwd_alistxt);
        base.Controls.Add(this.label19);
        base.Controls.Add(this.label20);
        base.Controls.Add(this.cad_efektif_satistxt);
        base.Controls.Add(this.cad_efektif_alistxt);
        base.Controls.Add(this.cad_satistxt);
        base.Controls.Add(this.cad_alistxt);
        base.Controls.Add(this.label17);
        base.Controls.Add(this.label18);
        base.Controls.Add(this.sek_efektif_satistxt);
        base.Controls.Add(this.sek_efektif_alistxt);
        base.Controls.Add(this.sek_satistxt);
        base.Controls.Add(this.sek_alistxt);
        base.Controls.Add(this.label15);
        base.Controls.Add(this.label16);
        base.Controls.Add(this.chf_efektif_satistxt);
        base.Controls.Add(this.chf_efektif_alistxt);
        base.Controls.Add(this.chf_satistxt);
        base.Controls.Add(this.chf_alistxt);
        base.Controls.Add(this.label13);
        base.Controls.Add(this.label14);
        base.Controls.Add(this.gbp_efektif_satistxt);
        base.Controls.Add(this.gbp_efektif_alistxt);
        base.Controls.Add(this.gbp_satistxt);
        base.Controls.Add(this.gbp_alistxt);
        base.Controls.Add(this.label11);
        base.Controls.Add(this.label12);
        base.Controls.Add(this.eur_efektif_satistxt);
        base.Controls.Add(this.eur_efektif_alistxt);
        base.Controls.Add(this.eur_satistxt);
        base.Controls.Add(this.eur_alistxt);
        base.Controls.Add(this.label9);
        base.Controls.Add(this.label10);
        base.Controls.Add(this.dkk_efektif_satistxt);
        base.Controls.Add(this.dkk_efektif_alistxt);
        base.Controls.Add(this.dkk_satistxt);
        base.Controls.Add(this.dkk_alistxt);
        base.Controls.Add(this.label7);
        base.Controls.Add(this.label8);
        base.Controls.Add(this.aud_efektif_satistxt);
        base.Controls.Add(this.aud_efektif_alistxt);
        base.Controls.Add(this.aud_satistxt);
        base.Controls.Add(this.aud_alistxt);
        base.Controls.Add(this.label6);
        base.Controls.Add(this.label5);
        base.Controls.Add(this.label4);
        base.Controls.Add(this.label3);
        base.Controls.Add(this.label2);
        base.Controls.Add(this.label1);
        base.Controls.Add(this.usd_efektif_satistxt);
        base.Controls.Add(this.usd_efektif_alistxt);
        base.Controls.Add(this.usd_satistxt);
        base.Controls.Add(this.usd_alistxt);
        this.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "kurlarform";
        this.ShowIcon = false;
        base.Load += kurlarform_Load;
        base.KeyDown += kurlarform_KeyDown;
        base.KeyPress += kurlarform_KeyPress;
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    private void paladyumtxt_Leave(object sender, EventArgs e)
    {
        this.paladyumtxt.Text = $"{this.paladyumtxt.Text:F}";
    }

    /// <summary>
    /// Same conversion as goldtxt_TextChanged, from the palladium ounce box into the four XPD
    /// boxes; a blank box or any blank USD box leaves the XPD boxes as they are.
    /// </summary>
    private void paladyumtxt_TextChanged(object sender, EventArgs e)
    {
        if (this.paladyumtxt.Text != "" && usd_dolu())
        {
            this.xpd_alistxt.Text = $"{(Convert.ToDouble(this.paladyumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_alistxt.Text):F4}";
            this.xpd_satistxt.Text = $"{(Convert.ToDouble(this.paladyumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_satistxt.Text):F4}";
            this.xpd_efektif_alistxt.Text = $"{(Convert.ToDouble(this.paladyumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_alistxt.Text):F4}";
            this.xpd_efektif_satistxt.Text = $"{(Convert.ToDouble(this.paladyumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_satistxt.Text):F4}";
        }
    }

    private void platintxt_Leave(object sender, EventArgs e)
    {
        this.platintxt.Text = $"{this.platintxt.Text:F}";
    }

    /// <summary>
    /// Same conversion as goldtxt_TextChanged, from the platinum ounce box into the four XPT boxes,
    /// under the same blank-box rule.
    /// </summary>
    private void platintxt_TextChanged(object sender, EventArgs e)
    {
        if (this.platintxt.Text != "" && usd_dolu())
        {
            this.xpt_alistxt.Text = $"{(Convert.ToDouble(this.platintxt.Text) / 31.1) * Convert.ToDouble(this.usd_alistxt.Text):F4}";
            this.xpt_satistxt.Text = $"{(Convert.ToDouble(this.platintxt.Text) / 31.1) * Convert.ToDouble(this.usd_satistxt.Text):F4}";
            this.xpt_efektif_alistxt.Text = $"{(Convert.ToDouble(this.platintxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_alistxt.Text):F4}";
            this.xpt_efektif_satistxt.Text = $"{(Convert.ToDouble(this.platintxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_satistxt.Text):F4}";
        }
    }

    /// <summary>
    /// Writes the form's row through doslari_kaydet, then reads the newest KURLAR row dated today
    /// or earlier and copies its values into ANAMENUForm statics. Because the save runs first, a
    /// row just saved for today or an earlier day is what gets published. Saving a future date
    /// leaves the statics on the latest row up to today. With no such row, Read is false and the
    /// statics keep their old values.
    /// </summary>
    private void sakla_Click(object sender, EventArgs e)
    {
        this.doslari_kaydet();
        ANAMENUForm.baglanti.Close();
        ANAMENUForm.baglanti.Open();
        string commandText = "select TOP 1 * from KURLAR Where TARIH <= '";
        System.DateTime date = System.DateTime.Now.Date;
        // Today's date is written into the SQL text as yyyyMMdd, the same form TARIH is saved in,
        // and TOP 1 with a descending TARIH order picks the latest day on or before it.
        SqlCommand command = new SqlCommand(commandText + date.ToString("yyyyMMdd") + "' order by TARIH desc ", ANAMENUForm.baglanti);
        SqlDataReader reader = command.ExecuteReader();
        if (reader.Read())
        {
            ANAMENUForm.onsGOLD = Convert.ToDouble($"{reader["ONS_GOLD"].ToString():F}");
            ANAMENUForm.onsSILVER = Convert.ToDouble($"{reader["ONS_SILVER"].ToString():F}");
            ANAMENUForm.onsPLATIN = Convert.ToDouble($"{reader["ONS_PLATIN"].ToString():F}");
            ANAMENUForm.onsPALADYUM = Convert.ToDouble($"{reader["ONS_PALADYUM"].ToString():F}");
            ANAMENUForm.onsRHODIUM = Convert.ToDouble($"{reader["ONS_RHODIUM"].ToString():F}");
            // USD and EUR take the selling (DS_) rate.
            ANAMENUForm.USD = Convert.ToDouble($"{reader["DS_USD"].ToString():F}");
            ANAMENUForm.EUR = Convert.ToDouble($"{reader["DS_EUR"].ToString():F}");

            // These three values are the ounce prices divided by 31.1, the same divisor the
            // TextChanged handlers use, but with no USD factor: an ounce price of 2000 gives
            // 64.3087.
            ANAMENUForm.kurlarALTIN = ANAMENUForm.onsGOLD / 31.1;
            ANAMENUForm.kurlarGUMUS = ANAMENUForm.onsSILVER / 31.1;
            ANAMENUForm.kurlarPLATIN = ANAMENUForm.onsPLATIN / 31.1;
            ANAMENUForm.kurlarTARIH = reader["TARIH"].ToString();
            // Rearranges the TARIH text, read with the day at 0-1, the month at 3-4 and the year
            // at 6-9, into yyyyMMdd; kurtarihlbl_Click and the load label read it back in that
            // order.
            ANAMENUForm.kurlarTARIH = ANAMENUForm.kurlarTARIH.Substring(6, 4) + ANAMENUForm.kurlarTARIH.Substring(3, 2) + ANAMENUForm.kurlarTARIH.Substring(0, 2);
        }
        // Closing the reader frees the shared connection, since SqlConnection runs no other
        // command while a reader is open unless multiple active result sets are enabled.
        reader.Close();
    }

    /// <summary>
    /// Fills the currency boxes from an XML rates file and the ounce boxes from ounce prices held
    /// on ANAMENUForm, and leaves the result on screen to be saved with sakla. The try has an empty
    /// catch, so an unloadable file, a missing node or a parse error ends the import silently.
    /// Boxes filled before the failure keep their new values, and later boxes keep their old ones.
    /// </summary>
    private void kuralbtn_Click(object sender, EventArgs e)
    {
        try
        {
            string tarih = "";

            string tarihtxt = this.tarihtxt.Text;
            // For today the path is the KURADRES setting plus today.xml. For any other day it is
            // the setting plus yyyyMM, a slash and ddMMyyyy.xml, so a box text "DD/MM/YYYY" gives
            // "YYYYMM/DDMMYYYY.xml".
            if (tarihtxt == System.DateTime.Now.Date.ToString("dd/MM/yyyy"))
            {
                tarih = ANAMENUForm.ayar_oku("KURADRES") + "today.xml";
            }
            else
            {
                tarih = ANAMENUForm.ayar_oku("KURADRES") + tarihtxt.Substring(6, 4) + tarihtxt.Substring(3, 2) + "/" + tarihtxt.Substring(0, 2) + tarihtxt.Substring(3, 2) + tarihtxt.Substring(6, 4) + ".xml";
            }

            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            xmldoc.Load(tarih);

            // Converting the Tarih attribute throws, and so ends the import, when the file has no
            // Tarih_Date element carrying a Tarih value that Convert.ToDateTime accepts.
            DateTime bulTarih = Convert.ToDateTime(xmldoc.SelectSingleNode("//Tarih_Date").Attributes["Tarih"].Value);

            // Each currency is found by its Kod attribute under the root element. ForexBuying and
            // ForexSelling go to the plain buy and sell boxes, and BanknoteBuying and
            // BanknoteSelling go to the efektif boxes. InnerXml is copied as it stands, and a
            // missing node gives null here, which throws into the catch.
            this.usd_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/ForexBuying").InnerXml;
            this.usd_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/ForexSelling").InnerXml;
            this.usd_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/BanknoteBuying").InnerXml;
            this.usd_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/BanknoteSelling").InnerXml;

            this.aud_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='AUD']/ForexBuying").InnerXml;
            this.aud_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='AUD']/ForexSelling").InnerXml;
            this.aud_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='AUD']/BanknoteBuying").InnerXml;
            this.aud_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='AUD']/BanknoteSelling").InnerXml;

            this.dkk_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='DKK']/ForexBuying").InnerXml;
            this.dkk_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='DKK']/ForexSelling").InnerXml;
            this.dkk_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='DKK']/BanknoteBuying").InnerXml;
            this.dkk_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='DKK']/BanknoteSelling").InnerXml;

            this.eur_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/ForexBuying").InnerXml;
            this.eur_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/ForexSelling").InnerXml;
            this.eur_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/BanknoteBuying").InnerXml;
            this.eur_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/BanknoteSelling").InnerXml;

            this.gbp_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/ForexBuying").InnerXml;
            this.gbp_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/ForexSelling").InnerXml;
            this.gbp_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/BanknoteBuying").InnerXml;
            this.gbp_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/BanknoteSelling").InnerXml;

            this.chf_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CHF']/ForexBuying").InnerXml;
            this.chf_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CHF']/ForexSelling").InnerXml;
            this.chf_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CHF']/BanknoteBuying").InnerXml;
            this.chf_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CHF']/BanknoteSelling").InnerXml;

            this.sek_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SEK']/ForexBuying").InnerXml;
            this.sek_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SEK']/ForexSelling").InnerXml;
            this.sek_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SEK']/BanknoteBuying").InnerXml;
            this.sek_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SEK']/BanknoteSelling").InnerXml;

            this.cad_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CAD']/ForexBuying").InnerXml;
            this.cad_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CAD']/ForexSelling").InnerXml;
            this.cad_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CAD']/BanknoteBuying").InnerXml;
            this.cad_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CAD']/BanknoteSelling").InnerXml;

            this.kwd_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='KWD']/ForexBuying").InnerXml;
            this.kwd_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='KWD']/ForexSelling").InnerXml;
            this.kwd_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='KWD']/BanknoteBuying").InnerXml;
            this.kwd_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='KWD']/BanknoteSelling").InnerXml;

            this.nok_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='NOK']/ForexBuying").InnerXml;
            this.nok_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='NOK']/ForexSelling").InnerXml;
            this.nok_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='NOK']/BanknoteBuying").InnerXml;
            this.nok_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='NOK']/BanknoteSelling").InnerXml;

            this.sar_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SAR']/ForexBuying").InnerXml;
            this.sar_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SAR']/ForexSelling").InnerXml;
            this.sar_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SAR']/BanknoteBuying").InnerXml;
            this.sar_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='SAR']/BanknoteSelling").InnerXml;


            this.jpy_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='JPY']/ForexBuying").InnerXml;
            this.jpy_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='JPY']/ForexSelling").InnerXml;
            this.jpy_efektif_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='JPY']/BanknoteBuying").InnerXml;
            this.jpy_efektif_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='JPY']/BanknoteSelling").InnerXml;

            //ÇİN - KATAR
            this.cny_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CNY']/ForexBuying").InnerXml;
            this.cny_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='CNY']/ForexSelling").InnerXml;

            // CNY and QAR take only forex buying and selling, and the MNT boxes are not filled
            // from the file.
            this.qar_alistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='QAR']/ForexBuying").InnerXml;
            this.qar_satistxt.Text = xmldoc.SelectSingleNode("Tarih_Date/Currency[@Kod='QAR']/ForexSelling").InnerXml;
            
            // Drops the last two characters of ANAMENUForm's gold text, removes every point and
            // turns commas into points. A text such as "2.345,6700" becomes "2.345,67", then
            // "2345,67", then "2345.67". A text shorter than two characters makes Substring throw
            // into the catch. Setting goldtxt fires goldtxt_TextChanged, which fills the XAU boxes
            // from the USD rates read above.
            gold = ANAMENUForm.altinonstxt.ToString().Substring(0, ANAMENUForm.altinonstxt.ToString().Length - 2);
            gold = $"{gold:F}";
            gold = gold.Replace(".", "");
            gold = gold.Replace(",", ".");
            this.goldtxt.Text = gold;
            // Silver, platinum and palladium go through the same steps into silvertxt, platintxt
            // and paladyumtxt, whose handlers fill the XAG, XPT and XPD boxes; rhodium gets no
            // ounce price here.
            silver = ANAMENUForm.gumusonstxt.ToString().Substring(0, ANAMENUForm.gumusonstxt.ToString().Length - 2);
            silver = $"{silver:F}";
            silver = silver.Replace(".", "");
            silver = silver.Replace(",", ".");
            this.silvertxt.Text = silver;
            platin = ANAMENUForm.platinonstxt.ToString().Substring(0, ANAMENUForm.platinonstxt.ToString().Length - 2);
            platin = $"{platin:F}";
            platin = platin.Replace(".", "");
            platin = platin.Replace(",", ".");
            this.platintxt.Text = platin;
            paladyum = ANAMENUForm.paladyumonstxt.ToString().Substring(0, ANAMENUForm.paladyumonstxt.ToString().Length - 2);
            paladyum = $"{paladyum:F}";
            paladyum = paladyum.Replace(".","");
            paladyum = paladyum.Replace(",", ".");
            this.paladyumtxt.Text = paladyum;
        }
        catch
        {
        }
    }

    private void silvertxt_Leave(object sender, EventArgs e)
    {
        this.silvertxt.Text = $"{this.silvertxt.Text:F}";
    }

    /// <summary>
    /// Same conversion as goldtxt_TextChanged, from the silver ounce box into the four XAG boxes,
    /// under the same blank-box rule.
    /// </summary>
    private void silvertxt_TextChanged(object sender, EventArgs e)
    {
        if (this.silvertxt.Text != "" && usd_dolu())
        {
            this.xag_alistxt.Text = $"{(Convert.ToDouble(this.silvertxt.Text) / 31.1) * Convert.ToDouble(this.usd_alistxt.Text):F4}";
            this.xag_satistxt.Text = $"{(Convert.ToDouble(this.silvertxt.Text) / 31.1) * Convert.ToDouble(this.usd_satistxt.Text):F4}";
            this.xag_efektif_alistxt.Text = $"{(Convert.ToDouble(this.silvertxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_alistxt.Text):F4}";
            this.xag_efektif_satistxt.Text = $"{(Convert.ToDouble(this.silvertxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_satistxt.Text):F4}";
        }
    }

    /// <summary>
    /// Deletes the KURLAR rows for the date in the box once the confirmation returns Yes, with
    /// ANAMENUForm.silmeonay as its text; No and Cancel do nothing. Afterwards focus returns to the
    /// date box, and yenibtn_Click clears the fields and resets the date to today.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      
        if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question) == DialogResult.Yes)
        {
            ANAMENUForm.baglanti.Close();
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand komut = new SqlCommand("Delete From KURLAR Where TARIH = @tarih", ANAMENUForm.baglanti);
            // The date parameter uses the same yyyyMMdd reordering as the save, so it matches the
            // rows saved for that day.
            komut.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            komut.ExecuteNonQuery();
            tarihtxt.Focus();
            yenibtn_Click(sender, e);
        }
    }

    private void rhodiumtxt_Leave(object sender, EventArgs e)
    {
        this.rhodiumtxt.Text = $"{this.rhodiumtxt.Text:F}";
    }

    /// <summary>
    /// Same conversion as goldtxt_TextChanged, from the rhodium ounce box into the four XRD boxes,
    /// under the same blank-box rule.
    /// </summary>
    private void rhodiumtxt_TextChanged(object sender, EventArgs e)
    {
        if (this.rhodiumtxt.Text != "" && usd_dolu())
        {
            this.xrd_alistxt.Text = $"{(Convert.ToDouble(this.rhodiumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_alistxt.Text):F4}";
            this.xrd_satistxt.Text = $"{(Convert.ToDouble(this.rhodiumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_satistxt.Text):F4}";
            this.xrd_efektif_alistxt.Text = $"{(Convert.ToDouble(this.rhodiumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_alistxt.Text):F4}";
            this.xrd_efektif_satistxt.Text = $"{(Convert.ToDouble(this.rhodiumtxt.Text) / 31.1) * Convert.ToDouble(this.usd_efektif_satistxt.Text):F4}";
        }
    }

    /// <summary>
    /// Turns kurlarTARIH, held as yyyyMMdd, back into dd/MM/yyyy in the date box, then loads that
    /// day's row. A kurlarTARIH shorter than eight characters makes Substring throw.
    /// </summary>
    private void kurtarihlbl_Click(object sender, EventArgs e)
    {
        tarihtxt.Text = $"{ANAMENUForm.kurlarTARIH.Substring(6, 2) }/{ ANAMENUForm.kurlarTARIH.Substring(4, 2) }/{ANAMENUForm.kurlarTARIH.Substring(0, 4)}";
        // Called directly, because setting Text alone does not raise Leave.
        tarihtxt_Leave(sender, e);
    }

    /// <summary>
    /// Disposes the component container when disposing, then lets the base Form release its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }


    /// <summary>
    /// Prints the day in the date box. Its yyyyMMdd form goes into the static kurtarihi, the day's
    /// KURLAR row is loaded into tablo, and the kurlar_yazici report bound to that table is shown
    /// in a modal kurlaryaziciform. A date with no row gives an empty table, and the report is
    /// still shown. ShowDialog blocks until the viewer is closed.
    /// </summary>
    private void yazdır_Click(object sender, EventArgs e)
    {
        ANAMENUForm.baglanti.Close();
        ANAMENUForm.baglanti.Open();
        kurtarihi = tarihtxt.Text;
        kurtarihi = kurtarihi.Substring(6, 4) + kurtarihi.Substring(3, 2) + kurtarihi.Substring(0, 2);
        this.tablo.Clear();
        kurlaryaziciform kurlaryaziciform = new kurlaryaziciform();
        SqlDataAdapter adapter = new SqlDataAdapter("select * from KURLAR Where TARIH = @tarih", ANAMENUForm.baglanti);
        adapter.SelectCommand.Parameters.AddWithValue("@tarih", kurtarihi);
        // Fill leaves the already open connection as it found it and adds one row to tablo for
        // each KURLAR row with that TARIH.
        adapter.Fill(this.tablo);
        kurlar_yazici kurlar_yazici1 = new kurlar_yazici();
        kurlar_yazici1.SetDataSource(this.tablo);
        kurlaryaziciform.kurlar_ReportViewer.ReportSource = kurlar_yazici1;
        kurlaryaziciform.ShowDialog();
    }
}
}
