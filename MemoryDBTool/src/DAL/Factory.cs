/*
 * Sits between the managers and the services, moving each table or text set into its StaticMode
 * field. Each method makes a new service object. The read methods replace the static value
 * outright, and the write methods save whatever the static table holds at that moment.
 */
using MemoryDBTool.Mode.ControlText;

namespace MemoryDBTool.DAL
{
    /// <summary>
    /// 公共工厂层
    /// </summary>
    class Factory
    {
        /// <summary>
        /// 公共读取游戏表
        /// </summary>
        public void ReadGame()
        {
            Mode.StaticMode.GameDt = new GameService().QueryGame();
        }

        /// <summary>
        /// 公共写游戏表
        /// </summary>
        public void WriteGame()
        {
            // This saves StaticMode.GameDt, so ReadGame must have filled it earlier.
            new GameService().ExecuteGame();
        }

        /// <summary>
        /// 公共读取地址和值表
        /// </summary>
        public void ReadAddressAndValue()
        {
            Mode.StaticMode.AddressAndValueDt = new AddressAndValueService().QueryAddressAndValue();
        }

        /// <summary>
        /// 公共写地址和值表
        /// </summary>
        public void WriteAddressAndValue()
        {
            // This saves StaticMode.AddressAndValueDt, so ReadAddressAndValue must have filled it
            // first.
            new AddressAndValueService().ExcuteAddressAndValue();
        }

        /// <summary>
        /// 公共读取语言编号
        /// </summary>
        public void ReadLanguageId()
        {
            Mode.StaticMode.LanguageId = new LanguageIdService().QueryLanguageId();
        }

        /// <summary>
        /// 公共读取控件文本
        /// </summary>
        public void ReadControlText()
        {
            // One service fills the four form text sets and the column text in a single pass.
            ControlTextService ctrlTextSrv = new ControlTextService();
            Mode.StaticMode.FrmMemoryDBToolText = ctrlTextSrv.QueryFrmMemoryDBToolTextSql();
            Mode.StaticMode.FrmSearchText = ctrlTextSrv.QueryFrmSearchTextSql();
            Mode.StaticMode.FrmGameText = ctrlTextSrv.QueryFrmGameTextSql();
            Mode.StaticMode.FrmAddressAndValueText = ctrlTextSrv.QueryFrmAddressAndValueSql();
            Mode.StaticMode.ColumnText = ctrlTextSrv.QueryColumnTextSql();
        }
    }
}
