/*
 * Stores the string passed to the constructor in a private field.
 */
namespace FENSAZO
{
	internal class IniFiles
	{
		private string p;

		public IniFiles(string p)
		{
			this.p = p;
		}
	}
}
