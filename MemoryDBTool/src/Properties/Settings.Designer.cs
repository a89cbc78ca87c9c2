namespace MemoryDBTool.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 用于存储当前进程的设置。
    /// </summary>
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// 默认类的实例
        /// </summary>
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        /// <summary>
        /// 创建Settings实例
        /// </summary>
        public Settings()
        {
        }

        /// <summary>
        /// 默认类的实例
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
