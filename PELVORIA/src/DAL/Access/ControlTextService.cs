/*
 * Loads the caption strings of two forms for the language in StaticMode.LanguageId and stores them
 * in StaticMode. Each private query selects one table's rows for that id and maps Name to Value.
 * ReadControlText then copies the named entries into the structs one field at a time.
 * StaticMode.LanguageId must be set before the call, since both queries bind it as their only
 * parameter.
 */
using System.Collections.Generic;
using System.Data.OleDb;

using PELVORIA.Mode;

namespace PELVORIA.DAL.Access {
	/// <summary>
	/// Copies the captions for the current language from the FrmPELVORIA and FrmLanguage tables
	/// into the static StaticMode structs.
	/// </summary>
	public class ControlTextService {
		/// <summary>
		/// Indexing the dictionary throws KeyNotFoundException if a table lacks any of these names
		/// for the current language, and fields assigned before that point keep their new values.
		/// </summary>
		public void ReadControlText() {
			Dictionary<string, string> dic = QueryControlText_FrmPELVORIA();
			StaticMode.FrmPELVORIA.OutsideToolsBox = dic["OutsideToolsBox"];
			StaticMode.FrmPELVORIA.NewDirectory = dic["NewDirectory"];
			StaticMode.FrmPELVORIA.TsmMainTool = dic["TsmMainTool"];
			StaticMode.FrmPELVORIA.TsmSubTraining = dic["TsmSubTraining"];
			StaticMode.FrmPELVORIA.TsmWindow = dic["TsmWindow"];
			StaticMode.FrmPELVORIA.TsmCascade = dic["TsmCascade"];
			StaticMode.FrmPELVORIA.TsmTileVertical = dic["TsmTileVertical"];
			StaticMode.FrmPELVORIA.TsmTileHorizontal = dic["TsmTileHorizontal"];
			StaticMode.FrmPELVORIA.TsmArrangeIcons = dic["TsmArrangeIcons"];
			StaticMode.FrmPELVORIA.TsmCloseAll = dic["TsmCloseAll"];
			StaticMode.FrmPELVORIA.TsmMainSetting = dic["TsmMainSetting"];
			StaticMode.FrmPELVORIA.TsmLanguage = dic["TsmLanguage"];
			StaticMode.FrmPELVORIA.TsmMainHelp = dic["TsmMainHelp"];
			StaticMode.FrmPELVORIA.TsmUpdateHistory = dic["TsmUpdateHistory"];
			StaticMode.FrmPELVORIA.TsmLatestVertion = dic["TsmLatestVertion"];
			StaticMode.FrmPELVORIA.TsmMainReadme = dic["TsmMainReadme"];

			dic = QueryControlText_FrmLanguage();
			StaticMode.FrmLanguage.Me = dic["Me"];
			StaticMode.FrmLanguage.BtnConfirm = dic["BtnConfirm"];
			StaticMode.FrmLanguage.BtnCancel = dic["BtnCancel"];
		}

		private Dictionary<string, string> QueryControlText_FrmPELVORIA() {
			Dictionary<string, string> dic = new Dictionary<string, string>();
			// The id goes in as an OleDb parameter rather than being written into the SQL; OleDb
			// binds parameters by position, so the name is only a label.
			OleDbParameter[] parameters = new[] { new OleDbParameter("@LanguageId", StaticMode.LanguageId) };
			DBHelper helper = new DBHelper();
			System.Data.DataTable dt = helper.ExecuteQuerySql("select * from FrmPELVORIA where LanguageId=@LanguageId", parameters);
			foreach (System.Data.DataRow row in dt.Rows) {
				// Add throws ArgumentException if two rows share a Name for the same language; a
				// DBNull Value becomes an empty string through ToString.
				dic.Add(row["Name"].ToString(), row["Value"].ToString());
			}
			return dic;
		}
		/// <summary>
		/// Same as the query above, but run against the FrmLanguage table.
		/// </summary>
		private Dictionary<string, string> QueryControlText_FrmLanguage() {
			Dictionary<string, string> dic = new Dictionary<string, string>();
			OleDbParameter[] parameters = new[] { new OleDbParameter("@LanguageId", StaticMode.LanguageId) };
			DBHelper helper = new DBHelper();
			System.Data.DataTable dt = helper.ExecuteQuerySql("select * from FrmLanguage where LanguageId=@LanguageId", parameters);
			foreach (System.Data.DataRow row in dt.Rows) {
				dic.Add(row["Name"].ToString(), row["Value"].ToString());
			}
			return dic;
		}
	}
}
