/*
 * Reads the LanguageId table through OleDb: one method turns a language name into its Id with a
 * parameterized scalar query, the other collects every Name into a list. Each call creates its own
 * DBHelper, opens it, and closes it in a finally block, so the connection is released even when
 * the query throws.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using PELVORIA.IDAL;

namespace PELVORIA.DAL.Access
{
    public class LanguageService : ILanguageService
    {
        public int QueryLanguageIdScalar(string language)
        {
            DBHelper helper = new DBHelper();
            OleDbParameter[] param = {
                new OleDbParameter("@Name",language)                    
                                    };
            try
            {
                helper.OpenDB();
                object obj= helper.ExecuteQuerySqlScalar("select Id from LanguageId where Name=@Name",param);//语言编号
                // If the scalar comes back null, Convert.ToInt32 yields 0 rather than throwing.
                return Convert.ToInt32(obj);//Scalar返回int类型有错误
            }
            finally {
                helper.CloseDB();
            }
        }
        public List<string> QueryLanguageListReader()
        {
            List<string> list = new List<string>();
            DBHelper helper = new DBHelper();
            try
            {
                helper.OpenDB();
                OleDbDataReader reader = helper.ExecuteQuerySqlReader("select Name from LanguageId");
                if(reader.HasRows)
                {
                    while (reader.Read())
                    {
                        list.Add(reader["Name"].ToString());//list是字符串列表
                    }
                }
                // With no rows the list is empty, never null.
                return list;//返回系统支持的语言集合
            }
            finally 
            {
                helper.CloseDB();//关闭连接
            }
        }
    }
}
