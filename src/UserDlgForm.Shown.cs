using System;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class UserDlgForm
    {
        // .NET raises Shown from the message loop, so an exception in UserDlgForm_Shown goes to the
        // unhandled-exception dialog and the login stays open; Mono raises Shown inside ShowDialog,
        // where the exception would end the login. This keeps .NET's course under Mono.
        protected override void OnShown(EventArgs e)
        {
            try { base.OnShown(e); }
            catch (Exception ex)
            {
                if (new ThreadExceptionDialog(ex).ShowDialog() == DialogResult.Abort) Application.Exit();
            }
        }
    }
}
