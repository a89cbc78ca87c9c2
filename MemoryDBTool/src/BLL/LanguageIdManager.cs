/*
 * Constructing a LanguageIdManager loads StaticMode.LanguageId at once; creating it is its whole
 * use.
 */
using MemoryDBTool.DAL;

namespace MemoryDBTool.BLL
{
    /// <summary>
    /// 语言编号管理表
    /// </summary>
    class LanguageIdManager
    {
        Factory factory;
        public LanguageIdManager()
        {
            factory = new Factory();
            factory.ReadLanguageId();
        }
    }
}
