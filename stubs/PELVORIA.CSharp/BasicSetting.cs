// Stand-in for the maker's PELVORIA.CSharp.BasicSetting: the settings both parts share.
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PELVORIA.CSharp {
	public class BasicSetting {
		public static string Language;
		public static string ResPath;
		public static string DbPath;

		/// <summary>
		/// The language name FrmLanguage wrote to language.txt, or "" when there is none.
		/// </summary>
		public static string GetLanguage() {
			string path = Path.Combine(Application.StartupPath, "language.txt");
			return File.Exists(path) ? File.ReadAllText(path, Encoding.Unicode) : "";
		}

		public static string GetResPath(string sub) {
			return Application.StartupPath + sub + "\\resources";
		}
	}
}
