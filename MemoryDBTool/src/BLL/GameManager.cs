/*
 * Connects the game form to Factory. ReadGame loads StaticMode.GameDt, ShowGame binds it to a
 * grid, and WriteGame saves the edits; ShowGame needs ReadGame first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MemoryDBTool.Mode.ControlText;
using MemoryDBTool.DAL;

namespace MemoryDBTool.BLL
{
    /// <summary>
    /// 游戏管理表
    /// </summary>
    class GameManager
    {
        Factory factory = null;

        public GameManager()
        {
            factory = new Factory();
        }

        /// <summary>
        /// 读取游戏表
        /// </summary>
        public void ReadGame()
        {
            factory.ReadGame();
        }

        /// <summary>
        /// 显示游戏表
        /// </summary>
        /// <param name="dgv"></param>
        public void ShowGame(DataGridView dgv)
        {
            // An empty table gets one NewRow holding only column defaults, so the grid shows a
            // line to type into.
            if (Mode.StaticMode.GameDt.Rows.Count < 1)
            {
                DataRow dr = Mode.StaticMode.GameDt.NewRow();
                Mode.StaticMode.GameDt.Rows.Add(dr);
            }
            dgv.DataSource = Mode.StaticMode.GameDt;
        }

        /// <summary>
        /// 写游戏表
        /// </summary>
        public void WriteGame()
        {
            factory.WriteGame();
        }
    }
}
