/*
 * Holds the search form's interface text: its own caption in Me, two label texts and the confirm
 * and cancel button texts. Factory.ReadControlText stores one filled copy in
 * StaticMode.FrmSearchText.
 */
namespace MemoryDBTool.Mode.ControlText
{
    /// <summary>
    /// 窗体搜索控件文本模型
    /// </summary>
    public struct SFrmSearch
    {
        #region 纯数据变量
        /// <summary>
        /// Every string stays null until filled, since a default struct value has null fields; a
        /// local copy of the struct changes apart from the stored one.
        /// </summary>
        private string me;
        private string lblCol;
        private string lblStr;
        private string btnConfirm;
        private string btnCancel;
        #endregion

        #region 属性
        public string Me
        {
            get { return me; }
            set { me = value; }
        }

        public string LblCol
        {
            get { return lblCol; }
            set { lblCol = value; }
        }

        public string LblStr
        {
            get { return lblStr; }
            set { lblStr = value; }
        }

        public string BtnConfirm
        {
            get { return btnConfirm; }
            set { btnConfirm = value; }
        }

        public string BtnCancel
        {
            get { return btnCancel; }
            set { btnCancel = value; }
        }
        #endregion
    }
}
