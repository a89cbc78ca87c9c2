/*
 * Holds the game form's interface text: the caption in Me, labels for title, process name and
 * mark, and the confirm and cancel button texts. Factory.ReadControlText stores one filled copy in
 * StaticMode.FrmGameText, and the Serializable attribute lets formatters serialize it.
 */
using System;

namespace MemoryDBTool.Mode.ControlText
{
    /// <summary>
    /// 窗体课题
    /// 窗体添加
    /// 窗体修改
    /// 窗体主界面课题控件文本模型
    /// </summary>
    [Serializable]
    public struct SFrmGame
    {
        #region 纯数据变量
        /// <summary>
        /// Every string stays null until filled, since a default struct value leaves each field
        /// null.
        /// </summary>
        private string me;
        private string lblTitle;
        private string lblProcessName;
        private string lblMark;
        private string btnConfirm;
        private string btnCancel;
        #endregion

        #region 属性
        public string Me
        {
            get { return me; }
            set { me = value; }
        }

        public string LblTitle
        {
            get { return lblTitle; }
            set { lblTitle = value; }
        }

        public string LblProcessName
        {
            get { return lblProcessName; }
            set { lblProcessName = value; }
        }

        public string LblMark
        {
            get { return lblMark; }
            set { lblMark = value; }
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
