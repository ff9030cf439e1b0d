/*
 * Maintains a single-column list of GRUP9 descriptions. The grid is filled from the table on load.
 * New text is inserted only when no equal ACIKLAMA exists yet, and the selected row's description
 * is deleted after confirmation. Every database step runs on the shared ANAMENUForm.baglanti
 * connection, which each handler closes and reopens before use, and every change is followed by a
 * full reload of the grid. Key handlers make Enter and the arrows move focus and turn typed
 * characters to upper case.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZeeUIUtility;
namespace FENSAZO
{
    public class grup9 : Form
    {
        private Button Cikis;
        private Button Sil;
        private Button ekle;
        private Label label6;
        private TextBox grup1txt;
        private DataGridView grup1grid;
        private DataGridViewTextBoxColumn ACIKLAMA;
        private IContainer components = null;

        public grup9()
        {
            InitializeComponent();
        }

        private void grup9_Load(object sender, EventArgs e)
        {
            // Closing first lets Open succeed whatever state another form left the shared
            // connection in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet tablo = new DataSet();
            SqlCommand sqlcom = new SqlCommand(" Select ACIKLAMA From GRUP9 ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(sqlcom);
            da.Fill(tablo);
            // The grid column binds through DataPropertyName ACIKLAMA, so the select must keep
            // that column name.
            grup1grid.DataSource = tablo.Tables[0];
        }

        private void ekle_Click(object sender, EventArgs e)
        {
            string ss = grup1txt.Text;
            // Only trailing whitespace is removed, so text made only of spaces becomes empty and
            // is rejected below; leading spaces are kept.
            grup1txt.Text = ss.TrimEnd();
            if (grup1txt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                grup1txt.Focus();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd3 = new SqlCommand();
                cmd3.CommandType = CommandType.Text;
                cmd3.Connection = ANAMENUForm.baglanti;
                // The one parameter serves both the count and the insert, because cmd3 is reused
                // with a new CommandText.
                cmd3.Parameters.AddWithValue("@aciklama", grup1txt.Text);
                ANAMENUForm.baglanti.Open();
                cmd3.CommandText = "Select Count(*) From GRUP9 Where ACIKLAMA = @aciklama";
                int scalarResult = (int)cmd3.ExecuteScalar();
                // When the description already exists, nothing is inserted and no message is
                // shown; the box is still cleared and the grid reloaded.
                if (scalarResult == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    cmd3.CommandText = "INSERT INTO GRUP9(ACIKLAMA)values (@aciklama)";
                    cmd3.ExecuteNonQuery();
                }

                ANAMENUForm.baglanti.Close();
                grup1txt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet tablo = new DataSet();
                SqlCommand sqlcom = new SqlCommand(" Select ACIKLAMA From GRUP9 ", ANAMENUForm.baglanti);
                SqlDataAdapter da = new SqlDataAdapter(sqlcom);
                da.Fill(tablo);
                grup1grid.DataSource = tablo.Tables[0];
            }
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            if (grup1grid.CurrentRow == null)
                return;
            // Only Yes deletes; No and Cancel both leave the table untouched.
            if ((MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel)) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet tablo = new DataSet();
                SqlCommand sqlcom = new SqlCommand(" delete From GRUP9 Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
                // The delete matches on text, so every GRUP9 row whose ACIKLAMA equals the
                // selected cell is removed, not just one.
                sqlcom.Parameters.AddWithValue("@aciklama", grup1grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                sqlcom.ExecuteNonQuery();
                DataSet tablo1 = new DataSet();
                SqlCommand sqlcom1 = new SqlCommand(" Select ACIKLAMA From GRUP9 ", ANAMENUForm.baglanti);
                SqlDataAdapter da = new SqlDataAdapter(sqlcom1);
                da.Fill(tablo1);
                grup1grid.DataSource = tablo1.Tables[0];
            }

        }

        private void grup9_KeyDown(object sender, KeyEventArgs e)
        {
            // Works because KeyPreview is set, so the form receives keys before the focused
            // control.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void grup9_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ToUpper follows the current culture's casing rules, and the first char of the result
            // replaces the typed key.
            string ss = e.KeyChar.ToString().ToUpper();
            char[] cc = ss.ToCharArray();
            e.KeyChar = cc[0];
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(grup9));
            Cikis = new Button();
            Sil = new Button();
            ekle = new Button();
            label6 = new Label();
            grup1txt = new TextBox();
            grup1grid = new DataGridView();
            ACIKLAMA = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)grup1grid).BeginInit();
            SuspendLayout();
            // Cikis
            Cikis.DialogResult = DialogResult.Cancel;
            Cikis.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            Cikis.Image = ((Image)(resources.GetObject("Cikis.Image")));
            Cikis.ImageAlign = ContentAlignment.MiddleLeft;
            Cikis.Location = new Point(131, 288);
            Cikis.Name = "Cikis";
            Cikis.Size = new Size(85, 40);
            Cikis.TabIndex = 99;
            Cikis.Text = "&Çıkış";
            Cikis.TextAlign = ContentAlignment.MiddleRight;
            Cikis.TextImageRelation = TextImageRelation.ImageBeforeText;
            Cikis.UseCompatibleTextRendering = true;
            Cikis.UseVisualStyleBackColor = false;
            // Sil
            Sil.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            Sil.Image = ((Image)(resources.GetObject("Sil.Image")));
            Sil.ImageAlign = ContentAlignment.MiddleLeft;
            Sil.Location = new Point(24, 288);
            Sil.Name = "Sil";
            Sil.Size = new Size(80, 40);
            Sil.TabIndex = 98;
            Sil.Text = "si&l";
            Sil.TextAlign = ContentAlignment.MiddleRight;
            Sil.TextImageRelation = TextImageRelation.ImageBeforeText;
            Sil.UseCompatibleTextRendering = true;
            Sil.UseVisualStyleBackColor = false;
            Sil.Click += new EventHandler(Sil_Click);
            // ekle
            ekle.Location = new Point(207, 8);
            ekle.Name = "ekle";
            ekle.Size = new Size(37, 23);
            ekle.TabIndex = 95;
            ekle.Text = "&ekle";
            ekle.UseVisualStyleBackColor = true;
            ekle.Click += new EventHandler(ekle_Click);
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(8, 12);
            label6.Name = "label6";
            label6.Size = new Size(28, 13);
            label6.TabIndex = 97;
            label6.Text = "grup";
            // grup1txt
            grup1txt.Location = new Point(46, 9);
            grup1txt.Name = "grup1txt";
            grup1txt.Size = new Size(158, 20);
            grup1txt.TabIndex = 94;
            // grup1grid
            grup1grid.AllowUserToAddRows = false;
            grup1grid.AllowUserToDeleteRows = false;
            grup1grid.BackgroundColor = SystemColors.Menu;
            grup1grid.ColumnHeadersVisible = false;
            grup1grid.Columns.AddRange(new DataGridViewColumn[] { ACIKLAMA });
            grup1grid.Location = new Point(1, 34);
            grup1grid.Name = "grup1grid";
            grup1grid.ReadOnly = true;
            grup1grid.RowHeadersVisible = false;
            grup1grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grup1grid.Size = new Size(244, 249);
            grup1grid.TabIndex = 96;
            // ACIKLAMA
            ACIKLAMA.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ACIKLAMA.DataPropertyName = "ACIKLAMA";
            ACIKLAMA.HeaderText = "marka";
            ACIKLAMA.Name = "ACIKLAMA";
            ACIKLAMA.ReadOnly = true;
            ACIKLAMA.SortMode = DataGridViewColumnSortMode.NotSortable;
            ACIKLAMA.Width = 200;
            // grup9
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(247, 337);
            Controls.Add(Cikis);
            Controls.Add(Sil);
            Controls.Add(ekle);
            Controls.Add(label6);
            Controls.Add(grup1txt);
            Controls.Add(grup1grid);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "grup9";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "grup9 tanımları";
            Load += new EventHandler(grup9_Load);
            KeyDown += new KeyEventHandler(grup9_KeyDown);
            KeyPress += new KeyPressEventHandler(grup9_KeyPress);
            ((ISupportInitialize)grup1grid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
