/*
 * Picks a data-access backend by name and declares the reads the business layer calls on it.
 */
using System;
using System.Collections.Generic;

namespace PELVORIA.DALFactory {
	public abstract class AbstractFactory {
		public static AbstractFactory CreatFactory(string type) {
			AbstractFactory af = null;

			// Matching ignores case; any name other than "access" returns null, and a null type
			// throws.
			switch (type.ToLower()) {
				case "access":
					af = new AccessFactory();
					break;
				default:
					break;
			}
			return af;
		}
		public abstract int ReadLanguageId(string language);
		public abstract List<string> ReadLanguageList();
		public abstract void ReadControlText();
	}
}
