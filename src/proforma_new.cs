namespace FENSAZO
{
    /// <summary>
    /// The proforma order screen's "keep adding lines" flag: siparis_ekle sets it to 1 after a new
    /// line and to 0 after an edit (the same flag as siparis.eklemedevam).
    /// </summary>
    public static class proforma_new
    {
        public static int eklemedevam;
    }
}
