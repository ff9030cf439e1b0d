// Stand-in for the outside web services that the program calls by address (the settings
// KURADRES, MADENADRES, SMSADRES and EARSIVADRES in FENSAZO.ini point at it):
//  - the central bank's daily exchange rates: GET <prefix>kurlar/today.xml and
//    <prefix>kurlar/yyyyMM/ddMMyyyy.xml, in the bank's layout (Tarih_Date/Currency[@Kod]/ForexBuying ...);
//  - the exchange's precious-metal prices: GET <prefix>kmtpkpnsxml, buying, selling and mean
//    prices in USD per ounce, written with Turkish number formatting (2.050,10);
//  - the SMS gateway: POST <prefix>sms with data=<sms><kno/><kulad/><sifre/><gonderen/><mesaj/>
//    <numaralar/></sms>; answers "1:<id>" when the message is taken, "0:<reason>" otherwise;
//  - the e-archive invoice service: POST <prefix>earsiv with the form fields carikodu, unvan,
//    tutar (invariant, 150.00) and evrakno; an invoice with an account and an amount is numbered
//    on in its year (EAR + year + 9 digits), given an ID and an EAN-13 barcode made from that
//    number, and answered as form fields sonuc=1&id=&no=&barkod=; otherwise sonuc=0&hata=<reason>.
// Rates and prices come from kurlar.txt in the data folder, a line each:
//    yyyyMMdd CODE forex-buying forex-selling [banknote-buying banknote-selling]
// (XAU, XAG, XPT, XPD are gold, silver, platinum and palladium in USD per ounce); a date is
// answered with the newest day on or before it. Messages taken are appended to sms.txt there,
// invoices to earsiv.txt (a line each: number, ID, barcode, time, account, title, amount, slip).
// Usage: mono WebServices.exe [prefix, default http://127.0.0.1:8089/] [data folder, default the exe's]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

static class WebServices
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static string veri;

    static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8089/";
        veri = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
        HttpListener dinleyici = new HttpListener();
        dinleyici.Prefixes.Add(prefix);
        dinleyici.Start();
        Console.WriteLine("listening on " + prefix);
        while (true)
        {
            HttpListenerContext c = dinleyici.GetContext();
            string cevap, tip = "text/xml; charset=utf-8";
            int kod = 200;
            try
            {
                string yol = c.Request.Url.AbsolutePath.TrimEnd('/');
                Match m = Regex.Match(yol, @"/kurlar/\d{6}/(\d{8})\.xml$");
                if (yol.EndsWith("/sms"))
                {
                    tip = "text/plain; charset=utf-8";
                    using (StreamReader r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) cevap = Sms(r.ReadToEnd());
                }
                else if (yol.EndsWith("/earsiv"))
                {
                    tip = "application/x-www-form-urlencoded; charset=utf-8";
                    using (StreamReader r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) cevap = EArsiv(r.ReadToEnd());
                }
                else if (yol.EndsWith("/kmtpkpnsxml")) cevap = Madenler(DateTime.Today);
                else if (yol.EndsWith("/kurlar/today.xml")) cevap = Kurlar(DateTime.Today);
                else if (m.Success) cevap = Kurlar(DateTime.ParseExact(m.Groups[1].Value, "ddMMyyyy", Inv));
                else cevap = null;
                if (cevap == null) { kod = 404; cevap = "not found"; }
            }
            catch (Exception ex) { kod = 500; cevap = ex.Message; }
            byte[] b = Encoding.UTF8.GetBytes(cevap);
            c.Response.StatusCode = kod;
            c.Response.ContentType = tip;
            c.Response.ContentLength64 = b.Length;
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }
    }

    // The lines of the newest day on or before the date, by code; null when there is none.
    static Dictionary<string, string[]> Gun(DateTime tarih, out DateTime gun)
    {
        string istenen = tarih.ToString("yyyyMMdd", Inv), en = "";
        List<string[]> satirlar = new List<string[]>();
        foreach (string s in File.ReadAllLines(Path.Combine(veri, "kurlar.txt")))
        {
            string[] p = s.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length < 4 || !Regex.IsMatch(p[0], @"^\d{8}$") || string.CompareOrdinal(p[0], istenen) > 0) continue;
            satirlar.Add(p);
            if (string.CompareOrdinal(p[0], en) > 0) en = p[0];
        }
        gun = en == "" ? tarih : DateTime.ParseExact(en, "yyyyMMdd", Inv);
        if (en == "") return null;
        Dictionary<string, string[]> d = new Dictionary<string, string[]>();
        foreach (string[] p in satirlar) if (p[0] == en) d[p[1].ToUpperInvariant()] = p;
        return d;
    }

    static string Kurlar(DateTime tarih)
    {
        DateTime gun;
        Dictionary<string, string[]> d = Gun(tarih, out gun);
        if (d == null) return null;
        string[] adlar = { "ForexBuying", "ForexSelling", "BanknoteBuying", "BanknoteSelling" };
        StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
        sb.Append(string.Format(Inv, "<Tarih_Date Tarih=\"{0:yyyy-MM-dd}\" Date=\"{0:MM'/'dd'/'yyyy}\">\n", gun));
        foreach (KeyValuePair<string, string[]> k in d)
        {
            if (k.Key.StartsWith("X")) continue;
            sb.Append("  <Currency Kod=\"" + k.Key + "\" CurrencyCode=\"" + k.Key + "\">\n    <Unit>1</Unit>\n");
            for (int i = 0; i < adlar.Length; i++)
                sb.Append("    <" + adlar[i] + ">" + (k.Value.Length > i + 2 ? k.Value[i + 2] : "") + "</" + adlar[i] + ">\n");
            sb.Append("  </Currency>\n");
        }
        return sb.Append("</Tarih_Date>\n").ToString();
    }

    // The label text and the fields after it are laid out so that the program's reader, which
    // counts nodes from the "USD/ons" text, finds the mean prices of gold, silver, platinum and
    // palladium 38, 42, 46 and 50 nodes on.
    static string Madenler(DateTime tarih)
    {
        DateTime gun;
        Dictionary<string, string[]> d = Gun(tarih, out gun);
        if (d == null) return null;
        CultureInfo tr = new CultureInfo("tr-TR");
        string[] kodlar = { "XAU", "XAG", "XPT", "XPD" }, adlar = { "ALTIN", "GUMUS", "PLATIN", "PALADYUM" };
        StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<KiymetliMadenler>\n");
        sb.Append("  <Tarih>" + gun.ToString("yyyy-MM-dd", Inv) + "</Tarih>\n  <Fiyatlar>\n");
        sb.Append("    <Birim>\n          USD/ons\n        </Birim><!-- alis, satis, ortalama -->\n");
        string[] tur = { "ALIS", "SATIS", "ORTALAMA" };
        for (int t = 0; t < 3; t++)
            for (int i = 0; i < 4; i++)
            {
                string[] p;
                if (!d.TryGetValue(kodlar[i], out p)) return null;
                double alis = double.Parse(p[2], Inv), satis = double.Parse(p[3], Inv);
                double f = t == 0 ? alis : t == 1 ? satis : (alis + satis) / 2;
                string ad = adlar[i] + "_" + tur[t];
                sb.Append("    <" + ad + ">" + f.ToString("N2", tr) + "</" + ad + ">\n");
            }
        return sb.Append("  </Fiyatlar>\n</KiymetliMadenler>\n").ToString();
    }

    static string Sms(string govde)
    {
        if (govde.StartsWith("data=")) govde = govde.Substring(5);
        if (!govde.TrimStart().StartsWith("<")) govde = Uri.UnescapeDataString(govde.Replace('+', ' '));
        XmlDocument x = new XmlDocument();
        try { x.LoadXml(govde); }
        catch (XmlException) { return "0:hatali istek"; }
        Func<string, string> al = n => (x.SelectSingleNode("/sms/" + n)?.InnerText ?? "").Trim();
        if (al("kno") == "" || al("kulad") == "" || al("sifre") == "") return "0:hesap bilgisi eksik";
        if (al("mesaj") == "") return "0:mesaj bos";
        string[] numaralar = al("numaralar").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (numaralar.Length == 0 || numaralar.Any(n => !Regex.IsMatch(n, @"^90\d{10}$"))) return "0:numara hatali";
        string dosya = Path.Combine(veri, "sms.txt");
        int no = (File.Exists(dosya) ? File.ReadAllLines(dosya).Length : 0) + 1;
        File.AppendAllLines(dosya, numaralar.Select(n => string.Join("\t", no.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Inv),
            al("kno"), al("gonderen"), n, al("mesaj").Replace('\n', ' '))));
        return "1:" + no;
    }

    static string EArsiv(string govde)
    {
        var f = HttpUtility.ParseQueryString(govde);
        string cari = (f["carikodu"] ?? "").Trim(), yil = DateTime.Today.Year.ToString(Inv);
        decimal tutar;
        if (cari == "") return "sonuc=0&hata=" + HttpUtility.UrlEncode("cari yok");
        if (!decimal.TryParse(f["tutar"], NumberStyles.Number, Inv, out tutar) || tutar <= 0) return "sonuc=0&hata=" + HttpUtility.UrlEncode("tutar yok");
        string dosya = Path.Combine(veri, "earsiv.txt");
        int sira = (File.Exists(dosya) ? File.ReadAllLines(dosya).Count(l => l.StartsWith("EAR" + yil)) : 0) + 1;
        string no = "EAR" + yil + sira.ToString("D9", Inv), kod = yil + sira.ToString("D8", Inv);
        int t = 0;
        for (int i = 0; i < 12; i++) t += (kod[i] - '0') * (i % 2 == 0 ? 1 : 3);
        string barkod = kod + (10 - t % 10) % 10;
        string id;
        using (MD5 md5 = MD5.Create()) id = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(no))).ToString().ToUpperInvariant();
        File.AppendAllLines(dosya, new[] { string.Join("\t", no, id, barkod, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Inv), cari,
            (f["unvan"] ?? "").Trim(), tutar.ToString("0.00", Inv), (f["evrakno"] ?? "").Trim()) });
        return "sonuc=1&id=" + id + "&no=" + no + "&barkod=" + barkod;
    }
}
