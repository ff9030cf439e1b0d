namespace FENSAZO
{
    /// <summary>
    /// The counter look-up: lists the BANKO rows, filters them by code as the search box is typed in,
    /// and hands the chosen code back through bankokod, answering Yes.
    /// </summary>
    public class bankorehform : bolumrehform
    {
        public static string bankokod = "";

        public bankorehform() : base("BANKO", "Banko Rehberi") { }

        protected override void Secildi(string kod) { bankokod = kod; }
    }
}
