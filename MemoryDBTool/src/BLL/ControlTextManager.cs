/*
 * Constructing a ControlTextManager loads all interface text into StaticMode through
 * Factory.ReadControlText.
 */
using System.Windows.Forms;
using MemoryDBTool.Mode.ControlText;
using MemoryDBTool.DAL;

namespace MemoryDBTool.BLL
{
    /// <summary>
    /// 控件文本管理表
    /// </summary>
    class ControlTextManager
    {
        Factory factory = null;

        public ControlTextManager()
        {
            factory = new Factory();
            factory.ReadControlText();
        }
    }
}
