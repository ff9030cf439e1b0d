using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Product search of the main menu: the product look-up, where choosing a lot opens its product
    /// card on it and YENİ opens an empty card for a new product.
    /// </summary>
    public class urunara : urunmamul_reh
    {
        public urunara()
        {
            Text = "ÜRÜN MAMUL VE KATALOG";
            secbtn.Text = "AÇ";
            Button yenibtn = new Button { Text = "YENİ", Dock = DockStyle.Bottom };
            yenibtn.Click += (s, e) => { ANAMENUForm.anatur = "0"; new urunmamul().ShowDialog(); listele(); };
            Controls.Add(yenibtn);
            FormClosed += (s, e) =>
            {
                if (DialogResult != DialogResult.Yes) return;
                urunmamul.urunmamul_Tagdegeri = 2;
                urunmamul.urunmamulkod = mamulkod;
                urunmamul.urunmamulparti = mamulparti;
                ANAMENUForm.anatur = urunmamul.anatur_getir(mamulkod, mamulparti);
                new urunmamul().ShowDialog();
            };
        }
    }
}
