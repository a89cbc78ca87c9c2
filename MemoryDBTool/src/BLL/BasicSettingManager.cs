/*
 * Constructing it stores GetLanguage's result and a resource path for the tool's subfolder in
 * static BasicSetting fields that later code, such as the search messages, reads.
 */
namespace MemoryDBTool.BLL
{
    /// <summary>
    /// 基本设置的管理类
    /// </summary>
    class BasicSettingManager
    {
        /// <summary>
        /// 创建BasicSettingManager实例
        /// </summary>
        public BasicSettingManager()
        {
            PELVORIA.CSharp.BasicSetting.Language = PELVORIA.CSharp.BasicSetting.GetLanguage();
            PELVORIA.CSharp.BasicSetting.ResPath = PELVORIA.CSharp.BasicSetting.GetResPath("\\MyTools\\MemoryDBTool");
        }
    }
}
