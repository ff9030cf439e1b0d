/*
 * Shows and edits the INDIRIM rows stored under the account code in the static indirimhesapno. On
 * load, the type list is filled from TUR and the grid is bound to that code's URUN, TUR and ORAN
 * rows. ekle_Click updates or inserts a row keyed by code, product and type, then rebinds the
 * grid. Sil_Click deletes the selected row after a Yes answer, then rebinds. Every handler closes
 * and reopens the shared connection ANAMENUForm.baglanti before it runs queries.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel;

namespace FENSAZO
{
    public class indirimform : Form
    {
        public static string indirimhesapno;
        private Button ekle;
        private DataGridView indirimgrid;
        private Label label3;
        private Label label2;
        private Label label1;
        private ComboBox turtxt;
        private ComboBox uruntxt;
        private TextBox orantxt;
        private DataGridViewTextBoxColumn URUN;
        private DataGridViewTextBoxColumn TUR;
        private DataGridViewTextBoxColumn ORAN;
        private Button Cikis;
        private Button Sil;
        private System.ComponentModel.IContainer components = null;

        public indirimform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These keys reach the form before the focused control because KeyPreview is set to true.
        /// Enter and Down move focus forward, Up moves it back, and Escape closes the form.
        /// </summary>
        private void indirimform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();    
        }
        /// <summary>
        /// Turns each typed character into upper case before the control receives it. The
        /// conversion uses the current culture's rules.
        /// </summary>
        private void indirimform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString().ToUpper();
            char[] p = s.ToCharArray();
            e.KeyChar = p[0];
        }
        private void personeltxt_Click(object sender, EventArgs e)
        {
            if (uruntxt.Text == "UM" || uruntxt.Text == "HM")
            {
            }
            else if (uruntxt.Text == "GM")
            {
            }
        }
        private void indirimform_Load(object sender, EventArgs e)
        {
            // Calling Close first means Open does not throw if another form left the shared
            // connection open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText= "Select ACIKLAMA From TUR ";
  
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                turtxt.Items.Add(row[0].ToString());
            }
            ds.Clear();

            DataSet ds1 = new DataSet();
            cmd.CommandText = " Select URUN,TUR,ORAN From INDIRIM Where KOD = @kod";
            // A null value would count as a missing parameter, so the ?? replaces null with
            // DBNull.Value.
            cmd.Parameters.AddWithValue("@kod", (object)indirimhesapno ?? DBNull.Value);
            SqlDataAdapter da1 = new SqlDataAdapter(cmd);
            da1.Fill(ds1);
            // The grid columns find their data through DataPropertyName values that match the
            // selected column names.
            indirimgrid.DataSource = ds1.Tables[0];

            ANAMENUForm.baglanti.Close();
        }
     
        private void ekle_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            cmd.CommandText = "Select Count(*) From INDIRIM Where KOD = @kod and URUN = @urun and TUR = @tur";
            cmd.Parameters.AddWithValue("@kod", (object)indirimhesapno ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@urun", uruntxt.Text);
            cmd.Parameters.AddWithValue("@tur", turtxt.Text);
            // The count decides between UPDATE and INSERT, so this form keeps at most one row for
            // each code, product and type. COUNT(*) returns an int, so the cast succeeds.
            int vr = (int)cmd.ExecuteScalar();
            if (vr > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "UPDATE INDIRIM SET ORAN = @oran Where KOD = @kod and URUN = @urun and TUR = @tur";
                cmd.Parameters.AddWithValue("@oran", String.Format("{0:F3}", Convert.ToDouble(orantxt.Text)));
                cmd.ExecuteNonQuery();
            }
            else
            {
                // @kod, @urun and @tur are still attached to cmd from the count query, so only
                // @oran is added here.
                cmd.CommandText = "INSERT INTO INDIRIM(KOD,URUN,TUR,ORAN)values (@kod, @urun, @tur, @oran)";
                cmd.Parameters.AddWithValue("@oran", String.Format("{0:F3}", Convert.ToDouble(orantxt.Text)));
                cmd.ExecuteNonQuery();
            }
            DataSet ds = new DataSet();
            // A new command is used so the three filter parameters are not added a second time.
            // The connection is still open from the write above.
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = ANAMENUForm.baglanti;
            cmd1.CommandType = CommandType.Text;
            cmd1.CommandText = " Select URUN,TUR,ORAN From INDIRIM Where KOD = @kod";
            cmd1.Parameters.AddWithValue("@kod", (object)indirimhesapno ?? DBNull.Value);
            SqlDataAdapter da = new SqlDataAdapter(cmd1);
            da.Fill(ds);
            indirimgrid.DataSource = ds.Tables[0];
            // Only the rate box is cleared, so the chosen product and type stay selected for the
            // next entry.
            orantxt.Text = "";
           
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // This check runs only after the user confirms; with no selected row, nothing is
                // deleted.
                if (indirimgrid.CurrentRow == null)
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet ds = new DataSet();
                SqlCommand cmd1 = new SqlCommand();
                cmd1.Connection = ANAMENUForm.baglanti;
                cmd1.CommandType = CommandType.Text;
                // The row is matched on all four columns, with ORAN compared as the grid's text.
                // Every row that holds the same four values is deleted.
                cmd1.CommandText = " delete From INDIRIM Where KOD = @kod and URUN = @urun and TUR = @tur and ORAN = @oran";
                cmd1.Parameters.AddWithValue("@kod", (object)indirimhesapno ?? DBNull.Value);
                cmd1.Parameters.AddWithValue("@urun", indirimgrid.CurrentRow.Cells["URUN"].Value.ToString());
                cmd1.Parameters.AddWithValue("@tur", indirimgrid.CurrentRow.Cells["TUR"].Value.ToString());
                cmd1.Parameters.AddWithValue("@oran", indirimgrid.CurrentRow.Cells["ORAN"].Value.ToString());
                cmd1.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet ds1 = new DataSet();
                // cmd1 is reused, so @kod is still attached; the select does not refer to the
                // other leftover parameters.
                cmd1.CommandText = " Select URUN,TUR,ORAN From INDIRIM Where KOD = @kod";
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                da.Fill(ds1);
                indirimgrid.DataSource = ds1.Tables[0];

            }
        }

     
        /// <summary>
        /// The button also has DialogResult.Cancel, so a caller using ShowDialog gets Cancel.
        /// </summary>
        private void Cikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Texts and positions come from the form's resources, and uruntxt
        /// gets its four fixed items from there. Clicking turtxt runs personeltxt_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(indirimform));
            this.ekle = new Button();
            this.indirimgrid = new DataGridView();
            this.URUN = new DataGridViewTextBoxColumn();
            this.TUR = new DataGridViewTextBoxColumn();
            this.ORAN = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.turtxt = new ComboBox();
            this.uruntxt = new ComboBox();
            this.orantxt = new TextBox();
            this.Cikis = new Button();
            this.Sil = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.indirimgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ekle
            // 
            resources.ApplyResources(this.ekle, "ekle");
            this.ekle.Name = "ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new EventHandler(this.ekle_Click);
            // 
            // indirimgrid
            // 
            resources.ApplyResources(this.indirimgrid, "indirimgrid");
            this.indirimgrid.AllowUserToAddRows = false;
            this.indirimgrid.AllowUserToDeleteRows = false;
            this.indirimgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.indirimgrid.BorderStyle = BorderStyle.Fixed3D;
            this.indirimgrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.indirimgrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.indirimgrid.ColumnHeadersVisible = false;
            this.indirimgrid.Columns.AddRange(new DataGridViewColumn[] {
            this.URUN,
            this.TUR,
            this.ORAN});
            this.indirimgrid.Name = "indirimgrid";
            this.indirimgrid.ReadOnly = true;
            this.indirimgrid.RowHeadersVisible = false;
            this.indirimgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // URUN
            // 
            this.URUN.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.URUN.DataPropertyName = "URUN";
            resources.ApplyResources(this.URUN, "URUN");
            this.URUN.Name = "URUN";
            this.URUN.ReadOnly = true;
            this.URUN.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // ORAN
            // 
            this.ORAN.DataPropertyName = "ORAN";
            resources.ApplyResources(this.ORAN, "ORAN");
            this.ORAN.Name = "ORAN";
            this.ORAN.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // turtxt
            // 
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Name = "turtxt";
            this.turtxt.Click += new EventHandler(this.personeltxt_Click);
            // 
            // uruntxt
            // 
            resources.ApplyResources(this.uruntxt, "uruntxt");
            this.uruntxt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.uruntxt.FormattingEnabled = true;
            this.uruntxt.Items.AddRange(new object[] {
            resources.GetString("uruntxt.Items"),
            resources.GetString("uruntxt.Items1"),
            resources.GetString("uruntxt.Items2"),
            resources.GetString("uruntxt.Items3")});
            this.uruntxt.Name = "uruntxt";
            // 
            // orantxt
            // 
            resources.ApplyResources(this.orantxt, "orantxt");
            this.orantxt.Name = "orantxt";
            // 
            // Cikis
            // 
            resources.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.DialogResult = DialogResult.Cancel;
            this.Cikis.Name = "Cikis";
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = false;
            this.Cikis.Click += new EventHandler(this.Cikis_Click);
            // 
            // Sil
            // 
            resources.ApplyResources(this.Sil, "Sil");
            this.Sil.Name = "Sil";
            this.Sil.UseCompatibleTextRendering = true;
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new EventHandler(this.Sil_Click);
            // 
            // indirimform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.indirimgrid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.uruntxt);
            this.Controls.Add(this.orantxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "indirimform";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.indirimform_Load);
            this.KeyDown += new KeyEventHandler(this.indirimform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.indirimform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.indirimgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
