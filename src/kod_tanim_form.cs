/*
 * A list, add and delete screen for any table with an ACIKLAMA column. The table name is given to
 * the constructor and pasted into every statement, and the small subclasses at the end fix that
 * name. Load lists the table. EKLE, or Return in the text box, inserts the trimmed text unless it
 * already exists. SİL asks for confirmation, then deletes by value. Commands use
 * ANAMENUForm.baglanti, opened only when found closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Definition screen of a one-column code table (ACIKLAMA): lists it, adds the typed entry
    /// (upper case, once) and deletes the selected one, like the grupNform screens.
    /// </summary>
    public class kod_tanim_form : Form
    {
        /// <summary>
        /// Table name used in every statement and also as the window title.
        /// </summary>
        readonly string tablo;
        public TextBox aciklamatxt = new TextBox { Dock = DockStyle.Top };
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        public Button ekle = new Button { Text = "EKLE", Dock = DockStyle.Left };
        public Button sil = new Button { Text = "SİL", Dock = DockStyle.Right };

        public kod_tanim_form(string tablo)
        {
            this.tablo = tablo;
            Text = tablo;
            Width = 320; Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            Panel alt = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            alt.Controls.Add(ekle);
            alt.Controls.Add(sil);
            // Docking is laid out from the last-added control back. The bottom panel takes its
            // strip first, then the text box takes the top, and the grid, added first, fills what
            // is left.
            Controls.Add(grid);
            Controls.Add(aciklamatxt);
            Controls.Add(alt);
            ekle.Click += ekle_Click;
            sil.Click += sil_Click;
            Load += (s, e) => listele();
            // KeyPreview lets the form see keys before the text box does. Every typed character is
            // upper-cased, so entries reach the table in upper case.
            KeyPress += (s, e) => e.KeyChar = char.ToUpper(e.KeyChar);
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) Close();
                // Return adds only while the text box has focus. Escape closes from anywhere.
                if (e.KeyCode == Keys.Return && ActiveControl == aciklamatxt) ekle_Click(s, e);
            };
        }

        void listele()
        {
            DataTable dt = new DataTable();
            // Only ACIKLAMA is read, so the grid shows that single column, which sil_Click reads
            // by name.
            new SqlDataAdapter("Select ACIKLAMA From " + tablo + " order by ACIKLAMA", ANAMENUForm.baglanti).Fill(dt);
            grid.DataSource = dt;
        }

        public void ekle_Click(object sender, EventArgs e)
        {
            string deger = aciklamatxt.Text.Trim();
            if (deger == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji, "bilgi", MessageBoxButtons.OK);
                aciklamatxt.Focus();
                return;
            }
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select Count(*) From " + tablo + " Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@aciklama", deger);
            // The insert runs only when no row holds the value. A duplicate is skipped without a
            // message, yet the box still clears and the list reloads.
            if ((int)cmd.ExecuteScalar() == 0)
            {
                cmd.CommandText = "INSERT INTO " + tablo + " (ACIKLAMA) values (@aciklama)";
                cmd.ExecuteNonQuery();
            }
            aciklamatxt.Text = "";
            listele();
        }

        public void sil_Click(object sender, EventArgs e)
        {
            // With no selected row nothing happens. Of the YesNoCancel answers, only Yes goes on.
            if (grid.CurrentRow == null) return;
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;
            sil_satir(Convert.ToString(grid.CurrentRow.Cells["ACIKLAMA"].Value));
        }

        public void sil_satir(string deger)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            // Removes every row carrying that text, then reloads the grid.
            SqlCommand cmd = new SqlCommand("delete From " + tablo + " Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@aciklama", deger);
            cmd.ExecuteNonQuery();
            listele();
        }
    }

    /// <summary>
    /// Each subclass fixes its table name so the screen can be built without arguments.
    /// </summary>
    public class markaform : kod_tanim_form { public markaform() : base("MARKA") { } }
    public class cinsform : kod_tanim_form { public cinsform() : base("CINS") { } }
    public class grup12form : kod_tanim_form { public grup12form() : base("GRUP12") { } }
    public class grup13form : kod_tanim_form { public grup13form() : base("GRUP13") { } }
    public class grup14form : kod_tanim_form { public grup14form() : base("GRUP14") { } }
    public class grup15form : kod_tanim_form { public grup15form() : base("GRUP15") { } }
    public class grup16form : kod_tanim_form { public grup16form() : base("GRUP16") { } }
    public class grup17form : kod_tanim_form { public grup17form() : base("GRUP17") { } }
    public class grup18form : kod_tanim_form { public grup18form() : base("GRUP18") { } }
    public class grup19form : kod_tanim_form { public grup19form() : base("GRUP19") { } }
    public class grup20form : kod_tanim_form { public grup20form() : base("GRUP20") { } }
}
