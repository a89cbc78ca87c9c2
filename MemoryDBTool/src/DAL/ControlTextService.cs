/*
 * Reads each form's interface text and the grids' column headers for StaticMode.LanguageId from
 * the tool's text tables.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using MemoryDBTool.Mode;
using MemoryDBTool.Mode.ControlText;

namespace MemoryDBTool.DAL
{
    /// <summary>
    /// 控件文本服务层
    /// </summary>
    class ControlTextService
    {
        /// <summary>
        /// Every key read below, Me through TsbSave, needs a row for the current language; a
        /// missing one makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public SFrmMemoryDBTool QueryFrmMemoryDBToolTextSql()
        {
            Dictionary<string, string> dic = QueryText("select Name,Value from FrmMemoryDBTool where LanguageId=@LanguageId");
            SFrmMemoryDBTool text = new SFrmMemoryDBTool();
            text.Me = dic["Me"];
            text.TsbEditGame = dic["TsbEditGame"];
            text.TsbSearchGame = dic["TsbSearchGame"];
            text.TsbSearchAddressAndValue = dic["TsbSearchAddressAndValue"];
            text.TsbSave = dic["TsbSave"];
            return text;
        }

        public SFrmSearch QueryFrmSearchTextSql()
        {
            Dictionary<string, string> dic = QueryText("select Name,Value from FrmSearch where LanguageId=@LanguageId");
            SFrmSearch text = new SFrmSearch();
            text.Me = dic["Me"];
            text.LblCol = dic["LblCol"];
            text.LblStr = dic["LblStr"];
            text.BtnConfirm = dic["BtnConfirm"];
            text.BtnCancel = dic["BtnCancel"];
            return text;
        }

        public SFrmGame QueryFrmGameTextSql()
        {
            Dictionary<string, string> dic = QueryText("select Name,Value from FrmGame where LanguageId=@LanguageId");
            SFrmGame text = new SFrmGame();
            text.Me = dic["Me"];
            text.LblTitle = dic["LblTitle"];
            text.LblProcessName = dic["LblProcessName"];
            text.LblMark = dic["LblMark"];
            text.BtnConfirm = dic["BtnConfirm"];
            text.BtnCancel = dic["BtnCancel"];
            return text;
        }

        /// <summary>
        /// No query is run: the struct has no members to fill.
        /// </summary>
        public SFrmAddressAndValue QueryFrmAddressAndValueSql()
        {
            return new SFrmAddressAndValue();
        }

        /// <summary>
        /// Both arrays come from the one ColumnText table, told apart by its Grid column.
        /// </summary>
        public SColumn QueryColumnTextSql()
        {
            SColumn text = new SColumn();
            text.ColGame = QueryColumns("Game");
            text.ColAddressAndValue = QueryColumns("AddressAndValue");
            return text;
        }

        /// <summary>
        /// Rows are ordered by Idx, so array position i is the header SetHeaders gives grid column
        /// i. A grid with no rows for the language gives an empty array, not null.
        /// </summary>
        private string[] QueryColumns(string grid)
        {
            OleDbParameter[] param = { new OleDbParameter("@LanguageId", StaticMode.LanguageId), new OleDbParameter("@Grid", grid) };
            // No Open call is needed: the adapter's Fill opens the closed connection and closes it
            // again.
            DataTable dt = new DBHelper().ExecuteQuerySql("select Value from ColumnText where LanguageId=@LanguageId and Grid=@Grid order by Idx", param);
            string[] cols = new string[dt.Rows.Count];
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i] = dt.Rows[i]["Value"].ToString();
            }
            return cols;
        }

        private Dictionary<string, string> QueryText(string sql)
        {
            OleDbParameter[] param = { new OleDbParameter("@LanguageId", StaticMode.LanguageId) };
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (DataRow row in new DBHelper().ExecuteQuerySql(sql, param).Rows)
            {
                dic.Add(row["Name"].ToString(), row["Value"].ToString());
            }
            return dic;
        }
    }
}
