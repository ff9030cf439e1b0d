using System.Drawing;

namespace FENSAZO.Properties
{
    // The project's image resources that the designers read (exchange_ekleform's ok6); the
    // pictures themselves are not here, so each is a blank placeholder of its size.
    internal static class Resources
    {
        internal static Bitmap ok6 { get { return new Bitmap(48, 48); } }
    }
}
