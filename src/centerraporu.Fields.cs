namespace FENSAZO
{
    // Members the pieces of centerraporu read and no piece holds: the month-to-date totals that
    // aylik_toplamalar works out for the turnover report's parameters, and the ini-file reader.
    public partial class centerraporu
    {
        public class RWIniFiles : UserDlgForm.RWIniFiles { }

        static double rhalitoplam, rkuyumtoplam, rayliktoplam;
        static string raylikbaslik = "";
    }
}
