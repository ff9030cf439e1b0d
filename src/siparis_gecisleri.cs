namespace FENSAZO
{
    /// <summary>
    /// The target account of an order copy: siparis_copy hands the chosen account's code and
    /// short title here when it is saved (siparis_copy.tamam = "Y").
    /// </summary>
    public static class siparis_gecisleri
    {
        public static string carikod = "", kisaunvan = "";
    }
}
