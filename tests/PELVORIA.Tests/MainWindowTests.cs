using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PELVORIA.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsWithCaptionsOfTheFirstLanguage()
        {
            Ui.Run(() =>
            {
                FrmPELVORIA f = Ui.Start();
                Assert.Equal("主工具栏", Ui.Get<ToolStripMenuItem>(f, "tsmMainTool").Text);
                Assert.Equal("全部关闭(&L)", Ui.Get<ToolStripMenuItem>(f, "tsmCloseAll").Text);
                Assert.NotNull(Ui.Tree(f).Nodes["外部工具箱"]);
            });
        }
    }
}
