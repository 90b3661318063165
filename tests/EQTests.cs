/*
 * Tests GDTEQ by raising mouse events on its dgEQ gauge container through reflection, as the
 * window system would. Drag turns a gain into a pixel row, presses on the band's pointer where it
 * sits now and releases at the target row. PointerValue reads a band's pointer back. The tests
 * check what a drag leaves in _gainEQ, in the tooltips and in the dgEQ_EQUpdated count, and how
 * the preset list adds, restores, deletes and clears gains.
 */
using System;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Xunit;

namespace GDT.Tests
{
    public class EQTests
    {
        /// <summary>
        /// Drags a band's pointer from 0 dB to a gain with the mouse, as a user does: dgEQ is
        /// 868 x 200 pixels, 28 pixels a band, the scale running from -15 dB at y 190 to +15 dB at y 10.
        /// </summary>
        internal static void Drag(GDTEQ eq, int band, double gain)
        {
            GaugeContainer gauges = Gui.Field<GaugeContainer>(eq, "dgEQ");
            // The middle of the band's 28-pixel column: band 5 gives x 154.
            int x = band * 28 + 14;
            // The press lands on the pointer's current row rather than on 0 dB, so the pointer is
            // picked up even after an earlier drag; a pointer at 0 dB gives 190 - 15 / 30 * 180 =
            // 100.
            int from = (int)Math.Round(190 - (PointerValue(gauges, band) + 15) / 30 * 180);
            // For 6.0 dB: 190 - 21 / 30 * 180 = 64, so a first drag to 6.0 runs from row 100 up to
            // row 64.
            int to = (int)Math.Round(190 - (gain + 15) / 30 * 180);
            Gui.Raise(gauges, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, from, 0));
            Gui.Raise(gauges, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, from, 0));
            Gui.Raise(gauges, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, to, 0));
            Gui.Raise(gauges, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, to, 0));
        }

        internal static double PointerValue(GaugeContainer gauges, int band)
        {
            // Band 0's gauge is named "Default" and every other gauge "Gauge" plus its band
            // number; each gauge's pointer is named "Default".
            return gauges.LinearGauges[band == 0 ? "Default" : "Gauge" + band].Pointers["Default"].Value;
        }

        [Fact]
        public void DraggingASliderSetsItsGainTooltipsAndTellsTheParentOnce()
        {
            GDTEQ eq = new GDTEQ();
            int updates = 0;
            eq.dgEQ_EQUpdated += delegate { updates++; };
            eq.Show();
            try
            {
                Drag(eq, 5, 6.0);
                GaugeContainer gauges = Gui.Field<GaugeContainer>(eq, "dgEQ");
                Assert.Equal(6.0, eq._gainEQ[5], 6);
                // The tooltip gives band 5's gain to one decimal, then its note and its frequency.
                Assert.Equal(" 6.0 dB  \n A#1/Bb1 \n 58.27 Hz ", gauges.LinearGauges["Gauge5"].Scales["Default5"].ToolTip);
                Assert.Equal(gauges.LinearGauges["Gauge5"].Scales["Default5"].ToolTip, gauges.LinearGauges["Gauge5"].Pointers["Default"].ToolTip);
                // The whole press, move and release raises dgEQ_EQUpdated only once.
                Assert.Equal(1, updates);

                // The guard: an update with no mouse movement since the last one is dropped.
                Gui.Raise(gauges, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 14, 100, 0));
                Gui.Raise(gauges, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 14, 100, 0));
                Gui.Invoke(eq, "imgbtnZero_Click");
                // The zero click has moved pointer 5 back to 0, yet it neither raised the event
                // nor cleared _gainEQ[5].
                Assert.Equal(1, updates);
                Assert.Equal(6.0, eq._gainEQ[5], 6);
                Assert.Equal(0.0, PointerValue(gauges, 5));
            }
            finally
            {
                eq.Dispose();
            }
        }

        [Fact]
        public void PresetsAreAddedSelectedDeletedAndCleared()
        {
            GDTEQ eq = new GDTEQ();
            // A handler is attached, but its calls are not counted in this test.
            eq.dgEQ_EQUpdated += delegate { };
            eq.Show();
            try
            {
                GaugeContainer gauges = Gui.Field<GaugeContainer>(eq, "dgEQ");
                Drag(eq, 5, 6.0);
                Gui.Invoke(eq, "imgAddEQ_Click");
                Drag(eq, 5, -3.0);
                Gui.Invoke(eq, "imgAddEQ_Click");
                // Column 0 holds the name, so band 5's gain shows in sub-item 6; the first preset
                // keeps 6.0 after the drag to -3.0.
                Assert.Equal("New EQ Preset", eq.lvwEQ.Items[0].Text);
                Assert.Equal("6.0", eq.lvwEQ.Items[0].SubItems[6].Text);

                Gui.Raise(eq.lvwEQ, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 20, 30, 0));
                eq.lvwEQ.Items[0].Selected = true;
                // Selecting the first preset brings both the gain array and the pointer back from
                // -3.0 to 6.0.
                Assert.Equal(6.0, eq._gainEQ[5], 6);
                Assert.Equal(6.0, PointerValue(gauges, 5), 6);

                // DelEQ removes the selected preset, the 6.0 one, and leaves the -3.0 one.
                Gui.Invoke(eq, "DelEQ");
                Assert.Single(eq.lvwEQ.Items);
                Assert.Equal("-3.0", eq.lvwEQ.Items[0].SubItems[6].Text);

                Drag(eq, 7, 2.0);
                Gui.Invoke(eq, "imgbtnZero_Click");
                // With no mouse move between the drag and the click, the zero button clears
                // _gainEQ as well as the pointers, for all 31 bands from 0 to 30.
                for (int band = 0; band <= 30; band++)
                {
                    Assert.Equal(0.0, PointerValue(gauges, band));
                    Assert.Equal(0.0, eq._gainEQ[band]);
                }

                Gui.Invoke(eq, "imgDelAllEQ_Click");
                Assert.Empty(eq.lvwEQ.Items);
            }
            finally
            {
                eq.Dispose();
            }
        }
    }
}
