/*
 * Implements each factory read by creating a new Access service object on every call and passing
 * the request straight through, so no state is kept between calls.
 */
using System.Collections.Generic;

using PELVORIA.DAL.Access;

namespace PELVORIA.DALFactory {
	class AccessFactory : AbstractFactory {
		public override int ReadLanguageId(string language) {
			LanguageService ls = new LanguageService();
			return ls.QueryLanguageIdScalar(language);
		}

		public override List<string> ReadLanguageList() {
			LanguageService ls = new LanguageService();
			return ls.QueryLanguageListReader();
		}

		/// <summary>
		/// Its result lands in StaticMode's caption structs, not in a return value.
		/// </summary>
		public override void ReadControlText() {
			ControlTextService cts = new ControlTextService();
			cts.ReadControlText();
		}
	}
}
