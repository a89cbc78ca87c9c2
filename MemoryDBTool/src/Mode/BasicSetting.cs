/*
 * Adds two static settings to the inherited PELVORIA.CSharp.BasicSetting, ModifyType and IsValueStrs,
 * shared across the whole program; they start as null and false until something assigns them.
 */
namespace MemoryDBTool.Mode
{
    /// <summary>
    /// 基本设置模型(继承 PELVORIA.CSharp.BasicSetting)
    /// </summary>
    public class BasicSetting : PELVORIA.CSharp.BasicSetting
    {
        #region 纯数据变量
        private static string modifyType;
        private static bool isValueStrs;
        #endregion

        #region 属性
        public static string ModifyType
        {
            get { return modifyType; }
            set { modifyType = value; }
        }

        public static bool IsValueStrs
        {
            get { return isValueStrs; }
            set { isValueStrs = value; }
        }
        #endregion
    }
}
