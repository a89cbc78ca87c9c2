// Stand-in for the maker's PELVORIA.CSharp.WinForm.FrmBlank: a dialog with a confirm and a
// cancel button that the derived forms place and caption.
using System;
using System.Windows.Forms;

namespace PELVORIA.CSharp.WinForm {
	public class FrmBlank : Form {
		protected Button btnConfirm;
		protected Button btnCancel;

		public FrmBlank() {
			this.btnConfirm = new Button();
			this.btnCancel = new Button();
			this.btnConfirm.Name = "btnConfirm";
			this.btnCancel.Name = "btnCancel";
			this.btnConfirm.Size = this.btnCancel.Size = new System.Drawing.Size(90, 28);
			this.btnConfirm.Anchor = this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.btnCancel);
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			this.Close();
		}
	}
}
