// Stand-in for the maker's PELVORIA.VB.MemoryReadAndWrite, holding only the process list that
// FrmGame reads.
using System.Collections.Generic;
using System.Diagnostics;

namespace PELVORIA.VB {
	public class MemoryReadAndWrite {
		public List<string> ProcessNames = new List<string>();

		/// <summary>
		/// Fills ProcessNames with the names of the processes running now.
		/// </summary>
		public void GetAllProcess() {
			ProcessNames.Clear();
			foreach (Process p in Process.GetProcesses()) {
				ProcessNames.Add(p.ProcessName);
			}
		}
	}
}
