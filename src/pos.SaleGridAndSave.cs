/*
 * Handles the point-of-sale form's sale grid, payment entry boxes and the save step. CellEnter
 * records the current row and column in Row and Col. CellBeginEdit stores the pre-edit value of
 * the edited column in an old* field, and CellEndEdit reads the new value into the matching new*
 * field. Comparing the two decides whether a row's price or total is recomputed, and totals are
 * refreshed afterwards. sakla_Click writes the sale rows and then each payment row, picking the
 * ledger, stock or cash update by the row's HARTIP and TUR codes. Lookups go through the shared
 * ANAMENUForm.baglanti connection, which several handlers close and reopen before use.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ServiceModel;
using System.Drawing.Printing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using System.Drawing.Imaging;

namespace FENSAZO
{
    public partial class pos : Form
    {
        /// <summary>
        /// Works on this.Row, set by satisgrid_CellEnter, rather than on e.RowIndex. Column indexes
        /// 3, 4, 6, 7, 8 and 9 are paired with the ADET, GRAM, MILYEM, FIYAT, TUTAR and DOVIZ
        /// cells, in the same pairing CellBeginEdit uses for the old* values.
        /// </summary>
        private void satisgrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (satisgrid.CurrentCell.ColumnIndex == 3)
                {
                    this.newadet = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["ADET"].Value);
                }
                else if (this.satisgrid.CurrentCell.ColumnIndex == 4)
                {
                    this.newgram = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value);
                }
                else if (this.satisgrid.CurrentCell.ColumnIndex == 6)
                {
                    this.newmilyem = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["MILYEM"].Value);
                    // The MILYEM cell is put back to the value captured in CellBeginEdit, so a
                    // typed milyem never stays in the grid; newmilyem is read but not used by this
                    // method.
                    this.satisgrid.Rows[this.Row].Cells["MILYEM"].Value = this.oldmilyem;
                }
                else if (this.satisgrid.CurrentCell.ColumnIndex == 9)
                {
                    // The currency cell is restored the same way, so an edit to DOVIZ is always
                    // undone.
                    this.satisgrid.Rows[this.Row].Cells["DOVIZ"].Value = this.olddoviz;
                }
                else if (this.satisgrid.CurrentCell.ColumnIndex == 7)
                {
                    // A blank or zero price is rewritten as "0.000" so the conversion below gets
                    // parseable text; a null cell value throws on ToString and goes to the catch.
                    if (this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value.ToString() == "" || this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value.ToString() == "0")
                    {
                        this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value = "0.000";
                    }
                    this.newfiyat = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value);
                }
                // This is a separate if, but only column 8 can reach it because the chain above
                // has no column-8 branch.
                if (this.satisgrid.CurrentCell.ColumnIndex == 8)
                {
                    if (this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value.ToString() == "" || this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value.ToString() == "0")
                    {
                        this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value = "0.000";
                    }
                    this.newtutar = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value);
                    // Setting the total to zero also zeroes the price, so the row is left
                    // consistent.
                    if (this.newtutar == 0.0)
                    {
                        this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value = 0;
                    }
                }
                // newtutar and oldtutar keep their values between edits. This branch runs only
                // when the total column itself was edited to a new value; edits to other columns
                // go to the gram, count and price branches below it.
                if (this.satisgrid.CurrentCell.ColumnIndex == 8 && this.newtutar != this.oldtutar)
                {
                    // Rows of type "GM" whose ZIYNET1 is not "Y" are priced per gram; all other
                    // rows are priced per count (ADET).
                    if (Convert.ToString(this.satisgrid.Rows[this.Row].Cells["URUNTUR"].Value) == "GM" && !(Convert.ToString(this.satisgrid.Rows[this.Row].Cells["ZIYNET1"].Value) == "Y"))
                    {
                        this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value) / Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value));
                        // Both lines store the same value. Example: TUTAR 1000 and GRAM 10 give
                        // FIYAT "100.000".
                        this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value) / Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value));
                        // The milyem is derived from the new price and the gold rate converted to
                        // TRL. Example: FIYAT 100 with kurlarALTIN × USD = 2000 gives MILYEM
                        // "0.050". The FIYAT text was just formatted with N3 in the current
                        // culture, so it parses back in that same culture.
                        this.satisgrid.Rows[this.Row].Cells["MILYEM"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value) / (ANAMENUForm.kurlarALTIN * ANAMENUForm.USD));
                    }
                    else
                    {
                        this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value) / Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value));
                        // The second assignment decides the stored price: the total divided by
                        // ADET. The first line still runs, so a GRAM value that cannot be parsed
                        // also sends control to the catch.
                        this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value) / Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["ADET"].Value));
                    }
                }
                else if (this.newgram != this.oldgram || this.newadet != this.oldadet)
                {
                    if (this.satisgrid.Rows[this.Row].Cells["URUNTUR"].Value.ToString() == "GM" && !(Convert.ToString(this.satisgrid.Rows[this.Row].Cells["ZIYNET1"].Value) == "Y"))
                    {
                        // GRAM is rewritten with three decimals before it is multiplied. Example:
                        // FIYAT 100 and GRAM 12.5 give TUTAR 1,250.000 in a culture that uses
                        // comma grouping.
                        this.satisgrid.Rows[this.Row].Cells["GRAM"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value));
                        this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value) * Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value));
                    }
                    else
                    {
                        this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value) * Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["ADET"].Value));
                    }
                }
                else if (this.newfiyat != this.oldfiyat)
                {
                    if (Convert.ToString(this.satisgrid.Rows[this.Row].Cells["URUNTUR"].Value) == "GM" && !(Convert.ToString(this.satisgrid.Rows[this.Row].Cells["ZIYNET1"].Value) == "Y"))
                    {
                        this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value) * Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value));
                    }
                    else
                    {
                        this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value) * Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["ADET"].Value));
                    }
                }
                // Sale and payment totals are refreshed after every end-edit, even when no value
                // changed.
                this.toplamlar();
                this.odeme_toplamlar();
            }
            catch
            {
                // Row is copied into a local so the deferred lambda targets the row that failed,
                // even if CellEnter changes this.Row before it runs.
                int row = this.Row;
                // Setting CurrentCell directly inside the end-edit handler would re-enter the
                // grid's cell change; BeginInvoke runs it after the handler returns and moves the
                // user to column 4 of that row.
                this.BeginInvoke(new Action(() => this.satisgrid.CurrentCell = this.satisgrid.Rows[row].Cells[4]));
            }
        }

        /// <summary>
        /// Captures the value a cell holds before editing, which CellEndEdit compares with the new
        /// value to choose a recalculation. If the value cannot be converted, the same cell is
        /// selected again.
        /// </summary>
        private void satisgrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (satisgrid.CurrentCell.ColumnIndex == 3)
            {
                try
                {
                    this.oldadet = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["ADET"].Value);
                }
                catch
                {
                    this.satisgrid.CurrentCell = this.satisgrid.Rows[this.Row].Cells[3];
                }
            }
            else if (this.satisgrid.CurrentCell.ColumnIndex == 4)
            {
                try
                {
                    this.oldgram = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["GRAM"].Value);
                }
                catch
                {
                    this.satisgrid.CurrentCell = this.satisgrid.Rows[this.Row].Cells[4];
                }
            }
            else if (this.satisgrid.CurrentCell.ColumnIndex == 6)
            {
                try
                {
                    this.oldmilyem = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["MILYEM"].Value);
                }
                catch
                {
                    this.satisgrid.CurrentCell = this.satisgrid.Rows[this.Row].Cells[6];
                }
            }
            else if (this.satisgrid.CurrentCell.ColumnIndex == 7)
            {
                try
                {
                    this.oldfiyat = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["FIYAT"].Value);
                }
                catch
                {
                    this.satisgrid.CurrentCell = this.satisgrid.Rows[this.Row].Cells[7];
                }
            }
            else if (this.satisgrid.CurrentCell.ColumnIndex == 8)
            {
                try
                {
                    this.oldtutar = Convert.ToDouble(this.satisgrid.Rows[this.Row].Cells["TUTAR"].Value);
                }
                catch
                {
                    this.satisgrid.CurrentCell = this.satisgrid.Rows[this.Row].Cells[8];
                }
            }
            else if (this.satisgrid.CurrentCell.ColumnIndex == 9)
            {
                try
                {
                    this.olddoviz = this.satisgrid.Rows[this.Row].Cells["DOVIZ"].Value.ToString();
                }
                catch
                {
                    this.satisgrid.CurrentCell = this.satisgrid.Rows[this.Row].Cells[6];
                }
            }
            // Totals are also refreshed when an edit starts.
            this.toplamlar();
            this.odeme_toplamlar();
        }

        /// <summary>
        /// Row and Col are the only record of the current position that the edit handlers use, so
        /// this must run before any edit.
        /// </summary>
        private void satisgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.Col = this.satisgrid.CurrentCellAddress.X;
            this.Row = this.satisgrid.CurrentCellAddress.Y;
            this.resim.Image = null;
            this.resim.Invalidate();
            try
            {
                // The picture path is resimpath\MODEL\<MADEN>.jpg for the current row. A null
                // MADEN, a missing row or an unreadable image throws, the empty catch swallows it,
                // and the picture stays cleared.
                string resimdosyasi = ANAMENUForm.resimpath + "\\MODEL\\" + this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString() + ".jpg";
                if (File.Exists(resimdosyasi))
                {
                    this.resim.Image = Image.FromFile(resimdosyasi);
                }
                else
                {
                    this.resim.Image = null;
                    this.resim.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads FENSAZO.INI from programpath. When no customer is set yet, POS_MUSTERI becomes the
        /// default customer and sabitle_pos is hidden. The cash-sale box is ticked only when
        /// PESIN_SATIS is exactly "Y". Errors in the ini read are ignored.
        /// </summary>
        private void pos_Shown(object sender, EventArgs e)
        {
            try
            {
                pos.RWIniFiles rwiniFiles = new pos.RWIniFiles();
                rwiniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                if (this.kisaunvantxt.Text == "")
                {
                    this.kisaunvantxt.Text = rwiniFiles.ReadIni("", "POS_MUSTERI");
                    this.sabitle_pos.Visible = false;
                }
                if (rwiniFiles.ReadIni("", "PESIN_SATIS") == "Y")
                {
                    this.pesinsatistxt.Checked = true;
                }
                else
                {
                    this.pesinsatistxt.Checked = false;
                }
            }
            catch
            {
            }
            try
            {
                // Each payment and total currency box starts with the form's main currency from
                // doviztxt.
                this.tahsilhesapdoviztxt.Text = this.doviztxt.Text;
                this.toplamdoviztxt.Text = this.doviztxt.Text;
                this.tahsildoviztxt.Text = this.doviztxt.Text;
                this.adoviztxt.Text = this.doviztxt.Text;
                this.khesapdoviztxt.Text = this.doviztxt.Text;
                this.kalandoviztxt.Text = this.doviztxt.Text;
                this.odenendoviztxt.Text = this.doviztxt.Text;
                this.ihesapdoviztxt.Text = this.doviztxt.Text;
                this.edoviztxt.Text = this.doviztxt.Text;
                this.odemehesapdoviztxt.Text = this.doviztxt.Text;
                this.tdoviztxt.Text = this.doviztxt.Text;
                this.hurdadoviztxt.Text = this.doviztxt.Text;
                this.ohurdadoviztxt.Text = this.doviztxt.Text;
                // Builds the rate banner. XAU in TRL is kurlarALTIN × USD, and XAU in EUR is that
                // product divided by EUR. Example: kurlarALTIN 2000, USD 30 and EUR 33 give
                // 60,000.0000 TRL and 1,818.1818 EUR.
                this.kurlbl.Text = "USD =" + string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N4}", ANAMENUForm.USD) + " TRL   EUR=" + string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N4}", ANAMENUForm.EUR) + " TRL   XAU=" + string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N4}", Convert.ToDouble(ANAMENUForm.kurlarALTIN) * Convert.ToDouble(ANAMENUForm.USD)) + " TRL   XAU =" + string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N4}", Convert.ToDouble(ANAMENUForm.kurlarALTIN)) + " USD    XAU=" + string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N4}", Convert.ToDouble(ANAMENUForm.kurlarALTIN) * Convert.ToDouble(ANAMENUForm.USD) / Convert.ToDouble(ANAMENUForm.EUR)) + " EUR    XAU ONS:" + string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N2}", ANAMENUForm.onsGOLD) + " USD";
                // When a customer name is present, the customer Leave handler runs to load that
                // account, focus moves to the barcode box and kapat is set to 1.
                if (this.kisaunvantxt.Text != "")
                {
                    this.carifirmaaditxt_Leave(sender, e);
                    this.barcodetxt.Focus();
                    this.kapat = 1;
                }
            }
            catch
            {
            }
            // Runs outside both try blocks, so a non-empty musterisube always sets the branch box.
            if (ANAMENUForm.musterisube != "")
            {
                this.subetxt.Text = ANAMENUForm.musterisube;
            }
        }

		/// <summary>
		/// A blank kurtxt is set to "0" before ex_hesapla_2 runs, so the recalculation sees a
		/// number; any other failure is ignored.
		/// </summary>
		private void odenenkurtxt_Leave(object sender, EventArgs e)
		{
			try
			{
                if (this.kurtxt.Text == "")
                {
                    this.kurtxt.Text = "0";
                }
				this.ex_hesapla_2();
			}
			catch
			{
			}
		}

		/// <summary>
		/// If the paid-amount recalculation throws, focus stays in the currency box until it
		/// succeeds.
		/// </summary>
		private void odenendoviztxt_Leave(object sender, EventArgs e)
		{
			try
			{
				this.ex_hesapla();
			}
			catch
			{
				this.odenendoviztxt.Focus();
			}
		}

		/// <summary>
		/// Only a collected amount of zero or less is replaced, by the account amount with two
		/// decimals. The currency and rate handlers then rerun and the description is rebuilt.
		/// Non-numeric text throws and leaves everything unchanged.
		/// </summary>
		private void htutartxt_Leave(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(this.tahsiltutartxt.Text) <= 0.0)
				{
					this.tahsiltutartxt.Text = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N2}", Convert.ToDouble(this.tahsilhesaptutartxt.Text));
					this.odenendoviztxt_Leave(sender, e);
					this.odenenkurtxt_Leave(sender, e);
					this.tahsilaciklamatxt_Enter(sender, e);
				}
			}
			catch
			{
			}
		}

        /// <summary>
        /// The card recalculation runs only when adoviztxt holds a currency; on failure, focus
        /// returns to the card currency box.
        /// </summary>
        private void kdoviztxt_Leave(object sender, EventArgs e)
        {
            if (this.adoviztxt.Text != "")
            {
                try
                {
                    this.kredikarti_ex_hesapla();
                }
                catch
                {
                    this.kdoviztxt.Focus();
                }
            }
        }
        
        
        /// <summary>
        /// An edit in the payment grid refreshes only the payment totals.
        /// </summary>
        private void odemegrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.odeme_toplamlar();
        }

        private void bankatxt_Leave(object sender, EventArgs e)
        {
            // Closing and reopening makes sure the shared connection is open and drops anything
            // still attached to it before the reader is opened.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Only banks of type 'MEVDUAT' match. Their KOD goes into bankakodu, which
            // taksittxt_Leave needs for the commission lookup. When no bank matches, bankakodu and
            // the card currency are both cleared.
            SqlCommand sqlCommand = new SqlCommand("select * from BANKA Where BANKA=@banka and TUR='MEVDUAT'", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@banka", this.bankatxt.Text);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.Read())
            {
                this.bankakodu = sqlDataReader["KOD"].ToString();
                this.kdoviztxt.Text = sqlDataReader["DOVIZ"].ToString();
            }
            else
            {
                this.bankakodu = "";
                this.kdoviztxt.Text = "";
            }
            sqlDataReader.Close();
        }

        /// <summary>
        /// Spreads a discount over the document's 'VS' ledger rows in proportion to each row's
        /// BORCTUTAR and writes the result to BORCTUTAR2. It reads the discount from payment row
        /// kayitsatir, so it relies on sakla_Click's loop position and on the connection already
        /// being open.
        /// </summary>
        private void indirimi_yansit()
        {
            double toplam = 0.0;
            double indirim = 0.0;
            indirim = Convert.ToDouble(this.odemegrid.Rows[this.kayitsatir].Cells["HESAPTUTAR"].Value);
            SqlCommand sqlCommand = new SqlCommand("Select SUM(BORCTUTAR) from CARIHAR Where EVRAKNO=@evrakno and HARTIP IN('VS')", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@evrakno", this.evraknotxt.Text);
            // With no 'VS' rows, SUM returns NULL and the cast to double throws; sakla_Click
            // swallows that exception.
            toplam = (double)sqlCommand.ExecuteScalar();
            sqlCommand = new SqlCommand("Select * from CARIHAR Where EVRAKNO=@evrakno and HARTIP IN('VS')", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@evrakno", this.evraknotxt.Text);
            DataTable dataTable = new DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlCommand);
            dataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row gets BORCTUTAR minus its share of the discount. Example: rows of 300
                // and 700 (total 1000) with a discount of 100 become 270 and 630.
                sqlCommand = new SqlCommand("UPDATE CARIHAR   SET BORCTUTAR2=BORCTUTAR-((BORCTUTAR/@toplam)*@indirim)  Where SIRANO=@sirano", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@toplam", toplam);
                sqlCommand.Parameters.AddWithValue("@indirim", indirim);
                sqlCommand.Parameters.AddWithValue("@sirano", dataRow["SIRANO"].ToString());
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saving requires a customer and a value in komisyon1txt; either missing only moves focus
        /// there. A document header is created first when there is no document number yet.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            if (this.kisaunvantxt.Text == "")
            {
                this.kisaunvantxt.Focus();
                return;
            }
            if (this.komisyon1txt.Text == "")
            {
                this.komisyon1txt.Focus();
                return;
            }
            try
            {
                if (this.evraknotxt.Text == "")
                {
                    this.baslik_kayit();
                }
                if (this.satisgrid.RowCount > 0)
                {
                    this.kayitsatir = 0;
                    while (this.kayitsatir < this.satisgrid.RowCount)
                    {
                        // Row and kayitsatir both move to the sale row being written, and its
                        // stock is updated right after.
                        this.Row = this.kayitsatir;
                        this.data_yaz();
                        this.stokguncelle();
                        this.kayitsatir++;
                    }
                    this.toplamlar();
                    // The labour values are reset to "0" once all sale rows are written.
                    this.iscilik = "0";
                    this.iscilikdoviz = "0";
                }
                if (this.pesinsatistxt.Checked)
                {
                    this.kasa_pesin();
                    // After a cash sale the grid is empty. Both payment branches below also
                    // require the cash-sale box to be unticked, so payment rows are not processed
                    // for a cash sale.
                    this.satisgrid.Rows.Clear();
                }
                // Every payment row is written first, then dispatched by its codes. "A" spreads a
                // discount, ignoring errors. "HA" or "IA" updates stock. "NA" with "T" updates the
                // cash box. "NO" with "O" updates the scrap cash. "KT" updates the card cash.
                if (this.odemegrid.RowCount > 0 & this.satisgrid.RowCount > 0 & !this.pesinsatistxt.Checked)
                {
                    this.kayitsatir = 0;
                    while (this.kayitsatir < this.odemegrid.RowCount)
                    {
                        this.tahsil_data_yaz();
                        if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "A")
                        {
                            try
                            {
                                this.indirimi_yansit();
                            }
                            catch
                            {
                            }
                        }
                        if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "HA" || this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "IA")
                        {
                            this.tahsil_stokguncelle();
                        }
                        if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "NA" && this.odemegrid.Rows[this.kayitsatir].Cells["TUR"].Value.ToString() == "T")
                        {
                            this.kasa_guncelle();
                        }
                        if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "NO" && this.odemegrid.Rows[this.kayitsatir].Cells["TUR"].Value.ToString() == "O")
                        {
                            this.hurda_kasa_guncelle();
                        }
                        if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "KT")
                        {
                            this.kasa_guncelle_kart();
                        }
                        this.kayitsatir++;
                    }
                }
                else if (this.odemegrid.RowCount > 0 & this.satisgrid.RowCount == 0 & !this.pesinsatistxt.Checked)
                {
                    this.kayitsatir = 0;
                    while (this.kayitsatir < this.odemegrid.RowCount)
                    {
                        this.tahsil_data_yaz();
                        if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "HA" || this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "IA")
                        {
                            this.tahsil_stokguncelle();
                            if (this.odemegrid.Rows[this.kayitsatir].Cells["VERESIYE"].Value.ToString() != "Y")
                            {
                                this.hurda_kasa_guncelle();
                            }
                        }
                        else if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "NA" && this.odemegrid.Rows[this.kayitsatir].Cells["TUR"].Value.ToString() == "T")
                        {
                            this.kasa_guncelle();
                        }
                        if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "NO" && this.odemegrid.Rows[this.kayitsatir].Cells["TUR"].Value.ToString() == "O" && this.odemegrid.Rows[this.kayitsatir].Cells["VERESIYE"].Value.ToString() != "S")
                        {
                            this.hurda_kasa_guncelle();
                        }
                        else if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "NO" && this.odemegrid.Rows[this.kayitsatir].Cells["TUR"].Value.ToString() == "O" && this.odemegrid.Rows[this.kayitsatir].Cells["VERESIYE"].Value.ToString() == "S")
                        {
                            this.tediye_stokguncelle();
                        }
                        else if (this.odemegrid.Rows[this.kayitsatir].Cells["HARTIP"].Value.ToString() == "KT")
                        {
                            this.kasa_guncelle_kart();
                        }
                        this.kayitsatir++;
                    }
                }
                // Only the sale grid is cleared here; the payment rows stay until yeni_btn_Click
                // resets the form.
                this.satisgrid.Rows.Clear();
            }
            catch
            {
                // Any exception, including a null HARTIP, TUR or VERESIYE cell, shows this message
                // and returns before the cash status refresh and the form reset.
                MessageBox.Show("hatalı yada eksik işlem var, kontrol ediniz..!");
                return;
            }
            this.kasa_durum();
            this.yeni_btn_Click(sender, e);
        }

        /// <summary>
        /// On failure, focus stays in the discount currency box.
        /// </summary>
        private void indirimdoviztxt_Leave(object sender, EventArgs e)
        {
            try
            {
                this.iex_hesapla();
            }
            catch
            {
                this.indirimdoviztxt.Focus();
            }
        }

        /// <summary>
        /// A blank discount rate is set to "0" before iex_hesapla_2 runs; errors are ignored.
        /// </summary>
        private void indirimkurtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.indirimkurtxt.Text == "")
                {
                    this.indirimkurtxt.Text = "0";
                }
                this.iex_hesapla_2();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any change to the remaining total triggers a full recalculation; exceptions are ignored.
        /// </summary>
        private void kalantoplamtxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.toplamlar();
                this.odeme_toplamlar();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for confirmation only when either grid still has rows; any answer other than Yes
        /// cancels the close.
        /// </summary>
        private void pos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.satisgrid.RowCount > 0 || this.odemegrid.RowCount > 0)
            {
                if (MessageBox.Show("kaydedilmemiş bilgiler var çıkmak istediğinizden eminmisiniz?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }
        
        private void tahsilaciklamatxt_Enter(object sender, EventArgs e)
        {
            // The collection description combines the amount, its currency and the rate in kurtxt.
            this.tahsilaciklamatxt.Text = this.tahsiltutartxt.Text + " " + this.tahsildoviztxt.Text + " KUR=" + this.kurtxt.Text + " TRL";
        }

        private void hurdaaciklamatxt_Enter(object sender, EventArgs e)
        {
            // Although this handler belongs to the scrap description box, it fills aaciklamatxt
            // with the material, gram, rate, milyem and fine-gold values.
            this.aaciklamatxt.Text = string.Concat(new string[]
            {
                this.amadentxt.Text,
                "  GRAM:",
                this.agramtxt.Text,
                " KUR:",
                this.afiyattxt.Text,
                " MİLYEM:",
                this.amilyemtxt.Text,
                " HAS:",
                this.ahastxt.Text
            });
        }

        private void kartaciklamatxt_Enter(object sender, EventArgs e)
        {
            this.kartaciklamatxt.Text = this.bankatxt.Text + " " + this.kodemetutartxt.Text + " " + this.kdoviztxt.Text;
        }

        private void iskontoaciklamatxt_Enter(object sender, EventArgs e)
        {
            this.indirimaciklamatxt.Text = this.indirimtutartxt.Text + " " + this.indirimdoviztxt.Text + " " + this.indirimkurtxt.Text;
        }

        /// <summary>
        /// Limits the installment count to one character. A blank becomes "0", "12" becomes "1" and
        /// "9" becomes "8". A single non-digit makes ToInt32 throw, and the catch sets it to "0".
        /// </summary>
        private void taksittxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.taksittxt.Text == "")
                {
                    this.taksittxt.Text = "0";
                }
                else if (this.taksittxt.Text.Length > 1)
                {
                    this.taksittxt.Text = this.taksittxt.Text.Substring(0, 1);
                }
                else if (Convert.ToInt32(this.taksittxt.Text) > 8)
                {
                    this.taksittxt.Text = "8";
                }
                // With a bank chosen, the bank code and installment select the due days (VADE) and
                // rate (ORAN) into vadegunu and bankaoran. When no row matches, focus returns to
                // the box and those values keep their earlier contents.
                if (this.bankakodu != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sqlCommand = new SqlCommand("Select * from BANKAKOMISYON Where BANKA = @banka and TAKSIT=@taksit", ANAMENUForm.baglanti);
                    sqlCommand.Parameters.AddWithValue("@banka", this.bankakodu);
                    sqlCommand.Parameters.AddWithValue("@taksit", this.taksittxt.Text);
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.vadegunu = Convert.ToInt32(sqlDataReader["VADE"].ToString());
                        this.bankaoran = Convert.ToDouble(sqlDataReader["ORAN"].ToString());
                    }
                    else
                    {
                        this.taksittxt.Focus();
                        return;
                    }

                    sqlDataReader.Close();
                }
            }
            catch
            {
                this.taksittxt.Text = "0";
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        private void carikartbtn_Click(object sender, EventArgs e)
        {
            // The customer form opens only when the permission check leaves sonuc other than "0",
            // and only if no form named "cari_per_musForm" is already open.
            ANAMENUForm.yetkiler(1, 1, 1);
            if (ANAMENUForm.sonuc != "0")
            {
                FENSAZO.musteriform musteriform = System.Windows.Forms.Application.OpenForms["cari_per_musForm"] as FENSAZO.musteriform;
                if (musteriform == null)
                {
                    musteriform musteriform2 = new musteriform();
                    musteriform.acikkapali = 1;
                    musteriform2.hesapnotxt.Text = this.hesapnotxt.Text;
                    // The dialog is modal, so the customer list below is reloaded only after it
                    // closes, which lets customers added there appear in the dropdown.
                    musteriform2.ShowDialog();
                    this.kisaunvantxt.Items.Clear();
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable dataTable = new DataTable();
                    // The dropdown is refilled with short names of customers whose category starts
                    // with MUSTERI, ALICI or SATICI, sorted by name.
                    SqlCommand selectCommand = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN", ANAMENUForm.baglanti);
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
                    sqlDataAdapter.Fill(dataTable);
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        this.kisaunvantxt.Items.Add(dataRow[0].ToString());
                    }

                    dataTable.Clear();
                }
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the material code in GRAMMAMUL. A match copies milyem, type, kind, family,
        /// brand and labour currency into the form, then refreshes the gold price. An unknown code
        /// moves focus back to the box, and database errors are ignored.
        /// </summary>
        private void emadentxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.emadentxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sqlCommand = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    sqlCommand.Parameters.AddWithValue("@kod", this.emadentxt.Text);
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.satismilyem = sqlDataReader["MILYEM"].ToString();
                        this.satistur = sqlDataReader["TUR"].ToString();
                        this.satiscins = sqlDataReader["CINS"].ToString();
                        this.satisaile = sqlDataReader["AILE"].ToString();
                        this.satismarka = sqlDataReader["MARKA"].ToString();
                        this.emilyemtxt.Text = sqlDataReader["MILYEM"].ToString();
                        this.iscilikdoviz = sqlDataReader["ISDOVIZ"].ToString();
                        this.ealtin_fiyat();
                    }
                    else
                    {
                        this.emadentxt.Focus();
                        return;
                    }

                    sqlDataReader.Close();
                }
            }
            catch
            {
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            grammamul_reh grammamul_reh = new grammamul_reh();
            // Only a Yes result from the picker copies its code and milyem. Focus then goes to the
            // code box, so leaving it later runs the lookup in emadentxt_Leave.
            if (grammamul_reh.ShowDialog() == DialogResult.Yes)
            {
                this.emadentxt.Text = grammamul_reh.altinkod;
                this.emilyemtxt.Text = grammamul_reh.altinmilyem;
                this.emadentxt.Focus();
            }
        }

        private void emadentxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the material box opens the same picker as the button.
            if (e.KeyCode == Keys.F2)
            {
                this.button6_Click(sender, e);
            }
        }

        private void egramtxt_Leave(object sender, EventArgs e)
        {
            // A blank gram is set to "0" and returns without recalculating.
            if (this.egramtxt.Text == "")
            {
                this.egramtxt.Text = "0";
                return;
            }
            this.ealtin_hesapla();
            this.egramtxt.Text = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", this.egramtxt.Text);
        }

        /// <summary>
        /// Runs the same steps as egramtxt_Leave, keyed on the gram box.
        /// </summary>
        private void efiyattxt_Leave(object sender, EventArgs e)
        {
            if (this.egramtxt.Text == "")
            {
                this.egramtxt.Text = "0";
                return;
            }
            this.ealtin_hesapla();
            this.egramtxt.Text = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", this.egramtxt.Text);
        }

        private void emilyemtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                this.ealtin_hesapla();
                // The labour value is the entered milyem minus the product's milyem, formatted
                // with the culture's default decimals. Example: 0.950 − 0.916 gives "0.03" in
                // en-US.
                this.iscilik = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N}", Convert.ToDouble(this.emilyemtxt.Text) - Convert.ToDouble(this.satismilyem));
            }
            catch
            {
            }
        }

        private void etutartxt_Leave(object sender, EventArgs e)
        {
        }

        private void hadettxt_Leave(object sender, EventArgs e)
        {
            // Only for items with ziynet "Y": gram = averajgram × the count in aadettxt, then the
            // gram handler reruns. Example: averajgram 7.2 and count 3 give 21.600. Parse errors
            // are ignored.
            if (this.ziynet == "Y")
            {
                try
                {
                    this.agramtxt.Text = string.Format(CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).NumberFormat, "{0:N3}", this.averajgram * Convert.ToDouble(this.aadettxt.Text));
                    this.hgramtxt_Leave(sender, e);
                }
                catch
                {
                }
            }
        }

        private void kasatxt_Enter(object sender, EventArgs e)
        {
            // Keeps the cash box value from before the user edits it.
            this.eskidoviz = this.kasatxt.Text;
        }

        private void tek_fatura()
        {
            // The e-invoice fields are cleared before the dialog, so a non-empty ID afterwards can
            // only have been set while the dialog was open.
            this.E_FATURA_ID = "";
            this.E_FATURA_NO = "";
            this.E_FATURA_BARCODE = "";
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            MyInvoice myInvoice = new MyInvoice();
            // The invoice dialog is configured through MyInvoice's static fields (source 2, this
            // account and the payment total) before it is shown modally.
            MyInvoice.gelisyeri = 2;
            MyInvoice.carikodu = this.hesapnotxt.Text;
            MyInvoice.tutar = this.odemetoplamtxt.Value;
            myInvoice.txtEArchiveWebAddress.Text = "sistem";
            myInvoice.ShowDialog();
            if (this.E_FATURA_ID != "")
            {
                // The invoice ID, number and barcode are linked to this document's number only
                // when an invoice ID was produced; all three fields are cleared again afterwards.
                this.fatura_kapat(this.E_FATURA_ID, this.E_FATURA_NO, this.E_FATURA_BARCODE, this.evraknotxt.Text);
            }
            this.E_FATURA_ID = "";
            this.E_FATURA_NO = "";
            this.E_FATURA_BARCODE = "";
        }

    }
}
