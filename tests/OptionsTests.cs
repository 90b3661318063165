/*
 * Checks that the options window's two hide buttons collapse and restore its lower sections,
 * asserting each height from the clicked button's bottom edge, the group box heights and fixed
 * margins. It starts the app on a fresh data folder and always stops it in the finally block.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace GDT.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void TheLowerSectionsCollapseAndExpand()
        {
            Gui.FreshDataFolder();
            GDTMain main = Gui.Start();
            try
            {
                GDTOptions options = main.options;
                Button high = Gui.Field<Button>(options, "btnHideHigh");
                Button low = Gui.Field<Button>(options, "btnHideLow");
                // Heights are read before any click, while every section is shown, so they serve
                // as the expanded sizes.
                int looping = Gui.Field<GroupBox>(options, "gbxLooping").Height;
                int performance = Gui.Field<GroupBox>(options, "gbxPerformance").Height;
                int full = options.Height;

                high.PerformClick();
                Assert.Equal(high.Bottom + 23, options.Height);
                Assert.Equal(">>", high.Text);
                high.PerformClick();
                // Expanding again adds both group boxes back, so the sum must equal the starting
                // height.
                Assert.Equal(high.Bottom + 23 + performance + looping + 16, options.Height);
                Assert.Equal(full, options.Height);

                low.PerformClick();
                Assert.Equal(low.Bottom + 23, options.Height);
                low.PerformClick();
                Assert.Equal(low.Bottom + 23 + performance + 8, options.Height);

                // With the low section left collapsed, re-expanding the high one adds only the
                // looping box plus 6, not performance, and low keeps its ">>" text.
                low.PerformClick();
                high.PerformClick();
                high.PerformClick();
                Assert.Equal(high.Bottom + 23 + looping + 6, options.Height);
                Assert.Equal(">>", low.Text);
            }
            finally
            {
                Gui.Stop(main);
            }
        }
    }
}
