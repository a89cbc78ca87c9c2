/*
 * Constructing it turns the saved language name into its id and loads the list of language names
 * into StaticMode.
 */
using PELVORIA.DALFactory;
using StaticMode = PELVORIA.Mode.StaticMode;
using PELVORIA.CSharp;

namespace PELVORIA.BLL {
	public class LanguageManager {
		public LanguageManager() {
			AbstractFactory factory = AbstractFactory.CreatFactory("access");
			// Reads BasicSetting.Language, which BasicSettingManager's constructor fills.
			StaticMode.LanguageId = factory.ReadLanguageId(BasicSetting.Language);
			StaticMode.LanguageList = factory.ReadLanguageList();
		}
	}
}
