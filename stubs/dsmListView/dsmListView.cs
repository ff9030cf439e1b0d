// Stand-in for the dsmListView list control that the RFID transfer screen (SwingU_Demo.FormMain)
// names without a namespace: a Windows Forms ListView.
using System.ComponentModel;
using System.Windows.Forms;

namespace SwingU_Demo
{
    public class dsmListView : ListView
    {
        public dsmListView(IContainer container)
        {
            container?.Add(this);
            DoubleBuffered = true;
        }
    }
}
