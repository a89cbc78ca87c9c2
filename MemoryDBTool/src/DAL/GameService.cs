/*
 * Loads every row and column of the Game table and writes edits back. QueryGame returns them as a
 * table named game. ExecuteGame builds a fresh adapter whose command builder derives its commands
 * from the select, then applies the changes held in StaticMode.GameDt.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MemoryDBTool.DAL
{
    /// <summary>
    /// 游戏表服务层
    /// </summary>
    class GameService
    {
        private DBHelper db = null;
        private OleDbConnection con = null;

        public GameService()
        {
            db = new DBHelper();
            con = db.Conn;
        }
        /// <summary>
        /// 查询游戏表
        /// </summary>
        /// <returns>返回游戏表</returns>
        public DataTable QueryGame()
        {
            DataTable dt = db.ExecuteQuerySql("select * from Game");
            dt.TableName = "game";
            return dt;
        }
        public void ExecuteGame()
        {
            OleDbCommand cmd = new OleDbCommand("select * from Game", con);
            Mode.StaticMode.GameAda = new OleDbDataAdapter(cmd);
            OleDbCommandBuilder bld = new OleDbCommandBuilder(Mode.StaticMode.GameAda);
            Mode.StaticMode.GameAda.Update(Mode.StaticMode.GameDt);
        }
    }
}
