using System;
using System.Windows.Forms;
using System.Text;
using System.IO;

using PELVORIA.BLL;
using PELVORIA.DALFactory;
using PELVORIA.Mode;

namespace PELVORIA {
	public partial class FrmLanguage : Form {
		FrmPELVORIA f;
		public FrmLanguage() {
		}
		public FrmLanguage(FrmPELVORIA fn) {
			f = fn;
			InitializeComponent();

			for (int i = 0; i < StaticMode.LanguageList.Count; i++) {
				cboLanguage.Items.Add(StaticMode.LanguageList[i]);
			}

			// LanguageList holds names only, so the current language is found by looking up each
			// name's id; none selected if no name has it.
			AbstractFactory factory = AbstractFactory.CreatFactory("access");
			cboLanguage.SelectedIndex = StaticMode.LanguageList.FindIndex(name => factory.ReadLanguageId(name) == StaticMode.LanguageId);
			ControlTextChange();
		}

		private void btnConfirm_Click(object sender, EventArgs e) {
			StaticMode.LanguageId = AbstractFactory.CreatFactory("access").ReadLanguageId(cboLanguage.Text);
			File.WriteAllText(Application.StartupPath + "\\language.txt", cboLanguage.Text, Encoding.Unicode);
			// The tree is read back from the file below, so the user's outside tools are saved first,
			// while the box still has its old caption.
			f.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor\\Outside ToolsBox.xml");
			// The constructor reloads the captions, so it must come after the id is set and before
			// the main window refreshes.
			ControlTextManager ctm = new ControlTextManager();

			f.ControlTextChange();
			f.AddTreeNode(f.tvwSystem);

			this.Close();
		}

		private void ControlTextChange() {
			this.Text = StaticMode.FrmLanguage.Me;
			btnConfirm.Text = StaticMode.FrmLanguage.BtnConfirm;
			btnCancel.Text = StaticMode.FrmLanguage.BtnCancel;
		}
	}
}
