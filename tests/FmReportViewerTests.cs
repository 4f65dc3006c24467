/*
 * Checks that a newly created FmReportViewer uses the Portuguese messages, by finding its single
 * ToolStrip and matching the item texts and tooltips.
 */
using System.Linq;
using System.Windows.Forms;
using Solsatro.ToolKit;
using Xunit;

namespace BackupOnline.Tests
{
    public class FmReportViewerTests
    {
        [Fact]
        public void FmReportViewer_AoSerCriado_MostraAsMensagensEmPortugues()
        {
            using (FmReportViewer viewer = new FmReportViewer())
            {
                // CreateControl builds the child controls, so the toolbar exists without the
                // viewer being shown.
                viewer.CreateControl();

                Assert.IsType<PortugueseReportViewerMessages>(viewer.Messages);
                ToolStripItem[] itens = viewer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().ToArray();
                Assert.Contains(itens, i => i.Text == "de");
                Assert.Contains(itens, i => i.ToolTipText == "Próxima Página");
                Assert.Contains(itens, i => i.Text == "Pesquisar Próximo");
            }
        }
    }
}
