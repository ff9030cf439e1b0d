/*
 * Windows Forms editor for the OLCU table, where each row is keyed by a TUR/CAP pair and carries
 * six text values, OLCU1 to OLCU6. On load it fills the turtxt list from TUR.ACIKLAMA and binds
 * the grid to all OLCU rows sorted by TUR, CAP. eklebtn inserts or updates a row from the text
 * boxes, button2 deletes the grid's current row, and the grid is fully reloaded after each write.
 * Every handler shares ANAMENUForm.baglanti and calls Close then Open first, so it starts from an
 * open connection whatever state an earlier handler left. Form-level key handlers uppercase typed
 * characters and map Enter, arrow keys and Escape to navigation and closing.
 */
namespace FENSAZO
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class boy_tanimlari : Form
    {
        private Button eklebtn;
        private Label label34;
        private Label label32;
        private Label label31;
        private Label label27;
        private TextBox olcu1txt;
        private TextBox olcu4txt;
        private TextBox olcu3txt;
        private ComboBox turtxt;
        private TextBox olcu2txt;
        private Label label8;
        private DataGridView olcugrid;
        private Button button1;
        private Button button2;
        private Label label1;
        private TextBox captxt;
        private Label label2;
        private Label label3;
        private TextBox olcu6txt;
        private TextBox olcu5txt;
        /// <summary>
        /// Grid columns bind by DataPropertyName to OLCU fields. button2_Click reads cells by the
        /// column names TUR and CAP, so those names must stay unchanged.
        /// </summary>
        private DataGridViewTextBoxColumn TUR;
        private DataGridViewTextBoxColumn CAP;
        private DataGridViewTextBoxColumn OLCU1;
        private DataGridViewTextBoxColumn OLCU2;
        private DataGridViewTextBoxColumn OLCU3;
        private DataGridViewTextBoxColumn OLCU4;
        private DataGridViewTextBoxColumn OLCU5;
        private DataGridViewTextBoxColumn OLCU6;
        /// <summary>
        /// Designer container released in Dispose; it stays null unless the designer adds
        /// components to it.
        /// </summary>
        private IContainer components = null;

        public boy_tanimlari()
        {
            this.InitializeComponent();
        }

        private void eklebtn_Click(object sender, EventArgs e)
        {
            // Both key parts must be non-empty before any SQL runs. The six measurement boxes may
            // be blank and are then stored as empty strings.
            if ((this.turtxt.Text == "") || (this.captxt.Text == ""))
            {
                MessageBox.Show("tür ve çapı girmelisiniz, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                this.captxt.Focus();
            }
            else
            {
                // Close comes before Open because SqlConnection.Open throws if the connection is
                // already open, while Close on a closed connection does nothing.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand selectCommand = new SqlCommand("Select Count(*) From OLCU Where TUR = @tur and CAP = @cap", ANAMENUForm.baglanti);
                selectCommand.Parameters.AddWithValue("@tur", this.turtxt.Text);
                selectCommand.Parameters.AddWithValue("@cap", this.captxt.Text);
                // The existence check picks the statement. For TUR X and CAP 10, a count of 1
                // turns the same command into an UPDATE, and a count of 0 turns it into an INSERT.
                if (((int) selectCommand.ExecuteScalar()) > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // The command object is reused, so @tur and @cap from the count query are
                    // still attached and only the six measurement parameters are added here.
                    selectCommand.CommandText = "UPDATE OLCU SET OLCU1=@olcu1,OLCU2=@olcu2,OLCU3=@olcu3,OLCU4=@olcu4,OLCU5=@olcu5,OLCU6=@olcu6 Where TUR = @tur and CAP = @cap";
                    selectCommand.Parameters.AddWithValue("@olcu1", this.olcu1txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu2", this.olcu2txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu3", this.olcu3txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu4", this.olcu4txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu5", this.olcu5txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu6", this.olcu6txt.Text);
                    selectCommand.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    selectCommand.CommandText = "INSERT INTO OLCU(TUR,CAP,OLCU1,OLCU2,OLCU3,OLCU4,OLCU5,OLCU6)values (@tur,@cap,@olcu1,@olcu2,@olcu3,@olcu4,@olcu5,@olcu6)";
                    selectCommand.Parameters.AddWithValue("@olcu1", this.olcu1txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu2", this.olcu2txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu3", this.olcu3txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu4", this.olcu4txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu5", this.olcu5txt.Text);
                    selectCommand.Parameters.AddWithValue("@olcu6", this.olcu6txt.Text);
                    selectCommand.ExecuteNonQuery();
                }
                ANAMENUForm.baglanti.Close();
                // turtxt is not cleared, so several diameters can be entered one after another for
                // the same type.
                this.captxt.Text = "";
                this.olcu1txt.Text = "";
                this.olcu2txt.Text = "";
                this.olcu3txt.Text = "";
                this.olcu4txt.Text = "";
                this.olcu5txt.Text = "";
                this.olcu6txt.Text = "";
                // The refresh leaves the connection open. The Close/Open pair at the start of each
                // handler copes with that state.
                ANAMENUForm.baglanti.Open();
                DataTable dataTable = new DataTable();
                new SqlDataAdapter(new SqlCommand(" Select * From OLCU order by TUR,CAP ", ANAMENUForm.baglanti)).Fill(dataTable);
                this.olcugrid.DataSource = dataTable;
                this.captxt.Focus();
            }
        }

        private void boy_tanimlari_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control does. Enter
            // and Down move focus forward, Up moves it backward, and both wrap at the ends.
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

        private void boy_tanimlari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every character typed anywhere on the form is replaced by its uppercase form under
            // the current culture. Pasted text does not raise KeyPress and keeps its case.
            string s = e.KeyChar.ToString().ToUpper();
            char[] chArray = s.ToCharArray();
            e.KeyChar = chArray[0];
        }

        private void boy_tanimlari_Load(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            // DataAdapter.Fill opens a closed connection and closes it again afterwards, so this
            // first query runs without the Close/Open pair.
            new SqlDataAdapter(new SqlCommand("Select ACIKLAMA From TUR ", ANAMENUForm.baglanti)).Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
            {
                this.turtxt.Items.Add(row[0].ToString());
            }
            dataTable.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable2 = new DataTable();
            new SqlDataAdapter(new SqlCommand(" Select * From OLCU order by TUR,CAP ", ANAMENUForm.baglanti)).Fill(dataTable2);
            this.olcugrid.DataSource = dataTable2;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // RowCount > 0 guards the CurrentRow access below. Only Yes deletes; No and Cancel
            // leave the data unchanged.
            if ((this.olcugrid.RowCount > 0) && (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet dataSet = new DataSet();
                SqlCommand deleteCommand = new SqlCommand(" delete From OLCU Where TUR =@tur and CAP=@cap", ANAMENUForm.baglanti);
                // The delete is keyed by the TUR and CAP values of the highlighted row, the same
                // pair eklebtn_Click uses to find an existing row.
                deleteCommand.Parameters.AddWithValue("@tur", this.olcugrid.CurrentRow.Cells["TUR"].Value.ToString());
                deleteCommand.Parameters.AddWithValue("@cap", this.olcugrid.CurrentRow.Cells["CAP"].Value.ToString());
                deleteCommand.ExecuteNonQuery();
                DataSet dataSet2 = new DataSet();
                // Reloading after the delete removes the deleted row from the grid.
                new SqlDataAdapter(new SqlCommand(" Select * From OLCU order by TUR,CAP", ANAMENUForm.baglanti)).Fill(dataSet2);
                this.olcugrid.DataSource = dataSet2.Tables[0];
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
        /// Designer layout. The grid is read-only, with full-row selection, no new-row line and
        /// hidden column headers. turtxt offers autocomplete from its item list and is checked on
        /// Leave. KeyPreview routes keys to the form-level handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(boy_tanimlari));
            this.eklebtn = new Button();
            this.label34 = new Label();
            this.label32 = new Label();
            this.label31 = new Label();
            this.label27 = new Label();
            this.olcu1txt = new TextBox();
            this.olcu4txt = new TextBox();
            this.olcu3txt = new TextBox();
            this.turtxt = new ComboBox();
            this.olcu2txt = new TextBox();
            this.label8 = new Label();
            this.olcugrid = new DataGridView();
            this.TUR = new DataGridViewTextBoxColumn();
            this.CAP = new DataGridViewTextBoxColumn();
            this.OLCU1 = new DataGridViewTextBoxColumn();
            this.OLCU2 = new DataGridViewTextBoxColumn();
            this.OLCU3 = new DataGridViewTextBoxColumn();
            this.OLCU4 = new DataGridViewTextBoxColumn();
            this.OLCU5 = new DataGridViewTextBoxColumn();
            this.OLCU6 = new DataGridViewTextBoxColumn();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label1 = new Label();
            this.captxt = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.olcu6txt = new TextBox();
            this.olcu5txt = new TextBox();
            ((ISupportInitialize) this.olcugrid).BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.eklebtn, "eklebtn");
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.UseVisualStyleBackColor = true;
            this.eklebtn.Click += new EventHandler(this.eklebtn_Click);
            manager.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            manager.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            manager.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            manager.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            manager.ApplyResources(this.olcu1txt, "olcu1txt");
            this.olcu1txt.Name = "olcu1txt";
            manager.ApplyResources(this.olcu4txt, "olcu4txt");
            this.olcu4txt.Name = "olcu4txt";
            manager.ApplyResources(this.olcu3txt, "olcu3txt");
            this.olcu3txt.Name = "olcu3txt";
            manager.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.turtxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Name = "turtxt";
            this.turtxt.Leave += new EventHandler(this.turtxt_Leave);
            manager.ApplyResources(this.olcu2txt, "olcu2txt");
            this.olcu2txt.Name = "olcu2txt";
            manager.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            manager.ApplyResources(this.olcugrid, "olcugrid");
            this.olcugrid.AllowUserToAddRows = false;
            this.olcugrid.BackgroundColor = SystemColors.Menu;
            this.olcugrid.BorderStyle = BorderStyle.Fixed3D;
            this.olcugrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.olcugrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.olcugrid.ColumnHeadersDefaultCellStyle = style;
            this.olcugrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.olcugrid.ColumnHeadersVisible = false;
            this.olcugrid.Columns.AddRange(new DataGridViewColumn[] { this.TUR, this.CAP, this.OLCU1, this.OLCU2, this.OLCU3, this.OLCU4, this.OLCU5, this.OLCU6 });
            this.olcugrid.Name = "olcugrid";
            this.olcugrid.ReadOnly = true;
            this.olcugrid.RowHeadersVisible = false;
            this.olcugrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.TUR.DataPropertyName = "TUR";
            manager.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            this.CAP.DataPropertyName = "CAP";
            manager.ApplyResources(this.CAP, "CAP");
            this.CAP.Name = "CAP";
            this.CAP.ReadOnly = true;
            this.OLCU1.DataPropertyName = "OLCU1";
            DataGridViewCellStyle styleOLCU1 = new DataGridViewCellStyle();
            styleOLCU1.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU1.DefaultCellStyle = styleOLCU1;
            manager.ApplyResources(this.OLCU1, "OLCU1");
            this.OLCU1.Name = "OLCU1";
            this.OLCU1.ReadOnly = true;
            this.OLCU2.DataPropertyName = "OLCU2";
            DataGridViewCellStyle styleOLCU2 = new DataGridViewCellStyle();
            styleOLCU2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU2.DefaultCellStyle = styleOLCU2;
            manager.ApplyResources(this.OLCU2, "OLCU2");
            this.OLCU2.Name = "OLCU2";
            this.OLCU2.ReadOnly = true;
            this.OLCU3.DataPropertyName = "OLCU3";
            DataGridViewCellStyle styleOLCU3 = new DataGridViewCellStyle();
            styleOLCU3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU3.DefaultCellStyle = styleOLCU3;
            manager.ApplyResources(this.OLCU3, "OLCU3");
            this.OLCU3.Name = "OLCU3";
            this.OLCU3.ReadOnly = true;
            this.OLCU4.DataPropertyName = "OLCU4";
            DataGridViewCellStyle styleOLCU4 = new DataGridViewCellStyle();
            styleOLCU4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU4.DefaultCellStyle = styleOLCU4;
            manager.ApplyResources(this.OLCU4, "OLCU4");
            this.OLCU4.Name = "OLCU4";
            this.OLCU4.ReadOnly = true;
            this.OLCU5.DataPropertyName = "OLCU5";
            DataGridViewCellStyle styleOLCU5 = new DataGridViewCellStyle();
            styleOLCU5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU5.DefaultCellStyle = styleOLCU5;
            manager.ApplyResources(this.OLCU5, "OLCU5");
            this.OLCU5.Name = "OLCU5";
            this.OLCU5.ReadOnly = true;
            this.OLCU6.DataPropertyName = "OLCU6";
            DataGridViewCellStyle styleOLCU6 = new DataGridViewCellStyle();
            styleOLCU6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU6.DefaultCellStyle = styleOLCU6;
            manager.ApplyResources(this.OLCU6, "OLCU6");
            this.OLCU6.Name = "OLCU6";
            this.OLCU6.ReadOnly = true;
            manager.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            manager.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            manager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            manager.ApplyResources(this.captxt, "captxt");
            this.captxt.Name = "captxt";
            manager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            manager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            manager.ApplyResources(this.olcu6txt, "olcu6txt");
            this.olcu6txt.Name = "olcu6txt";
            manager.ApplyResources(this.olcu5txt, "olcu5txt");
            this.olcu5txt.Name = "olcu5txt";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.olcu6txt);
            base.Controls.Add(this.olcu5txt);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.captxt);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.eklebtn);
            base.Controls.Add(this.label34);
            base.Controls.Add(this.label32);
            base.Controls.Add(this.label31);
            base.Controls.Add(this.label27);
            base.Controls.Add(this.olcu1txt);
            base.Controls.Add(this.olcu4txt);
            base.Controls.Add(this.olcu3txt);
            base.Controls.Add(this.turtxt);
            base.Controls.Add(this.olcu2txt);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.olcugrid);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "boy_tanimlari";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.boy_tanimlari_Load);
            base.KeyDown += new KeyEventHandler(this.boy_tanimlari_KeyDown);
            base.KeyPress += new KeyPressEventHandler(this.boy_tanimlari_KeyPress);
            ((ISupportInitialize) this.olcugrid).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void turtxt_Leave(object sender, EventArgs e)
        {
            // An empty type passes here; eklebtn_Click rejects it when the user saves.
            if (this.turtxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand selectCommand = new SqlCommand("Select Count(*) From TUR Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
                selectCommand.Parameters.AddWithValue("@aciklama", this.turtxt.Text);
                // A value not found in TUR.ACIKLAMA shows a warning and puts focus back on turtxt.
                if (((int)selectCommand.ExecuteScalar()) <= 0)
                {
                    MessageBox.Show("'" + this.turtxt.Text + "' tür bulunamadı, kontrol ediniz");
                    this.turtxt.Focus();
                }
            }
        }
    }
}
