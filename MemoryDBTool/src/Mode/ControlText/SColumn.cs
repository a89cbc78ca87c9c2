/*
 * Holds two arrays of column text, ColGame and ColAddressAndValue, which Factory.ReadControlText
 * stores in StaticMode.ColumnText. Copying the struct copies only the array references, so both
 * copies share the same arrays.
 */
using System;

namespace MemoryDBTool.Mode.ControlText
{
    /// <summary>
    /// 单元列模型
    /// </summary>
    [Serializable]
    public struct SColumn
    {
        #region 纯数据变量
        private string[] colGame;
        private string[] colAddressAndValue;
        #endregion

        #region 属性
        public string[] ColGame
        {
            get { return colGame; }
            set { colGame = value; }
        }

        public string[] ColAddressAndValue
        {
            get { return colAddressAndValue; }
            set { colAddressAndValue = value; }
        }
        #endregion
    }
}
