/*
 * Holds form-wide static state for the numbered slots and the reservation and party fields below,
 * plus a nested helper that reads and writes INI files through the Win32 private-profile
 * functions. Because every field is static, one value is shared by all instances of the form and
 * stays set until some code overwrites it. RWIniFiles keeps only a file path, and ReadIni and
 * WriteIni act on whatever path IniFile currently holds, so that path must be assigned before
 * either is called.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class center_satis_foyu : Form
    {
        #region personelkomisyonişleme


        /// <summary>
        /// Both start at zero and, being static, are shared by every instance of the form.
        /// </summary>
        private static double orijinaltutar = 0;
        private static double orijinalmaliyet = 0;

        /// <summary>
        /// Ten numbered double slots, each starting at zero; a value set while one form instance is
        /// open remains visible to the next until it is reassigned.
        /// </summary>
        private static double perkom1 = 0;
        private static double perkom2 = 0;
        private static double perkom3 = 0;
        private static double perkom4 = 0;
        private static double perkom5 = 0;
        private static double perkom6 = 0;
        private static double perkom7 = 0;
        private static double perkom8 = 0;
        private static double perkom9 = 0;
        private static double perkom10 = 0;

        /// <summary>
        /// A second set of ten numbered doubles, matching the numbering above and likewise shared
        /// across instances.
        /// </summary>
        private static double kom1 = 0;
        private static double kom2 = 0;
        private static double kom3 = 0;
        private static double kom4 = 0;
        private static double kom5 = 0;
        private static double kom6 = 0;
        private static double kom7 = 0;
        private static double kom8 = 0;
        private static double kom9 = 0;
        private static double kom10 = 0;

        /// <summary>
        /// Starts as "N" rather than empty, unlike the other string fields here.
        /// </summary>
        public static string katalog_urun = "N";
        public static string carievrakno = "";

        /// <summary>
        /// Ten public string slots numbered to match the double slots above; being public static,
        /// any class can read or reset them.
        /// </summary>
        public static string perkom1cari = "";
        public static string perkom2cari = "";
        public static string perkom3cari = "";
        public static string perkom4cari = "";
        public static string perkom5cari = "";
        public static string perkom6cari = "";
        public static string perkom7cari = "";
        public static string perkom8cari = "";
        public static string perkom9cari = "";
        public static string perkom10cari = "";
        public static string aile = "";

        public static string personelkomisyonturu = "";
        public static string personelkomisyonturu2 = "";
        public static string personelkomisyonturu3 = "";
        public static string personelkomisyonailesi = "";


        /// <summary>
        /// All of these start empty and are public static, so their values carry over between uses
        /// of the form unless they are cleared.
        /// </summary>
        public static string rezkod = "";
        public static string reztarih = "";
        public static string acente = "";
        public static string altacente = "";
        public static string altacente2 = "";
        public static string rehber = "";
        public static string canak = "";
        public static string gruplideri = "";
        public static string kaptan = "";
        public static string diger = "";
        public static string acentecarikodu = "";
        public static string altacentecarikodu = "";
        public static string altacente2carikodu = "";
        public static string canakcarikodu = "";
        public static string rehbercarikodu = "";
        public static string gruplidericarikodu = "";
        public static string kaptancarikodu = "";
        public static string digercarikodu = "";
        public static string satismarka = "";
        public static string limitdoviz = "";
        public static string birim = "";

        #endregion


        /// <summary>
        /// Wraps the kernel32 profile functions so values can be read and written by section and
        /// key in the file named by IniFile.
        /// </summary>
        public class RWIniFiles
        {
            private String mvarstrIniFile = "";

            /// <summary>
            /// Bound by P/Invoke; WriteIni ignores the value it returns.
            /// </summary>
            [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
            static extern long WritePrivateProfileString(string section, string key,
                string val, string filePath);
            [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
            static extern int GetPrivateProfileString(string section, string key,
                string def, StringBuilder retVal,
                int size, string filePath);

            public RWIniFiles()
            {
            }

            //Read data from an Ini file 
            public string ReadIni(string Section, string Key)
            {
                // The 255-character buffer includes the terminator, so a longer value comes back
                // truncated to 254 characters.
                StringBuilder sTemp = new StringBuilder(255);
                // The empty default makes a missing section or key come back as an empty string;
                // the character count stored in i is never used.
                int i = GetPrivateProfileString(Section, Key, "", sTemp,
                    255, this.mvarstrIniFile);
                return sTemp.ToString();
            }

            //Write data to an Ini file 
            public void WriteIni(String Section, String Key, String Value)
            {
                // The Win32 call creates the file, section or key when absent.
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
            }

            //File path of the Ini file.
            public String IniFile
            {
                //write method of IniFile property
                set
                {
                    // The path is stored as given, with no check that the file exists.
                    mvarstrIniFile = value;
                }
                //read method of IniFile property
                get
                {
                    return mvarstrIniFile;
                }
            }



        }

    }
}
