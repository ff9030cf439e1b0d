using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Product search of the main menu: the product look-up, where choosing a lot opens its product
    /// card on it.
    /// </summary>
    public class urunara : urunmamul_reh
    {
        public urunara()
        {
            Text = "ÜRÜN MAMUL VE KATALOG";
            secbtn.Text = "AÇ";
            FormClosed += (s, e) =>
            {
                if (DialogResult != DialogResult.Yes) return;
                urunmamul.urunmamul_Tagdegeri = 2;
                urunmamul.urunmamulkod = mamulkod;
                urunmamul.urunmamulparti = mamulparti;
                new urunmamul().ShowDialog();
            };
        }
    }
}
