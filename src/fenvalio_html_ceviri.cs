using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Turns the formatted text of a web description editor into HTML for the web shop: bold,
    /// italic, underline and strike-out become b, i, u and s tags, line breaks br.
    /// </summary>
    public class fenvalio_html_ceviri
    {
        public static string TextToHtml(RichTextBox r)
        {
            int bas = r.SelectionStart, uzun = r.SelectionLength;
            string metin = r.Text;
            StringBuilder sb = new StringBuilder();
            string acik = "";
            for (int k = 0; k < metin.Length; k++)
            {
                r.Select(k, 1);
                Font f = r.SelectionFont;
                string yeni = f == null ? "" : (f.Bold ? "b" : "") + (f.Italic ? "i" : "") + (f.Underline ? "u" : "") + (f.Strikeout ? "s" : "");
                if (yeni != acik)
                {
                    for (int j = acik.Length - 1; j >= 0; j--) sb.Append("</" + acik[j] + ">");
                    foreach (char t in yeni) sb.Append("<" + t + ">");
                    acik = yeni;
                }
                char c = metin[k];
                sb.Append(c == '\n' ? "<br>" : c == '<' ? "&lt;" : c == '>' ? "&gt;" : c == '&' ? "&amp;" : c.ToString());
            }
            for (int j = acik.Length - 1; j >= 0; j--) sb.Append("</" + acik[j] + ">");
            r.Select(bas, uzun);
            return sb.ToString();
        }
    }

    /// <summary>The same conversion under the name the save code uses.</summary>
    public class goldst_html_ceviri : fenvalio_html_ceviri { }

    /// <summary>Turns HTML back into plain text: br and paragraph ends become new lines, other tags go.</summary>
    public class fenvalio_text_ceviri
    {
        public static string Html_to_text(string html)
        {
            string s = Regex.Replace(html ?? "", @"<\s*br\s*/?\s*>|</\s*p\s*>", "\n", RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
        }
    }
}
