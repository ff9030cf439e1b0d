/*
 * Loading the form and pressing Enter run the same query as the LİSTELE button, and Escape closes
 * the form. The query reads from the shared connection ANAMENUForm.baglanti, which is opened only
 * around the fill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // The reference journal (F10 on the main menu): the REFERANS rows that the slips and transfers
    // write, between two dates, narrowed by a text found in the reference number, slip number,
    // user, department or description.
    public partial class referansform : Form
    {
        public referansform()
        {
            InitializeComponent();
        }

        private void referansform_Load(object sender, EventArgs e)
        {
            // The form opens already filled for the dates the pickers start with.
            listelebtn_Click(sender, e);
        }

        public void listelebtn_Click(object sender, EventArgs e)
        {
            string sorgu = "Select TARIH,REFNO,FISNO,USERID,DEPARTMAN,ACIKLAMA,KAYNAK,HARTIP,CARIKODU,PARTI,AYAR,ADET,GRAM from REFERANS Where TARIH >= @tarih1 and TARIH <= @tarih2";
            // The search clause is added only when the box holds more than spaces. Otherwise @ara
            // is still bound but never used.
            if (aratxt.Text.Trim() != "")
                sorgu += " and (REFNO like @ara or FISNO like @ara or USERID like @ara or DEPARTMAN like @ara or ACIKLAMA like @ara)";
            SqlDataAdapter da = new SqlDataAdapter(sorgu + " order by TARIH desc, REFNO desc", ANAMENUForm.baglanti);
            // Both dates are sent as yyyyMMdd text, with the time of day dropped.
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1.Value.Date.ToString("yyyyMMdd"));
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2.Value.Date.ToString("yyyyMMdd"));
            da.SelectCommand.Parameters.AddWithValue("@ara", "%" + aratxt.Text.Trim() + "%");
            DataTable dt = new DataTable();
            // Closing first stops Open from throwing if the shared connection was left open
            // elsewhere.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            da.Fill(dt);
            ANAMENUForm.baglanti.Close();
            referansgrid.DataSource = dt;
            sayilbl.Text = dt.Rows.Count + " kayıt";
        }

        private void referansform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            // KeyPreview sends Enter here from every control, so Enter reruns the query.
            if (e.KeyCode == Keys.Enter) listelebtn_Click(sender, e);
        }

        public DateTimePicker tarih1, tarih2;
        public TextBox aratxt;
        public DataGridView referansgrid;
        private Button listelebtn;
        private Label label1, label2, sayilbl;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tarih1 = new DateTimePicker();
            this.tarih2 = new DateTimePicker();
            this.label2 = new Label();
            this.aratxt = new TextBox();
            this.listelebtn = new Button();
            this.sayilbl = new Label();
            this.referansgrid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.referansgrid)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "TARİH";
            this.tarih1.Format = DateTimePickerFormat.Short;
            this.tarih1.Location = new Point(60, 12);
            this.tarih1.Name = "tarih1";
            this.tarih1.Size = new Size(100, 20);
            this.tarih2.Format = DateTimePickerFormat.Short;
            this.tarih2.Location = new Point(165, 12);
            this.tarih2.Name = "tarih2";
            this.tarih2.Size = new Size(100, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(280, 15);
            this.label2.Text = "ARA";
            this.aratxt.Location = new Point(315, 12);
            this.aratxt.Name = "aratxt";
            this.aratxt.Size = new Size(200, 20);
            this.listelebtn.Location = new Point(525, 10);
            this.listelebtn.Name = "listelebtn";
            this.listelebtn.Size = new Size(80, 24);
            this.listelebtn.Text = "LİSTELE";
            this.listelebtn.Click += new EventHandler(this.listelebtn_Click);
            this.sayilbl.AutoSize = true;
            this.sayilbl.Location = new Point(620, 15);
            this.sayilbl.Name = "sayilbl";
            this.referansgrid.AllowUserToAddRows = false;
            this.referansgrid.AllowUserToDeleteRows = false;
            this.referansgrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.referansgrid.Location = new Point(12, 42);
            this.referansgrid.Name = "referansgrid";
            this.referansgrid.ReadOnly = true;
            this.referansgrid.Size = new Size(860, 450);
            this.ClientSize = new Size(884, 504);
            this.Controls.AddRange(new Control[] { this.label1, this.tarih1, this.tarih2, this.label2, this.aratxt, this.listelebtn,
                this.sayilbl, this.referansgrid });
            this.KeyPreview = true;
            this.Name = "referansform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REFERANSLAR";
            this.Load += new EventHandler(this.referansform_Load);
            this.KeyDown += new KeyEventHandler(this.referansform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.referansgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
