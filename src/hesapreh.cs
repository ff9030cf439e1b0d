/*
 * Loads KOD and ACIKLAMA from the KASATIP table into a read-only grid and lets the user pick one
 * row. The pick is stored in the static fields akod and aaciklama, which callers read after the
 * dialog closes. Because KeyPreview is on, typed characters reach the form first, are upper-cased
 * and appended to the grid's find filter, and are mirrored in bultxt, so the grid narrows as the
 * user types. A row is picked through the Sec button, a grid double-click or Return. button1 opens
 * another form and reloads the grid afterwards.
 */
namespace FENSAZO
{
    public partial class hesapreh : System.Windows.Forms.Form
    {
        #region "Variables"

        #region "Controls"

        private DevExpress.XtraGrid.GridControl kasagrd;

        private DevExpress.XtraGrid.Views.Grid.GridView grd;

        private DevExpress.XtraGrid.Columns.GridColumn KOD1;

        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;

        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.Button Sec;

        public DevExpress.XtraEditors.TextEdit bultxt;

        #endregion

        #region "Other"

        /// <summary>
        /// Static, so the value outlives this form instance and can be read after ShowDialog
        /// returns. It keeps the previous pick until a later selection overwrites it.
        /// </summary>
        public static string akod = "";

        public static string aaciklama = "";

        #endregion

        #endregion

        #region "Methods"

        /// <summary>
        /// Closing and then opening the shared connection leaves it open whatever state it was in.
        /// Each call binds a fresh DataTable ordered by KOD and replaces the grid's previous
        /// source. This is how button1_Click refreshes the list.
        /// </summary>
        private void data_getir()
        {
            FENSAZO.ANAMENUForm.baglanti.Close();
            FENSAZO.ANAMENUForm.baglanti.Open();

            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.SqlClient.SqlCommand sc = new System.Data.SqlClient.SqlCommand();
            sc.Connection = FENSAZO.ANAMENUForm.baglanti;
            sc.CommandType = System.Data.CommandType.Text;
            sc.CommandText = "Select KOD,ACIKLAMA From KASATIP order by KOD " ;
            System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sc);
            sda.Fill(dt);
            this.kasagrd.DataSource = dt;

        }

        #endregion

        #region "Main"

        public hesapreh()
        {
            InitializeComponent();
        }

        #endregion

        #region "Form"

        private void masrafreh_Load(object sender, System.EventArgs e)
        {
            data_getir();
        }

        #endregion

        #region "General Controls"

        private void bul_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets DialogResult to Yes before the lookup. If the lookup throws, the catch turns it
        /// into Cancel and the form still closes, leaving akod and aaciklama with whatever they
        /// held before.
        /// </summary>
        private void Sec_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                System.Data.DataSet ds = new System.Data.DataSet();
                // The whole table is read again and filtered in memory. The stored values
                // therefore come from the database, not from the grid cells.
                System.Data.SqlClient.SqlCommand sc = new System.Data.SqlClient.SqlCommand("Select KOD,ACIKLAMA From KASATIP", FENSAZO.ANAMENUForm.baglanti);
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sc);
                sda.Fill(ds);

                // Single quotes are doubled so the code cannot break the DataTable.Select
                // expression. The code is compared for equality, so only the focused code matches.
                System.Data.DataRow[] dr = ds.Tables[0].Select("KOD = '" + this.grd.GetFocusedRowCellValue("KOD").ToString().Replace("'", "''") + "'");
                // The matching row sets the statics.
                foreach (System.Data.DataRow r in dr)
                {
                    akod = r["KOD"].ToString();
                    aaciklama = r["ACIKLAMA"].ToString();
                }
            }

            catch
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            // Runs on both the success and the failure path, so the form always closes after a
            // selection attempt.
            Close();
        }

        private void atolyerehgrid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }

        /// <summary>
        /// Outside the grid, Return or Down moves focus forward and Up moves it back. Return then
        /// also runs Sec_Click, so outside the grid Return both moves focus and makes a selection.
        /// Escape closes the form without touching the static fields.
        /// </summary>
        private void masrafreh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!(this.ActiveControl == kasagrd))
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return | e.KeyCode == System.Windows.Forms.Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                Close();
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                Sec_Click(sender, e);

            }
        }

        /// <summary>
        /// Forwards Return to the same selection path as the Sec button.
        /// </summary>
        private void kasatipgrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Sec_Click(sender, e);
        }

        private void bul_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                Sec_Click(sender, e);

            }
        }

        /// <summary>
        /// Rewrites the typed character in upper case before the other checks, so filter text is
        /// built in upper case.
        /// </summary>
        private void hesapreh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString().ToUpper();

            var c = s.ToCharArray();
            e.KeyChar = c[0];

            // The comma is suppressed and a period is sent in its place as a new keystroke.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");
            }
            // Backspace (char 8) trims one character from the find filter but is not marked
            // handled, so the focused control still receives it. Example: a filter of "KAS"
            // becomes "KA".
            if (e.KeyChar == (char)8)
            {
                if (grd.FindFilterText.Length > 0)
                {
                    grd.FindFilterText = grd.FindFilterText.Substring(0, grd.FindFilterText.Length - 1);
                }
            }
            else if (grd.FindFilterText == "")
            {
                e.Handled = true;
                grd.FindFilterText = e.KeyChar.ToString();
            }
            else
            {
                e.Handled = true;
                grd.FindFilterText = grd.FindFilterText = grd.FindFilterText + e.KeyChar.ToString();
            }

            // bultxt only mirrors the filter; the grid's FindFilterText is the real search state.
            bultxt.Text = grd.FindFilterText;
        }

        private void grd_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }


        /// <summary>
        /// ShowDialog blocks until the other form closes. The reload after it picks up any rows
        /// added or changed there.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            kasa_tipiform kasa = new kasa_tipiform();
            kasa.ShowDialog();
            data_getir();
        }
        /// <summary>
        /// Moves focus to the text box that shows the current filter.
        /// </summary>
        private void kasatipgrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bultxt.Focus();
        }

        #endregion
    }
}
