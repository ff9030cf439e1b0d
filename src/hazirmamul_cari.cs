using System;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The main menu's ready goods item: asks for the supplier account, then opens the ready goods
    /// card for it; without an account the screen closes.
    /// </summary>
    public class hazirmamul_cari : hazirmamul
    {
        protected override void OnLoad(EventArgs e)
        {
            if (ac(new musteri_reh()) != DialogResult.Yes || musteri_reh.musterihesapno == "")
            {
                BeginInvoke(new Action(Close));
                return;
            }
            carikod = musteri_reh.musterihesapno;
            cariadi = musteri_reh.musterikisaunvan;
            base.OnLoad(e);
        }
    }
}
