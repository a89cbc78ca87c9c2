/*
 * Holds the language dialog's three caption strings, its title and its two buttons, each kept in a
 * plain backing field.
 */
using System;

namespace PELVORIA.Mode {
	[Serializable]
	public struct SFrmLanguage {
		string me;

		string btnConfirm;
		string btnCancel;

		public string Me {
			get { return me; }
			set { me = value; }
		}

		public string BtnConfirm {
			get { return btnConfirm; }
			set { btnConfirm = value; }
		}
		public string BtnCancel {
			get { return btnCancel; }
			set { btnCancel = value; }
		}
	}
}
