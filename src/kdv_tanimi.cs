/*
 * Edits rows of KDVTANIMLARI, keyed by the rate typed in orantxt and carrying a description in
 * aciklamatxt. Leaving the rate box looks up the description. Saving counts rows with that rate to
 * choose between UPDATE and INSERT. Saving and deleting first call ANAMENUForm.yetkiler and go on
 * only if ANAMENUForm.sonuc is not "0". Every query runs on the shared ANAMENUForm.baglanti, which
 * is opened first if it is closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public class kdv_tanimi : Form
    {
        private Button hesapsec;
        private Label label4;
        private Label label1;
        private TextBox aciklamatxt;
        /// <summary>
        /// The rate is the key in every query and is sent as a string parameter, exactly as typed.
        /// </summary>
        private TextBox orantxt;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton Yeni;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private IContainer components = (IContainer)null;

        public kdv_tanimi()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Enter or Down moves focus forward and Up moves it back, wrapping at the ends; Escape
        /// closes the form. These fire while a child control has focus because KeyPreview is set.
        /// </summary>
        private void kdv_tanimi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }

        /// <summary>
        /// Replaces every typed character with its upper-case form under the current culture before
        /// the focused control receives it.
        /// </summary>
        private void kdv_tanimi_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] charArray = e.KeyChar.ToString().ToUpper().ToCharArray();
            e.KeyChar = charArray[0];
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            // Both boxes are required; the rate is checked first, so when both are empty the focus
            // goes to the rate box.
            if (this.orantxt.Text == "" || this.aciklamatxt.Text == "")
            {
                if (this.orantxt.Text == "")
                {
                    int num = (int)MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                    this.orantxt.Focus();
                    return;
                }
                if (this.aciklamatxt.Text == "")
                {
                    int num = (int)MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                    this.aciklamatxt.Focus();
                    return;
                }
            }
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            // The row count chooses the branch: above zero updates the existing rate, zero inserts
            // a new one. The @oran parameter added here stays on the command and is reused by both
            // branches.
            SqlCommand sqlCommand = new SqlCommand("Select Count(*) From KDVTANIMLARI Where ORAN = @oran", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@oran", this.orantxt.Text);
            if ((int)sqlCommand.ExecuteScalar() > 0)
            {
                // Permission check: if sonuc is "0" the save is dropped without a message.
                ANAMENUForm.yetkiler(6, 1, 4);
                if (!(ANAMENUForm.sonuc != "0"))
                    return;
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open(); // yetkiler closes it
                sqlCommand.CommandText = "UPDATE KDVTANIMLARI SET ACIKLAMA = @aciklama Where ORAN = @oran";
                // @aciklama is added only now because the count query does not use it.
                sqlCommand.Parameters.AddWithValue("@aciklama", this.aciklamatxt.Text);
                sqlCommand.ExecuteNonQuery();
            }
            else
            {
                ANAMENUForm.yetkiler(6, 1, 2);
                if (!(ANAMENUForm.sonuc != "0"))
                    return;
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open(); // yetkiler closes it
                sqlCommand.CommandText = "INSERT INTO KDVTANIMLARI(ORAN,ACIKLAMA)values (@oran, @aciklama)";
                sqlCommand.Parameters.AddWithValue("@aciklama", this.aciklamatxt.Text);
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Wired to orantxt.Leave. It fills the description from an existing row for that rate, or
        /// clears it.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand1 = new SqlCommand("Select Count(*) From KDVTANIMLARI Where ORAN = @oran", ANAMENUForm.baglanti);
            sqlCommand1.Parameters.AddWithValue("@oran", this.orantxt.Text);
            // No row for this rate: the description is cleared so the previous rate's text is not
            // saved under the new one.
            if ((int)sqlCommand1.ExecuteScalar() <= 0)
            {
                this.aciklamatxt.Text = "";
            }
            else
            {
                SqlCommand sqlCommand2 = new SqlCommand("Select ORAN,ACIKLAMA from KDVTANIMLARI Where ORAN = @oran", ANAMENUForm.baglanti);
                sqlCommand2.Parameters.AddWithValue("@oran", this.orantxt.Text);
                SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                if (sqlDataReader.Read())
                    this.aciklamatxt.Text = sqlDataReader["ACIKLAMA"].ToString();
                // Closing the reader frees the shared connection for the next command.
                sqlDataReader.Close();
            }
        }

        private void Yeni_Click(object sender, EventArgs e)
        {
            this.orantxt.Text = "";
            this.aciklamatxt.Text = "";
        }

        /// <summary>
        /// Delete: the permission check runs first, then an empty rate returns without a prompt,
        /// then the user must confirm with Yes.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(6, 1, 3);
            if (!(ANAMENUForm.sonuc != "0") || !(this.orantxt.Text != ""))
                return;
            if (MessageBox.Show(ANAMENUForm.silmeonay, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("Delete From KDVTANIMLARI Where ORAN = @oran", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@oran", this.orantxt.Text);
                sqlCommand.ExecuteNonQuery();
                this.orantxt.Focus();
                // Reuses Yeni_Click to clear both boxes after the delete.
                this.Yeni_Click(sender, e);
            }
            else
                this.orantxt.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and captions come from the form's resources. Only orantxt.Leave, three button
        /// clicks, KeyDown and KeyPress are wired. hesapsec and kapat have no Click handler, and
        /// kapat only carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(kdv_tanimi));
            this.hesapsec = new Button();
            this.label4 = new Label();
            this.label1 = new Label();
            this.aciklamatxt = new TextBox();
            this.orantxt = new TextBox();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.Yeni = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            componentResourceManager.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            componentResourceManager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            componentResourceManager.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            componentResourceManager.ApplyResources(this.orantxt, "orantxt");
            this.orantxt.Name = "orantxt";
            this.orantxt.Leave += new EventHandler(this.kodtxt_Leave);
            componentResourceManager.ApplyResources(this.kapat, "kapat");
            this.kapat.Appearance.Font = (Font)componentResourceManager.GetObject("kapat.Appearance.Font");
            this.kapat.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject("kapat.Appearance.FontSizeDelta");
            this.kapat.Appearance.FontStyleDelta = (FontStyle)componentResourceManager.GetObject("kapat.Appearance.FontStyleDelta");
            this.kapat.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("kapat.Appearance.GradientMode");
            this.kapat.Appearance.Image = (Image)componentResourceManager.GetObject("kapat.Appearance.Image");
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = DialogResult.Cancel;
            this.kapat.ImageOptions.Image = (Image)componentResourceManager.GetObject("kapat.ImageOptions.Image");
            this.kapat.Name = "kapat";
            componentResourceManager.ApplyResources(this.sakla, "sakla");
            this.sakla.Appearance.Font = (Font)componentResourceManager.GetObject("sakla.Appearance.Font");
            this.sakla.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject("sakla.Appearance.FontSizeDelta");
            this.sakla.Appearance.FontStyleDelta = (FontStyle)componentResourceManager.GetObject("sakla.Appearance.FontStyleDelta");
            this.sakla.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("sakla.Appearance.GradientMode");
            this.sakla.Appearance.Image = (Image)componentResourceManager.GetObject("sakla.Appearance.Image");
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = (Image)componentResourceManager.GetObject("sakla.ImageOptions.Image");
            this.sakla.Name = "sakla";
            this.sakla.Click += new EventHandler(this.sakla_Click);
            componentResourceManager.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Appearance.Font = (Font)componentResourceManager.GetObject("Yeni.Appearance.Font");
            this.Yeni.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject("Yeni.Appearance.FontSizeDelta");
            this.Yeni.Appearance.FontStyleDelta = (FontStyle)componentResourceManager.GetObject("Yeni.Appearance.FontStyleDelta");
            this.Yeni.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("Yeni.Appearance.GradientMode");
            this.Yeni.Appearance.Image = (Image)componentResourceManager.GetObject("Yeni.Appearance.Image");
            this.Yeni.Appearance.Options.UseFont = true;
            this.Yeni.ImageOptions.Image = (Image)componentResourceManager.GetObject("Yeni.ImageOptions.Image");
            this.Yeni.Name = "Yeni";
            this.Yeni.Click += new EventHandler(this.Yeni_Click);
            componentResourceManager.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Appearance.Font = (Font)componentResourceManager.GetObject("simpleButton1.Appearance.Font");
            this.simpleButton1.Appearance.FontSizeDelta = (int)componentResourceManager.GetObject("simpleButton1.Appearance.FontSizeDelta");
            this.simpleButton1.Appearance.FontStyleDelta = (FontStyle)componentResourceManager.GetObject("simpleButton1.Appearance.FontStyleDelta");
            this.simpleButton1.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)componentResourceManager.GetObject("simpleButton1.Appearance.GradientMode");
            this.simpleButton1.Appearance.Image = (Image)componentResourceManager.GetObject("simpleButton1.Appearance.Image");
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton1.ImageOptions.Image = (Image)componentResourceManager.GetObject("simpleButton1.ImageOptions.Image");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.orantxt);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.Yeni);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(kdv_tanimi);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new KeyEventHandler(this.kdv_tanimi_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.kdv_tanimi_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
