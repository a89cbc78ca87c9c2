/*
 * Holds the tool window's interface text: its caption in Me and the texts of its four tool
 * buttons. Factory.ReadControlText stores one filled copy in StaticMode.FrmMemoryDBToolText.
 */
using System;

namespace MemoryDBTool.Mode.ControlText
{
    /// <summary>
    /// 内存数据库工具主界面控件文本模型
    /// </summary>
    [Serializable]
    public struct SFrmMemoryDBTool
    {
        #region 纯数据变量
        private string me;
        private string tsbEditGame;
        private string tsbSearchGame;
        private string tsbSearchAddressAndValue;
        private string tsbSave;
        #endregion

        #region 属性
        public string Me
        {
            get { return me; }
            set { me = value; }
        }

        public string TsbEditGame
        {
            get { return tsbEditGame; }
            set { tsbEditGame = value; }
        }

        public string TsbSearchGame
        {
            get { return tsbSearchGame; }
            set { tsbSearchGame = value; }
        }

        public string TsbSearchAddressAndValue
        {
            get { return tsbSearchAddressAndValue; }
            set { tsbSearchAddressAndValue = value; }
        }

        public string TsbSave
        {
            get { return tsbSave; }
            set { tsbSave = value; }
        }
        #endregion
    }
}
