/*
 * UI tests of the main window. They check the captions of the first language and a language choice
 * that is saved to language.txt and kept after a restart, including when the ids are shifted. They
 * also cover opening MemoryDBTool from the tool tree as an MDI child, editing the Outside Tools
 * Box and its round trip through XML, the window menu's layouts and the help files' paths.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace PELVORIA.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The tsmMainTool text is the caption the language tests compare.
        /// </summary>
        static string Caption(FrmPELVORIA f)
        {
            return Ui.Get<ToolStripMenuItem>(f, "tsmMainTool").Text;
        }

        [Fact]
        public void StartsWithCaptionsOfTheFirstLanguage()
        {
            Ui.Run(() =>
            {
                FrmPELVORIA f = Ui.Start();
                // The expected texts are the Simplified Chinese ones, the first language.
                Assert.Equal("主工具栏", Caption(f));
                Assert.Equal("全部关闭(&L)", Ui.Get<ToolStripMenuItem>(f, "tsmCloseAll").Text);
                Assert.NotNull(Ui.Tree(f).Nodes["外部工具箱"]);
            });
        }

        [Fact]
        public void ChoosingEnglishRecaptionsAndHoldsAfterRestart()
        {
            Ui.Run(() =>
            {
                FrmPELVORIA f = Ui.Start();
                Ui.Tree(f).SelectedNode = Ui.Tree(f).Nodes["外部工具箱"];
                // This folder gets its caption in the language in force when it is made; the later
                // check shows it keeps that Chinese text after the switch.
                Ui.Click(f, "tsmNewDirectory");
                Ui.WhenShown("FrmLanguage", d =>
                {
                    ComboBox cbo = Ui.Get<ComboBox>(d, "cboLanguage");
                    // The languages are listed Chinese first, then English, so index 1 picks
                    // English.
                    Assert.Equal(new object[] { "简体中文", "English" }, cbo.Items.Cast<object>().ToArray());
                    cbo.SelectedIndex = 1;
                    Ui.Click(d, "btnConfirm");
                });
                Ui.Click(f, "tsmLanguage");
                // The choice is stored as UTF-16 text, the encoding BasicSetting.GetLanguage reads
                // it back with.
                Assert.Equal("English", File.ReadAllText(Path.Combine(Ui.App, "language.txt"), Encoding.Unicode));
                Assert.Equal("Tools", Caption(f));
                Assert.Equal("新建文件夹", Ui.Tree(f).Nodes["Outside ToolsBox"].Nodes[0].Text);
                f.Close();
                // A new main window reads language.txt again, so English holds across the restart.
                Assert.Equal("Tools", Caption(Ui.Start()));
            });
            // Auto-numbered ids need not match the positions in the list.
            Ui.Run(() =>
            {
                // Raises every language id by 2 in the LanguageId table and in both text tables,
                // so Chinese becomes 2 and English 3.
                Ui.Sql("update LanguageId set Id=Id+2; update FrmPELVORIA set LanguageId=LanguageId+2; update FrmLanguage set LanguageId=LanguageId+2",
                    Path.Combine(Ui.App, "resources/PELVORIA Games Editor.mdb"));
                // With Chinese stored, the dialog starts on 简体中文. Picking index 1 must still give
                // English's id 3, not the list position 1, or the caption would not become Tools.
                File.WriteAllText(Path.Combine(Ui.App, "language.txt"), "简体中文", Encoding.Unicode);
                FrmPELVORIA f = Ui.Start();
                Ui.WhenShown("FrmLanguage", d =>
                {
                    ComboBox cbo = Ui.Get<ComboBox>(d, "cboLanguage");
                    Assert.Equal("简体中文", cbo.Text);
                    cbo.SelectedIndex = 1;
                    Ui.Click(d, "btnConfirm");
                });
                Ui.Click(f, "tsmLanguage");
                Assert.Equal("Tools", Caption(f));
            });
        }

        [Fact]
        public void TreeOpensMemoryDBToolAsMdiChild()
        {
            Ui.Run(() =>
            {
                FrmPELVORIA f = Ui.Start();
                TreeNode tools = Ui.Tree(f).Nodes["MyTools"];
                // The node text is the assembly's description, a space, then the folder name.
                Assert.Equal("内存数据库工具 MemoryDBTool", tools.Nodes["MemoryDBTool"].Text);
                // A subsystem whose assembly has no description keeps its folder name.
                string plain = Path.Combine(Ui.App, "MyTools/Plain");
                Directory.CreateDirectory(plain);
                // The copied dll serves as the Plain subsystem's assembly.
                File.Copy(Path.Combine(Ui.App, "PELVORIA.CSharp.dll"), Path.Combine(plain, "Plain.dll"), true);
                try
                {
                    Assert.Equal("Plain", Ui.Tree(Ui.Start()).Nodes["MyTools"].Nodes["Plain"].Text);
                }
                finally
                {
                    // The folder is removed even when the assert fails, so later main windows do
                    // not list Plain.
                    Directory.Delete(plain, true);
                }
                Form tool = Ui.OpenTool(f);
                Assert.Equal("MemoryDBTool.FrmMemoryDBTool", tool.GetType().FullName);
                Assert.Same(f, tool.MdiParent);
                // Opening a tool hides the tree; ToolMenuTogglesTheTree shows tsmSubTraining
                // bringing it back.
                Assert.False(Ui.Tree(f).Visible);
            });
        }

        [Fact]
        public void ToolMenuTogglesTheTree()
        {
            Ui.Run(() =>
            {
                FrmPELVORIA f = Ui.Start();
                Ui.OpenTool(f);
                Ui.Click(f, "tsmSubTraining");
                Assert.True(Ui.Tree(f).Visible);
                Assert.NotNull(Ui.Tree(f).Nodes["MyTools"]);
                Ui.Click(f, "tsmSubTraining");
                Assert.False(Ui.Tree(f).Visible);
            });
        }

        [Fact]
        public void OutsideToolsBoxEditsAreWrittenAndReadBack()
        {
            Ui.Run(() =>
            {
                // The add-file dialog is Mono's own form, so the file comes in as a saved one would.
                string file = Path.Combine(Ui.App, "PELVORIA.exe");
                Directory.CreateDirectory(Path.GetDirectoryName(Ui.Xml));
                // The file entry's name attribute is the text shown in the tree, and its tag
                // attribute holds the full path, which ends up in the node's Tag.
                File.WriteAllText(Ui.Xml, "<OutsideToolsBox><file name=\"PELVORIA.exe\" tag=\"" + file + "\" /></OutsideToolsBox>");
                FrmPELVORIA f = Ui.Start();
                TreeView tvw = Ui.Tree(f);
                TreeNode box = tvw.Nodes["外部工具箱"];
                Assert.Equal("PELVORIA.exe", box.Nodes[0].Text);
                tvw.SelectedNode = box;

                Ui.Click(f, "tsmNewDirectory");
                // The new folder goes after the existing file, at index 1.
                TreeNode dir = box.Nodes[1];
                tvw.SelectedNode = dir;
                dir.Text = "Games";
                Assert.True(tvw.LabelEdit);
                tvw.SelectedNode = box.Nodes[0];
                // Copy and paste leave the original in place, so the folder holds one file. Cut
                // and paste then move the original in, giving two files, and the delete that
                // follows removes the second.
                Ui.Click(f, "tsmCopy");
                tvw.SelectedNode = dir;
                Ui.Click(f, "tsmPaste");
                Assert.Equal("PELVORIA.exe", dir.Nodes[0].Text);
                tvw.SelectedNode = box.Nodes[0];
                Ui.Click(f, "tsmCut");
                tvw.SelectedNode = dir;
                Ui.Click(f, "tsmPaste");
                Assert.Equal(2, dir.Nodes.Count);
                tvw.SelectedNode = dir.Nodes[1];
                Ui.Click(f, "tsmDel");
                // Closing the main window writes the tree to the XML file that is checked next.
                f.Close();

                XmlDocument xml = new XmlDocument();
                xml.Load(Ui.Xml);
                // Only the folder is left at the root, since the cut moved the file out of it.
                Assert.Equal("<OutsideToolsBox><directory name=\"Games\"><file name=\"PELVORIA.exe\" tag=\"" + file + "\" /></directory></OutsideToolsBox>", xml.OuterXml);
                TreeNode read = Ui.Tree(Ui.Start()).Nodes["外部工具箱"];
                Assert.Equal("Games", read.Nodes[0].Text);
                Assert.Equal(file, read.Nodes[0].Nodes[0].Tag);
            });
        }

        [Fact]
        public void WindowMenuArrangesAndClosesChildren()
        {
            Ui.Run(() =>
            {
                FrmPELVORIA f = Ui.Start();
                Form a = Ui.OpenTool(f);
                Form b = Ui.OpenTool(f);
                Ui.Click(f, "tsmTileVertical");
                // Tile vertical puts the windows side by side with the same Top; tile horizontal
                // stacks them with the same Left.
                Assert.Equal(a.Top, b.Top);
                Assert.NotEqual(a.Left, b.Left);
                Ui.Click(f, "tsmTileHorizontal");
                Assert.Equal(a.Left, b.Left);
                Assert.NotEqual(a.Top, b.Top);
                Ui.Click(f, "tsmCascade");
                Assert.True(a.Left != b.Left && a.Top != b.Top);
                // ArrangeIcons lays out only minimized children, so both are minimized first.
                a.WindowState = b.WindowState = FormWindowState.Minimized;
                Ui.Click(f, "tsmArrangeIcons");
                Assert.NotEqual(a.Location, b.Location);
                Ui.Click(f, "tsmCloseAll");
                Assert.Empty(f.MdiChildren);
            });
        }

        [Fact]
        public void HelpFilesAreWhereTheHelpMenuOpensThem()
        {
            Ui.Run(() =>
            {
                // The paths are joined with backslashes, the same way BasicSetting.GetResPath
                // joins them.
                Assert.NotEmpty(File.ReadAllText(Application.StartupPath + "\\resources\\history.txt"));
                Assert.NotEmpty(File.ReadAllText(Application.StartupPath + "\\resources\\readme.txt"));
            });
        }
    }
}
