/*
 * Loads the current game's rows from the AddressAndValue table and writes edits back.
 * QueryAddressAndValue filters by StaticMode.GameId through a parameter. ExcuteAddressAndValue
 * builds a fresh adapter and pushes the changes held in StaticMode.AddressAndValueDt.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using PELVORIA.VB;
using PELVORIA.CSharp;
using MemoryDBTool.Mode.ControlText;

namespace MemoryDBTool.DAL
{
    /// <summary>
    /// 地址和值表服务层
    /// </summary>
    class AddressAndValueService
    {
        private DBHelper db = null;
        private OleDbConnection con = null;

        public AddressAndValueService()
        {
            db = new DBHelper();
            con = db.Conn;
        }
        /// <summary>
        /// 查询地址和值表
        /// </summary>
        /// <returns>返回地址和值表</returns>
        public DataTable QueryAddressAndValue()
        {
            OleDbParameter[] param ={ new OleDbParameter("@GameId", Mode.StaticMode.GameId) };
            DataTable dt = db.ExecuteQuerySql("select Selected,Locked,Id,GameId,Title,Address,ValueStr,Mark from AddressAndValue where GameId=@GameId", param);
            dt.TableName = "addressandvalue";
            return dt;
        }
        public void ExcuteAddressAndValue()
        {
            OleDbCommand cmd = new OleDbCommand("select Selected,Locked,Id,GameId,Title,Address,ValueStr,Mark from AddressAndValue where GameId", con);
            Mode.StaticMode.AddressAndValueAda = new OleDbDataAdapter(cmd);
            // The builder attaches itself to the adapter and derives insert, update and delete
            // commands from the select, using the Id key. Update relies on this even though bld is
            // never read.
            OleDbCommandBuilder bld = new OleDbCommandBuilder(Mode.StaticMode.AddressAndValueAda);
            Mode.StaticMode.AddressAndValueAda.Update(Mode.StaticMode.AddressAndValueDt);
        }
    }
}
