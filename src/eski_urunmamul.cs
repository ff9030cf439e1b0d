/*
 * Loads every MAMUL row into the top grid when the form opens. Each time the focused row changes,
 * it shows a picture named after that row's KOD and fills the lower grid with MAMURUN rows
 * matching KOD and MODEL, ordered by ISLEMTIP. Both queries use the shared ANAMENUForm.baglanti
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZeeUIUtility;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FENSAZO
{
    public partial class eski_urunmamul : System.Windows.Forms.Form
    {
        public eski_urunmamul()
        {
            InitializeComponent();
        }

        private void eski_urunmamul_Load(object sender, EventArgs e)
        {
            // The shared connection is opened only when it is Closed.
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable mamulrhesap = new DataTable();
            // The detail query later names no database, so it runs in whatever database this
            // connection is using at that time.
            SqlDataAdapter kayitgoster = new SqlDataAdapter("use KUYUMCUKENT; Select* from MAMUL ", ANAMENUForm.baglanti);
            kayitgoster.Fill(mamulrhesap);
            mamulrehgrid.DataSource = mamulrhesap;
         
        }

        private void grd_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Any exception is swallowed by the empty catch, and the detail grid keeps its
            // previous rows.
            try
            {
                // For example, KOD "A12" gives Z:\GOLD\RESIM\URUNMAMUL\A12.jpg.
                string dosya = @"Z:\GOLD\RESIM\URUNMAMUL\" + grd.GetFocusedRowCellValue("KOD").ToString() + ".jpg";
                if (File.Exists(dosya))
                    resim.Image = Image.FromFile(dosya);
                else
                {
                    resim.Image = null;
                    resim.Invalidate();
                }

                // Inside this method, this local table hides the form's mamulrehgrid field.
                DataTable mamulrehgrid = new DataTable();
                SqlDataAdapter kayitgoster = new SqlDataAdapter(" select * from MAMURUN " +
                    " Where URUNKOD=@URUNKOD and MODEL=@MODEL " +
                    " ORDER BY ISLEMTIP ", ANAMENUForm.baglanti);
                kayitgoster.SelectCommand.Parameters.AddWithValue("@URUNKOD", grd.GetFocusedRowCellValue("KOD").ToString());
                kayitgoster.SelectCommand.Parameters.AddWithValue("@MODEL", grd.GetFocusedRowCellValue("MODEL").ToString());
                kayitgoster.Fill(mamulrehgrid);
                detaygrid.DataSource = mamulrehgrid;

            }
            catch
            {

            }

        }
    }
}
