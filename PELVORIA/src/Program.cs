/*
 * Entry point: runs the main window FrmPELVORIA on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace PELVORIA {
	static class Program {
		[STAThread]
		static void Main() {
			Application.Run(new FrmPELVORIA());
		}
	}
}
