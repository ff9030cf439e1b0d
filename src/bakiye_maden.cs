/*
 * Empty fixed-size dialog; the constructor only runs the designer setup.
 */
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class bakiye_maden : Form
    {
        public bakiye_maden()
        {
            InitializeComponent();
        }
    }
}
