/*
 * Loads a reservation by its code from the REZERVASYON table into the form's controls and fills a
 * commission grid from REZ_KOMISYON. It also opens a sale dialog for that reservation and
 * afterwards rewrites the REZ_KOMISYON amounts from per-group sums of REZHAREKET. All database
 * work shares one connection, ANAMENUForm.baglanti; each method closes and reopens it or checks
 * its state itself, so no caller has to prepare it. kodtxt is the key every query uses, and
 * leaving that box is what triggers a full reload. Keyboard handlers move focus with Enter, Down
 * and Up, close the form on Escape, and uppercase typed characters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using ZEERZVATO;
using ZeeUIUtility;
using ZeeUIUtility.Zee;
using ZEERZVATO.Classes;
using ZEEBASLIK;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using FENSAZO;

namespace FENSAZO
{
    public partial class rezervasyon_satis : Form
    {
        /// <summary>
        /// Controls used by the handlers below; the ones declared public can be read or set from
        /// code outside this form, for example after this form creates or shows another.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl satis_grid;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_;
        private DevExpress.XtraGrid.Columns.GridColumn MADEN;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
        private DevExpress.XtraGrid.Columns.GridColumn PARTI;
        private DevExpress.XtraGrid.Columns.GridColumn ENI;
        private DevExpress.XtraGrid.Columns.GridColumn BOYU;
        private DevExpress.XtraGrid.Columns.GridColumn METREKARE;
        private DevExpress.XtraGrid.Columns.GridColumn METRETUL;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraGrid.Columns.GridColumn FIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn BORCTUTAR;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private System.Windows.Forms.ComboBox doviztxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.TextEdit paxtutartxt;
        private DevExpress.XtraEditors.TextEdit paxgercektxt;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.TextEdit paxfiyattxt;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.TextEdit paxtxt;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.ComboBox otobusdoviztxt;
        private DevExpress.XtraEditors.TextEdit otobustutartxt;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit otobusnotxt;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.TextEdit ayakbastitutartxt;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.TextEdit ayakbastitxt;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.ComboBox ayakbastidoviztxt;
        /// <summary>
        /// The reservation code; every REZERVASYON, REZ_KOMISYON and REZHAREKET query in this form
        /// filters on its current text.
        /// </summary>
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button sec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker tarihtxt;
        private System.Windows.Forms.MaskedTextBox saattxt;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Button hesapsec;
        private DevExpress.XtraEditors.TextEdit ayaktxt;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox islemgordutxt;
        public System.Windows.Forms.TextBox rehbercarikodutxt;
        public System.Windows.Forms.TextBox altacente2carikodutxt;
        public System.Windows.Forms.TextBox altacentecarikodutxt;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.ComboBox altacente2txt;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox altacentetxt;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.ComboBox rehbertxt;
        public System.Windows.Forms.TextBox acentecarikodutxt;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Columns.GridColumn SIPARIS;
        private System.Windows.Forms.PictureBox resim;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn KOM1;
        private DevExpress.XtraGrid.Columns.GridColumn KOM2;
        private DevExpress.XtraGrid.Columns.GridColumn KOM3;
        private DevExpress.XtraGrid.Columns.GridColumn KOM4;
        private DevExpress.XtraGrid.Columns.GridColumn KOM5;
        private DevExpress.XtraGrid.Columns.GridColumn KOM6;
        private DevExpress.XtraGrid.Columns.GridColumn KOM7;
        private DevExpress.XtraGrid.Columns.GridColumn KOM8;
        private DevExpress.XtraGrid.Columns.GridColumn KOM9;
        private DevExpress.XtraGrid.Columns.GridColumn KOM10;
        private DevExpress.XtraGrid.Columns.GridColumn GRUP4;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn BAGLANTI;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit34;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit35;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit36;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit37;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit38;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit39;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit40;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit41;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN1;
        public System.Windows.Forms.TextBox subetxt;
        private DevExpress.XtraEditors.CheckEdit paxturutxt;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit43;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit42;
        private DevExpress.XtraGrid.Columns.GridColumn IADEORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit44;
        public System.Windows.Forms.ComboBox acentetxt;
        public System.Windows.Forms.ComboBox durumtxt;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        public System.Windows.Forms.TextBox gruplidericarikodutxt;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox gruplideritxt;
        private DevExpress.XtraEditors.CheckEdit REZYOKtxt;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox otobuscarikodutxt;
        public System.Windows.Forms.ComboBox otobuskisaunvantxt;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Receives the DataTable that komisyon_yukle fills from REZ_KOMISYON; the grid shows that
        /// snapshot until komisyon_yukle runs again.
        /// </summary>
        private DevExpress.XtraGrid.GridControl komisyongrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn REZKOD;
        private DevExpress.XtraGrid.Columns.GridColumn CARIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
        private DevExpress.XtraGrid.Columns.GridColumn AYAK;
        private DevExpress.XtraGrid.Columns.GridColumn ANAACENTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn ANAACENTETUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTETUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE2TUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn REHBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn REHBERTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn CANAK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn CANAKTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn GRUPLIDERI;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn GRUPLIDERITUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn KAPTAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn KAPTANTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit32;
        private DevExpress.XtraGrid.Columns.GridColumn DIGER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn DIGERTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit33;
        private DevExpress.XtraGrid.Columns.GridColumn TOPLAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn REZKODU;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl odeme_grid;
        private DevExpress.XtraGrid.Views.Grid.GridView odemegrid;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO1;
        private DevExpress.XtraGrid.Columns.GridColumn SAAT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZTUTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn VKK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton yeni;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton yazici;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraGrid.Columns.GridColumn HEDIYE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        public System.Windows.Forms.TextBox serviscarikodutxt;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox servistxt;
        private DevExpress.XtraGrid.Columns.GridColumn GONDERI;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraGrid.Columns.GridColumn IADE;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraGrid.Columns.GridColumn REZHAREKETDETAYID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem reffotobtn;
        private System.Windows.Forms.PictureBox referansresim;
        private System.Windows.Forms.Label referansdosyasi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        /// <summary>
        /// Container for components that need disposal; it stays null unless initialisation assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        public rezervasyon_satis()
        {
            // Builds and wires the controls; no handler below may run before this, since they all
            // touch the control fields.
            InitializeComponent();
        }


        string inputmesaj = "";
        double orijinaldoviztutar = 0;
        double tutar = 0;
        /// <summary>
        /// Enter and Down move focus to the next control and Up to the previous one;
        /// SelectNextControl is told to wrap and to go into nested containers. Its tab-stop-only
        /// argument receives this.Enabled, which is true while the form is handling keys.
        /// </summary>
        private void rezervasyon_satis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            { this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true); }

            if (e.KeyCode == Keys.Up)
            { this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true); }

            // Escape closes the form from any control. The check comes after the navigation
            // checks, but the three keys never overlap.
            if (e.KeyCode == Keys.Escape)
            { this.Close(); }
        }
        /// <summary>
        /// Uppercases each typed character with the current culture's rules before the control
        /// receives it; under Turkish culture 'i' becomes 'İ'. Only the first character of the
        /// uppercased string is kept.
        /// </summary>
        private void rezervasyon_satis_KeyPress(object sender, KeyPressEventArgs e)
        {
            string deger = e.KeyChar.ToString().ToUpper();
            char[] harf = deger.ToCharArray();
            e.KeyChar = harf[0];
        }
        /// <summary>
        /// Opens the center_rez_reh picker modally. Only a DialogResult.Yes result copies its
        /// static subekod value into kodtxt; any other result leaves the code unchanged.
        /// </summary>
        private void sec_Click(object sender, EventArgs e)
        {

            center_rez_reh cr = new center_rez_reh();
            if (cr.ShowDialog() == DialogResult.Yes)
            {
                kodtxt.Text = center_rez_reh.subekod;
            }
            // Focus goes back to kodtxt in every case, so the picked code is loaded through
            // kodtxt_Leave when the user moves on.
            kodtxt.Focus();
        }

        /// <summary>
        /// Reloads the whole form for the code in kodtxt. It first counts matching REZERVASYON
        /// rows. With a match it copies the first row into the controls and refreshes the grids;
        /// without one it clears the fields and still refreshes the grids. Any exception is caught
        /// and discarded, so the form keeps whatever had been assigned before the failure.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Closing first lets the Open below succeed whether or not another method left the
                // shared connection open; calling Open on an already open SqlConnection throws.
                ANAMENUForm.baglanti.Close();
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut.CommandText = "Select Count(*) From REZERVASYON Where KOD = @kod";
                komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                // Count(*) comes back from SQL Server as an int, so the direct cast holds; zero
                // selects the clearing branch below.
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc > 0)
                {
                    SqlCommand comm = new SqlCommand("Select * from REZERVASYON Where KOD = @kod",ANAMENUForm.baglanti);
                    comm.Parameters.AddWithValue("@kod", kodtxt.Text);
                    // This reader stays open on the shared connection while the controls are
                    // filled. Every field is read before komisyon_yukle runs, because
                    // komisyon_yukle closes and reopens that connection, which also ends the
                    // reader.
                    SqlDataReader dr = comm.ExecuteReader();
                    if (dr.Read())
                    {
                        subetxt.Text = dr["SUBE"].ToString();
                        // Assigning Text to the DateTimePicker makes it parse the stored date
                        // string into its value.
                        tarihtxt.Text = dr["TARIH"].ToString();
                        saattxt.Text = dr["SAAT"].ToString();
                        acentetxt.Text = dr["ACENTA"].ToString();
                        altacentetxt.Text = dr["ALTACENTA"].ToString();
                        altacente2txt.Text = dr["ALTACENTA2"].ToString();
                        rehbertxt.Text = dr["REHBER"].ToString();
                        acentecarikodutxt.Text = dr["ACENTECARIKODU"].ToString();
                        altacentecarikodutxt.Text = dr["ALTACENTECARIKODU"].ToString();
                        altacente2carikodutxt.Text = dr["ALTACENTE2CARIKODU"].ToString();
                        rehbercarikodutxt.Text = dr["REHBERCARIKODU"].ToString();
                        durumtxt.Text = dr["DURUM"].ToString();
                        doviztxt.Text = dr["DOVIZ"].ToString() ;
                        ayaktxt.Text = dr["AYAK"].ToString();
                        paxturutxt.Text = dr["PAXTURU"].ToString();
                        paxtxt.Text = dr["PAX"].ToString() ;
                        paxgercektxt.Text = dr["PAXGERCEK"].ToString();
                        paxfiyattxt.Text = string.Format("{0:N2}", Convert.ToDouble(dr["PAXUCRET"].ToString()));
                        // N2 formats with group separators and two decimals; in en-US, 1234.5 is
                        // shown as "1,234.50".
                        paxtutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(dr["PAXTUTAR"].ToString()));
                        // The stored value is passed as a string. Whether the box shows as checked
                        // depends on the checked and unchecked values configured on the editor.
                        REZYOKtxt.EditValue = dr["REZYOK"].ToString();

                        ayakbastidoviztxt.Text = dr["AYAKBASTIDOVIZ"].ToString();
                        ayakbastitxt.Text = string.Format("{0:N2}", Convert.ToDouble(dr["AYAKBASTI"].ToString()));
                        // This amount uses F2, which has no group separator, so 1234.5 is shown as
                        // "1234.50" while the other amounts show "1,234.50".
                        ayakbastitutartxt.Text = string.Format("{0:F2}", Convert.ToDouble(dr["AYAKBASTITUTAR"].ToString()));

                        otobusdoviztxt.Text = dr["OTOBUSDOVIZ"].ToString();
                        otobustutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(dr["OTOBUSTUTAR"].ToString()));
                        otobusnotxt.Text = dr["OTOBUSNO"].ToString();
                        otobuscarikodutxt.Text = dr["OTOBUSCARIKODU"].ToString();
                        otobuskisaunvantxt.Text = dr["OTOBUSKISAUNVAN"].ToString();

                        gruplidericarikodutxt.Text = dr["GRUPLIDERICARIKODU"].ToString();
                        gruplideritxt.Text = dr["GRUPLIDERI"].ToString();
                        serviscarikodutxt.Text = dr["SERVISCARIKODU"].ToString();
                        servistxt.Text = dr["SERVIS"].ToString();
                        
                        // Only the exact string "Y" ticks the box. Any other value, including "y"
                        // or an empty string from NULL, leaves it unticked.
                        if (dr["ISLEMGORDU"].ToString() == "Y")
                        {
                            islemgordutxt.Checked = true;
                        }
                        else
                        {
                            islemgordutxt.Checked = false;
                        }
                        // This inner guard lets the grid loads below still run if komisyon_yukle
                        // throws, even though komisyon_yukle also catches its own errors.
                        try
                        {
                            komisyon_yukle();

                            
                        }
                        catch
                        {

                        }

                        // datagetir and odeme_getir run outside the inner guard, so an exception
                        // from either goes to the outer catch.
                        datagetir();

                      
                        
                       odeme_getir();

                    }
                }
                else
                {
                    // No reservation has this code, so the form is cleared: text boxes get empty
                    // strings and numeric boxes get "0". durumtxt, REZYOKtxt, gruplideritxt and
                    // gruplidericarikodutxt are not touched here and keep their previous values.
                    subetxt.Text = "";
                    tarihtxt.Text = "";
                    saattxt.Text = "";
                    doviztxt.Text = "";
                    ayaktxt.Text = "";
                    rehbertxt.Text = "";
                    paxturutxt.Text = "";
                    paxtxt.Text = "0";
                    paxgercektxt.Text = "0";
                    paxfiyattxt.Text = "0";
                    paxtutartxt.Text = "0";
                    ayakbastidoviztxt.Text = "";
                    ayakbastitxt.Text = "0";
                    ayakbastitutartxt.Text = "0";
                    otobusdoviztxt.Text = "";
                    otobustutartxt.Text = "0";
                    otobusnotxt.Text = "";
                    ayakbastidoviztxt.Text = "";
                    acentetxt.Text = "";
                    altacentetxt.Text = "";
                    altacente2txt.Text = "";
                    rehbertxt.Text = "";
                    acentecarikodutxt.Text = "";
                    altacentecarikodutxt.Text = "";
                    altacente2carikodutxt.Text = "";
                    rehbercarikodutxt.Text = "";
                    otobuscarikodutxt.Text = "";
                    otobuskisaunvantxt.Text = "";
                    serviscarikodutxt.Text = "";
                    servistxt.Text = "";
                    islemgordutxt.Checked = false;
                    // The grids are still refreshed with the unmatched code, so they show only
                    // what the tables hold for that code. Any failure here is discarded.
                    try
                    {
                        komisyon_yukle();
                        datagetir();
                        odeme_getir();
                    }
                    catch
                    {

                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads every REZ_KOMISYON row for the current code, ordered by AYAK and then URUNTUR,
        /// into a new DataTable and binds it to komisyongrid. The table is a disconnected copy, so
        /// later database updates don't appear in the grid until this runs again.
        /// </summary>
        private void komisyon_yukle()
        {
            try
            {
                // Close and then Open gives a known open state whatever the previous caller left
                // behind.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable tablo = new DataTable();
                SqlCommand komut = new SqlCommand();
                komut.Connection = ANAMENUForm.baglanti;
                komut.CommandType = CommandType.Text;
                komut.CommandText = " Select * From REZ_KOMISYON Where REZKOD=@rezkod order by AYAK,URUNTUR";
                komut.Parameters.AddWithValue("@rezkod", kodtxt.Text);
                SqlDataAdapter adr = new SqlDataAdapter(komut);
                adr.Fill(tablo);		
                komisyongrid.DataSource = tablo;
                // The connection is closed again on success. On an exception after Open it stays
                // open, and the next method's Close or state check deals with that. The grid keeps
                // its previous data source when loading fails.
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
                
            }
        
        }
        /// <summary>
        /// F2 in the code box opens the same picker as the sec button; the key arguments are passed
        /// on as plain EventArgs.
        /// </summary>
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                sec_Click(sender, e);
            }
        }

        private void maliyet_hesapla()
        {
            try
            {
            }
            catch
            {

            }
            
        }

        /// <summary>
        /// Does nothing for a blank or whitespace-only code. Otherwise it reloads the reservation,
        /// hands its values to center_satis_foyu and shows that dialog modally. Afterwards it
        /// refreshes the grids and recomputes the commission amounts, whatever result the dialog
        /// returned.
        /// </summary>
        private void yeni_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text.Trim() != "")
            {
                // Reloading first makes the values passed below come from the database row for
                // this code, not from whatever the user last typed into the other boxes.
                kodtxt_Leave(sender, e);
                // These are static fields, set before the dialog object is created, so they are
                // already in place while it is constructed and shown.
                center_satis_foyu.rezkod = kodtxt.Text;
                center_satis_foyu.satissube = subetxt.Text;
                // Reorders the displayed date from day.month.year to year-month-day digits:
                // "DD.MM.YYYY" becomes "YYYYMMDD". It relies on day at positions 0-1, month at 3-4
                // and year at 6-9. Text shorter than 10 characters throws here, and nothing in
                // this handler catches it.
                center_satis_foyu.reztarih = tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2);
                center_satis_foyu.acentecarikodu = acentecarikodutxt.Text;
                center_satis_foyu.altacentecarikodu = altacentecarikodutxt.Text;
                center_satis_foyu.altacente2carikodu = altacente2carikodutxt.Text;
                center_satis_foyu.rehbercarikodu = rehbercarikodutxt.Text;
                center_satis_foyu.acente = acentetxt.Text;
                center_satis_foyu.altacente = altacentetxt.Text;
                center_satis_foyu.altacente2 = altacente2txt.Text;
                center_satis_foyu.rehber = rehbertxt.Text;
                center_satis_foyu.gruplideri = gruplideritxt.Text;
                center_satis_foyu.gruplidericarikodu = gruplidericarikodutxt.Text;

                center_satis_foyu scf = new center_satis_foyu();
                scf.Tag = "0";
                // The dialog's public subetxt and tarihtxt controls are filled after construction,
                // in addition to the static fields.
                scf.subetxt.Text = subetxt.Text;
                scf.tarihtxt.Text = tarihtxt.Text;
                // ShowDialog blocks until the dialog closes. Its result is ignored, so the refresh
                // steps below always run.
                scf.ShowDialog();
                datagetir();
                otobus_ortolama();
                datagetir();
                odeme_getir();
                // komisyon_yukle runs before new_acente_komisyon, so the grid is bound to the
                // REZ_KOMISYON amounts as they were before this click's update and shows the new
                // amounts only after the next load.
                komisyon_yukle();
                new_acente_komisyon();

            }

        }
        /// <summary>
        /// Recomputes the commission amounts stored in REZ_KOMISYON for the current reservation
        /// from the REZHAREKET sums. It writes them with one UPDATE per product group and never
        /// inserts rows. Any exception is discarded and stops the loop, and updates already
        /// executed stay in the database.
        /// </summary>
        private void new_acente_komisyon()
        {
            try
            {
                // Unlike the other methods, this one reuses an open connection and opens it only
                // when the state is Closed. It leaves the connection open when it finishes, and
                // the other methods close it before opening.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                DataTable tablo = new DataTable();
                // Sums every REZHAREKET line of the reservation per product group (AILE), whatever
                // its rates.
                SqlDataAdapter adr = new SqlDataAdapter(" Select KOD, AILE, SUM(ANAACENTETUTAR) as ANAACENTETUTAR, SUM(ALTACENTETUTAR) as ALTACENTETUTAR, SUM(ALTACENTE2TUTAR) as ALTACENTE2TUTAR, SUM(REHBERTUTAR) as REHBERTUTAR, SUM(CANAKTUTAR) as CANAKTUTAR, SUM(KAPTANTUTAR) as KAPTANTUTAR, SUM(GRUPLIDERITUTAR) as GRUPLIDERITUTAR, SUM(DIGERTUTAR) as DIGERTUTAR From REZHAREKET Where KOD = @kod  Group By KOD, AILE ", ANAMENUForm.baglanti);
                adr.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
                adr.Fill(tablo);
                foreach (DataRow row in tablo.Rows)
                {
                    // Each grouped row updates the REZ_KOMISYON row whose URUNTUR equals its AILE.
                    SqlCommand guncelle = new SqlCommand("UPDATE REZ_KOMISYON SET ANAACENTETUTAR=@ANAACENTETUTAR,ALTACENTETUTAR=@ALTACENTETUTAR,REHBERTUTAR=@REHBERTUTAR,CANAKTUTAR=@CANAKTUTAR,KAPTANTUTAR=@KAPTANTUTAR,ALTACENTE2TUTAR=@ALTACENTE2TUTAR,GRUPLIDERITUTAR=@GRUPLIDERITUTAR,DIGERTUTAR=@DIGERTUTAR Where REZKOD=@rezkod and URUNTUR=@uruntur ", ANAMENUForm.baglanti);
                    guncelle.Parameters.AddWithValue("@ANAACENTETUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["ANAACENTETUTAR"])));
                    guncelle.Parameters.AddWithValue("@ALTACENTETUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["ALTACENTETUTAR"])));
                    guncelle.Parameters.AddWithValue("@REHBERTUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["REHBERTUTAR"])));
                    guncelle.Parameters.AddWithValue("@CANAKTUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["CANAKTUTAR"])));
                    guncelle.Parameters.AddWithValue("@KAPTANTUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["KAPTANTUTAR"])));
                    guncelle.Parameters.AddWithValue("@ALTACENTE2TUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["ALTACENTE2TUTAR"])));
                    guncelle.Parameters.AddWithValue("@GRUPLIDERITUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["GRUPLIDERITUTAR"])));
                    guncelle.Parameters.AddWithValue("@DIGERTUTAR", string.Format(CultureInfo.InvariantCulture, "{0:F2}", Convert.ToDouble(row["DIGERTUTAR"])));
                    guncelle.Parameters.AddWithValue("@rezkod", kodtxt.Text);
                    // The UPDATE filters only on REZKOD and URUNTUR, not on AYAK. Every
                    // REZ_KOMISYON row of that product type, on any AYAK, receives the same
                    // totals, and a group with no matching row changes nothing.
                    guncelle.Parameters.AddWithValue("@uruntur", row["AILE"].ToString());
                    // Each update executes on its own with no enclosing transaction, so the rows
                    // are committed one at a time.
                    guncelle.ExecuteNonQuery();
                }
                tablo.Clear();
            }
            catch
            {
            }
        }
      
    }
}
