/*
 * Holds program-wide state in static fields: the language id, the game and address tables with the
 * adapters that last saved them, the selected game, and each form's interface text.
 */
using System.Data;
using System.Data.OleDb;
using MemoryDBTool.Mode.ControlText;

namespace MemoryDBTool.Mode
{
    /// <summary>
    /// 静态模型的公共变量
    /// </summary>
    public class StaticMode
    {
        #region 常用公共变量
        public static int LanguageId;
        public static DataTable GameDt;
        public static DataTable AddressAndValueDt;
        public static OleDbDataAdapter GameAda;
        public static OleDbDataAdapter AddressAndValueAda;
        #endregion

        /// <summary>
        /// GameId filters the address query and fills the blank row added to an empty address
        /// table, so set it before reading that table.
        /// </summary>
        public static int GameId;
        public static string GameProcessName;
        public static SFrmMemoryDBTool FrmMemoryDBToolText;
        public static SFrmSearch FrmSearchText;
        public static SFrmGame FrmGameText;
        public static SFrmAddressAndValue FrmAddressAndValueText;
        public static SColumn ColumnText;
    }
}
