/*
 * Constructing it loads the current language's control captions through the Access factory.
 */
using PELVORIA.DALFactory;

namespace PELVORIA.BLL {
	public class ControlTextManager {
		public ControlTextManager() {
			AbstractFactory factory = AbstractFactory.CreatFactory("access");
			factory.ReadControlText();
		}
	}
}
