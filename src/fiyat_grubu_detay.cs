/*
 * Builds a new price group from the GRAM_MILYEM rows. On Load the form recreates a per-user work
 * table in tempdb, named from ANAMENUForm.userid plus "FIYAT", fills it with one row per
 * GRAM_MILYEM entry under a freshly numbered group name, and binds it to the grid. Edits to the
 * currency, labour amount and labour type cells are written back to the matching work row by ID,
 * and the delete button removes the focused row and reloads. The add button copies every work row
 * into FIYAT_GRUP under that group name and closes the form. All SQL runs on the shared
 * ANAMENUForm.baglanti connection.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public class fiyat_grubu_detay : Form
    {
        private SimpleButton silbtn;

        private SimpleButton eklebtn;

        private Panel panel1;

        private DevExpress.XtraGrid.GridControl anagrid;

        private DevExpress.XtraGrid.Views.Grid.GridView grd;

        private DevExpress.XtraGrid.Columns.GridColumn ID;

        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;

        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;

        private DevExpress.XtraGrid.Columns.GridColumn ISCILIKTUR;

        /// <summary>
        /// Editor for the ISCILIKTUR column, offering three choices read from the form's resources.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox iscilikturcombo;

        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;

        private DevExpress.XtraGrid.Columns.GridColumn AYAR;

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

        private DevExpress.XtraGrid.Columns.GridColumn ISCILIK;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit cmdFIYAT;

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delete_buttun;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;

        /// <summary>
        /// A second grid column bound to the same DOVIZ field and shown read-only, so it mirrors
        /// the value chosen in the editable DOVIZ column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;

        /// <summary>
        /// Editor for the editable DOVIZ column, with 22 items read from the form's resources.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox dovizcombo;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so the name set by yeni_kod during Load is shared by every instance of this form
        /// and read again by eklebtn_Click when rows are copied to FIYAT_GRUP.
        /// </summary>
        public static string grup_adi = "";

        public fiyat_grubu_detay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the work table itself rather than the grid's DataSource, so only edits already
        /// written by grd_CellValueChanged reach FIYAT_GRUP.
        /// </summary>
        private void eklebtn_Click(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from tempdb.." + ANAMENUForm.userid + "FIYAT ", ANAMENUForm.baglanti);
            sqlDataAdapter.Fill(dataTable);
            foreach (DataRow row in (InternalDataCollectionBase)dataTable.Rows)
            {
                SqlCommand sqlCommand = new SqlCommand(" INSERT INTO FIYAT_GRUP(GRUP,DOVIZ,AYAR,ISCILIK,ISCILIKTUR,URUNTUR)values(@GRUP,@DOVIZ,@AYAR,@ISCILIK,@ISCILIKTUR,'GRAM MAMUL') ", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@GRUP", grup_adi ?? "");
                // A DBNull column becomes an empty string, because DBNull.ToString returns an
                // empty string.
                sqlCommand.Parameters.AddWithValue("@DOVIZ", row["DOVIZ"]?.ToString() ?? "");
                sqlCommand.Parameters.AddWithValue("@AYAR", row["AYAR"]?.ToString() ?? "");
                // ISCILIK is sent as text with two decimals in the current culture; for example,
                // 7.5 becomes "7.50" where the decimal separator is a dot.
                sqlCommand.Parameters.AddWithValue("@ISCILIK", $"{Convert.ToDouble(row["ISCILIK"]):F2}");
                sqlCommand.Parameters.AddWithValue("@ISCILIKTUR", row["ISCILIKTUR"]?.ToString() ?? "");
                sqlCommand.ExecuteNonQuery();
            }
            // Reached only after every insert succeeds; an exception inside the loop leaves the
            // form open, and the rows inserted before it stay in FIYAT_GRUP.
            Close();
        }

        private void silbtn_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the work table untouched.
            if (MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // The shared connection is not opened here, so this relies on Load having left it
                // open; any failure, including a null ID cell value, is swallowed by the empty
                // catch.
                SqlCommand sqlCommand = new SqlCommand(" Delete from  tempdb.." + ANAMENUForm.userid + "FIYAT  Where ID=@ID ", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@ID", grd.GetFocusedRowCellValue("ID").ToString());
                sqlCommand.ExecuteNonQuery();
            }
            catch
            {
            }
            // Reloads whether or not the delete worked, so the grid shows the table's current
            // contents.
            data_getir();
        }

        /// <summary>
        /// Leaves an empty work table with the expected columns for the current user; each
        /// statement has its own try block, so one failing step does not stop the next.
        /// </summary>
        private void sql_olustur()
        {
            try
            {
                new SqlCommand(" DROP Table  tempdb.." + ANAMENUForm.userid + "FIYAT ", ANAMENUForm.baglanti).ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                new SqlCommand(" Create Table  tempdb.." + ANAMENUForm.userid + "FIYAT ([ID] [int] IDENTITY(1,1) NOT NULL, DOVIZ varchar(3),AYAR varchar(20),ISCILIK FLOAT,ISCILIKTUR varchar(20),URUNTUR varchar(20),ACIKLAMA varchar(20)) ", ANAMENUForm.baglanti).ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                // Covers the case where CREATE failed because the DROP did not remove an existing
                // table, so Load never starts with leftover rows.
                new SqlCommand(" delete from  tempdb.." + ANAMENUForm.userid + "FIYAT ", ANAMENUForm.baglanti).ExecuteNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The next group name is the numeric suffix of the most recent GRUP, taken by highest ID,
        /// plus one. For example, "FIYAT12" becomes "FIYAT13". With no rows, grupno stays 0 and the
        /// name is "FIYAT1".
        /// </summary>
        private void yeni_kod()
        {
            int grupno = 0;
            // TOP 1 by ID desc picks the most recently inserted group, not the one with the
            // largest number.
            SqlCommand sqlCommand = new SqlCommand("Select TOP 1 GRUP From FIYAT_GRUP order by ID desc ", ANAMENUForm.baglanti);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.Read())
            {
                int length = sqlDataReader["GRUP"].ToString().Length;
                string value = sqlDataReader["GRUP"].ToString();
                // Skips the first five characters, the length of the "FIYAT" prefix added below,
                // and parses the rest; a shorter GRUP or a non-numeric suffix throws, and the
                // exception leaves Load.
                grupno = Convert.ToInt32(sqlDataReader["GRUP"].ToString().Substring(5, length - 5));
            }
            // Closed before Load reuses the connection for its inserts, since SqlClient allows one
            // open reader per connection unless multiple active result sets are enabled.
            sqlDataReader.Close();
            grup_adi = "FIYAT" + Convert.ToString(grupno + 1);
        }

        /// <summary>
        /// The order of steps matters. The connection must be open for sql_olustur, the work table
        /// must exist before the inserts, and yeni_kod must set grup_adi before it is written into
        /// ACIKLAMA.
        /// </summary>
        private void fiyat_grubu_detay_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            sql_olustur();
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select KOD,DOVIZ from GRAM_MILYEM ", ANAMENUForm.baglanti);
            sqlDataAdapter.Fill(dataTable);
            yeni_kod();
            foreach (DataRow row in (InternalDataCollectionBase)dataTable.Rows)
            {
                // Each new row starts with zero labour, labour type 'GRAM' and product type 'GRAM
                // MAMUL'; AYAR takes the KOD of the GRAM_MILYEM row.
                SqlCommand sqlCommand = new SqlCommand(" INSERT INTO tempdb.." + ANAMENUForm.userid + "FIYAT(ACIKLAMA,DOVIZ,AYAR,ISCILIK,ISCILIKTUR,URUNTUR)values(@ACIKLAMA,@DOVIZ,@AYAR,'0','GRAM','GRAM MAMUL') ", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@ACIKLAMA", grup_adi ?? "");
                sqlCommand.Parameters.AddWithValue("@DOVIZ", row["DOVIZ"]?.ToString() ?? "");
                sqlCommand.Parameters.AddWithValue("@AYAR", row["KOD"]?.ToString() ?? "");
                sqlCommand.ExecuteNonQuery();
            }
            data_getir();
        }

        /// <summary>
        /// Replaces the grid's DataSource with a fresh read of the work table; it runs after the
        /// rows are inserted in Load and after every delete.
        /// </summary>
        private void data_getir()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from tempdb.." + ANAMENUForm.userid + "FIYAT", ANAMENUForm.baglanti);
            dataTable.Clear();
            sqlDataAdapter.Fill(dataTable);
            anagrid.DataSource = dataTable;
        }

        /// <summary>
        /// Writes all three editable fields of the focused row, not just the changed cell, keyed by
        /// the read-only ID; any error is swallowed without a message.
        /// </summary>
        private void grd_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand sqlCommand = new SqlCommand("UPDATE tempdb.." + ANAMENUForm.userid + "FIYAT SET DOVIZ=@DOVIZ,ISCILIK=@ISCILIK,ISCILIKTUR=@ISCILIKTUR Where ID = @ID", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@DOVIZ", grd.GetFocusedRowCellValue("DOVIZ").ToString());
                sqlCommand.Parameters.AddWithValue("@ISCILIK", $"{grd.GetFocusedRowCellValue("ISCILIK").ToString():F2}");
                sqlCommand.Parameters.AddWithValue("@ISCILIKTUR", grd.GetFocusedRowCellValue("ISCILIKTUR").ToString());
                sqlCommand.Parameters.AddWithValue("@ID", grd.GetFocusedRowCellValue("ID").ToString());
                sqlCommand.ExecuteNonQuery();
                // Reapplies focus and selection to the edited row after the write.
                int focusedRowHandle = grd.FocusedRowHandle;
                grd.FocusedRowHandle = focusedRowHandle;
                grd.SelectRow(focusedRowHandle);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ID, ACIKLAMA, URUNTUR, AYAR and DOVIZ1 are read-only, which leaves ISCILIKTUR, DOVIZ and
        /// ISCILIK editable, the same fields grd_CellValueChanged updates. Captions, images and
        /// combo items come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(fiyat_grubu_detay));
            silbtn = new DevExpress.XtraEditors.SimpleButton();
            eklebtn = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new System.Windows.Forms.Panel();
            anagrid = new DevExpress.XtraGrid.GridControl();
            grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            ID = new DevExpress.XtraGrid.Columns.GridColumn();
            ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            AYAR = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ISCILIKTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            iscilikturcombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ISCILIK = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            cmdFIYAT = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            delete_buttun = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            dovizcombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            panel1.SuspendLayout();
            anagrid.BeginInit();
            grd.BeginInit();
            repositoryItemTextEdit5.BeginInit();
            repositoryItemComboBox1.BeginInit();
            iscilikturcombo.BeginInit();
            repositoryItemTextEdit4.BeginInit();
            repositoryItemCalcEdit9.BeginInit();
            cmdFIYAT.BeginInit();
            repositoryItemMemoEdit1.BeginInit();
            repositoryItemCalcEdit1.BeginInit();
            repositoryItemCalcEdit2.BeginInit();
            repositoryItemDateEdit2.BeginInit();
            repositoryItemDateEdit2.CalendarTimeProperties.BeginInit();
            repositoryItemTextEdit2.BeginInit();
            repositoryItemTextEdit3.BeginInit();
            repositoryItemCalcEdit3.BeginInit();
            repositoryItemCalcEdit4.BeginInit();
            repositoryItemCalcEdit5.BeginInit();
            repositoryItemCalcEdit6.BeginInit();
            delete_buttun.BeginInit();
            repositoryItemButtonEdit1.BeginInit();
            repositoryItemCheckedComboBoxEdit1.BeginInit();
            repositoryItemCalcEdit7.BeginInit();
            repositoryItemCalcEdit8.BeginInit();
            repositoryItemTextEdit1.BeginInit();
            dovizcombo.BeginInit();
            SuspendLayout();
            componentResourceManager.ApplyResources(silbtn, "silbtn");
            silbtn.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("silbtn.ImageOptions.Image");
            silbtn.Name = "silbtn";
            silbtn.TabStop = false;
            silbtn.Click += new System.EventHandler(silbtn_Click);
            componentResourceManager.ApplyResources(eklebtn, "eklebtn");
            eklebtn.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("eklebtn.ImageOptions.Image");
            eklebtn.Name = "eklebtn";
            eklebtn.Click += new System.EventHandler(eklebtn_Click);
            panel1.Controls.Add(eklebtn);
            panel1.Controls.Add(silbtn);
            componentResourceManager.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            componentResourceManager.ApplyResources(anagrid, "anagrid");
            anagrid.MainView = grd;
            anagrid.Name = "anagrid";
            anagrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[23]
                        {
                            cmdFIYAT, repositoryItemMemoEdit1, repositoryItemCalcEdit1, repositoryItemCalcEdit2, repositoryItemDateEdit2, repositoryItemTextEdit2, repositoryItemTextEdit3, repositoryItemCalcEdit3, repositoryItemCalcEdit4, repositoryItemCalcEdit5,
                            repositoryItemCalcEdit6, delete_buttun, repositoryItemButtonEdit1, repositoryItemCheckedComboBoxEdit1, repositoryItemComboBox1, repositoryItemCalcEdit7, repositoryItemCalcEdit8, repositoryItemTextEdit1, repositoryItemTextEdit4, repositoryItemCalcEdit9,
                            iscilikturcombo, repositoryItemTextEdit5, dovizcombo
                        });
            anagrid.ShowOnlyPredefinedDetails = true;
            anagrid.UseEmbeddedNavigator = true;
            anagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
                grd
            });
            grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[8]
            {
                ID,
                ACIKLAMA,
                URUNTUR,
                AYAR,
                ISCILIKTUR,
                DOVIZ,
                ISCILIK,
                DOVIZ1
            });
            grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            grd.GridControl = anagrid;
            grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grd.Name = "grd";
            grd.OptionsEditForm.EditFormColumnCount = 1;
            grd.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            grd.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.False;
            grd.OptionsSelection.MultiSelect = true;
            grd.OptionsView.ColumnAutoWidth = false;
            grd.OptionsView.EnableAppearanceEvenRow = true;
            grd.OptionsView.EnableAppearanceOddRow = true;
            grd.OptionsView.ShowFooter = true;
            grd.OptionsView.ShowGroupPanel = false;
            grd.PaintStyleName = "Skin";
            grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grd.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(grd_CellValueChanged);
            componentResourceManager.ApplyResources(ID, "ID");
            ID.FieldName = "ID";
            ID.Name = "ID";
            ID.OptionsColumn.ReadOnly = true;
            componentResourceManager.ApplyResources(ACIKLAMA, "ACIKLAMA");
            ACIKLAMA.ColumnEdit = repositoryItemTextEdit5;
            ACIKLAMA.FieldName = "ACIKLAMA";
            ACIKLAMA.Name = "ACIKLAMA";
            ACIKLAMA.OptionsColumn.ReadOnly = true;
            componentResourceManager.ApplyResources(repositoryItemTextEdit5, "repositoryItemTextEdit5");
            repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            componentResourceManager.ApplyResources(URUNTUR, "URUNTUR");
            URUNTUR.FieldName = "URUNTUR";
            URUNTUR.Name = "URUNTUR";
            URUNTUR.OptionsColumn.ReadOnly = true;
            componentResourceManager.ApplyResources(AYAR, "AYAR");
            AYAR.ColumnEdit = repositoryItemComboBox1;
            AYAR.FieldName = "AYAR";
            AYAR.Name = "AYAR";
            AYAR.OptionsColumn.ReadOnly = true;
            componentResourceManager.ApplyResources(repositoryItemComboBox1, "repositoryItemComboBox1");
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemComboBox1.Buttons"))
            });
            repositoryItemComboBox1.Items.AddRange(new object[2]
            {
                componentResourceManager.GetString("repositoryItemComboBox1.Items"),
                componentResourceManager.GetString("repositoryItemComboBox1.Items1")
            });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            componentResourceManager.ApplyResources(ISCILIKTUR, "ISCILIKTUR");
            ISCILIKTUR.ColumnEdit = iscilikturcombo;
            ISCILIKTUR.FieldName = "ISCILIKTUR";
            ISCILIKTUR.Name = "ISCILIKTUR";
            componentResourceManager.ApplyResources(iscilikturcombo, "iscilikturcombo");
            iscilikturcombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("iscilikturcombo.Buttons"))
            });
            iscilikturcombo.Items.AddRange(new object[3]
            {
                componentResourceManager.GetString("iscilikturcombo.Items"),
                componentResourceManager.GetString("iscilikturcombo.Items1"),
                componentResourceManager.GetString("iscilikturcombo.Items2")
            });
            iscilikturcombo.Name = "iscilikturcombo";
            componentResourceManager.ApplyResources(DOVIZ, "DOVIZ");
            DOVIZ.ColumnEdit = dovizcombo;
            DOVIZ.FieldName = "DOVIZ";
            DOVIZ.Name = "DOVIZ";
            componentResourceManager.ApplyResources(repositoryItemTextEdit4, "repositoryItemTextEdit4");
            repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            componentResourceManager.ApplyResources(ISCILIK, "ISCILIK");
            ISCILIK.ColumnEdit = repositoryItemCalcEdit9;
            ISCILIK.DisplayFormat.FormatString = "{0:N2}";
            ISCILIK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ISCILIK.FieldName = "ISCILIK";
            ISCILIK.Name = "ISCILIK";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit9, "repositoryItemCalcEdit9");
            repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit9.Buttons"))
            });
            repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            componentResourceManager.ApplyResources(DOVIZ1, "DOVIZ1");
            DOVIZ1.FieldName = "DOVIZ";
            DOVIZ1.Name = "DOVIZ1";
            DOVIZ1.OptionsColumn.ReadOnly = true;
            componentResourceManager.ApplyResources(cmdFIYAT, "cmdFIYAT");
            cmdFIYAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("cmdFIYAT.Buttons"))
            });
            cmdFIYAT.Name = "cmdFIYAT";
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit1.Buttons"))
            });
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit2.Buttons"))
            });
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            componentResourceManager.ApplyResources(repositoryItemDateEdit2, "repositoryItemDateEdit2");
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemDateEdit2.Buttons"))
            });
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Buttons"))
            });
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            componentResourceManager.ApplyResources(repositoryItemTextEdit2, "repositoryItemTextEdit2");
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            componentResourceManager.ApplyResources(repositoryItemTextEdit3, "repositoryItemTextEdit3");
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
            repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit3.Buttons"))
            });
            repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
            repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit4.Buttons"))
            });
            repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit5, "repositoryItemCalcEdit5");
            repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit5.Buttons"))
            });
            repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit6, "repositoryItemCalcEdit6");
            repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit6.Buttons"))
            });
            repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            componentResourceManager.ApplyResources(delete_buttun, "delete_buttun");
            delete_buttun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("delete_buttun.Buttons"))
            });
            delete_buttun.Name = "delete_buttun";
            delete_buttun.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            componentResourceManager.ApplyResources(repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            componentResourceManager.ApplyResources(repositoryItemCheckedComboBoxEdit1, "repositoryItemCheckedComboBoxEdit1");
            repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))
            });
            repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit7, "repositoryItemCalcEdit7");
            repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit7.Buttons"))
            });
            repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            componentResourceManager.ApplyResources(repositoryItemCalcEdit8, "repositoryItemCalcEdit8");
            repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("repositoryItemCalcEdit8.Buttons"))
            });
            repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            componentResourceManager.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            componentResourceManager.ApplyResources(dovizcombo, "dovizcombo");
            dovizcombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("dovizcombo.Buttons"))
            });
            dovizcombo.Items.AddRange(new object[22]
            {
                componentResourceManager.GetString("dovizcombo.Items"),
                componentResourceManager.GetString("dovizcombo.Items1"),
                componentResourceManager.GetString("dovizcombo.Items2"),
                componentResourceManager.GetString("dovizcombo.Items3"),
                componentResourceManager.GetString("dovizcombo.Items4"),
                componentResourceManager.GetString("dovizcombo.Items5"),
                componentResourceManager.GetString("dovizcombo.Items6"),
                componentResourceManager.GetString("dovizcombo.Items7"),
                componentResourceManager.GetString("dovizcombo.Items8"),
                componentResourceManager.GetString("dovizcombo.Items9"),
                componentResourceManager.GetString("dovizcombo.Items10"),
                componentResourceManager.GetString("dovizcombo.Items11"),
                componentResourceManager.GetString("dovizcombo.Items12"),
                componentResourceManager.GetString("dovizcombo.Items13"),
                componentResourceManager.GetString("dovizcombo.Items14"),
                componentResourceManager.GetString("dovizcombo.Items15"),
                componentResourceManager.GetString("dovizcombo.Items16"),
                componentResourceManager.GetString("dovizcombo.Items17"),
                componentResourceManager.GetString("dovizcombo.Items18"),
                componentResourceManager.GetString("dovizcombo.Items19"),
                componentResourceManager.GetString("dovizcombo.Items20"),
                componentResourceManager.GetString("dovizcombo.Items21")
            });
            dovizcombo.Name = "dovizcombo";
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(anagrid);
            Controls.Add(panel1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fiyat_grubu_detay";
            ShowIcon = false;
            Load += new System.EventHandler(fiyat_grubu_detay_Load);
            panel1.ResumeLayout(false);
            anagrid.EndInit();
            grd.EndInit();
            repositoryItemTextEdit5.EndInit();
            repositoryItemComboBox1.EndInit();
            iscilikturcombo.EndInit();
            repositoryItemTextEdit4.EndInit();
            repositoryItemCalcEdit9.EndInit();
            cmdFIYAT.EndInit();
            repositoryItemMemoEdit1.EndInit();
            repositoryItemCalcEdit1.EndInit();
            repositoryItemCalcEdit2.EndInit();
            repositoryItemDateEdit2.CalendarTimeProperties.EndInit();
            repositoryItemDateEdit2.EndInit();
            repositoryItemTextEdit2.EndInit();
            repositoryItemTextEdit3.EndInit();
            repositoryItemCalcEdit3.EndInit();
            repositoryItemCalcEdit4.EndInit();
            repositoryItemCalcEdit5.EndInit();
            repositoryItemCalcEdit6.EndInit();
            delete_buttun.EndInit();
            repositoryItemButtonEdit1.EndInit();
            repositoryItemCheckedComboBoxEdit1.EndInit();
            repositoryItemCalcEdit7.EndInit();
            repositoryItemCalcEdit8.EndInit();
            repositoryItemTextEdit1.EndInit();
            dovizcombo.EndInit();
            ResumeLayout(false);
        }
    }
}
