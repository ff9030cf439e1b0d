namespace FENSAZO
{
    /// <summary>The orders screen the main menu opens: the order entry form siparis.</summary>
    public class siparisler : siparis { }
}
