using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace GDT.Tests
{
    public class MainTests
    {
        public MainTests()
        {
            Gui.FreshDataFolder();
        }

        [Fact]
        public void FirstStartShowsTheBuiltInDefaults()
        {
            GDTMain main = Gui.Start();
            try
            {
                Assert.Equal(-5m, main.options.nudSkipBack.Value);
                Assert.Equal(5m, main.options.nudZoomDistance.Value);
                Assert.Equal(10m, main.options.nudCountIn.Value);
                Assert.False(main.options.chkCountIn.Checked);
                Assert.Equal(17, main.waveforms.lvwColorSets.Items.Count);
                Assert.True(main.options.Visible);
                Assert.False(main.audioInfo.Visible);
                main.ShowPreferences().Close();
                Assert.True(File.Exists(Path.Combine(Gui.DataFolder, "GDTTips.xml")));
            }
            finally
            {
                Gui.Stop(main);
            }
        }
    }
}
