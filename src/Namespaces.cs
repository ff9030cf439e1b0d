// Namespaces that some files import and use nothing from; an empty declaration lets the using compile.
namespace FENSAZO.insan_kaynaklari { }
namespace FENSAZO.MUHASEBE.KARTLAR { }
namespace FENSAZO.MUHASEBE.MUSTERI { }
namespace FENSAZO.MUHASEBE.OFFICE { }
namespace FENSAZO.GENEL.YENIKART { }
namespace FENSAZO.KARTLAR { }
namespace FENSAZO.Classes { }
namespace FENSAZO.Classes.SatisDB { }
namespace FENSAZO.Classes.FonksiyonDB { }
namespace FENSAZO.ADO { }
namespace FENSAZO.DAO { }
