using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class useraddForm : Form
    {
        public useraddForm()
        {
            InitializeComponent();
        }

      

        private void useraddForm_Load(object sender, EventArgs e)
        {
           
        }

        private void cikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void kaydet_Click(object sender, EventArgs e)
        {
           
        }
    }
}
