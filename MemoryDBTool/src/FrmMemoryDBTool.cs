/*
 * The tool's window, which the main program opens as an MDI child. The upper grid lists the games,
 * the lower one the addresses of the game in the upper grid's current row. The tool buttons edit
 * the selected games in FrmGame, search either grid in FrmSearch and save both tables.
 */
namespace MemoryDBTool
{
    using MemoryDBTool.BLL;
    using MemoryDBTool.Mode;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmMemoryDBTool : Form
    {
        private ToolStrip tspMain;
        private ToolStripButton tsbEditGame;
        private ToolStripButton tsbSearchGame;
        private ToolStripButton tsbSearchAddressAndValue;
        private ToolStripButton tsbSave;
        private SplitContainer sptMain;
        private DataGridView dgvGame;
        private DataGridView dgvAddressAndValue;

        /// <summary>
        /// Both managers live as long as the form and are reused by every reload and save.
        /// </summary>
        private GameManager gameManager = new GameManager();
        private AddressAndValueManager addressAndValueManager = new AddressAndValueManager();

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tspMain = new ToolStrip();
            this.tsbEditGame = new ToolStripButton();
            this.tsbSearchGame = new ToolStripButton();
            this.tsbSearchAddressAndValue = new ToolStripButton();
            this.tsbSave = new ToolStripButton();
            this.sptMain = new SplitContainer();
            this.dgvGame = new DataGridView();
            this.dgvAddressAndValue = new DataGridView();
            this.tspMain.SuspendLayout();
            this.sptMain.Panel1.SuspendLayout();
            this.sptMain.Panel2.SuspendLayout();
            this.sptMain.SuspendLayout();
            ((ISupportInitialize)(this.dgvGame)).BeginInit();
            ((ISupportInitialize)(this.dgvAddressAndValue)).BeginInit();
            this.SuspendLayout();
            // 
            // tspMain
            // 
            this.tspMain.Items.AddRange(new ToolStripItem[] { this.tsbEditGame, this.tsbSearchGame, this.tsbSearchAddressAndValue, this.tsbSave });
            this.tspMain.Location = new Point(0, 0);
            this.tspMain.Name = "tspMain";
            this.tspMain.Size = new Size(760, 25);
            this.tspMain.TabIndex = 0;
            // 
            // tsbEditGame
            // 
            this.tsbEditGame.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbEditGame.Name = "tsbEditGame";
            this.tsbEditGame.Text = "修改游戏";
            this.tsbEditGame.Click += new EventHandler(this.tsbEditGame_Click);
            // 
            // tsbSearchGame
            // 
            this.tsbSearchGame.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbSearchGame.Name = "tsbSearchGame";
            this.tsbSearchGame.Text = "搜索游戏";
            this.tsbSearchGame.Click += new EventHandler(this.tsbSearchGame_Click);
            // 
            // tsbSearchAddressAndValue
            // 
            this.tsbSearchAddressAndValue.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbSearchAddressAndValue.Name = "tsbSearchAddressAndValue";
            this.tsbSearchAddressAndValue.Text = "搜索地址";
            this.tsbSearchAddressAndValue.Click += new EventHandler(this.tsbSearchAddressAndValue_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            // 
            // sptMain
            // 
            this.sptMain.Dock = DockStyle.Fill;
            this.sptMain.Location = new Point(0, 25);
            this.sptMain.Name = "sptMain";
            this.sptMain.Orientation = Orientation.Horizontal;
            this.sptMain.Panel1.Controls.Add(this.dgvGame);
            this.sptMain.Panel2.Controls.Add(this.dgvAddressAndValue);
            this.sptMain.Size = new Size(760, 455);
            this.sptMain.SplitterDistance = 180;
            this.sptMain.TabIndex = 1;
            // 
            // dgvGame
            // 
            this.dgvGame.Dock = DockStyle.Fill;
            this.dgvGame.Name = "dgvGame";
            this.dgvGame.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGame.TabIndex = 0;
            this.dgvGame.CurrentCellChanged += new EventHandler(this.dgvGame_CurrentCellChanged);
            // 
            // dgvAddressAndValue
            // 
            this.dgvAddressAndValue.Dock = DockStyle.Fill;
            this.dgvAddressAndValue.Name = "dgvAddressAndValue";
            this.dgvAddressAndValue.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAddressAndValue.TabIndex = 0;
            // 
            // FrmMemoryDBTool
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.sptMain);
            this.Controls.Add(this.tspMain);
            this.Name = "FrmMemoryDBTool";
            this.Text = "内存数据库工具";
            this.Load += new EventHandler(this.FrmMemoryDBTool_Load);
            this.tspMain.ResumeLayout(false);
            this.tspMain.PerformLayout();
            this.sptMain.Panel1.ResumeLayout(false);
            this.sptMain.Panel2.ResumeLayout(false);
            this.sptMain.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvGame)).EndInit();
            ((ISupportInitialize)(this.dgvAddressAndValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public FrmMemoryDBTool()
        {
            this.InitializeComponent();
        }

        private void FrmMemoryDBTool_Load(object sender, EventArgs e)
        {
            // The settings give the tool's database path and language, which the text tables need.
            new BasicSettingManager();
            // The text queries filter on StaticMode.LanguageId, and ChangeControlText and
            // SetHeaders read the texts, so these managers run before either of them.
            new LanguageIdManager();
            new ControlTextManager();
            this.ChangeControlText();
            this.ShowGame();
        }

        private void ShowGame()
        {
            // The game table is read again before binding, so a reload after a save also picks up
            // the rows the database changed.
            gameManager.ReadGame();
            gameManager.ShowGame(this.dgvGame);
            // SetHeaders only renames columns that already exist, so it comes after the grid is
            // bound.
            SetHeaders(this.dgvGame, StaticMode.ColumnText.ColGame);
            this.ShowAddressAndValue();
        }

        private void ShowAddressAndValue()
        {
            // A game not saved yet has no Id and shows the addresses of game 0.
            DataGridViewRow dr = this.dgvGame.CurrentRow;
            // Set before the address read; dgvGame_CurrentCellChanged later compares rows against
            // this value.
            StaticMode.GameId = GameIdOf(dr);
            // With no current row the process name becomes an empty string.
            StaticMode.GameProcessName = dr == null ? "" : Convert.ToString(dr.Cells["ProcessName"].Value);
            addressAndValueManager.ReadAddressAndValue();
            addressAndValueManager.ShowAddressAndValue(this.dgvAddressAndValue);
            SetHeaders(this.dgvAddressAndValue, StaticMode.ColumnText.ColAddressAndValue);
        }

        /// <summary>
        /// Cell 0 holds the game Id. An unsaved row holds DBNull and gives 0; a null row passes
        /// null to Convert.ToInt32, which also gives 0.
        /// </summary>
        private static int GameIdOf(DataGridViewRow dr)
        {
            object id = dr == null ? null : dr.Cells[0].Value;
            return id is DBNull ? 0 : Convert.ToInt32(id);
        }

        private static void SetHeaders(DataGridView dgv, string[] cols)
        {
            // Stops at the shorter of the two. With 4 columns and 6 texts, only columns 0 to 3 are
            // renamed; extra columns keep their own header text.
            for (int i = 0; i < dgv.Columns.Count && i < cols.Length; i++)
            {
                dgv.Columns[i].HeaderText = cols[i];
            }
        }

        private void dgvGame_CurrentCellChanged(object sender, EventArgs e)
        {
            // Only a move to another game's row reloads the addresses.
            DataGridViewRow dr = this.dgvGame.CurrentRow;
            // The null check ignores cell changes while there is no address table yet, because
            // ShowGame loads the addresses itself. The new-row check keeps the blank row for
            // adding from reloading the addresses of game 0.
            if (StaticMode.AddressAndValueDt != null && dr != null && !dr.IsNewRow && GameIdOf(dr) != StaticMode.GameId)
            {
                this.ShowAddressAndValue();
            }
        }

        private void tsbEditGame_Click(object sender, EventArgs e)
        {
            // FrmGame is given the whole grid rather than the current row, so every selected row
            // is edited, as long as the current row is a saved or typed row.
            if (this.dgvGame.CurrentRow != null && !this.dgvGame.CurrentRow.IsNewRow)
            {
                new FrmGame(this.dgvGame).ShowDialog(this);
            }
        }

        private void tsbSearchGame_Click(object sender, EventArgs e)
        {
            new FrmSearch(this.dgvGame).ShowDialog(this);
        }

        private void tsbSearchAddressAndValue_Click(object sender, EventArgs e)
        {
            new FrmSearch(this.dgvAddressAndValue).ShowDialog(this);
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being typed into, and EndCurrentEdit commits the pending
            // row edit in the bound table. Without them the last value typed would not be written.
            this.dgvGame.EndEdit();
            this.dgvAddressAndValue.EndEdit();
            this.BindingContext[StaticMode.GameDt].EndCurrentEdit();
            this.BindingContext[StaticMode.AddressAndValueDt].EndCurrentEdit();
            gameManager.WriteGame();
            addressAndValueManager.WriteAddressAndValue();
            // Reading back gives the new rows the Ids the database gave them.
            this.ShowGame();
        }

        #region 界面控制

        private void ChangeControlText()
        {
            this.Text = StaticMode.FrmMemoryDBToolText.Me;
            this.tsbEditGame.Text = StaticMode.FrmMemoryDBToolText.TsbEditGame;
            this.tsbSearchGame.Text = StaticMode.FrmMemoryDBToolText.TsbSearchGame;
            this.tsbSearchAddressAndValue.Text = StaticMode.FrmMemoryDBToolText.TsbSearchAddressAndValue;
            this.tsbSave.Text = StaticMode.FrmMemoryDBToolText.TsbSave;
        }

        #endregion
    }
}
