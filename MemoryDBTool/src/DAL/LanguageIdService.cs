/*
 * Looks up the id of BasicSetting.Language in the tool's LanguageId table; an unknown name gives 0,
 * the first language.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace MemoryDBTool.DAL
{
    /// <summary>
    /// 语言编号服务层
    /// </summary>
    class LanguageIdService
    {
        public int QueryLanguageId()
        {
            OleDbParameter[] param = { new OleDbParameter("@Name", PELVORIA.CSharp.BasicSetting.Language ?? "") };
            DataTable dt = new DBHelper().ExecuteQuerySql("select Id from LanguageId where Name=@Name", param);
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["Id"]) : 0;
        }
    }
}
