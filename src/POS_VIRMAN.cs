/*
 * A Windows Forms dialog moves a weight in grams from one GRAMMAMUL code to another in the 'ANA'
 * rows of STOKDUR, and for codes whose SARRAFIYE is "Y" it also moves a piece count. Load fills
 * both combo boxes. Leaving the source box reads its MILYEM, SARRAFIYE and average weight, leaving
 * the target box reads its MILYEM, and leaving the gram or piece box checks the amount against the
 * source's stock. The save button compares the two MILYEM values as text, then books the source
 * out and the target in within one transaction. Every query runs on the static connection
 * ANAMENUForm.baglanti, which is closed and reopened first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public class pos_virman : Form
    {
        // Fields
        private double averajgram = 0;
        private System.ComponentModel.IContainer components = null;    
        private Button button2;
        private Button button3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private TextBox gramtxt;
        private ComboBox madentxt;
        private ComboBox hedefmadentxt;
        /// <summary>
        /// Target MILYEM set by hedefmadentxt_Leave and compared with milyemtxt on save. Being
        /// static, it is shared by all pos_virman instances and keeps its value after the form
        /// closes.
        /// </summary>
        private static string hedefmilyemtxt = "";
        private System.Windows.Forms.Label label1;
        private TextBox adettxt;
        private System.Windows.Forms.Label label4;
        private TextBox milyemtxt;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// SARRAFIYE of the last source code read. When it is "Y", grams follow the piece count and
        /// piece stock is checked as well. Static, so it survives between openings of the form.
        /// </summary>
        private static string ziynet = "";

        // Methods
        public pos_virman()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs only for "Y" items. Grams become average weight times piece count: for example, 2.5
        /// g and 3 pieces give 7.500. The gram check then runs on that value. A non-numeric count
        /// throws inside the try and the grams stay as they were.
        /// </summary>
        private void adettxt_Leave(object sender, EventArgs e)
        {
            if(ziynet == "Y")
            {
                try
                {
                    gramtxt.Text = string.Format("{0:N3}", averajgram * Convert.ToDouble(adettxt.Text));
                    gramtxt_Leave(sender, e);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The checks run in order: source chosen, target chosen, grams not empty, and milyemtxt
        /// equal to the target's MILYEM. The first check that fails shows its message, moves focus
        /// and writes nothing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.madentxt.Text == "")
            {
                MessageBox.Show("kaynak maden seçilmemiş, kontrol ediniz..", "HATA!");
                this.madentxt.Focus();
            }
            else if (this.hedefmadentxt.Text == "")
            {
                MessageBox.Show("hedef maden seçilmemiş, kontrol ediniz..", "HATA!");
                this.hedefmadentxt.Focus();
            }
            else if (this.gramtxt.Text == "")
            {
                MessageBox.Show(" miktar girilmemiş, kontrol ediniz..", "HATA!");
                this.gramtxt.Focus();
            }
            else if (this.milyemtxt.Text != hedefmilyemtxt)
            {
                MessageBox.Show(" farklı milyemler virman yapılamaz, kontrol ediniz..", "HATA!");
                this.hedefmadentxt.Focus();
            }
            else
            {
                // Stays null until BeginTransaction succeeds, so the catch rolls back only a
                // transaction that exists.
                SqlTransaction islem = null;
                try
                {
                    // Closing first lets Open succeed whatever state an earlier handler left the
                    // shared connection in. The source is booked out before the target is booked
                    // in, in one transaction, so a failed write undoes both. The form closes
                    // whether or not the transfer was saved.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    islem = ANAMENUForm.baglanti.BeginTransaction();
                    this.data_yaz(islem);
                    this.data_yaz_cikis(islem);
                    islem.Commit();
                }
                catch
                {
                    if (islem != null) islem.Rollback();
                    MessageBox.Show("işlem başarısız oldu, kontrol ediniz..");
                }
                // Runs on success and on failure alike, leaving the shared connection closed.
                ANAMENUForm.baglanti.Close();
                base.Close();
            }
        }

        /// <summary>
        /// Books the source out by adding grams to GCIKAN and pieces to ACIKAN. The exception makes
        /// button3_Click roll back, so the target write is never kept alone.
        /// </summary>
        private void data_yaz(SqlTransaction islem)
        {
            SqlCommand command = new SqlCommand();
            command.CommandType = CommandType.Text;
            command.Connection = ANAMENUForm.baglanti;
            command.Transaction = islem;
            command.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @kod and SUBE ='ANA'";
            command.Parameters.AddWithValue("@kod", this.madentxt.Text);
            // Without an 'ANA' row for the source, nothing is booked out and the transfer stops.
            // The UPDATE reuses the @kod parameter already on this command.
            if (((int)command.ExecuteScalar()) > 0)
            {
                command.CommandText = "UPDATE STOKDUR SET GCIKAN =GCIKAN +@gram, ACIKAN =ACIKAN +@adet  Where URUNKOD = @kod and SUBE ='ANA'";
                // Grams are converted here. A non-numeric gram text throws, and the whole transfer
                // is rolled back.
                command.Parameters.AddWithValue("@gram", Convert.ToDouble(this.gramtxt.Text));
                // The piece count is passed as the box's text without conversion.
                command.Parameters.AddWithValue("@adet", this.adettxt.Text);
                command.ExecuteNonQuery();
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Books the target in on the same transaction. Unlike the source side, it never refuses a
        /// missing row.
        /// </summary>
        private void data_yaz_cikis(SqlTransaction islem)
        {
            SqlCommand command = new SqlCommand();
            command.CommandType = CommandType.Text;
            command.Connection = ANAMENUForm.baglanti;
            command.Transaction = islem;
            command.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @kod and SUBE ='ANA'";
            command.Parameters.AddWithValue("@kod", this.hedefmadentxt.Text);
            // An existing target row gets the grams added to GGIREN and the piece count to AGIREN.
            // Otherwise a new 'ANA' row is
            // created holding the grams and the piece count. Columns not listed are left to the
            // table.
            if (((int)command.ExecuteScalar()) > 0)
            {
                command.CommandText = "UPDATE STOKDUR SET GGIREN =GGIREN +@gram, AGIREN =AGIREN +@adet  Where URUNKOD = @kod and SUBE ='ANA'";
                command.Parameters.AddWithValue("@gram", Convert.ToDouble(this.gramtxt.Text));
                command.Parameters.AddWithValue("@adet", this.adettxt.Text);
                command.ExecuteNonQuery();
            }
            else
            {
                command.CommandText = "INSERT INTO STOKDUR (URUNKOD,GGIREN,AGIREN,SUBE) values(@kod,@gram,@adet,'ANA')";
                command.Parameters.AddWithValue("@gram", Convert.ToDouble(this.gramtxt.Text));
                command.Parameters.AddWithValue("@adet", this.adettxt.Text);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Components are disposed only when disposing is true; the base form is disposed in both
        /// cases.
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
        /// Checks the grams against the source's stock before the transfer is saved. Empty text
        /// becomes "0" without any query. An early return on any failure also skips the piece check
        /// below.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            if (this.gramtxt.Text != "")
            {
                try
                {
                    this.gramtxt.Text = string.Format("{0:F3}", this.gramtxt.Text);
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Because of GROUP BY, a code with no 'ANA' row returns no row at all.
                    // ExecuteScalar then gives null, the cast throws, and the catch resets the
                    // grams to "0".
                    SqlCommand command = new SqlCommand("Select SUM(GGIREN-GCIKAN) from STOKDUR Where URUNKOD = @kod and SUBE= 'ANA' group by URUNKOD", ANAMENUForm.baglanti);
                    command.Parameters.AddWithValue("@kod", this.madentxt.Text);
                    double stokgram = Convert.ToDouble(string.Format("{0:F3}", (double)command.ExecuteScalar()));
                    // Example: a balance of 10.500 g with 12 typed refuses the transfer and keeps
                    // focus here, while 8 passes on.
                    if (stokgram < Convert.ToDouble(this.gramtxt.Text))
                    {
                        MessageBox.Show("stokta olmayan miktardagram virman yapamamazsınız");
                        this.gramtxt.Focus();
                        return;
                    }
                    // This re-reads the source's MILYEM, SARRAFIYE and average weight. Since
                    // sender is not madentxt, the grams and pieces already typed are not
                    // overwritten.
                    this.madentxt_Leave(sender, e);
                }
                catch
                {
                    this.gramtxt.Text = "0";
                    this.gramtxt.Focus();
                    return;
                }
                // The piece check sits outside the try. Convert.ToInt32 turns a missing balance
                // into 0, so any positive count is refused. A failing piece check sends focus back
                // to the gram box.
                if (ziynet == "Y")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand command2 = new SqlCommand("Select SUM(AGIREN-ACIKAN) from STOKDUR Where URUNKOD = @kod and SUBE= 'ANA' group by URUNKOD", ANAMENUForm.baglanti);
                    command2.Parameters.AddWithValue("@kod", this.madentxt.Text);
                    int stokadet = Convert.ToInt32(command2.ExecuteScalar());
                    if (stokadet < Convert.ToDouble(this.adettxt.Text))
                    {
                        MessageBox.Show("stokta olmayan miktarda adet virman yapamamazsınız");
                        this.gramtxt.Focus();
                    }
                    else
                    {
                        this.madentxt_Leave(sender, e);
                    }
                }
            }
            else
            {
                this.gramtxt.Text = "0";
            }
        }
       
        /// <summary>
        /// The target MILYEM is cleared first, so an empty, unknown or failing target leaves it
        /// empty. The save then passes the MILYEM test only if milyemtxt is empty too.
        /// </summary>
        private void hedefmadentxt_Leave(object sender, EventArgs e)
        {
            hedefmilyemtxt = "";
            try
            {
                if (this.hedefmadentxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand command = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    command.Parameters.AddWithValue("@kod", this.hedefmadentxt.Text);
                    SqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        hedefmilyemtxt = reader["MILYEM"].ToString();
                    }
                    else
                    {
                        // An unknown target code keeps the focus in this box.
                        this.hedefmadentxt.Focus();
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_virman));
            this.milyemtxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.madentxt = new System.Windows.Forms.ComboBox();
            this.hedefmadentxt = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // milyemtxt
            // 
            this.milyemtxt.Location = new System.Drawing.Point(170, 91);
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.ReadOnly = true;
            this.milyemtxt.Size = new System.Drawing.Size(49, 20);
            this.milyemtxt.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 215;
            this.label3.Text = "kaynak stok kodu";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(229, 62);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 60);
            this.button2.TabIndex = 6;
            this.button2.Text = "&Vazgeç";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(229, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 60);
            this.button3.TabIndex = 5;
            this.button3.Text = "&Sakla";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 213;
            this.label2.Text = "hedef stok kodu";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(68, 94);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 212;
            this.label12.Text = "gram";
            // 
            // gramtxt
            // 
            this.gramtxt.Location = new System.Drawing.Point(101, 91);
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Size = new System.Drawing.Size(67, 20);
            this.gramtxt.TabIndex = 3;
            this.gramtxt.Text = "0";
            this.gramtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // madentxt
            // 
            this.madentxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.madentxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.madentxt.FormattingEnabled = true;
            this.madentxt.ItemHeight = 13;
            this.madentxt.Location = new System.Drawing.Point(101, 14);
            this.madentxt.Name = "madentxt";
            this.madentxt.Size = new System.Drawing.Size(120, 21);
            this.madentxt.TabIndex = 0;
            this.madentxt.Leave += new System.EventHandler(this.madentxt_Leave);
            // 
            // hedefmadentxt
            // 
            this.hedefmadentxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.hedefmadentxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.hedefmadentxt.FormattingEnabled = true;
            this.hedefmadentxt.ItemHeight = 13;
            this.hedefmadentxt.Location = new System.Drawing.Point(101, 40);
            this.hedefmadentxt.Name = "hedefmadentxt";
            this.hedefmadentxt.Size = new System.Drawing.Size(120, 21);
            this.hedefmadentxt.TabIndex = 1;
            this.hedefmadentxt.Leave += new System.EventHandler(this.hedefmadentxt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 225;
            this.label1.Text = "adet";
            // 
            // adettxt
            // 
            this.adettxt.Location = new System.Drawing.Point(101, 66);
            this.adettxt.Name = "adettxt";
            this.adettxt.Size = new System.Drawing.Size(44, 20);
            this.adettxt.TabIndex = 2;
            this.adettxt.Text = "0";
            this.adettxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.adettxt.Leave += new System.EventHandler(this.adettxt_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 226;
            this.label4.Text = "milyem";
            // 
            // pos_virman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 124);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.hedefmadentxt);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.gramtxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pos_virman";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Virman İşlemi";
            this.Load += new System.EventHandler(this.pos_virman_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_virman_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The fields are read in order, MILYEM, then SARRAFIYE, then AVERAJGRAM. If a later one
        /// fails to convert, the earlier ones stay set, and the error is swallowed. An unknown code
        /// keeps focus in the box and leaves the old values in place.
        /// </summary>
        private void madentxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.madentxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand command = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    command.Parameters.AddWithValue("@kod", this.madentxt.Text);
                    SqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        this.milyemtxt.Text = reader["MILYEM"].ToString();
                        ziynet = reader["SARRAFIYE"].ToString();
                        averajgram = Convert.ToDouble(reader["AVERAJGRAM"].ToString());
                        // One piece is prefilled at its average weight when the source box is left.
                        if (ziynet == "Y" && sender == this.madentxt)
                        {
                            // For a "Y" item this prefills one piece at its average weight, for
                            // example 2.5 gives "2.500". It happens only when the user leaves this
                            // box, not when another handler calls this method.
                            this.gramtxt.Text = string.Format("{0:N3}", averajgram);
                            this.adettxt.Text = "1";
                        }
                    }
                    else
                    {
                        this.madentxt.Focus();
                    }
                }
            }
            catch
            {
            }
        }

        private void pos_virman_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so these keys arrive before the focused control handles
            // them.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                // Moves forward through tab stops, nested controls included, and wraps from the
                // last control to the first.
                this.SelectNextControl(this.ActiveControl, true, base.Enabled, true, true);
            }
            if (e.KeyCode == Keys.Up)
            {
                this.SelectNextControl(this.ActiveControl, false, base.Enabled, true, true);
            }
            // Escape closes without saving, because the save handler is never reached.
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Both boxes receive the same codes, namely those with BARKODSUZ='Y'. A code outside this
        /// list can still be typed, and the leave handlers then check it against GRAMMAMUL.
        /// </summary>
        private void pos_virman_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable = new DataTable();
            SqlCommand selectCommand = new SqlCommand("select KOD  from GRAMMAMUL Where BARKODSUZ='Y' ", ANAMENUForm.baglanti);
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
            adapter.Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
            {
                this.madentxt.Items.Add(row[0].ToString());
                this.hedefmadentxt.Items.Add(row[0].ToString());
            }
            // The rows are already copied into the boxes, so the table is no longer needed.
            dataTable.Clear();
            ANAMENUForm.baglanti.Close();
        }

    }
}
