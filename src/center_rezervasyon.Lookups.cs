/*
 * Keeps the reservation form's party pickers tied to MUSTERI, creates new MUSTERI cards on demand,
 * maintains the DILLER language list, and writes commission grid edits to REZ_KOMISYON. Every
 * query goes through the shared ANAMENUForm.baglanti connection, which most handlers close and
 * reopen first so they begin from an open connection whatever state the last handler left. Each
 * Enter handler loads a combo's names by GRUP4 once, on first focus. Each Leave handler resolves
 * the typed KISAUNVAN to a CARIKODU, or offers its button handler, which calls referans() for a
 * new refno and inserts the card with refno as CARIKODU.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class center_rezervasyon : Form
    {
        /// <summary>
        /// Fills serviscarikodutxt with the CARIKODU of the MUSTERI row named in servistxt, or
        /// offers to create one through serviscibtn_Click. Any exception from the queries is
        /// swallowed and leaves the code box empty instead of showing an error.
        /// </summary>
        private void servistxt_Leave(object sender, EventArgs e)
        {
            if (servistxt.Text != "")
            {
                // Close on a closed SqlConnection does nothing, while Open on an open one throws,
                // so this Close/Open pair gives an open connection from either state.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand VarYokmu = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    VarYokmu.Parameters.AddWithValue("@KISAUNVAN", servistxt.Text.Trim());
                    int VarYok = (int)VarYokmu.ExecuteScalar();
                    if (VarYok == 0)
                    {
                        if (MessageBox.Show("servisci cari kartı bulunamadı, yeni servisci cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // serviscibtn_Click re-runs the existence check itself and does the
                            // insert; it ignores the sender and event args passed on here.
                            serviscibtn_Click(sender, e);
                        }
                        else
                        {
                            // On No the method returns before the Close below, so the connection
                            // stays open until the next handler's Close/Open pair.
                            servistxt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand bul = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                        bul.Parameters.AddWithValue("@KISAUNVAN", servistxt.Text);
                        SqlDataReader oku = bul.ExecuteReader();
                        // If several cards share the same KISAUNVAN, only the first row returned
                        // supplies the code.
                        if (oku.Read())
                        {
                            serviscarikodutxt.Text = oku["CARIKODU"].ToString();
                        }

                    }
                }
                catch
                {
                    serviscarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Runs only once a reservation code is in kodtxt: saves the form through Kaydet_Click,
        /// reads the eight commission shares of the focused row, sums them into TOPLAM, writes all
        /// nine values to REZ_KOMISYON by row ID, then reloads the grid on the same row handle.
        /// </summary>
        private void grd_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (kodtxt.Text.Trim() != "")
            {
                // The form save comes before the commission update, and it is passed the grid's
                // sender and event args.
                Kaydet_Click(sender, e);
                //hesaplamalari al yaz
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    // Each share starts at zero, and an empty cell keeps it at zero.
                    double a_anaacente = 0;
                    double b_altacente = 0;
                    double c_altacente2 = 0;
                    double d_rehber = 0;
                    double e_canak = 0;
                    double f_gruplideri = 0;
                    double g_diger = 0;
                    double k_kaptan = 0;

                    // DBNull.ToString() gives "", so a database null counts as zero. A null from
                    // the grid itself throws instead, and the catch below drops the whole update
                    // and shows the error.
                    if (grd.GetFocusedRowCellValue("ANAACENTE").ToString() != "")
                    {
                        a_anaacente = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("ANAACENTE").ToString()));
                    }
                    else { a_anaacente = 0; }


                    if (grd.GetFocusedRowCellValue("ALTACENTE").ToString() != "")
                    {
                        b_altacente = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("ALTACENTE").ToString()));
                    }
                    else { b_altacente = 0; }

                    if (grd.GetFocusedRowCellValue("ALTACENTE2").ToString() != "")
                    {
                        c_altacente2 = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("ALTACENTE2").ToString()));
                    }
                    else
                    {
                        c_altacente2 = 0;
                    }


                    if (grd.GetFocusedRowCellValue("REHBER").ToString() != "")
                    {
                        d_rehber = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("REHBER").ToString()));
                    }
                    else { d_rehber = 0; }


                    if (grd.GetFocusedRowCellValue("CANAK").ToString() != "")
                    {
                        e_canak = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("CANAK").ToString()));
                    }
                    else { e_canak = 0; }



                    if (grd.GetFocusedRowCellValue("GRUPLIDERI").ToString() != "")
                    {
                        f_gruplideri = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("GRUPLIDERI").ToString()));
                    }
                    else { f_gruplideri = 0; }


                    if (grd.GetFocusedRowCellValue("DIGER").ToString() != "")
                    {
                        g_diger = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("DIGER").ToString()));
                    }
                    else { g_diger = 0; }


                    if (grd.GetFocusedRowCellValue("KAPTAN").ToString() != "")
                    {
                        k_kaptan = Convert.ToDouble(string.Format("{0:F}", grd.GetFocusedRowCellValue("KAPTAN").ToString()));
                    }
                    else { k_kaptan = 0; }

                    // Example: ANAACENTE 10, REHBER 5 and KAPTAN 2.5 with the other cells empty
                    // give toplam 17.5.
                    double toplam = a_anaacente + b_altacente + c_altacente2 + d_rehber + e_canak + f_gruplideri + g_diger + k_kaptan;



                    SqlCommand yaz = new SqlCommand(" Update REZ_KOMISYON SET ANAACENTE=@ANAACENTE,ALTACENTE=@ALTACENTE,ALTACENTE2=@ALTACENTE2,REHBER=@REHBER,CANAK=@CANAK,GRUPLIDERI=@GRUPLIDERI,DIGER=@DIGER,TOPLAM=@TOPLAM,KAPTAN=@KAPTAN Where ID=@ID", ANAMENUForm.baglanti);
                    // Values are sent as text with two decimals in the current culture's format,
                    // so 17.5 goes out as "17.50" with that culture's decimal separator, and SQL
                    // Server converts it to the column type.
                    yaz.Parameters.AddWithValue("@ANAACENTE", string.Format("{0:F}", a_anaacente));
                    yaz.Parameters.AddWithValue("@ALTACENTE", string.Format("{0:F}", b_altacente));
                    yaz.Parameters.AddWithValue("@ALTACENTE2", string.Format("{0:F}", c_altacente2));
                    yaz.Parameters.AddWithValue("@REHBER", string.Format("{0:F}", d_rehber));
                    yaz.Parameters.AddWithValue("@CANAK", string.Format("{0:F}", e_canak));
                    yaz.Parameters.AddWithValue("@GRUPLIDERI", string.Format("{0:F}", f_gruplideri));
                    yaz.Parameters.AddWithValue("@DIGER", string.Format("{0:F}", g_diger));
                    yaz.Parameters.AddWithValue("@TOPLAM", string.Format("{0:F}", toplam));
                    yaz.Parameters.AddWithValue("@KAPTAN", string.Format("{0:F}", k_kaptan));
                    // The row key comes from the focused row's ID cell, sent as text.
                    yaz.Parameters.AddWithValue("@ID", grd.GetFocusedRowCellValue("ID").ToString());
                    yaz.ExecuteNonQuery();

                    // komisyon_yukle rebuilds the grid, so the focused handle is saved first and
                    // put back after the reload, with the row reselected.
                    int rowhandle = grd.FocusedRowHandle;
                    komisyon_yukle();
                    grd.FocusedRowHandle = rowhandle;
                    grd.SelectRow(rowhandle);
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown. The commission update is dropped, but
                    // Kaydet_Click has already run.
                    MessageBox.Show("HATA : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes the focused grid row's REZ_KOMISYON record by ID after confirmation, then
        /// reloads the grid. Only Yes proceeds; No and Cancel both leave the data unchanged.
        /// </summary>
        private void silbtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();


                    SqlCommand SILFATURAREFRENANS = new SqlCommand("delete From REZ_KOMISYON Where ID =@ID", ANAMENUForm.baglanti);
                    SILFATURAREFRENANS.Parameters.AddWithValue("@ID", grd.GetFocusedRowCellValue("ID").ToString());
                    SILFATURAREFRENANS.ExecuteNonQuery();

                    komisyon_yukle();
                }
                catch (Exception ex)
                {
                    // The full exception text is shown here, not just its message.
                    MessageBox.Show("HATA : " + ex);
                }
            }
        }

        /// <summary>
        /// Stores the current sub-agency code in eskicarikodu each time the field gets focus, even
        /// when its list is already filled. It then loads ALTACENTA names once.
        /// </summary>
        private void altacentetxt_Enter(object sender, EventArgs e)
        {
            eskicarikodu = altacentecarikodutxt.Text;
            // The list loads only while the combo has no items, so this handler does not pick up
            // MUSTERI names added after the first load.
            if (!(altacentetxt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4='ALTACENTA'   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    altacentetxt.Items.Add(rs[0].ToString());
                }
            }
        }

        /// <summary>
        /// Builds refno from today's date as yyMMdd followed by one plus the number of REFERANS
        /// rows dated today, and records it as a new REFERANS row. Example: with two rows already
        /// dated today the count returns 3, so refno is the six date digits followed by "3" and
        /// FISNO is "3". The suffix is not padded, so the tenth number adds two digits. The
        /// connection is left closed.
        /// </summary>
        private void referans()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand runsync;    //referans numarası
            int refrans;
            refno = DateTime.Now.Date.ToString("yyMMdd");
            // TARIH is matched against the eight-digit yyyyMMdd form of today, while refno itself
            // uses the six-digit yyMMdd prefix.
            runsync = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
            runsync.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            refrans = (int)runsync.ExecuteScalar();
            refno += refrans.ToString();
            // The same command object is reused: the @TARIH parameter added for the count stays in
            // its collection and supplies the inserted TARIH. The other values are added below.
            runsync.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,@REFNO,@FISNO,@TARIH,'CARİ TANIMLAMA','CARİ İŞLEMLERİ','')";
            // A null ANAMENUForm.user is sent as DBNull.Value so the row stores SQL NULL for
            // USERID.
            runsync.Parameters.AddWithValue("@USERID", (object)ANAMENUForm.user ?? DBNull.Value);
            runsync.Parameters.AddWithValue("@REFNO", refno);
            runsync.Parameters.AddWithValue("@FISNO", refrans.ToString());
            runsync.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Closing the form saves the reservation through Kaydet_Click whenever kodtxt holds a
        /// code.
        /// </summary>
        private void rezervasyon_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (kodtxt.Text.Trim() != "")
            {
                Kaydet_Click(sender, e);
            }
        }

        /// <summary>
        /// When no MUSTERI row has the KISAUNVAN typed in servistxt, this creates a card: GRUP4
        /// SERVIS, ULKE TURKEY, KATAGORI PERSONEL, ACTIVE N, with refno as CARIKODU. When the name
        /// already exists, nothing is inserted and serviscarikodutxt is not touched here.
        /// </summary>
        private void serviscibtn_Click(object sender, EventArgs e)
        {
            if (servistxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand VarYokmu = new SqlCommand();
                VarYokmu.CommandType = CommandType.Text;
                VarYokmu.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                VarYokmu.CommandText = "Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN";
                VarYokmu.Parameters.AddWithValue("@KISAUNVAN", servistxt.Text);
                int VarYok = (int)VarYokmu.ExecuteScalar();
                if (VarYok == 0)
                {
                    // referans() runs before ANAMENUForm.yetkiler is called and sonuc checked, so
                    // a REFERANS row is written even when sonuc is "0" and no card follows.
                    referans();
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        // referans() closed the shared connection, so it must be reopened before
                        // the insert.
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // @KISAUNVAN is still in the command's parameters from the count query, so
                        // it supplies the name as typed, without trimming. Only @CARIKODU is
                        // added.
                        VarYokmu.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,GRUP4)values (@CARIKODU,@KISAUNVAN,'TURKEY','PERSONEL','N','SERVIS')";
                        VarYokmu.Parameters.AddWithValue("@CARIKODU", refno);
                        VarYokmu.ExecuteNonQuery();
                        // The new card's code goes straight into the form, so no lookup is needed
                        // after creation.
                        serviscarikodutxt.Text = refno;
                    }
                }
            }
        }

        /// <summary>
        /// Loads agency names with GRUP4 ACENTA into acentetxt, sorted by name, the first time it
        /// gets focus.
        /// </summary>
        private void acentetxt_Enter(object sender, EventArgs e)
        {

            if (!(acentetxt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='ACENTA' order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    acentetxt.Items.Add(rs[0].ToString());
                }
            }
        }

        /// <summary>
        /// Loads from the same ALTACENTA group as altacentetxt, but without storing eskicarikodu.
        /// </summary>
        private void altacente2txt_Enter(object sender, EventArgs e)
        {
            if (!(altacente2txt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='ALTACENTA'   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    altacente2txt.Items.Add(rs[0].ToString());
                }
            }
        }

        /// <summary>
        /// Loads guide names with GRUP4 REHBER into rehbertxt once, on first focus.
        /// </summary>
        private void rehbertxt_Enter(object sender, EventArgs e)
        {
            if (!(rehbertxt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='REHBER' order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    rehbertxt.Items.Add(rs[0].ToString());
                }
            }
        }

        /// <summary>
        /// Loads names with GRUP4 SERVIS once, which is the group serviscibtn_Click gives new
        /// cards. A card created there is not added to these items.
        /// </summary>
        private void servistxt_Enter(object sender, EventArgs e)
        {
            if (!(servistxt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='SERVIS'   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    servistxt.Items.Add(rs[0].ToString());
                }
            }
        }



        /// <summary>
        /// Adds the typed language to DILLER when no row has that ACIKLAMA, then replaces the
        /// combo's items with the whole table. An existing language causes no query beyond the
        /// count.
        /// </summary>
        private void diltxt_Leave(object sender, EventArgs e)
        {
            if (diltxt.Text != "")
            {
                // Opens only when closed, so a connection left open by another handler is reused
                // as is.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand DILvarmi = new SqlCommand("Select COUNT(*) from DILLER Where ACIKLAMA=@ACIKLAMA", ANAMENUForm.baglanti);
                DILvarmi.Parameters.AddWithValue("@ACIKLAMA", diltxt.Text);
                int DILadeti = (int)DILvarmi.ExecuteScalar();
                if (DILadeti == 0)
                {
                    DILvarmi = new SqlCommand("INSERT INTO DILLER(ACIKLAMA) values(@ACIKLAMA)", ANAMENUForm.baglanti);
                    DILvarmi.Parameters.AddWithValue("@ACIKLAMA", diltxt.Text);
                    DILvarmi.ExecuteNonQuery();
                    DataTable allp = new DataTable();
                    // The reload has no ORDER BY, so the item order is whatever the server
                    // returns.
                    DILvarmi = new SqlCommand("Select ACIKLAMA From DILLER ", ANAMENUForm.baglanti);
                    SqlDataAdapter okup = new SqlDataAdapter(DILvarmi);
                    okup.Fill(allp);
                    diltxt.Items.Clear();
                    foreach (DataRow rsi in allp.Rows)
                    {
                        diltxt.Items.Add(rsi[0].ToString());
                    }

                }
            }
        }

        /// <summary>
        /// After confirmation with the ANAMENUForm.silmeonay prompt, deletes every DILLER row whose
        /// ACIKLAMA equals the typed text, reloads the items, and clears the field.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (diltxt.Text.Trim() != "")
            {
                //SİLME ONAYI
                if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    //SİLME KOMUTU
                    SqlCommand DILsil = new SqlCommand("Delete FROM DILLER Where ACIKLAMA =@ACIKLAMA", ANAMENUForm.baglanti);
                    DILsil.Parameters.AddWithValue("@ACIKLAMA", diltxt.Text);
                    DILsil.ExecuteNonQuery();
                    DataTable allp = new DataTable();
                    DILsil = new SqlCommand("Select ACIKLAMA From DILLER ", ANAMENUForm.baglanti);
                    SqlDataAdapter okup = new SqlDataAdapter(DILsil);
                    okup.Fill(allp);
                    diltxt.Items.Clear();
                    foreach (DataRow rsi in allp.Rows)
                    {
                        diltxt.Items.Add(rsi[0].ToString());
                    }
                    // Clearing the text after the reload keeps the deleted name from being
                    // re-added if focus then passes through diltxt_Leave.
                    diltxt.Text = "";
                    diltxt.Focus();
                }
            }
        }

        /// <summary>
        /// Loads names with GRUP4 CANAK into canaktxt once, on first focus.
        /// </summary>
        private void canaktxt_Enter(object sender, EventArgs e)
        {
            if (!(canaktxt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='CANAK'   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    canaktxt.Items.Add(rs[0].ToString());
                }
            }
        }

        /// <summary>
        /// Resolves canaktxt to canakcarikodutxt in the same way servistxt_Leave does, offering
        /// canakbtn_Click when the name is missing. Exceptions leave the code empty.
        /// </summary>
        private void canaktxt_Leave(object sender, EventArgs e)
        {
            if (canaktxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand VarYokmu = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    VarYokmu.Parameters.AddWithValue("@KISAUNVAN", canaktxt.Text.Trim());
                    int VarYok = (int)VarYokmu.ExecuteScalar();
                    if (VarYok == 0)
                    {
                        if (MessageBox.Show("Çanak cari kartı bulunamadı, yeni servisci cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // canakbtn_Click repeats the count and performs the insert itself.
                            canakbtn_Click(sender, e);
                        }
                        else
                        {
                            canaktxt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand bul = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                        bul.Parameters.AddWithValue("@KISAUNVAN", canaktxt.Text);
                        SqlDataReader oku = bul.ExecuteReader();
                        if (oku.Read())
                        {
                            canakcarikodutxt.Text = oku["CARIKODU"].ToString();
                        }

                    }
                }
                catch
                {
                    canakcarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Creates a CANAK card named from canaktxt when none exists, through the same referans(),
        /// yetkiler and sonuc sequence as serviscibtn_Click, and writes the new refno into
        /// canakcarikodutxt.
        /// </summary>
        private void canakbtn_Click(object sender, EventArgs e)
        {
            if (canaktxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand VarYokmu = new SqlCommand();
                VarYokmu.CommandType = CommandType.Text;
                VarYokmu.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                VarYokmu.CommandText = "Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN";
                VarYokmu.Parameters.AddWithValue("@KISAUNVAN", canaktxt.Text);
                int VarYok = (int)VarYokmu.ExecuteScalar();
                if (VarYok == 0)
                {
                    referans();
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        VarYokmu.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,GRUP4)values (@CARIKODU,@KISAUNVAN,'TURKEY','PERSONEL','N','CANAK')";
                        // Like the other creators, this relies on @KISAUNVAN left over from the
                        // count query on the same command.
                        VarYokmu.Parameters.AddWithValue("@CARIKODU", refno);
                        VarYokmu.ExecuteNonQuery();
                        canakcarikodutxt.Text = refno;
                    }
                }
            }
        }

        /// <summary>
        /// Opens hesapreh as a modal dialog. When it returns DialogResult.Yes with a non-empty
        /// static hesapreh.akod, that code is copied into otobusmasrafkodutxt. Focus returns to the
        /// code box in every case.
        /// </summary>
        private void otobus_masraf_btn_Click(object sender, EventArgs e)
        {
            hesapreh f = new hesapreh();
            if (f.ShowDialog() == DialogResult.Yes)
            {
                // akod is read from the class, not from the dialog instance f.
                if (hesapreh.akod != "")
                {
                    otobusmasrafkodutxt.Text = hesapreh.akod;
                }
            }
            otobusmasrafkodutxt.Focus();
        }

        /// <summary>
        /// F2 in the expense code box opens the same picker as the button.
        /// </summary>
        private void otobusmasrafkodutxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                otobus_masraf_btn_Click(sender, e);
            }
        }

        /// <summary>
        /// The group leader list holds both GRUPLIDERI and ACENTA names, so an agency can also be
        /// picked as group leader.
        /// </summary>
        private void gruplideritxt_Enter(object sender, EventArgs e)
        {
            if (!(gruplideritxt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 IN('GRUPLIDERI','ACENTA')   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    gruplideritxt.Items.Add(rs[0].ToString());
                }
            }
        }

        /// <summary>
        /// Resolves gruplideritxt to gruplidericarikodutxt, offering gruplideribtn_Click for an
        /// unknown name. Here the reader is closed after use, before the connection Close.
        /// </summary>
        private void gruplideritxt_Leave(object sender, EventArgs e)
        {
            if (gruplideritxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand VarYokmu = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    VarYokmu.Parameters.AddWithValue("@KISAUNVAN", gruplideritxt.Text.Trim());
                    int VarYok = (int)VarYokmu.ExecuteScalar();
                    if (VarYok == 0)
                    {
                        if (MessageBox.Show("Grup lideri cari kartı bulunamadı, yeni servisci cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            gruplideribtn_Click(sender, e);
                        }
                        else
                        {
                            gruplideritxt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand bul = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                        bul.Parameters.AddWithValue("@KISAUNVAN", gruplideritxt.Text);
                        SqlDataReader oku = bul.ExecuteReader();
                        if (oku.Read())
                        {
                            gruplidericarikodutxt.Text = oku["CARIKODU"].ToString();
                        }
                        oku.Close();
                    }
                }
                catch
                {
                    gruplidericarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Creates a GRUPLIDERI card named from gruplideritxt when no MUSTERI row has that name,
        /// writing refno into gruplidericarikodutxt once sonuc is not "0".
        /// </summary>
        private void gruplideribtn_Click(object sender, EventArgs e)
        {
            if (gruplideritxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand VarYokmu = new SqlCommand();
                VarYokmu.CommandType = CommandType.Text;
                VarYokmu.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                VarYokmu.CommandText = "Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN";
                VarYokmu.Parameters.AddWithValue("@KISAUNVAN", gruplideritxt.Text);
                int VarYok = (int)VarYokmu.ExecuteScalar();
                if (VarYok == 0)
                {
                    referans();
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        VarYokmu.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,GRUP4)values (@CARIKODU,@KISAUNVAN,'TURKEY','PERSONEL','N','GRUPLIDERI')";
                        VarYokmu.Parameters.AddWithValue("@CARIKODU", refno);
                        VarYokmu.ExecuteNonQuery();
                        gruplidericarikodutxt.Text = refno;
                    }
                }
            }
        }

        /// <summary>
        /// Each time the field gets focus, its value is recomputed as actual pax times the
        /// per-person meal amount. For example, 12 pax at 150 gives 1800. Any exception is ignored,
        /// and the previous value stays.
        /// </summary>
        private void YEMEKTUTARtxt_Enter(object sender, EventArgs e)
        {
            try
            {
                YEMEKTUTARtxt.Value = paxgercektxt.Value * YEMEKtxt.Value;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Creates a TUR card named from turtxt when none exists, through the same steps as the
        /// other creators, writing refno into turcarikodutxt.
        /// </summary>
        private void turbtn_Click(object sender, EventArgs e)
        {
            if (turtxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand VarYokmu = new SqlCommand();
                VarYokmu.CommandType = CommandType.Text;
                VarYokmu.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                VarYokmu.CommandText = "Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN";
                VarYokmu.Parameters.AddWithValue("@KISAUNVAN", turtxt.Text);
                int VarYok = (int)VarYokmu.ExecuteScalar();
                if (VarYok == 0)
                {
                    referans();
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // This insert stores ULKE as 'TÜRKİYE', where the other card creators in
                        // this file store 'TURKEY'.
                        VarYokmu.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,GRUP4)values (@CARIKODU,@KISAUNVAN,'TÜRKİYE','PERSONEL','N','TUR')";
                        VarYokmu.Parameters.AddWithValue("@CARIKODU", refno);
                        VarYokmu.ExecuteNonQuery();
                        turcarikodutxt.Text = refno;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves turtxt to turcarikodutxt, offering turbtn_Click when no card matches. A query
        /// exception empties the code box.
        /// </summary>
        private void turtxt_Leave(object sender, EventArgs e)
        {
            if (turtxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand VarYokmu = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    VarYokmu.Parameters.AddWithValue("@KISAUNVAN", turtxt.Text.Trim());
                    int VarYok = (int)VarYokmu.ExecuteScalar();
                    if (VarYok == 0)
                    {
                        if (MessageBox.Show("TUR cari kartı bulunamadı, yeni TUR cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            turbtn_Click(sender, e);
                        }
                        else
                        {
                            turtxt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand bul = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                        bul.Parameters.AddWithValue("@KISAUNVAN", turtxt.Text);
                        SqlDataReader oku = bul.ExecuteReader();
                        if (oku.Read())
                        {
                            turcarikodutxt.Text = oku["CARIKODU"].ToString();
                        }
                        oku.Close();
                    }
                }
                catch
                {
                    turcarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Loads names with GRUP4 TUR into turtxt, sorted by name, only while the combo has no
        /// items.
        /// </summary>
        private void turtxt_Enter(object sender, EventArgs e)
        {
            if (!(turtxt.Items.Count > 0))
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable kaynak = new DataTable();
                SqlCommand cekkaynak = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 IN('TUR')   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter okukaynak = new SqlDataAdapter(cekkaynak);
                okukaynak.Fill(kaynak);
                foreach (DataRow rs in kaynak.Rows)
                {
                    turtxt.Items.Add(rs[0].ToString());
                }
            }
        }
    }
}
