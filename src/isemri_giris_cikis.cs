/*
 * Empty form that only runs its designer setup and holds no controls.
 */
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class isemri_giris_cikis : Form
    {
        public isemri_giris_cikis()
        {
            InitializeComponent();
        }
    }
}
