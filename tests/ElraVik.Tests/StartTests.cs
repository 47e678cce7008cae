using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElraVik.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStartShowsTheMainWindowWithItsEightPanelsAndGeneralFirst()
        {
            Control[] oPanels = null;
            Ui oUi = Ui.Run((ui, main) =>
            {
                oPanels = main.SplitContainer1.Panel2.Controls.Cast<Control>().ToArray();
                Assert.True(main.optGeneral.Checked);
                Assert.Equal(new[] { typeof(panelGeneral) }, oPanels.Where(p => p.Visible).Select(p => p.GetType()));
            });
            Assert.Equal(8, oPanels.Length);
            Assert.Equal(8, oPanels.Select(p => p.GetType()).Distinct().Count());
            Assert.Empty(oUi.Messages);
        }
    

        [Fact]
        public void WithoutWordTheStartSaysWhyTheProgramCannotBeUsed()
        {
            int iPanels = -1;
            Ui oUi = Ui.Run((ui, main) => iPanels = main.SplitContainer1.Panel2.Controls.Count, () => StandInMachine.EditHost(h => h.Element("Word").Remove()));
            Assert.Equal(0, iPanels);
            Assert.Equal(new[] { "LEAP Documents Integration Diagnostics cannot be used because: \nWe could not create an instance of 'Microsoft Word" }, oUi.Messages);
        }
    }
}
