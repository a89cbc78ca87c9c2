/*
 * Process-wide language state: the current id, the list of language names, and both forms'
 * captions.
 */
using System.Collections.Generic;

using PELVORIA.CSharp;

namespace PELVORIA.Mode {
	public class StaticMode {
		public static int LanguageId;
		public static List<string> LanguageList;

		public static SFrmPELVORIA FrmPELVORIA;

		public static SFrmLanguage FrmLanguage;
	}
}
