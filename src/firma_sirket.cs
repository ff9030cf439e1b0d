/*
 * Every step shares the one SqlConnection baglanti, and baglan closes it and reopens it on the
 * named catalog with Windows authentication, so after each call it points at the last database
 * asked for. database_var always moves it to master, which is why code after an existence check
 * must call baglan again before using gsirket or a company database. The grid is refreshed on Load
 * and after each successful save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    // Company definitions: lists the companies of the gsirket database and, for a new code, writes
    // its SIRKET row (creating gsirket first when it is absent), creates the company's database of
    // that name from the schema script Sql\sirket.sql, gives it its first PERSONEL user and its
    // PARAMETRE row and completes it as the start does (ANAMENUForm.eksik_tamamla).
    public class firma_sirket : Form
    {
        public TextBox kodtxt = new TextBox();
        public TextBox usertxt = new TextBox();
        public TextBox sifretxt = new TextBox();
        public Button kaydetbtn = new Button();
        public DataGridView sirketgrid = new DataGridView();
        SqlConnection baglanti = new SqlConnection();

        public firma_sirket()
        {
            Text = "ŞİRKET TANIMLARI";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 330);
            string[] etiketler = { "ŞİRKET KODU", "YÖNETİCİ KODU", "YÖNETİCİ ŞİFRESİ" };
            TextBox[] kutular = { kodtxt, usertxt, sifretxt };
            for (int i = 0; i < kutular.Length; i++)
            {
                Controls.Add(new Label { Text = etiketler[i], Location = new Point(10, 13 + i * 28), AutoSize = true });
                kutular[i].Location = new Point(140, 10 + i * 28);
                kutular[i].Width = 170;
                Controls.Add(kutular[i]);
            }
            sifretxt.UseSystemPasswordChar = true;
            kaydetbtn.Text = "KAYDET";
            kaydetbtn.Location = new Point(320, 8);
            kaydetbtn.Click += kaydetbtn_Click;
            sirketgrid.SetBounds(10, 100, 400, 220);
            sirketgrid.ReadOnly = true;
            sirketgrid.AllowUserToAddRows = false;
            Controls.AddRange(new Control[] { kaydetbtn, sirketgrid });
            Load += delegate { listele(); };
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        void baglan(string database)
        {
            baglanti.Close();
            // Setting InitialCatalog through SqlConnectionStringBuilder makes the builder escape
            // the database name as a value, so a code containing ';' stays part of the catalog
            // name.
            baglanti.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";Integrated Security=true") { InitialCatalog = database }.ConnectionString;
            baglanti.Open();
        }

        bool database_var(string ad)
        {
            baglan("master");
            SqlCommand sor = new SqlCommand("SELECT Count(*) FROM master.dbo.sysdatabases WHERE name=@ad", baglanti);
            sor.Parameters.AddWithValue("@ad", ad);
            // Count(*) comes back as an int, so the cast holds; zero means no database of that
            // name exists.
            return (int)sor.ExecuteScalar() > 0;
        }

        // Creates database ad and runs the schema script Sql\<script> in it.
        void database_olustur(string ad, string script)
        {
            baglan("master");
            // Doubling ']' keeps the code inside the bracketed name, so "a]b" becomes [a]]b].
            new SqlCommand("CREATE DATABASE [" + ad.Replace("]", "]]") + "]", baglanti).ExecuteNonQuery();
            baglan(ad);
            // The whole script file from the Sql folder beside the program is sent as one command
            // text, so it must run as a single batch.
            new SqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sql", script)), baglanti).ExecuteNonQuery();
        }

        public void listele()
        {
            DataTable sirketler = new DataTable();
            // Before the first save there is no gsirket database, and the grid then shows an empty
            // table.
            if (database_var("gsirket"))
            {
                baglan("gsirket");
                new SqlDataAdapter("Select KOD From SIRKET order by KOD", baglanti).Fill(sirketler);
            }
            // The connection is released after listing, so the form does not keep a database open
            // while it waits for input.
            baglanti.Close();
            sirketgrid.DataSource = sirketler;
        }

        public void kaydetbtn_Click(object sender, EventArgs e)
        {
            string kod = kodtxt.Text.Trim();
            // The password may be left empty; only the company code and the manager code are
            // required.
            if (kod == "" || usertxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                return;
            }
            try
            {
                if (!database_var("gsirket"))
                    database_olustur("gsirket", "gsirket.sql");
                baglan("gsirket");
                SqlCommand sirket = new SqlCommand("Select Count(*) From SIRKET Where KOD=@kod", baglanti);
                sirket.Parameters.AddWithValue("@kod", kod);
                // The same command object and @kod parameter are reused for the insert, so saving
                // an existing code again adds no second SIRKET row.
                if ((int)sirket.ExecuteScalar() == 0)
                {
                    sirket.CommandText = "Insert into SIRKET (KOD) values (@kod)";
                    sirket.ExecuteNonQuery();
                }
                if (!database_var(kod))
                {
                    database_olustur(kod, "sirket.sql");
                    // These inserts reach the new company database because database_olustur leaves
                    // baglanti open on it. They run only when the database is created, so saving
                    // an existing code changes no user or parameters.
                    SqlCommand ilk = new SqlCommand("Insert into MUSTERI (CARIKODU,KISAUNVAN,SIFRE,KATAGORI,ACTIVE) values (@user,@user,@sifre,'PERSONEL','Y');" +
                        "Insert into PARAMETRE (ADI,KISAADI,URUNMAMUL,GRAMMAMUL,ETIKET) values (@kod,@kod,'6','6',1)", baglanti);
                    ilk.Parameters.AddWithValue("@user", usertxt.Text.Trim());
                    ilk.Parameters.AddWithValue("@sifre", sifretxt.Text);
                    ilk.Parameters.AddWithValue("@kod", kod);
                    ilk.ExecuteNonQuery();
                    // eksik_tamamla receives baglanti while it still points at the new company
                    // database.
                    ANAMENUForm.eksik_tamamla(baglanti);
                }
                listele();
                MessageBox.Show(ANAMENUForm.islembasarilimesaji);
            }
            catch (Exception ex)
            {
                // The connection is closed on failure so it does not stay open on whichever
                // database the failed step was using.
                baglanti.Close();
                MessageBox.Show(ANAMENUForm.hatamesaji + "\n" + ex.Message);
            }
        }
    }
}
