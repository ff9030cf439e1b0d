using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace FENSAZO
{
    /// <summary>
    /// The typed DataSet that the adapters of DataSet1TableAdapters fill: the KATALOGDETAY and
    /// REZERVASYON tables with the columns the adapters map. Each table's columns are listed once
    /// as "NAME:t" (t: s string, h short, i int, d double, t DateTime, b bytes; an upper-case type
    /// is a column that is never NULL, a trailing + the identity), and the tables and the
    /// adapters' commands are both built from that list.
    /// </summary>
    public class DataSet1 : DataSet
    {
        internal const string KATALOGDETAYKolonlari = "KOD:S PARTI:H AILE:s CINS:s TUR:s MARKA:s ACIKLAMA1:s ACIKLAMA2:s ACIKLAMA3:s ACIKLAMA4:s " +
            "URETICI:s TEDARIKCIKODU:s BITMISGRAM:d TOPLAMGRAM:d FIREGRAM:d MALIYET:d CARPAN:d ETIKET:d DOVIZ:s REFNO:d ONS_GOLD:d ONS_PLATIN:d " +
            "ONS_PALADYUM:d ONS_RHODIUM:d KURDATE:t KATALOG:s TOPLAMTAS:i MILYEM:i SATILDI:s URETILDI:s FIRSTDATE:t ONS:s PASIF:s GRUP1:s GRUP2:s " +
            "GRUP3:s GRUP4:s GRUP5:s GRUP6:s GRUP7:s GRUP8:s GRUP9:s GRUP10:s ATOLYE:s ISEMRINO:d TAKIM:s MODEL:s ONS_SILVER:d RESIM:b PSADE:i " +
            "PCILA:i PMIHLAMA:i RFID:I+ RFIDLENG:I SATINALINMIS:s TEDARIKCI:s ONAY:s YUZUKNO:s UZUNLUK:s GENISLIK:s KALINLIK:s BOY:s";
        internal const string REZERVASYONKolonlari = "SAYAC:I+ KOD:S ACIKLAMA:s ACIKLAMA2:s ACENTA:s REHBER:s TARIH:t SAAT:s FIYAT:s ULKE:s " +
            "SERVIS:s ALTACENTA:s PAX:i PAXUCRET:d PAXTUTAR:d AYAKBASTI:d AYAKBASTITUTAR:d DOVIZ:s ALTACENTA2:s ISLEMGORDU:s OTOBUSNO:s OTOBUSDOVIZ:s " +
            "OTOBUSTUTAR:d YEMEK:d YEMEKDOVIZ:s PAXGERCEK:i PAXTURU:s AYAK:i SUBE:s AYAKBASTIDOVIZ:s YEMEKTUTAR:d GRUPLIDERI:s KAPTAN:s DIGER:s " +
            "DIGERCARIKODU:s CANAK:s CANAKCARIKODU:s SERVISCARIKODU:s GRUPLIDERICARIKODU:s REHBERCARIKODU:s KAPTANCARIKODU:s ALTACENTE2CARIKODU:s " +
            "ALTACENTECARIKODU:s ACENTECARIKODU:s KOM1:s KOM2:s KOM3:s KOM4:s KOM5:s KOM6:s KOM7:s KOM8:s KOM9:s KOM10:s KOM1CARIKODU:s " +
            "KOM2CARIKODU:s KOM3CARIKODU:s KOM4CARIKODU:s KOM5CARIKODU:s KOM6CARIKODU:s KOM7CARIKODU:s KOM8CARIKODU:s KOM9CARIKODU:s KOM10CARIKODU:s " +
            "FIRSTDATE:t FIRSTUSER:s DURUM:s DIL:s REZYOK:s OTOBUSCARIKODU:s OTOBUSKISAUNVAN:s OTOBUSMASRAFKODU:s LASTUSER:s LASTDATE:t";

        internal class Kolon { public string Ad; public Type Tip; public bool Bos, Kimlik; }

        internal static List<Kolon> Kolonlar(string liste)
        {
            return liste.Split(' ').Select(k =>
            {
                string t = k.Split(':')[1];
                char c = char.ToLowerInvariant(t[0]);
                return new Kolon
                {
                    Ad = k.Split(':')[0], Bos = char.IsLower(t[0]), Kimlik = t.EndsWith("+"),
                    Tip = c == 's' ? typeof(string) : c == 'h' ? typeof(short) : c == 'i' ? typeof(int) : c == 'd' ? typeof(double) : c == 't' ? typeof(DateTime) : typeof(byte[])
                };
            }).ToList();
        }

        /// <summary>
        /// The adapter of a table: INSERT of every column but the identity; UPDATE of the same
        /// columns where every original value matches (a nullable column through @IsNull_X, bytes
        /// not compared), its parameters in the order the Insert and Update methods fill them.
        /// </summary>
        internal static SqlDataAdapter Adapter(string tablo, string liste, SqlConnection baglanti, params string[] ekParametreler)
        {
            var k = Kolonlar(liste);
            var yaz = k.Where(x => !x.Kimlik).ToList();
            var ins = new SqlCommand("INSERT INTO " + tablo + " (" + string.Join(", ", yaz.Select(x => x.Ad)) + ") VALUES (" +
                string.Join(", ", yaz.Select(x => "@" + x.Ad)) + ")", baglanti);
            foreach (var x in yaz) ins.Parameters.Add(new SqlParameter("@" + x.Ad, DBNull.Value));
            var upd = new SqlCommand("", baglanti);
            foreach (var x in yaz) upd.Parameters.Add(new SqlParameter("@" + x.Ad, DBNull.Value));
            var kosul = new List<string>();
            foreach (var x in k.Where(x => x.Tip != typeof(byte[])))
            {
                if (x.Bos)
                {
                    upd.Parameters.Add(new SqlParameter("@IsNull_" + x.Ad, 0));
                    kosul.Add("((@IsNull_" + x.Ad + " = 1 AND " + x.Ad + " IS NULL) OR (" + x.Ad + " = @Original_" + x.Ad + "))");
                }
                else kosul.Add("(" + x.Ad + " = @Original_" + x.Ad + ")");
                upd.Parameters.Add(new SqlParameter("@Original_" + x.Ad, DBNull.Value));
            }
            foreach (string p in ekParametreler) upd.Parameters.Add(new SqlParameter(p, DBNull.Value));
            upd.CommandText = "UPDATE " + tablo + " SET " + string.Join(", ", yaz.Select(x => x.Ad + " = @" + x.Ad)) + " WHERE (" + string.Join(" AND ", kosul) + ")";
            return new SqlDataAdapter(new SqlCommand("SELECT * FROM " + tablo, baglanti)) { InsertCommand = ins, UpdateCommand = upd };
        }

        public class KATALOGDETAYDataTable : DataTable
        {
            public KATALOGDETAYDataTable() : base("KATALOGDETAY") { foreach (var x in Kolonlar(KATALOGDETAYKolonlari)) Columns.Add(x.Ad, x.Tip); }
        }

        public class REZERVASYONDataTable : DataTable
        {
            public REZERVASYONDataTable() : base("REZERVASYON") { foreach (var x in Kolonlar(REZERVASYONKolonlari)) Columns.Add(x.Ad, x.Tip); }
        }

        public KATALOGDETAYDataTable KATALOGDETAY { get; } = new KATALOGDETAYDataTable();
        public REZERVASYONDataTable REZERVASYON { get; } = new REZERVASYONDataTable();

        public DataSet1()
        {
            DataSetName = "DataSet1";
            Tables.Add(KATALOGDETAY);
            Tables.Add(REZERVASYON);
        }
    }
}
