/*
 * Fills BasicSetting's language and resource path when constructed, using BasicSetting's own
 * lookups.
 */
using PELVORIA.CSharp;

namespace PELVORIA.BLL {
	class BasicSettingManager {
		public BasicSettingManager() {
			BasicSetting.Language = BasicSetting.GetLanguage();
			BasicSetting.ResPath = BasicSetting.GetResPath("");
		}
	}
}
