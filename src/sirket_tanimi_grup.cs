/*
 * Lets the user pick a company code and set its label multiplier, stored as ORAN in SIRKET_ALT. On
 * load, the code list is read from the SIRKET table in the gsirket database. When focus leaves the
 * code box, any stored multiplier for that code is shown. On save, the inputs are checked, then
 * the row for that code is updated or a new one is inserted. All database work shares the static
 * connection ANAMENUForm.baglanti.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;


namespace FENSAZO
{
    public class sirket_tanimi_grup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Company code picker; its list is filled from SIRKET on load, and its text is the key for
        /// reading and saving SIRKET_ALT rows.
        /// </summary>
        private System.Windows.Forms.ComboBox kodtxt;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        /// <summary>
        /// Multiplier that is written to SIRKET_ALT.ORAN, shown and masked to two decimals.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit orantxt;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public sirket_tanimi_grup()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


        }


        /// <summary>
        /// Opens the shared connection only if it is closed, then adds every KOD from SIRKET to
        /// kodtxt as a string. The USE prefix switches the shared connection's current database, so
        /// later commands on the same open session also run in gsirket.
        /// </summary>
        private void sirket_tanimi_grup_Load(object sender, System.EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dtplasiyertoplu = new DataTable();
            SqlCommand cmdplasiyertoplu = new SqlCommand("USE " + "gsirket" + " Select KOD From SIRKET ", ANAMENUForm.baglanti);
            SqlDataAdapter adaplasiyertoplu = new SqlDataAdapter(cmdplasiyertoplu);
            adaplasiyertoplu.Fill(dtplasiyertoplu);
            foreach (DataRow item in dtplasiyertoplu.Rows)
            {
                kodtxt.Items.Add(item[0].ToString());
            }

            // The combo already holds copies of the values as strings, so clearing the table does
            // not empty the list.
            dtplasiyertoplu.Clear();



        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys first: Enter or Down moves to the next tab
        /// stop, Up moves to the previous one, and Escape closes the form.
        /// </summary>
        private void sirket_tanimi_grup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Upper-cases each typed character using the current culture, so under a Turkish culture
        /// 'i' becomes 'İ'; only the first character of the result is kept.
        /// </summary>
        private void sirket_tanimi_grup_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ups = e.KeyChar.ToString().ToUpper();
            char[] chars = ups.ToCharArray();
            e.KeyChar = chars[0];
        }



        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Besides layout, this wires the Load, KeyDown, KeyPress, kodtxt Leave and sakla Click
        /// handlers. kapat has no click handler and relies on DialogResult.Cancel to close the form
        /// when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sirket_tanimi_grup));
            this.kodtxt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.orantxt = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.orantxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kodtxt
            // 
            this.kodtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kodtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kodtxt.BackColor = System.Drawing.Color.White;
            this.kodtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.kodtxt.FormattingEnabled = true;
            this.kodtxt.Location = new System.Drawing.Point(103, 25);
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Size = new System.Drawing.Size(266, 26);
            this.kodtxt.TabIndex = 0;
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Menu;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(52, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 574;
            this.label4.Text = "ŞİRKET";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new System.Drawing.Point(287, 122);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(82, 45);
            this.kapat.TabIndex = 3;
            this.kapat.Text = "&KAPAT";
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Location = new System.Drawing.Point(103, 122);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(80, 45);
            this.sakla.TabIndex = 2;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // orantxt
            // 
            this.orantxt.EditValue = "0.000";
            this.orantxt.Location = new System.Drawing.Point(103, 63);
            this.orantxt.Name = "orantxt";
            this.orantxt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.orantxt.Properties.Appearance.Options.UseFont = true;
            this.orantxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.orantxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.orantxt.Properties.EditFormat.FormatString = "F2";
            this.orantxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.orantxt.Properties.Mask.EditMask = "N2";
            this.orantxt.Properties.NullText = "0";
            this.orantxt.Size = new System.Drawing.Size(91, 22);
            this.orantxt.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(8, 66);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(90, 14);
            this.labelControl11.TabIndex = 578;
            this.labelControl11.Text = "ETİKET ÇARPAN";
            // 
            // sirket_tanimi_grup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 181);
            this.Controls.Add(this.orantxt);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.label4);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sirket_tanimi_grup";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GRUP ENTEGRE ŞİRKET TANIMLARI";
            this.Load += new System.EventHandler(this.sirket_tanimi_grup_Load);
            this.KeyDown += new KeyEventHandler(sirket_tanimi_grup_KeyDown);
            this.KeyPress += new KeyPressEventHandler(sirket_tanimi_grup_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.orantxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Checks run in order: the code is not empty, the multiplier is not 0, and the code
        /// differs from ANAMENUForm.database. The first failure shows a message and focuses that
        /// field. Otherwise the data is saved: if the count of rows with this KOD is above 0 the
        /// row is updated, and if it is 0 a row is inserted.
        /// </summary>
        private void sakla_Click(object sender, System.EventArgs e)
        {

            if (kodtxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                kodtxt.Focus();
            }
            else
                if (orantxt.Value == 0)
                {
                    MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                    orantxt.Focus();
                }

                else if (kodtxt.Text == ANAMENUForm.database)
                {
                    MessageBox.Show("Aktif database ile aynı olamaz, kontrol ediniz");
                    kodtxt.Focus();
                }
                else
                {
                    // Closing and then reopening ensures the shared connection is open, whatever
                    // state it was left in.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand cmdsirketAlt = new SqlCommand("Select Count(*) From SIRKET_ALT Where KOD = @KOD ", ANAMENUForm.baglanti);
                    cmdsirketAlt.Parameters.AddWithValue("@KOD", kodtxt.Text);
                    int say = (int)(cmdsirketAlt.ExecuteScalar());
                    if (say > 0)
                    {

                        cmdsirketAlt = new SqlCommand("Update SIRKET_ALT SET " +
                                             "ORAN = @ORAN Where KOD=@KOD", ANAMENUForm.baglanti);
                        cmdsirketAlt.Parameters.AddWithValue("@ORAN", orantxt.Value);
                        cmdsirketAlt.Parameters.AddWithValue("@KOD", kodtxt.Text);
                        cmdsirketAlt.ExecuteNonQuery();

                    }
                    else
                    {
                        // Reuses the count command, whose @KOD parameter is still attached, so
                        // only @ORAN has to be added.
                        cmdsirketAlt.CommandText = "insert into SIRKET_ALT(KOD,ORAN)" +
                        "values (@KOD,@ORAN)"; cmdsirketAlt.Parameters.AddWithValue("@ORAN", orantxt.Value); cmdsirketAlt.ExecuteNonQuery();



                    }

                }
        }
        /// <summary>
        /// Loads the entered code's ORAN into orantxt, or 0 when no SIRKET_ALT row matches, so the
        /// stored value shows before the user saves.
        /// </summary>
        private void kodtxt_Leave(object sender, System.EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmdsirketAlt = new SqlCommand("Select  * from SIRKET_ALT Where KOD = @KOD ", ANAMENUForm.baglanti);
            cmdsirketAlt.Parameters.AddWithValue("@KOD", kodtxt.Text);
            SqlDataReader okusirketAlt = cmdsirketAlt.ExecuteReader();
            if (okusirketAlt.Read())
            {
                orantxt.EditValue = okusirketAlt["ORAN"].ToString();

            }
            else
            {
                orantxt.EditValue = 0;
            }
            // The reader must be closed before another command can run on the shared connection.
            okusirketAlt.Close();



        }
    }
}
