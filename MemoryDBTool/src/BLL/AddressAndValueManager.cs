/*
 * Connects the address form to Factory. ReadAddressAndValue fills StaticMode.AddressAndValueDt,
 * ShowAddressAndValue binds that table to a grid, and WriteAddressAndValue saves it. Read must
 * come before Show.
 */
using System;
using System.Windows.Forms;
using MemoryDBTool.Mode.ControlText;
using MemoryDBTool.DAL;

namespace MemoryDBTool.BLL
{
    /// <summary>
    /// 地址和值管理表
    /// </summary>
    class AddressAndValueManager
    {
        Factory factory = null;

        public AddressAndValueManager()
        {
            factory = new Factory();
        }

        /// <summary>
        /// 读取地址和值表
        /// </summary>
        public void ReadAddressAndValue()
        {
            factory.ReadAddressAndValue();
        }

        /// <summary>
        /// 显示地址和值表
        /// </summary>
        /// <param name="dgv"></param>
        public void ShowAddressAndValue(DataGridView dgv)
        {
            // An empty table gets one blank row so the grid has a line to edit. Its values fill
            // the columns in select order: unchecked, Id 0, current GameId, and empty text.
            if (Mode.StaticMode.AddressAndValueDt.Rows.Count < 1)
            {
                Mode.StaticMode.AddressAndValueDt.Rows.Add(false, false, 0, Mode.StaticMode.GameId, "", "", "", "");
            }
            dgv.DataSource = Mode.StaticMode.AddressAndValueDt;
        }

        /// <summary>
        /// 写地址和值表
        /// </summary>
        public void WriteAddressAndValue()
        {
            factory.WriteAddressAndValue();
        }
    }
}
