/*
 * Edits rows of the SUBE table from a single form. Entering or picking a KOD loads the matching
 * row into the text boxes, and the save, new and delete buttons write back through the shared
 * ANAMENUForm.baglanti connection. Each database action first calls ANAMENUForm.yetkiler and goes
 * on only when ANAMENUForm.sonuc is not "0". Data loads when focus leaves kodtxt, so a code chosen
 * in the suberehber picker fills the remaining fields only after that. Form-level key handlers
 * turn Enter and the arrow keys into focus movement and make typed characters uppercase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class subeform : Form
    {
        /// <summary>
        /// Written to the REFNO column on insert. If it is null, an empty string is stored instead.
        /// </summary>
        private string refno;
        public subeform()
        {
            InitializeComponent();
        }

        private void subeform_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the text fields for a new entry, but only when the yetkiler call with (5, 6, 2)
        /// leaves sonuc at something other than "0".
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(5, 6, 2);
            if (ANAMENUForm.sonuc != "0")
            {

                kodtxt.Text = "";
                aditxt.Text = "";
                adr1txt.Text = "";
                adr2txt.Text = "";
                adr3txt.Text = "";
                yetkilitxt.Text = "";
                teltxt.Text = "";
                faxtxt.Text = "";
                mobteltxt.Text = "";
                altyazitxt.Text = "";
                aciklamatxt.Text = "";
                emailtxt.Text = "";
            }


        }

        private void sakla_Click(object sender, EventArgs e)
        {
            // Validation stops at the first empty required field, KOD and then ADI, and puts focus
            // there. Nothing is written until both fields have text.
            if (kodtxt.Text == "")
            {
                MessageBox.Show("kod  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                kodtxt.Focus();
            }
            else  if (aditxt.Text == "")
            {
                MessageBox.Show("aile  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                aditxt.Focus();
            }
            else
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // The count picks the branch. A count of 0 for this KOD leads to INSERT, and any
                // larger count leads to UPDATE.
                SqlCommand cd = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti); ;
                cd.Parameters.AddWithValue("@kod", kodtxt.Text);
                int bul = (int)cd.ExecuteScalar();
                if (bul > 0)
                {
                    ANAMENUForm.yetkiler(5, 6, 4);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        // This reuses cd, so the @kod parameter added for the count query is still
                        // attached and supplies the WHERE value. If a fresh command were built
                        // here, @kod would have to be added again.
                        cd.CommandText = "UPDATE SUBE SET ADI =@adi, ADR1=@adr1, ADR2=@adr2, ADR3=@adr3, YETKILI=@yetkili, TELEFON=@telefon, FAX=@fax, MOBTEL=@mobtel, ALTYAZI=@altyazi, ACIKLAMA=@aciklama, EMAIL=@email,RENK=@renk  Where KOD = @kod";
                        cd.Parameters.AddWithValue("@adi", aditxt.Text);
                        cd.Parameters.AddWithValue("@adr1", adr1txt.Text);
                        cd.Parameters.AddWithValue("@adr2", adr2txt.Text);
                        cd.Parameters.AddWithValue("@adr3", adr3txt.Text);
                        cd.Parameters.AddWithValue("@yetkili", yetkilitxt.Text);
                        cd.Parameters.AddWithValue("@telefon", teltxt.Text);
                        cd.Parameters.AddWithValue("@fax", faxtxt.Text);
                        cd.Parameters.AddWithValue("@mobtel", mobteltxt.Text);
                        cd.Parameters.AddWithValue("@altyazi", altyazitxt.Text);
                        cd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                        cd.Parameters.AddWithValue("@email", emailtxt.Text);
                        cd.Parameters.AddWithValue("@renk", renktxt.Text);
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open(); // yetkiler closed it
                        cd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // A new code is checked with the same arguments as Yeni_Click, (5, 6, 2). The
                    // update path above uses (5, 6, 4).
                    ANAMENUForm.yetkiler(5, 6, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }
                        SqlCommand ab = new SqlCommand("INSERT INTO SUBE(KOD,ADI,ADR1,ADR2,ADR3,YETKILI,TELEFON,FAX,MOBTEL,ALTYAZI,ACIKLAMA,EMAIL,REFNO,RENK)values (@kod,@adi,@adr1,@adr2,@adr3,@yetkili,@telefon,@fax,@mobtel,@altyazi,@aciklama,@email,@refno,@renk)", ANAMENUForm.baglanti);
                        ab.Parameters.AddWithValue("@kod", kodtxt.Text);
                        ab.Parameters.AddWithValue("@adi", aditxt.Text);
                        ab.Parameters.AddWithValue("@adr1", adr1txt.Text);
                        ab.Parameters.AddWithValue("@adr2", adr2txt.Text);
                        ab.Parameters.AddWithValue("@adr3", adr3txt.Text);
                        ab.Parameters.AddWithValue("@yetkili", yetkilitxt.Text);
                        ab.Parameters.AddWithValue("@telefon", teltxt.Text);
                        ab.Parameters.AddWithValue("@fax", faxtxt.Text);
                        ab.Parameters.AddWithValue("@mobtel", mobteltxt.Text);
                        ab.Parameters.AddWithValue("@altyazi", altyazitxt.Text);
                        ab.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                        ab.Parameters.AddWithValue("@email", emailtxt.Text);
                        ab.Parameters.AddWithValue("@refno", refno ?? "");
                        ab.Parameters.AddWithValue("@renk", renktxt.Text);
                        ab.ExecuteNonQuery();
                    }
                }
                // Runs after both branches, even when the permission check stopped the write.
                // Every save that passes validation therefore ends with the connection closed.
                ANAMENUForm.baglanti.Close();

            }
        }

        private void subeform_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees these keys before the focused control does.
            // Return or Down moves forward in tab order and Up moves back, wrapping at both ends.
            // Escape closes the form.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void subeform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Because KeyPreview is set, this runs for keystrokes in every text box on the form.
            // Each typed character is replaced with its uppercase form under the current culture's
            // casing rules.
            String s = e.KeyChar.ToString().ToUpper();
            char[] c = s.ToCharArray();
            e.KeyChar = c[0];
        }

        private void çıkış_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sil_Click(object sender, EventArgs e)
        {
            // Deletion needs the yetkiler call with (5, 6, 3) to pass. It is also refused while
            // STOKDUR still has rows whose SUBE equals this code.
            ANAMENUForm.yetkiler(5, 6, 3);
            if (ANAMENUForm.sonuc != "0")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select Count(*) From STOKDUR Where SUBE = @sube";
                cmd.Parameters.AddWithValue("@sube", kodtxt.Text);
                // For example, a count of 2 shows the error and refocuses kodtxt. A count of 0
                // moves on to the confirmation prompt.
                int bul = (int)cmd.ExecuteScalar();
                if (bul > 0)
                {
                    MessageBox.Show("işlem gören kayıt silinemez, kontrol ediniz...!", "HATA!", MessageBoxButtons.OK);
                    kodtxt.Focus();
                }
                else

                if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    // Only a Yes answer reaches this block. No and Cancel both leave the row in
                    // place. The connection is closed and reopened before the DELETE runs.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    SqlCommand sqlcmd2 = new SqlCommand();
                    sqlcmd2.Connection = ANAMENUForm.baglanti;
                    sqlcmd2.CommandType = System.Data.CommandType.Text;
                    sqlcmd2.CommandText = " delete From SUBE Where KOD =@kod";
                    sqlcmd2.Parameters.AddWithValue("@kod", kodtxt.Text);
                    sqlcmd2.ExecuteNonQuery();

                }
            }


        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            suberehber d = new suberehber();
            // The picker signals a choice with DialogResult.Yes and exposes it through the static
            // suberehber.subekod and subeadi. Any other result leaves the fields unchanged.
            if (d.ShowDialog() == DialogResult.Yes)
            {
                kodtxt.Text = suberehber.subekod;
                aditxt.Text = suberehber.subeadi;
            }
            // Focus returns to kodtxt, so the next focus change fires kodtxt_Leave. That handler
            // reloads the whole row for the chosen code and overwrites the name set just above.
            kodtxt.Focus();
        }

        /// <summary>
        /// Clears every field first, so an empty or unknown code leaves the form blank. If the
        /// count then finds the code, the first matching SUBE row is copied into the fields. For
        /// example, a code with no row gives a count of 0, and the reader is never opened.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            aditxt.Text = "";
            adr1txt.Text = "";
            adr2txt.Text = "";
            adr3txt.Text = "";
            yetkilitxt.Text = "";
            emailtxt.Text = "";
            aciklamatxt.Text = "";
            altyazitxt.Text = "";
            teltxt.Text = "";
            faxtxt.Text = "";
            mobteltxt.Text = "";
            renktxt.Text = "";
            ANAMENUForm.baglanti.Close();
            // Closing and then opening makes sure the connection starts this lookup in the open
            // state, whatever state it was left in by an earlier handler.
            ANAMENUForm.baglanti.Open();
            SqlCommand cd = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti); ;
            cd.Parameters.AddWithValue("@kod", kodtxt.Text);
            int bul = (int)cd.ExecuteScalar();
            if (bul > 0)
            {
                SqlCommand cmd = new SqlCommand("Select * from SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    aditxt.Text = dr["ADI"].ToString();
                    adr1txt.Text = dr["ADR1"].ToString();
                    adr2txt.Text = dr["ADR2"].ToString();
                    adr3txt.Text = dr["ADR3"].ToString();
                    yetkilitxt.Text = dr["YETKILI"].ToString();
                    emailtxt.Text = dr["EMAIL"].ToString();
                    aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                    altyazitxt.Text = dr["ALTYAZI"].ToString();
                    teltxt.Text = dr["TELEFON"].ToString();
                    faxtxt.Text = dr["FAX"].ToString();
                    mobteltxt.Text = dr["MOBTEL"].ToString();
                    renktxt.Text = dr["RENK"].ToString();
                }
                // A SqlConnection without multiple active result sets allows one open reader at a
                // time. Closing it here lets later commands run on the same shared connection.
                dr.Close();
            }

        }

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the code box opens the same picker as the hesapsec button.
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }
    }
}
