/*
 * Shows rows of the TRANSFER table in a read-only grid, filtered by date range, type, source and
 * target branch, user, code and lot. Leaving most filter boxes calls new_list, which builds a
 * parameterised WHERE clause from the filled boxes and binds the result through the shared
 * ANAMENUForm.baglanti connection. Branch codes can be picked in the suberehber dialog, whose
 * choice is read back from its static subekod. Entering a grid row previews the JPG named after
 * its KOD from the MODEL folder under ANAMENUForm.resimpath, and clicking the preview opens that
 * file in the system's default viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace FENSAZO
{
    public class transferFrom : Form
    {
        private Label label1;
        private Label label2;
        private ComboBox turtxt;
        private Label label3;
        private TextBox kaynaktxt;
        private Label label4;
        private TextBox hedeftxt;
        /// <summary>
        /// An unfilled date box reads "  /  /"; both new_list and the Leave handlers treat that
        /// text as "no date filter".
        /// </summary>
        private MaskedTextBox tarih1txt;
        private Label label5;
        private TextBox useridtxt;
        private DataGridView transfergrid;
        private Button hesapsec;
        private Button button1;
        private Button transferbtn;
        private Button button3;
        private Button Cikis;
        private Label label6;
        private TextBox kodtxt;
        private Label label7;
        private TextBox partitxt;
        private System.Windows.Forms.ToolTip toolTip1;
        private MaskedTextBox tarih2txt;
        private System.ComponentModel.IContainer components = null;
        private DataGridViewTextBoxColumn TARIH;
        private DataGridViewTextBoxColumn TUR;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn PARTI;
        private DataGridViewTextBoxColumn ADET;
        private DataGridViewTextBoxColumn GRAM;
        private DataGridViewTextBoxColumn OLDSUBE;
        private DataGridViewTextBoxColumn SUBE;
        private DataGridViewTextBoxColumn USERID;
        private PictureBox resimprew;
        #region - Yeni Metodlar -

        public transferFrom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid from the filter boxes; each non-empty box adds one "and"-joined
        /// condition with its own parameter, so typed text never enters the SQL string.
        /// </summary>
        private void new_list()
        {
            string stl = "";

            // Closing first makes Open work whether or not another form left the shared connection
            // open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dstable = new DataSet();
            SqlCommand tcmd = new SqlCommand();
            tcmd.Connection = ANAMENUForm.baglanti;
            tcmd.CommandType = CommandType.Text;
            tcmd.CommandText = " select TARIH,TUR,KOD,PARTI,ADET,GRAM,SUBE,OLDSUBE,USERID from TRANSFER ";

            // The Substring offsets expect dd/MM/yyyy text and rebuild it as yyyyMMdd, so a box
            // holding dd/MM/yyyy gives the parameter yyyyMMdd.
            string zz1 = tarih1txt.Text;
            string zz2 = tarih2txt.Text;
            //-----------------------------------------

            if (tarih1txt.Text != "  /  /") { stl = "TARIH>=@tarih1"; tcmd.Parameters.AddWithValue("@tarih1", zz1.Substring(6, 4) + zz1.Substring(3, 2) + zz1.Substring(0, 2)); }
            // The first filled filter starts the condition text and each later one is prefixed
            // with " and ", so the WHERE clause never begins with a dangling "and".
            if (tarih2txt.Text != "  /  /") { if (stl == "") { stl = "TARIH<=@tarih2"; } else { stl = stl + " and TARIH<=@tarih2"; } tcmd.Parameters.AddWithValue("@tarih2", zz2.Substring(6, 4) + zz2.Substring(3, 2) + zz2.Substring(0, 2)); }
            //-----------------------------------------
            if (turtxt.Text != "") { if (stl == "") { stl = "TUR=@tur"; } else { stl = stl + " and TUR=@tur"; } tcmd.Parameters.AddWithValue("@tur", turtxt.Text.Substring(0, Math.Min(2, turtxt.Text.Length))); }
            if (kaynaktxt.Text != "") { if (stl == "") { stl = "OLDSUBE=@oldsube"; } else { stl = stl + " and OLDSUBE=@oldsube"; } tcmd.Parameters.AddWithValue("@oldsube", kaynaktxt.Text); }
            if (hedeftxt.Text != "") { if (stl == "") { stl = "SUBE=@sube"; } else { stl = stl + " and SUBE=@sube"; } tcmd.Parameters.AddWithValue("@sube", hedeftxt.Text); }
            if (useridtxt.Text != "") { if (stl == "") { stl = "USERID=@userid"; } else { stl = stl + " and USERID=@userid"; } tcmd.Parameters.AddWithValue("@userid", useridtxt.Text); }
            if (kodtxt.Text != "") { if (stl == "") { stl = "KOD=@kod"; } else { stl = stl + " and KOD=@kod"; } tcmd.Parameters.AddWithValue("@kod", kodtxt.Text); }
            if (partitxt.Text != "") { if (stl == "") { stl = "PARTI=@parti"; } else { stl = stl + " and PARTI=@parti"; } tcmd.Parameters.AddWithValue("@parti", partitxt.Text); }
            //------------------------------------------------------------
            if (stl != "") { tcmd.CommandText = tcmd.CommandText + " Where " + stl + " order by SIRANO"; }
            //------------------------------------------------------------
            SqlDataAdapter da;
            // The select returns one result set, so Tables[0] is it; grid columns attach to its
            // fields through their DataPropertyName.
            da = new SqlDataAdapter(tcmd); da.Fill(dstable);
            transfergrid.DataSource = dstable.Tables[0];
            ANAMENUForm.baglanti.Close();

        }

        #endregion

        #region - Yeni Olaylar -

        private void subetransferFrom_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control: Enter or
            // Down moves focus forward, Up moves back, Escape closes.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void subetransferFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is made upper case; a comma is swallowed and a period
            // keystroke sent instead, which comes back through this handler as '.'.
            string pp25 = e.KeyChar.ToString().ToUpper();
            char[] tp25 = pp25.ToCharArray();
            e.KeyChar = tp25[0];
            if (e.KeyChar == ',') { e.Handled = true; SendKeys.Send("."); }
        }

        private void subetransferFrom_Load(object sender, EventArgs e)
        {
            // Starting both dates at today makes the first list cover only today's transfers.
            tarih1txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
            tarih2txt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }

        /// <summary>
        /// Shared Leave handler for the first date box and the type, branch, user, code and lot
        /// boxes, yet it checks only the first date; an unparsable date refocuses that box and
        /// skips the reload.
        /// </summary>
        private void tarihtxt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime gg = (Convert.ToDateTime(tarih1txt.Text));
                }
                catch
                {
                    MessageBox.Show("Hatalı Tarih");
                    tarih1txt.Focus();
                    return;
                }
            }
            new_list();
        }
        #endregion

        private void transferbtn_Click(object sender, EventArgs e)
        {
            sayim_tek frm = new sayim_tek();
            frm.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            transfertopluform frm = new transfertopluform();
            frm.ShowDialog();
        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            DialogResult result;
            suberehber sfrm = new suberehber();
            result = sfrm.ShowDialog();
            // Only a Yes result copies the static subekod; any other result leaves the box as it
            // was.
            if (result == DialogResult.Yes)
            {
                kaynaktxt.Text = FENSAZO.suberehber.subekod;
            }
            kaynaktxt.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult result;
            suberehber sfrm = new suberehber();
            result = sfrm.ShowDialog();
            if (result == DialogResult.Yes)
            {
                hedeftxt.Text = FENSAZO.suberehber.subekod;
            }
            hedeftxt.Focus();
        }

        private void kaynaktxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the box opens the same branch picker as its button.
            if (e.KeyCode == Keys.F2) hesapsec_Click(sender, e);
        }

        private void hedeftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) button1_Click(sender, e);
        }

        private void transferFrom_Shown(object sender, EventArgs e)
        {
            // Opens the sayim_tek dialog modally as soon as the form first appears; the grid stays
            // empty until a filter box is left.
            transferbtn_Click(sender, e);
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime gg = (Convert.ToDateTime(tarih2txt.Text));
                }
                catch
                {
                    MessageBox.Show("Hatalı Tarih");
                    tarih2txt.Focus();
                    return;
                }
            }
            new_list();
        }
        #region - Form Designer Codes -

        private void transfergrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing first means a row whose image file is missing shows an empty preview rather
            // than the previous row's picture.
            resimprew.Image = null; resimprew.Invalidate();

            if (transfergrid.CurrentRow.Cells["KOD"].Value.ToString() != "")
            {
                string resimyol = ANAMENUForm.resimpath + @"\MODEL\" + transfergrid.CurrentRow.Cells["KOD"].Value.ToString() + ".jpg";

                if (File.Exists(resimyol))
                {
                    resimprew.Image = Image.FromFile(resimyol);
                }
                else { resimprew.Image = null; resimprew.Invalidate(); }
            }
        }

        private void resimprew_Click(object sender, EventArgs e)
        {
            // With no current row there is no KOD to build a path from.
            if (transfergrid.CurrentRow == null) return;
            if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + transfergrid.CurrentRow.Cells["KOD"].Value.ToString() + ".jpg"))
            {
                // The file path itself is started, so the shell opens it with the application
                // associated with .jpg files.
                ProcessStartInfo startInfo = new ProcessStartInfo(ANAMENUForm.resimpath + @"\MODEL\" + transfergrid.CurrentRow.Cells["KOD"].Value.ToString() + ".jpg");

                startInfo.WindowStyle = ProcessWindowStyle.Maximized;
                startInfo.Arguments = "arguments";

                Process.Start(startInfo);


            }
        }

        private void transfergrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // components holds toolTip1, so disposing it releases the tooltip as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control with texts and positions from resources and wires the events; TARIH
        /// is shown with format "d", ADET with "N0" and GRAM with "N3".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transferFrom));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kaynaktxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.hedeftxt = new System.Windows.Forms.TextBox();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.useridtxt = new System.Windows.Forms.TextBox();
            this.transfergrid = new System.Windows.Forms.DataGridView();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLDSUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hesapsec = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.transferbtn = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Cikis = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.resimprew = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // turtxt
            // 
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Items.AddRange(new object[] {
            resources.GetString("turtxt.Items"),
            resources.GetString("turtxt.Items1")});
            this.turtxt.Name = "turtxt";
            this.toolTip1.SetToolTip(this.turtxt, resources.GetString("turtxt.ToolTip"));
            this.turtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // kaynaktxt
            // 
            resources.ApplyResources(this.kaynaktxt, "kaynaktxt");
            this.kaynaktxt.Name = "kaynaktxt";
            this.toolTip1.SetToolTip(this.kaynaktxt, resources.GetString("kaynaktxt.ToolTip"));
            this.kaynaktxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kaynaktxt_KeyDown);
            this.kaynaktxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // hedeftxt
            // 
            resources.ApplyResources(this.hedeftxt, "hedeftxt");
            this.hedeftxt.Name = "hedeftxt";
            this.toolTip1.SetToolTip(this.hedeftxt, resources.GetString("hedeftxt.ToolTip"));
            this.hedeftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hedeftxt_KeyDown);
            this.hedeftxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // tarih1txt
            // 
            resources.ApplyResources(this.tarih1txt, "tarih1txt");
            this.tarih1txt.Name = "tarih1txt";
            this.toolTip1.SetToolTip(this.tarih1txt, resources.GetString("tarih1txt.ToolTip"));
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // useridtxt
            // 
            resources.ApplyResources(this.useridtxt, "useridtxt");
            this.useridtxt.Name = "useridtxt";
            this.toolTip1.SetToolTip(this.useridtxt, resources.GetString("useridtxt.ToolTip"));
            this.useridtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // transfergrid
            // 
            resources.ApplyResources(this.transfergrid, "transfergrid");
            this.transfergrid.AllowUserToAddRows = false;
            this.transfergrid.AllowUserToDeleteRows = false;
            this.transfergrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.transfergrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.transfergrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.transfergrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.transfergrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.transfergrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.transfergrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TARIH,
            this.TUR,
            this.KOD,
            this.PARTI,
            this.ADET,
            this.GRAM,
            this.OLDSUBE,
            this.SUBE,
            this.USERID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.transfergrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.transfergrid.Name = "transfergrid";
            this.transfergrid.ReadOnly = true;
            this.transfergrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip1.SetToolTip(this.transfergrid, resources.GetString("transfergrid.ToolTip"));
            this.transfergrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.transfergrid_CellContentClick);
            this.transfergrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.transfergrid_CellEnter);
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.TARIH.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.TARIH, "TARIH");
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            resources.ApplyResources(this.PARTI, "PARTI");
            this.PARTI.Name = "PARTI";
            this.PARTI.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = null;
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // OLDSUBE
            // 
            this.OLDSUBE.DataPropertyName = "OLDSUBE";
            resources.ApplyResources(this.OLDSUBE, "OLDSUBE");
            this.OLDSUBE.Name = "OLDSUBE";
            this.OLDSUBE.ReadOnly = true;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            // 
            // USERID
            // 
            this.USERID.DataPropertyName = "USERID";
            resources.ApplyResources(this.USERID, "USERID");
            this.USERID.Name = "USERID";
            this.USERID.ReadOnly = true;
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.toolTip1.SetToolTip(this.hesapsec, resources.GetString("hesapsec.ToolTip"));
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // transferbtn
            // 
            resources.ApplyResources(this.transferbtn, "transferbtn");
            this.transferbtn.Name = "transferbtn";
            this.toolTip1.SetToolTip(this.transferbtn, resources.GetString("transferbtn.ToolTip"));
            this.transferbtn.UseCompatibleTextRendering = true;
            this.transferbtn.UseVisualStyleBackColor = false;
            this.transferbtn.Click += new System.EventHandler(this.transferbtn_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Cikis
            // 
            resources.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Name = "Cikis";
            this.toolTip1.SetToolTip(this.Cikis, resources.GetString("Cikis.ToolTip"));
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.toolTip1.SetToolTip(this.kodtxt, resources.GetString("kodtxt.ToolTip"));
            this.kodtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // partitxt
            // 
            resources.ApplyResources(this.partitxt, "partitxt");
            this.partitxt.Name = "partitxt";
            this.toolTip1.SetToolTip(this.partitxt, resources.GetString("partitxt.ToolTip"));
            this.partitxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // tarih2txt
            // 
            resources.ApplyResources(this.tarih2txt, "tarih2txt");
            this.tarih2txt.Name = "tarih2txt";
            this.toolTip1.SetToolTip(this.tarih2txt, resources.GetString("tarih2txt.ToolTip"));
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            this.tarih2txt.Leave += new System.EventHandler(this.tarih2txt_Leave);
            // 
            // resimprew
            // 
            resources.ApplyResources(this.resimprew, "resimprew");
            this.resimprew.Name = "resimprew";
            this.resimprew.TabStop = false;
            this.toolTip1.SetToolTip(this.resimprew, resources.GetString("resimprew.ToolTip"));
            this.resimprew.Click += new System.EventHandler(this.resimprew_Click);
            // 
            // transferFrom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.resimprew);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.partitxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.transferbtn);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.transfergrid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.useridtxt);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.hedeftxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.kaynaktxt);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "transferFrom";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.subetransferFrom_Load);
            this.Shown += new System.EventHandler(this.transferFrom_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetransferFrom_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subetransferFrom_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
