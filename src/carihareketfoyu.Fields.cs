/*
 * Keeps static fields that other forms share, and a nested helper that reads and writes keys in an
 * ini file through Win32 profile-string calls. Set IniFile first, because ReadIni and WriteIni
 * both work on the path that IniFile holds.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;

namespace FENSAZO
{
    public partial class carihareketfoyu : Form
    {

        public static string carifirmaadi = "";
        public static string carifirmakod = "";
        public static decimal indirinoran = 0;
        /// <summary>
        /// Wraps the kernel32 profile-string functions for one ini file whose path is held in
        /// mvarstrIniFile.
        /// </summary>
        public class RWIniFiles
        {
            #region API Functions

            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);

            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section,
            string key, string def, System.Text.StringBuilder retVal,
            int size, string filePath);
            #endregion

            /// <summary>
            /// .ini dosyasını okuyan method
            /// </summary>
            /// <param name="Section">Bölüm adı</param>
            /// <param name="Key">Okunacak anahtar kelime</param>
            /// <returns>Seçilen anahtarın değeri</returns>
            private string mvarstrIniFile = "";
            public String ReadIni(String Section, String Key)
            {
                // A 255-character buffer means values longer than 254 characters come back cut
                // short, since one slot holds the terminating null.
                System.Text.StringBuilder sTemp = new System.Text.StringBuilder(255);
                // An empty default means a missing section or key gives back an empty string.
                int i = GetPrivateProfileString(Section, Key, "",
                sTemp, 255, this.mvarstrIniFile);
                return sTemp.ToString();
            }
            /// <summary>
            /// .ini dosyası düzenleyen method
            /// </summary>
            /// <param name="Section">Bölüm adı</param>
            /// <param name="Key">Anahtar</param>
            /// <param name="Value">Yeni Değer</param>
            public void WriteIni(String Section, String Key, string Value)
            {
                WritePrivateProfileString(Section, Key, Value, this.mvarstrIniFile);
            }
            public string IniFile
            {
                get { return mvarstrIniFile; }
                set { this.mvarstrIniFile = value; }
            }
        }
    }
}
