/*
 * Holds the main window's caption strings for one language, each kept in a private field behind a
 * plain get/set property, and filled by ControlTextService from the FrmPELVORIA table. Because it
 * is a struct held in a static field of StaticMode, callers set its members through that field, so
 * the writes reach the shared value. Copying it into a local and changing the copy would leave
 * StaticMode unchanged.
 */
using System;
using System.Windows.Forms;

namespace PELVORIA.Mode {
	[Serializable]
	public struct SFrmPELVORIA {
		string outsideToolsBox;
		string newDirectory;

		string tsmMainTool;// 工具
		string tsmSubTraining;// 训练器

		string tsmWindow;// 窗口
		string tsmCascade;// [重叠]-窗口
		string tsmTileVertical;// [垂直平铺]-窗口
		string tsmTileHorizontal;// [水平平铺]-窗口
		string tsmArrangeIcons;// [排列图标]-窗口
		string tsmCloseAll;// [关闭全部]-窗口

		string tsmMainSetting;// 设置
		string tsmLanguage;// [语言]-设置

		string tsmMainHelp;// 帮助
		string tsmUpdateHistory;// [更新记录]-帮助
		/// <summary>
		/// The property keeps the spelling TsmLatestVertion, which is also the Name key
		/// ControlTextService looks up in the table.
		/// </summary>
		string tsmLatestVertion;// [LatestVersion]-帮助
		/// <summary>
		/// Read from the table row whose Name is TsmMainReadme.
		/// </summary>
		string tsmMainReadme;

		public string OutsideToolsBox {
			get { return outsideToolsBox; }
			set { outsideToolsBox = value; }
		}
		public string NewDirectory {
			get { return newDirectory; }
			set { newDirectory = value; }
		}

		public string TsmMainTool {
			get { return tsmMainTool; }
			set { tsmMainTool = value; }
		}
		public string TsmSubTraining {
			get { return tsmSubTraining; }
			set { tsmSubTraining = value; }
		}

		public string TsmWindow {
			get { return tsmWindow; }
			set { tsmWindow = value; }
		}
		public string TsmCascade {
			get { return tsmCascade; }
			set { tsmCascade = value; }
		}
		public string TsmTileVertical {
			get { return tsmTileVertical; }
			set { tsmTileVertical = value; }
		}
		public string TsmTileHorizontal {
			get { return tsmTileHorizontal; }
			set { tsmTileHorizontal = value; }
		}
		public string TsmArrangeIcons {
			get { return tsmArrangeIcons; }
			set { tsmArrangeIcons = value; }
		}
		public string TsmCloseAll {
			get { return tsmCloseAll; }
			set { tsmCloseAll = value; }
		}

		public string TsmMainSetting {
			get { return tsmMainSetting; }
			set { tsmMainSetting = value; }
		}
		public string TsmLanguage {
			get { return tsmLanguage; }
			set { tsmLanguage = value; }
		}

		public string TsmMainHelp {
			get { return tsmMainHelp; }
			set { tsmMainHelp = value; }
		}
		public string TsmUpdateHistory {
			get { return tsmUpdateHistory; }
			set { tsmUpdateHistory = value; }
		}
		public string TsmLatestVertion {
			get { return tsmLatestVertion; }
			set { tsmLatestVertion = value; }
		}
		public string TsmMainReadme {
			get { return tsmMainReadme; }
			set { tsmMainReadme = value; }
		}
	}
}
