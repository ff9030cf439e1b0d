/*
 * Builds the account card in code: Alan stacks the fields, and a single row of buttons follows
 * them. On the first Shown, the static acikkapali picks the mode and is then reset to 0, so the
 * next opening starts in the default mode unless the caller sets it again. Leaving the code box
 * loads the row. Saving checks ANAMENUForm's permission result, then the title's uniqueness, then
 * inserts or updates depending on whether the code exists. Child dialogs get the account through
 * their static fields or instance fields before ShowDialog. kart_getir and kaydet_Click keep
 * indirimhesapno and CARIKOD equal to the code in the box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // The account card: reads, adds, changes and deletes a MUSTERI row (customers, suppliers,
    // staff), and opens the account's sales parameters, addresses, password and account merge.
    public class musteriform : Form
    {
        // 1: opened on the account in hesapnotxt; 2: opened to add the account named kisaunvan
        // (a save then closes the card with Yes).
        public static int acikkapali = 0;
        public static string kisaunvan = "";
        // The card's account for musteri_paramatre and usersifrefrom.
        public static string indirimhesapno = "";
        public static string CARIKOD = "";
        public TextBox hesapnotxt, kisaunvantxt;
        private TextBox tel1txt, ceptxt, ulketxt, grup4txt, subetxt;
        private ComboBox katagoritxt;
        private CheckBox activetxt;
        private int kip;

        public musteriform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The y value passed by ref grows by 28 for each field, and the buttons sit in one row 80
        /// px apart; with nine fields y ends at 10+9*28=262, and eight buttons take x to
        /// 8+8*80=648, so the client area is 652 by 302.
        /// </summary>
        private void InitializeComponent()
        {
            int y = 10;
            hesapnotxt = Alan(new TextBox(), "hesapnotxt", "Cari Kodu", ref y);
            kisaunvantxt = Alan(new TextBox(), "kisaunvantxt", "Kısa Ünvan", ref y);
            katagoritxt = Alan(new ComboBox(), "katagoritxt", "Katagori", ref y);
            katagoritxt.Items.AddRange(new object[] { "MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet", "ALICI - sadece SATILIR-mal ve hizmet", "SATICI - sadece ALINIR-mal ve hizmet", "PERSONEL", "FINANS" });
            tel1txt = Alan(new TextBox(), "tel1txt", "Telefon", ref y);
            ceptxt = Alan(new TextBox(), "ceptxt", "Cep Telefonu", ref y);
            ulketxt = Alan(new TextBox(), "ulketxt", "Ülke", ref y);
            grup4txt = Alan(new TextBox(), "grup4txt", "Grup", ref y);
            subetxt = Alan(new TextBox(), "subetxt", "Şube", ref y);
            activetxt = Alan(new CheckBox { Checked = true }, "activetxt", "Aktif", ref y);
            hesapnotxt.Leave += (s, e) => kart_getir();
            int x = 8;
            foreach (var d in new Tuple<string, EventHandler>[] {
                Tuple.Create("Kaydet", (EventHandler)kaydet_Click), Tuple.Create("Sil", (EventHandler)sil_Click),
                Tuple.Create("Yeni", (EventHandler)((s, e) => temizle())), Tuple.Create("Parametreler", (EventHandler)parametre_Click),
                Tuple.Create("Adresler", (EventHandler)adres_Click), Tuple.Create("Şifre", (EventHandler)sifre_Click),
                Tuple.Create("Birleştir", (EventHandler)birlestir_Click),
                Tuple.Create("Kapat", (EventHandler)((s, e) => Close())) })
            {
                Button b = new Button { Name = d.Item1, Text = d.Item1, Location = new Point(x, y + 6), Size = new Size(76, 26) };
                b.Click += d.Item2;
                Controls.Add(b);
                x += 80;
            }
            ClientSize = new Size(x + 4, y + 40);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowIcon = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "cari_per_musForm";
            Text = "Cari Kart";
            Shown += musteriform_Shown;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>
        /// Puts the label at x 8 and the control at x 110 on row y, adds both straight to the form,
        /// and returns the control with its own type so callers keep TextBox, ComboBox or CheckBox
        /// members.
        /// </summary>
        private T Alan<T>(T c, string ad, string yazi, ref int y) where T : Control
        {
            Controls.Add(new Label { Text = yazi, Location = new Point(8, y + 3), Size = new Size(100, 18) });
            c.Name = ad;
            c.Location = new Point(110, y);
            c.Size = new Size(420, 22);
            Controls.Add(c);
            y += 28;
            return c;
        }

        private void musteriform_Shown(object sender, EventArgs e)
        {
            // The mode is copied to kip before acikkapali is reset, so kaydet_Click still knows
            // the card was opened to add an account.
            kip = acikkapali;
            // Mode 2 fills only the title and waits for a code; otherwise a code the caller put in
            // the public hesapnotxt loads that card.
            if (kip == 2)
            {
                kisaunvantxt.Text = kisaunvan;
                hesapnotxt.Focus();
            }
            else if (hesapnotxt.Text != "") kart_getir();
            acikkapali = 0;
        }

        private void temizle()
        {
            // Only controls placed directly on the form are visited, which covers every field Alan
            // created.
            foreach (Control c in Controls) if (c is TextBox || c is ComboBox) c.Text = "";
            activetxt.Checked = true;
            hesapnotxt.Focus();
        }

        // Loads the account whose code is in hesapnotxt; an unknown code keeps what was typed.
        private void kart_getir()
        {
            // An empty code returns before indirimhesapno and CARIKOD are touched.
            if (hesapnotxt.Text == "") return;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select * From MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikodu", hesapnotxt.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                kisaunvantxt.Text = dr["KISAUNVAN"].ToString();
                katagoritxt.Text = dr["KATAGORI"].ToString();
                tel1txt.Text = dr["TEL1"].ToString();
                ceptxt.Text = dr["CEPTEL"].ToString();
                ulketxt.Text = dr["ULKE"].ToString();
                grup4txt.Text = dr["GRUP4"].ToString();
                subetxt.Text = dr["SUBE"].ToString();
                // Any value other than "N", including an empty or null column, shows the account
                // as active.
                activetxt.Checked = dr["ACTIVE"].ToString() != "N";
            }
            dr.Close();
            ANAMENUForm.baglanti.Close();
            // This runs even when no row matched, so the child screens get the code that was
            // typed.
            indirimhesapno = CARIKOD = hesapnotxt.Text;
        }

        private bool var_mi(string sql, string deger)
        {
            SqlCommand cmd = new SqlCommand(sql, ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@p0", deger);
            cmd.Parameters.AddWithValue("@kod", hesapnotxt.Text);
            return (int)cmd.ExecuteScalar() > 0;
        }

        private void kaydet_Click(object sender, EventArgs e)
        {
            // A "0" left in ANAMENUForm.sonuc refuses the save.
            ANAMENUForm.yetkiler(1, 1, 2);
            if (ANAMENUForm.sonuc == "0") return;
            if (hesapnotxt.Text.Trim() == "" || kisaunvantxt.Text.Trim() == "")
            {
                MessageBox.Show("cari kodu ve kısa ünvan girilmelidir, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                (hesapnotxt.Text.Trim() == "" ? hesapnotxt : kisaunvantxt).Focus();
                return;
            }
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // Leaving out the card's own code lets an existing card be saved again with its
            // unchanged title.
            if (var_mi("Select Count(*) From MUSTERI Where KISAUNVAN = @p0 and CARIKODU <> @kod", kisaunvantxt.Text))
            {
                ANAMENUForm.baglanti.Close();
                MessageBox.Show("bu ünvan başka bir cari kartta kullanılıyor, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kisaunvantxt.Focus();
                return;
            }
            // The same button inserts or updates: a code that is not yet in MUSTERI gives an
            // INSERT.
            bool yeni = !var_mi("Select Count(*) From MUSTERI Where CARIKODU = @p0", hesapnotxt.Text);
            SqlCommand cmd = new SqlCommand(yeni
                ? "INSERT INTO MUSTERI(CARIKODU,KISAUNVAN,KATAGORI,TEL1,CEPTEL,ULKE,GRUP4,SUBE,ACTIVE) values (@kod,@kisaunvan,@katagori,@tel1,@ceptel,@ulke,@grup4,@sube,@active)"
                : "UPDATE MUSTERI SET KISAUNVAN=@kisaunvan,KATAGORI=@katagori,TEL1=@tel1,CEPTEL=@ceptel,ULKE=@ulke,GRUP4=@grup4,SUBE=@sube,ACTIVE=@active Where CARIKODU=@kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", hesapnotxt.Text.Trim());
            cmd.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim());
            cmd.Parameters.AddWithValue("@katagori", katagoritxt.Text);
            cmd.Parameters.AddWithValue("@tel1", tel1txt.Text);
            cmd.Parameters.AddWithValue("@ceptel", ceptxt.Text);
            cmd.Parameters.AddWithValue("@ulke", ulketxt.Text);
            cmd.Parameters.AddWithValue("@grup4", grup4txt.Text);
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            // ACTIVE is stored as "Y" or "N", which kart_getir reads back.
            cmd.Parameters.AddWithValue("@active", activetxt.Checked ? "Y" : "N");
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            indirimhesapno = CARIKOD = hesapnotxt.Text;
            // In add mode, setting DialogResult closes the modal card with Yes so the caller can
            // take the new account; otherwise the card stays open and shows a message.
            if (kip == 2) DialogResult = DialogResult.Yes;
            else MessageBox.Show("cari kart kaydedildi.", "bilgi", MessageBoxButtons.OK);
        }

        // Deletes the card when the account has no movements.
        private void sil_Click(object sender, EventArgs e)
        {
            // As in kaydet_Click, a "0" from ANAMENUForm stops the action; an empty code does too.
            ANAMENUForm.yetkiler(1, 1, 3);
            if (ANAMENUForm.sonuc == "0" || hesapnotxt.Text == "") return;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // Any CARIHAR row for the code blocks the deletion.
            bool hareketli = var_mi("Select Count(*) From CARIHAR Where CARIKOD = @p0", hesapnotxt.Text);
            ANAMENUForm.baglanti.Close();
            if (hareketli)
            {
                MessageBox.Show("hareketi olan cari kart silinemez, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                return;
            }
            // The connection was closed before the question, so it is opened again only after the
            // user agrees.
            if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Delete From MUSTERI Where CARIKODU = @kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", hesapnotxt.Text);
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // Clears the form so the deleted code is not left in the box.
            temizle();
        }

        private void parametre_Click(object sender, EventArgs e)
        {
            if (hesapnotxt.Text == "") return;
            // The code is passed as typed, whether or not the card has been saved.
            indirimhesapno = hesapnotxt.Text;
            new musteri_paramatre().ShowDialog();
        }

        private void adres_Click(object sender, EventArgs e)
        {
            if (hesapnotxt.Text == "") return;
            // The address screen receives the account through its static fields.
            adres_yonetimi.adreshesapno = hesapnotxt.Text;
            adres_yonetimi.adreskisaunvan = kisaunvantxt.Text;
            new adres_yonetimi().ShowDialog();
        }

        // Merges another account (chosen in musteri_birlestir) into this card's account.
        private void birlestir_Click(object sender, EventArgs e)
        {
            if (hesapnotxt.Text == "") return;
            musteri_birlestir frm = new musteri_birlestir();
            // The merge form receives the account through instance fields set before ShowDialog.
            frm.carikodu = hesapnotxt.Text;
            frm.kisaunvan = kisaunvantxt.Text;
            frm.ShowDialog();
        }

        private void sifre_Click(object sender, EventArgs e)
        {
            if (hesapnotxt.Text == "") return;
            // The password form reads the account from CARIKOD.
            CARIKOD = hesapnotxt.Text;
            new usersifrefrom().ShowDialog();
        }
    }
}
