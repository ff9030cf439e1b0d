/*
 * A form for maintaining the MUSTERISATIS rows of one account, keyed by KOD and MADEN. The account
 * value is read from musteriform.indirimhesapno each time a query runs. On load it binds the
 * account's rows to the grid and fills the maden and price-group lists from GRAM_MILYEM and
 * FIYAT_GRUP. The add button checks the required fields, then counts the rows for the KOD/MADEN
 * pair to choose between UPDATE and INSERT. The delete button removes the pair shown in the
 * selected grid row, and both buttons requery and rebind the grid afterwards. All SQL runs on the
 * shared connection ANAMENUForm.baglanti, which the handlers close and reopen themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    /// <summary>
    /// Each query takes KOD from the static musteriform.indirimhesapno, so that value must be set
    /// before the form is shown.
    /// </summary>
    public class musteri_paramatre : Form
    {
        private Button Sil;
        private Button ekle;
        private ComboBox turtxt;
        private ComboBox madentxt;
        private TextBox digertxt;
        private TextBox isciliktxt;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox doviztxt;
        private Label label5;
        private DataGridView indirimgrid;
        private ComboBox digerdoviztxt;
        private Label label6;
        private ComboBox alisimtxt;
        private Label label7;
        private Label label8;
        private TextBox alasimorantxt;
        private Label label9;
        private ComboBox fiyatgruptxt;
        private DataGridViewTextBoxColumn FIYATGRUP;
        private DataGridViewTextBoxColumn MADEN;
        private DataGridViewTextBoxColumn ISCILIKTUR;
        private DataGridViewTextBoxColumn DOVIZ;
        private DataGridViewTextBoxColumn ISCILIK;
        private DataGridViewTextBoxColumn DIGERDOVIZ;
        private DataGridViewTextBoxColumn DIGER;
        private DataGridViewTextBoxColumn ALASIM;
        private DataGridViewTextBoxColumn ALASIMORAN;
        /// <summary>
        /// Designer container released in Dispose; it stays null unless the designer adds
        /// components to it.
        /// </summary>
        private IContainer components = null;

        public musteri_paramatre()
        {
            this.InitializeComponent();
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Yes deletes; No and Cancel leave the record untouched.
                if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    // Closing before opening lets Open succeed even if an earlier handler left the
                    // shared connection open, because Close on a closed SqlConnection does not
                    // throw.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand komut = new SqlCommand(" delete From MUSTERISATIS Where KOD = @kod and MADEN=@maden", ANAMENUForm.baglanti);
                    // Concatenating with "" turns the account value into a string, and a null
                    // becomes "".
                    komut.Parameters.AddWithValue("@kod", "" + musteriform.indirimhesapno);
                    // The MADEN of the highlighted grid row picks the row to delete; with an empty
                    // grid CurrentRow is null and the exception lands in the catch below.
                    komut.Parameters.AddWithValue("@maden", indirimgrid.CurrentRow.Cells["MADEN"].Value.ToString());
                    komut.ExecuteNonQuery();

                    // The grid is rebuilt from a fresh query instead of removing the row locally.
                    DataTable dt3 = new DataTable();
                    SqlCommand cmd2 = new SqlCommand("Select MADEN,ISCILIKTUR,DOVIZ,ISCILIK,DIGERDOVIZ,DIGER,ALASIM,ALASIMORAN From MUSTERISATIS Where KOD =@kod", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@kod", "" + musteriform.indirimhesapno);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd2);
                    adp.Fill(dt3);
                    indirimgrid.DataSource = dt3;
                    digertxt.Text = "";
                }
            }
            catch
            {
                // Any connection, SQL or null-row exception inside the try ends here with a
                // generic failure message.
                MessageBox.Show("işlem başarısız oldu");
            }
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control. Enter and
        /// Down move forward in tab order and Up moves back, wrapping at the ends. Escape closes
        /// the form.
        /// </summary>
        private void musteri_paramatre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void musteri_paramatre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is upper-cased with the current culture; under a Turkish
            // culture 'i' becomes 'İ'.
            string b = e.KeyChar.ToString().ToUpper();
            char[] sb = b.ToCharArray();
            e.KeyChar = sb[0];

            // In the two amount boxes letters are swallowed while digits, separators and control
            // keys pass, so typing "12a5" leaves "125".
            if (this.ActiveControl == isciliktxt || this.ActiveControl == digertxt)
            {
                char ch = e.KeyChar;
                e.Handled = char.IsLetter(ch);
            }
        }

        private void ekle_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first empty field, showing its message and
            // focusing it. The other-amount, second-currency and alloy fields are not required.
            if (fiyatgruptxt.Text == "")
            {
                MessageBox.Show("Fiyat grubu seçilmemiş kontrol ediniz");
                fiyatgruptxt.Focus();
            }
            else if (madentxt.Text == "")
            {
                MessageBox.Show("maden seçilmemiş kontrol ediniz");
                madentxt.Focus();
            }
            else if (turtxt.Text == "")
            {
                MessageBox.Show("tür seçilmemiş kontrol ediniz");
                turtxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş kontrol ediniz");
                doviztxt.Focus();
            }
            else if (isciliktxt.Text == "")
            {
                MessageBox.Show("işçilik girilmemiş kontrol ediniz");
                isciliktxt.Focus();
            }
            else
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    SqlCommand komut = new SqlCommand();
                    komut.CommandType = CommandType.Text;
                    komut.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "Select Count(*) From MUSTERISATIS Where KOD = @kod and MADEN=@maden";
                    komut.Parameters.AddWithValue("@kod", "" + musteriform.indirimhesapno);
                    komut.Parameters.AddWithValue("@maden", this.madentxt.Text);
                    // The COUNT(*) result comes back as an int, and any value above zero means the
                    // KOD/MADEN pair already exists.
                    int reccount = (int)komut.ExecuteScalar();

                    if (reccount > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // The @kod and @maden parameters added for the count stay in the
                        // collection and feed this WHERE clause, so only the new parameters are
                        // added here.
                        komut.CommandText = "UPDATE MUSTERISATIS SET FIYATGRUP=@fiyatgrup,ISCILIKTUR =@tur,ISCILIK = @iscilik,DIGER=@diger,DOVIZ=@doviz,DIGERDOVIZ=@digerdoviz,ALASIM=@alasim,ALASIMORAN=@alasimoran Where KOD = @kod and MADEN=@maden";
                        komut.Parameters.AddWithValue("@fiyatgrup", fiyatgruptxt.Text);
                        komut.Parameters.AddWithValue("@tur", this.turtxt.Text);
                        // A string does not implement IFormattable, so "{0:F}" passes the text
                        // through unchanged; for example "12,5" is sent as "12,5".
                        komut.Parameters.AddWithValue("@iscilik", String.Format("{0:F}", this.isciliktxt.Text));
                        komut.Parameters.AddWithValue("@diger", String.Format("{0:F}", this.digertxt.Text));
                        komut.Parameters.AddWithValue("@doviz", this.doviztxt.Text);
                        komut.Parameters.AddWithValue("@digerdoviz", digerdoviztxt.Text);
                        komut.Parameters.AddWithValue("@alasim", alisimtxt.Text);
                        komut.Parameters.AddWithValue("@alasimoran", alasimorantxt.Text);
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        // This reuses the open connection and the @kod and @maden parameters from
                        // the count query.
                        komut.CommandText = "INSERT INTO MUSTERISATIS(FIYATGRUP,KOD,MADEN,ISCILIKTUR,ISCILIK,DIGER,DOVIZ,DIGERDOVIZ,ALASIM,ALASIMORAN)values (@fiyatgrup,@kod,@maden,@tur,@iscilik,@diger,@doviz,@digerdoviz,@alasim,@alasimoran)";
                        komut.Parameters.AddWithValue("@fiyatgrup", fiyatgruptxt.Text);
                        komut.Parameters.AddWithValue("@tur", turtxt.Text);
                        komut.Parameters.AddWithValue("@iscilik", isciliktxt.Text);
                        komut.Parameters.AddWithValue("@diger", digertxt.Text);
                        komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        komut.Parameters.AddWithValue("@digerdoviz", digerdoviztxt.Text);
                        komut.Parameters.AddWithValue("@alasim", alisimtxt.Text);
                        komut.Parameters.AddWithValue("@alasimoran", alasimorantxt.Text);
                        komut.ExecuteNonQuery();
                    }

                    DataTable dt3 = new DataTable();
                    // This refresh also selects FIYATGRUP, so the grid's FIYATGRUP column, bound
                    // by DataPropertyName, gets a value.
                    SqlCommand cmd2 = new SqlCommand(" Select FIYATGRUP,MADEN,ISCILIKTUR,DOVIZ,ISCILIK,DIGERDOVIZ,DIGER,ALASIM,ALASIMORAN From MUSTERISATIS Where KOD =@kod", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@kod", "" + musteriform.indirimhesapno);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd2);
                    adp.Fill(dt3);
                    indirimgrid.DataSource = dt3;
                    // Only the other-amount box is cleared after saving; the other inputs keep
                    // their values for the next entry.
                    digertxt.Text = "";
                }
                catch
                {
                    MessageBox.Show("işlem başarısız oldu");
                }
            }
        }

        private void musteri_paramatre_Load(object sender, EventArgs e)
        {
            // The connection is opened only when it is closed; otherwise the current one is used
            // as it is.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();

            DataTable dt3 = new DataTable();
            SqlCommand cmd2 = new SqlCommand(" Select MADEN,ISCILIKTUR,DOVIZ,ISCILIK,DIGERDOVIZ,DIGER,ALASIM,ALASIMORAN From MUSTERISATIS Where KOD =@kod", ANAMENUForm.baglanti);
            cmd2.Parameters.AddWithValue("@kod", "" + musteriform.indirimhesapno);
            SqlDataAdapter adp = new SqlDataAdapter(cmd2);
            adp.Fill(dt3);
            indirimgrid.DataSource = dt3;

            // The maden list takes the KOD column of GRAM_MILYEM, one item per row and duplicates
            // included.
            DataTable dt1 = new DataTable();
            SqlCommand cmd = new SqlCommand(" select KOD from GRAM_MILYEM", ANAMENUForm.baglanti);
            SqlDataAdapter adp1 = new SqlDataAdapter(cmd);
            adp1.Fill(dt1);
            foreach (DataRow row in dt1.Rows)
            {
                madentxt.Items.Add(row[0].ToString());
            }

            dt1 = new DataTable();
            cmd = new SqlCommand("select GRUP from FIYAT_GRUP", ANAMENUForm.baglanti);
            adp1 = new SqlDataAdapter(cmd);
            adp1.Fill(dt1);
            foreach (DataRow row in dt1.Rows)
            {
                fiyatgruptxt.Items.Add(row[0].ToString());
            }
            // The connection is closed once loading finishes; the button handlers reopen it before
            // each use.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// An emptied labour box is set back to "0" on leaving it, so it passes the required check
        /// in ekle_Click and is stored as 0.
        /// </summary>
        private void isciliktxt_Leave(object sender, EventArgs e)
        {
            if (isciliktxt.Text == "")
            {
                isciliktxt.Text = "0";
            }
        }

        /// <summary>
        /// An emptied other-amount box becomes "0" on leaving it, so it is never saved as an empty
        /// string after the user has left the box.
        /// </summary>
        private void digertxt_Leave(object sender, EventArgs e)
        {
            if (digertxt.Text == "")
            {
                digertxt.Text = "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, positions and the fixed currency, type and alloy lists come from the form's
        /// resources. The grid is read-only with full-row selection, and each column's
        /// DataPropertyName matches a selected SQL column name. KeyPreview routes keystrokes to the
        /// form's key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(musteri_paramatre));
            this.Sil = new System.Windows.Forms.Button();
            this.indirimgrid = new System.Windows.Forms.DataGridView();
            this.ekle = new System.Windows.Forms.Button();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.madentxt = new System.Windows.Forms.ComboBox();
            this.digertxt = new System.Windows.Forms.TextBox();
            this.isciliktxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.digerdoviztxt = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.alisimtxt = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.alasimorantxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.fiyatgruptxt = new System.Windows.Forms.ComboBox();
            this.FIYATGRUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MADEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISCILIKTUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISCILIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIGERDOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIGER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALASIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALASIMORAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.indirimgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Sil
            // 
            resources.ApplyResources(this.Sil, "Sil");
            this.Sil.Name = "Sil";
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // indirimgrid
            // 
            this.indirimgrid.AllowUserToAddRows = false;
            this.indirimgrid.AllowUserToDeleteRows = false;
            this.indirimgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.indirimgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indirimgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.indirimgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.indirimgrid.ColumnHeadersVisible = false;
            this.indirimgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.FIYATGRUP,
                this.MADEN,
                this.ISCILIKTUR,
                this.DOVIZ,
                this.ISCILIK,
                this.DIGERDOVIZ,
                this.DIGER,
                this.ALASIM,
                this.ALASIMORAN});
            resources.ApplyResources(this.indirimgrid, "indirimgrid");
            this.indirimgrid.Name = "indirimgrid";
            this.indirimgrid.ReadOnly = true;
            this.indirimgrid.RowHeadersVisible = false;
            this.indirimgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ekle
            // 
            resources.ApplyResources(this.ekle, "ekle");
            this.ekle.Name = "ekle";
            this.ekle.UseVisualStyleBackColor = false;
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // turtxt
            // 
            this.turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.turtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Items.AddRange(new object[] {
                resources.GetString("turtxt.Items"),
                resources.GetString("turtxt.Items1"),
                resources.GetString("turtxt.Items2")});
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.Name = "turtxt";
            // 
            // madentxt
            // 
            this.madentxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.madentxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.madentxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.madentxt.FormattingEnabled = true;
            resources.ApplyResources(this.madentxt, "madentxt");
            this.madentxt.Name = "madentxt";
            // 
            // digertxt
            // 
            resources.ApplyResources(this.digertxt, "digertxt");
            this.digertxt.Name = "digertxt";
            this.digertxt.Leave += new System.EventHandler(this.digertxt_Leave);
            // 
            // isciliktxt
            // 
            resources.ApplyResources(this.isciliktxt, "isciliktxt");
            this.isciliktxt.Name = "isciliktxt";
            this.isciliktxt.Leave += new System.EventHandler(this.isciliktxt_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // doviztxt
            // 
            this.doviztxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doviztxt.FormattingEnabled = true;
            this.doviztxt.Items.AddRange(new object[] {
                resources.GetString("doviztxt.Items"),
                resources.GetString("doviztxt.Items1"),
                resources.GetString("doviztxt.Items2"),
                resources.GetString("doviztxt.Items3"),
                resources.GetString("doviztxt.Items4"),
                resources.GetString("doviztxt.Items5"),
                resources.GetString("doviztxt.Items6"),
                resources.GetString("doviztxt.Items7"),
                resources.GetString("doviztxt.Items8"),
                resources.GetString("doviztxt.Items9"),
                resources.GetString("doviztxt.Items10"),
                resources.GetString("doviztxt.Items11"),
                resources.GetString("doviztxt.Items12"),
                resources.GetString("doviztxt.Items13"),
                resources.GetString("doviztxt.Items14"),
                resources.GetString("doviztxt.Items15"),
                resources.GetString("doviztxt.Items16"),
                resources.GetString("doviztxt.Items17")});
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // digerdoviztxt
            // 
            this.digerdoviztxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digerdoviztxt.FormattingEnabled = true;
            this.digerdoviztxt.Items.AddRange(new object[] {
                resources.GetString("digerdoviztxt.Items"),
                resources.GetString("digerdoviztxt.Items1"),
                resources.GetString("digerdoviztxt.Items2"),
                resources.GetString("digerdoviztxt.Items3"),
                resources.GetString("digerdoviztxt.Items4"),
                resources.GetString("digerdoviztxt.Items5"),
                resources.GetString("digerdoviztxt.Items6"),
                resources.GetString("digerdoviztxt.Items7"),
                resources.GetString("digerdoviztxt.Items8"),
                resources.GetString("digerdoviztxt.Items9"),
                resources.GetString("digerdoviztxt.Items10"),
                resources.GetString("digerdoviztxt.Items11"),
                resources.GetString("digerdoviztxt.Items12"),
                resources.GetString("digerdoviztxt.Items13"),
                resources.GetString("digerdoviztxt.Items14"),
                resources.GetString("digerdoviztxt.Items15"),
                resources.GetString("digerdoviztxt.Items16"),
                resources.GetString("digerdoviztxt.Items17")});
            resources.ApplyResources(this.digerdoviztxt, "digerdoviztxt");
            this.digerdoviztxt.Name = "digerdoviztxt";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // alisimtxt
            // 
            this.alisimtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alisimtxt.FormattingEnabled = true;
            this.alisimtxt.Items.AddRange(new object[] {
                resources.GetString("alisimtxt.Items"),
                resources.GetString("alisimtxt.Items1"),
                resources.GetString("alisimtxt.Items2"),
                resources.GetString("alisimtxt.Items3"),
                resources.GetString("alisimtxt.Items4"),
                resources.GetString("alisimtxt.Items5"),
                resources.GetString("alisimtxt.Items6"),
                resources.GetString("alisimtxt.Items7"),
                resources.GetString("alisimtxt.Items8"),
                resources.GetString("alisimtxt.Items9"),
                resources.GetString("alisimtxt.Items10"),
                resources.GetString("alisimtxt.Items11"),
                resources.GetString("alisimtxt.Items12"),
                resources.GetString("alisimtxt.Items13"),
                resources.GetString("alisimtxt.Items14"),
                resources.GetString("alisimtxt.Items15"),
                resources.GetString("alisimtxt.Items16"),
                resources.GetString("alisimtxt.Items17")});
            resources.ApplyResources(this.alisimtxt, "alisimtxt");
            this.alisimtxt.Name = "alisimtxt";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // alasimorantxt
            // 
            resources.ApplyResources(this.alasimorantxt, "alasimorantxt");
            this.alasimorantxt.Name = "alasimorantxt";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // fiyatgruptxt
            // 
            this.fiyatgruptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fiyatgruptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fiyatgruptxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fiyatgruptxt.FormattingEnabled = true;
            resources.ApplyResources(this.fiyatgruptxt, "fiyatgruptxt");
            this.fiyatgruptxt.Name = "fiyatgruptxt";
            // 
            // FIYATGRUP
            // 
            this.FIYATGRUP.DataPropertyName = "FIYATGRUP";
            resources.ApplyResources(this.FIYATGRUP, "FIYATGRUP");
            this.FIYATGRUP.Name = "FIYATGRUP";
            // 
            // MADEN
            // 
            this.MADEN.DataPropertyName = "MADEN";
            resources.ApplyResources(this.MADEN, "MADEN");
            this.MADEN.Name = "MADEN";
            // 
            // ISCILIKTUR
            // 
            this.ISCILIKTUR.DataPropertyName = "ISCILIKTUR";
            resources.ApplyResources(this.ISCILIKTUR, "ISCILIKTUR");
            this.ISCILIKTUR.Name = "ISCILIKTUR";
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            // 
            // ISCILIK
            // 
            this.ISCILIK.DataPropertyName = "ISCILIK";
            resources.ApplyResources(this.ISCILIK, "ISCILIK");
            this.ISCILIK.Name = "ISCILIK";
            // 
            // DIGERDOVIZ
            // 
            this.DIGERDOVIZ.DataPropertyName = "DIGERDOVIZ";
            resources.ApplyResources(this.DIGERDOVIZ, "DIGERDOVIZ");
            this.DIGERDOVIZ.Name = "DIGERDOVIZ";
            // 
            // DIGER
            // 
            this.DIGER.DataPropertyName = "DIGER";
            resources.ApplyResources(this.DIGER, "DIGER");
            this.DIGER.Name = "DIGER";
            // 
            // ALASIM
            // 
            this.ALASIM.DataPropertyName = "ALASIM";
            resources.ApplyResources(this.ALASIM, "ALASIM");
            this.ALASIM.Name = "ALASIM";
            // 
            // ALASIMORAN
            // 
            this.ALASIMORAN.DataPropertyName = "ALASIMORAN";
            resources.ApplyResources(this.ALASIMORAN, "ALASIMORAN");
            this.ALASIMORAN.Name = "ALASIMORAN";
            // 
            // musteri_paramatre
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.fiyatgruptxt);
            this.Controls.Add(this.alisimtxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.alasimorantxt);
            this.Controls.Add(this.digerdoviztxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.isciliktxt);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.digertxt);
            this.Controls.Add(this.indirimgrid);
            this.Controls.Add(this.Sil);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "musteri_paramatre";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.musteri_paramatre_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.musteri_paramatre_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.musteri_paramatre_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.indirimgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
