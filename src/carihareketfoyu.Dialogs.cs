/*
 * Event handlers of this form open other dialogs and pass them values from the form's text boxes
 * and the grid's focused row. The purchase handler checks two required fields and sets static
 * members on iscilik_alsat before showing it modally. After that dialog closes, datagetir reloads
 * the form's data. The other two handlers pre-fill a search dialog and a certificate form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FENSAZO
{
    public partial class carihareketfoyu : Form
    {
        /// <summary>
        /// The components container is released only on an explicit dispose, not during
        /// finalization. The base class then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            // Any exception, including a null GRAM cell, is caught and ignored, so the handler
            // just ends without a message.
            try
            {

                // If the code or branch box is empty, focus moves to that box and no dialog opens.
                if (carifirmakodutxt.Text == "")
                {
                    carifirmakodutxt.Focus();
                    return;
                }
                if (subetxt.Text == "")
                {
                    subetxt.Focus();
                    return;
                }

                // These are static members, so they are set on the type before the instance below
                // is created.
                iscilik_alsat.iscilikcarikodu = carifirmakodutxt.Text;
                iscilik_alsat.iscilikcariadi = carifirmaaditxt.Text;
                // This is today's date without the time, as day/month/year text. The "/" takes the
                // current culture's date separator.
                iscilik_alsat.isciliktarih = DateTime.Now.Date.ToString("dd/MM/yyyy");
                iscilik_alsat.isciliksube = subetxt.Text;
                iscilik_alsat.iscilikbolum = "ANA";
                iscilik_alsat.iscilikbanko = "ANA";
                iscilik_alsat.iscilikdoviz = doviztxt.Text;
                iscilik_alsat.iscilikkasa = kasatxt.Text;
                iscilik_alsat.tur = "A";
                iscilik_alsat p = new iscilik_alsat();
                p.Text = "işçilik alış işlemleri..";
                // GRAM is copied only when the grid has rows and the focused cell is not blank.
                // For example, 12.5 becomes "12.500" with three decimals, in culture formatting.
                if (grd.RowCount > 0)
                {
                    if (grd.GetFocusedRowCellValue("GRAM").ToString() != "")
                    {
                        p.gramtxt.Text = String.Format("{0:N3}", Convert.ToDouble(grd.GetFocusedRowCellValue("GRAM").ToString()));
                    }
                }
                // ShowDialog blocks until the dialog closes, so datagetir runs only after the user
                // has finished.
                p.ShowDialog();
                datagetir();
            }
            catch
            {

            }
          



        }

        private void teklifbtn_Click(object sender, EventArgs e)
        {
            teklif_reh c = new teklif_reh();
            c.bul.Text = carifirmaaditxt.Text;
            c.ShowDialog();
        }

        private void sertifikaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string grm = "";
            string grm1 = "";
            int a = 0;
            int b = 0;

            try
            {
                // The loop below runs only when more than one row is selected.
                int rows = grd.SelectedRowsCount;
                if (rows > 1)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    for (int i = 0; i < rows; i++)
                    {
                        if (i == 0)
                        {

                        }
                        if (i == rows - 1)
                        {

                        }
                    }
                }
            }
            catch
            {

            }
            sertifikaform sf = new sertifikaform();
            sf.hesapnotxt.Text = carifirmakodutxt.Text;
       
            try
            {
                // When a is greater than b, the two reference values are swapped between the text
                // boxes.
                if (a > b)
                {
                    sf.referans1txt.Text = grm1;
                    sf.referans2txt.Text = grm;
                }
                else
                {
                    sf.referans1txt.Text = grm;
                    sf.referans2txt.Text = grm1;
                }


            }
            catch { }
            sf.ShowDialog();
        }
    }
}
