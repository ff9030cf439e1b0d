/*
 * Wraps the kernel32 profile-string calls so callers can read and write INI values in the file
 * named by IniFile. It also adds static fields to the satis form that every instance shares.
 * RWIniFiles keeps only the path, and each read or write goes straight to the file.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
	public partial class satis : Form
	{
		public class RWIniFiles
		{
			private string mvarstrIniFile = "";

			[DllImport("kernel32")]
			private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

			[DllImport("kernel32")]
			private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

			public RWIniFiles()
			{
			}

			/// <summary>
			/// Reads into a 255-character buffer, so longer values come back cut short. A missing
			/// section or key yields the empty default.
			/// </summary>
			public string ReadIni(string Section, string Key)
			{
				StringBuilder stringBuilder = new StringBuilder(255);
				GetPrivateProfileString(Section, Key, "", stringBuilder, 255, mvarstrIniFile);
				return stringBuilder.ToString();
			}

			public void WriteIni(string Section, string Key, string Value)
			{
				WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
			}

			/// <summary>
			/// Set this before ReadIni or WriteIni, since both pass it as the file path.
			/// </summary>
			public string IniFile
			{
				get
				{
					return mvarstrIniFile;
				}
				set
				{
					mvarstrIniFile = value;
				}
			}
		}

		/// <summary>
		/// These statics keep their values for the life of the process, not per form.
		/// </summary>
		public static string onaylandi = "N";

		public static double stok = 0d;

		public static double gramtxt = 0d;

		public static double fiyattxt = 0d;

		public static double tutartxt = 0d;

		public static double digeriscilik = 0d;

		public static double alasimoran = 0d;

		private static string ayar = "";

		private static string urunkod = "";

		private static string isciliktur = "";

		private static string satismaden = "";

		private static string hedefdoviz = "";

		private static string kaynakdovizi = "";

		private static string digerdoviz = "";

		private static string alasim = "";

		public static decimal indirimoran = default(decimal);
	}
}
