/*
 * UI tests of MemoryDBTool opened inside the main window. They check the two grids and their
 * headers, the link from the selected game to its addresses, the edits made through FrmGame and
 * the search through FrmSearch. They also cover saving and reading back after a restart, the blank
 * rows of empty tables and the captions per language. Static state is read from
 * MemoryDBTool.Mode.StaticMode through reflection.
 */
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PELVORIA.Tests
{
    public class MemoryDBToolTests
    {
        /// <summary>
        /// In an empty Game table Zelda gets Id 1 and Mario Id 2, so the one HP address belongs to
        /// Mario.
        /// </summary>
        const string TwoGames = "insert into Game(Title,ProcessName,Mark) values ('Zelda','zelda','a'),('Mario','mario','b');"
            + "insert into AddressAndValue(Selected,Locked,GameId,Title,Address,ValueStr,Mark) values (0,0,2,'HP','0x10','99','');";

        static DataGridView Games(Form tool)
        {
            return Ui.Get<DataGridView>(tool, "dgvGame");
        }

        static DataGridView Addresses(Form tool)
        {
            return Ui.Get<DataGridView>(tool, "dgvAddressAndValue");
        }

        /// <summary>
        /// Reads a public static field by reflection from the assembly the tool form was loaded
        /// from.
        /// </summary>
        static object StaticMode(Form tool, string name)
        {
            return tool.GetType().Assembly.GetType("MemoryDBTool.Mode.StaticMode").GetField(name).GetValue(null);
        }

        [Fact]
        public void GridsShowGamesAndTheSelectedGamesAddresses()
        {
            Ui.Run(() =>
            {
                Ui.Sql(TwoGames);
                Form tool = Ui.OpenTool(Ui.Start());
                DataGridView games = Games(tool);
                Assert.Equal("内存数据库工具", tool.Text);
                // These are the Chinese ColumnText rows for the Game grid, in Idx order.
                Assert.Equal(new[] { "编号", "标题", "进程名", "备注" }, new[] { games.Columns[0].HeaderText, games.Columns[1].HeaderText, games.Columns[2].HeaderText, games.Columns[3].HeaderText });
                Assert.Equal("Zelda", games.Rows[0].Cells[1].Value);
                Assert.Equal("地址", Addresses(tool).Columns[5].HeaderText);
                // Moving to Mario's row raises CurrentCellChanged, which sets GameId to 2 and
                // loads HP, its address.
                games.CurrentCell = games.Rows[1].Cells[1];
                Assert.Equal(2, StaticMode(tool, "GameId"));
                Assert.Equal("mario", StaticMode(tool, "GameProcessName"));
                Assert.Equal("HP", Addresses(tool).Rows[0].Cells["Title"].Value);
            });
        }

        [Fact]
        public void GameFormChangesOnlyTheEditedFieldOfEachSelectedRow()
        {
            Ui.Run(() =>
            {
                Ui.Sql(TwoGames);
                Form tool = Ui.OpenTool(Ui.Start());
                DataGridView games = Games(tool);
                // Both rows are selected. The dialog opens with the first row's values, and only
                // Mark is changed, so each row keeps its Title and ProcessName and gets Mark
                // "new".
                games.Rows[0].Selected = games.Rows[1].Selected = true;
                Ui.WhenShown("FrmGame", d =>
                {
                    Assert.Equal("Zelda", Ui.Get<TextBox>(d, "txtTitle").Text);
                    // The process list comes from the processes running now, so it is not empty.
                    Assert.NotEmpty(Ui.Get<ComboBox>(d, "cboProcessName").Items);
                    Ui.Get<TextBox>(d, "txtMark").Text = "new";
                    Ui.Click(d, "btnConfirm");
                });
                Ui.Click(tool, "tsbEditGame");
                Assert.Equal(new object[] { "Zelda", "zelda", "new", "Mario", "mario", "new" },
                    new[] { games.Rows[0].Cells[1].Value, games.Rows[0].Cells[2].Value, games.Rows[0].Cells[3].Value, games.Rows[1].Cells[1].Value, games.Rows[1].Cells[2].Value, games.Rows[1].Cells[3].Value });
            });
        }

        /// <summary>
        /// Picks column col and the text in FrmSearch, confirms, then cancels to close the dialog.
        /// Returns the string handed to the AnswerMessage callback, or null if the callback got
        /// none.
        /// </summary>
        static string Search(Form tool, string grid, int col, string text)
        {
            string message = null;
            Ui.WhenShown("FrmSearch", d =>
            {
                Ui.Get<ComboBox>(d, "cboCol").SelectedIndex = col;
                Ui.Get<TextBox>(d, "txtStr").Text = text;
                Ui.AnswerMessage(m => message = m);
                Ui.Click(d, "btnConfirm");
                Ui.Click(d, "btnCancel");
            });
            Ui.Click(tool, grid);
            return message;
        }

        [Fact]
        public void SearchSelectsMatchesIgnoringCaseAndOuterSpacesAndWarnsOnEmptyText()
        {
            Ui.Run(() =>
            {
                Ui.Sql(TwoGames);
                Form tool = Ui.OpenTool(Ui.Start());
                DataGridView games = Games(tool);
                // " mARIO " matches Mario in column 1, the title, with case and outer spaces
                // ignored.
                Assert.Equal("1Lines Data is found!", Search(tool, "tsbSearchGame", 1, " mARIO "));
                Assert.Equal(1, games.SelectedRows.Count);
                Assert.True(games.Rows[1].Selected);
                // " A " is cut down to "a", which both Zelda and Mario contain; the current cell
                // moves to the first match, row 0.
                Assert.Equal("2Lines Data is found!", Search(tool, "tsbSearchGame", 1, " A "));
                Assert.True(games.Rows[0].Selected && games.Rows[1].Selected);
                Assert.Equal(0, games.CurrentCell.RowIndex);
                // Spaces only count as empty text: the warning is shown and the two rows stay
                // selected.
                Assert.Equal("The text searched can not be null！", Search(tool, "tsbSearchGame", 1, "  "));
                Assert.Equal(2, games.SelectedRows.Count);
            });
        }

        [Fact]
        public void SavedGamesAndAddressesAreReadBackAfterRestart()
        {
            Ui.Run(() =>
            {
                // Starts from empty tables, so the first row of each grid is the blank row being
                // typed into.
                FrmPELVORIA f = Ui.Start();
                Form tool = Ui.OpenTool(f);
                DataGridView games = Games(tool);
                games.Rows[0].Cells[1].Value = "Zelda";
                games.Rows[0].Cells[2].Value = "zelda";
                // The first save gives the game Id 1, and reading back shows the addresses of game
                // 1, ready for the address edit that the second save writes.
                Ui.Click(tool, "tsbSave");
                DataGridView addresses = Addresses(tool);
                Assert.Equal(1, StaticMode(tool, "GameId"));
                addresses.Rows[0].Cells["Title"].Value = "HP";
                addresses.Rows[0].Cells["Address"].Value = "0x10";
                Ui.Click(tool, "tsbSave");
                f.Close();

                tool = Ui.OpenTool(Ui.Start());
                Assert.Equal("Zelda", Games(tool).Rows[0].Cells[1].Value);
                // Two rows: the saved game plus the blank row for adding.
                Assert.Equal(2, Games(tool).Rows.Count);
                Assert.Equal("0x10", Addresses(tool).Rows[0].Cells["Address"].Value);
                // GameId is read back as a long, hence 1L.
                Assert.Equal(1L, Addresses(tool).Rows[0].Cells["GameId"].Value);
            });
        }

        [Fact]
        public void EmptyTablesShowOneBlankRow()
        {
            Ui.Run(() =>
            {
                Form tool = Ui.OpenTool(Ui.Start());
                DataTable games = (DataTable)StaticMode(tool, "GameDt");
                DataTable addresses = (DataTable)StaticMode(tool, "AddressAndValueDt");
                // Each empty table holds one blank row; the address row's first five fields are
                // false, false, 0, 0 and empty text.
                Assert.Equal(1, games.Rows.Count);
                Assert.Equal(1, addresses.Rows.Count);
                Assert.Equal(new object[] { false, false, 0L, 0L, "" }, new[] { addresses.Rows[0][0], addresses.Rows[0][1], addresses.Rows[0][2], addresses.Rows[0][3], addresses.Rows[0][4] });
            });
        }

        [Fact]
        public void CaptionsFollowTheLanguageAndAnUnknownOneGivesTheFirst()
        {
            Ui.Run(() =>
            {
                File.WriteAllText(Path.Combine(Ui.App, "language.txt"), "English", Encoding.Unicode);
                Form tool = Ui.OpenTool(Ui.Start());
                Assert.Equal("Memory DB Tool", tool.Text);
                // English has the id 1.
                Assert.Equal(1, StaticMode(tool, "LanguageId"));
                tool.MdiParent.Close();

                // An unknown name finds no LanguageId row, so the id is 0 and both the main window
                // and the tool show the first language.
                File.WriteAllText(Path.Combine(Ui.App, "language.txt"), "Klingon", Encoding.Unicode);
                FrmPELVORIA f = Ui.Start();
                Assert.Equal("主工具栏", Ui.Get<ToolStripMenuItem>(f, "tsmMainTool").Text);
                tool = Ui.OpenTool(f);
                Assert.Equal(0, StaticMode(tool, "LanguageId"));
                Assert.Equal("内存数据库工具", tool.Text);
            });
        }
    }
}
