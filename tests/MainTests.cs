/*
 * Tests GDTMain and its windows end to end. Each test starts from a deleted DorviVio folder,
 * starts GDT through Gui.Start, then changes controls or calls private handlers. After Gui.Stop,
 * Saved reads the XML files GDT wrote on closing, and a restart checks that settings, loops and EQ
 * presets come back. Modal dialogs block the handler that opened them, so a Timer finds and closes
 * the open form. The trial tests build the BuyNow window directly, and its usage count lives in a
 * file outside the deleted folder, so they compare counts instead of expecting fixed ones.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infralution.Licensing;
using Xunit;

namespace GDT.Tests
{
    public class MainTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts without the DorviVio
        /// folder; the evaluation file under ApplicationData\Licensing is not removed.
        /// </summary>
        public MainTests()
        {
            Gui.FreshDataFolder();
        }

        /// <summary>
        /// Loads one of GDT's files from the data folder; it exists only once GDT has written it.
        /// </summary>
        private static XmlDocument Saved(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Gui.DataFolder, file));
            return doc;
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
                // A fresh start lists 17 built-in colour sets.
                Assert.Equal(17, main.waveforms.lvwColorSets.Items.Count);
                Assert.True(main.options.Visible);
                Assert.False(main.audioInfo.Visible);
                // Once Preferences has been opened and closed, GDTTips.xml exists in the data
                // folder.
                main.ShowPreferences().Close();
                Assert.True(File.Exists(Path.Combine(Gui.DataFolder, "GDTTips.xml")));

                // Closing an owned window from its title bar hides it; View shows it again.
                main.eq.Close();
                Assert.False(main.eq.IsDisposed);
                Assert.False(main.eq.Visible);
                // The EQ menu item is passed as the sender, as a real click on it would pass.
                Gui.Invoke(main, "mnuViewWindow_Click", Gui.Field<ToolStripMenuItem>(main, "mnuViewEQ"), EventArgs.Empty);
                Assert.True(main.eq.Visible);
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        [Fact]
        public void ChangedSettingsAreThereAtTheNextStart()
        {
            GDTMain main = Gui.Start();
            main.options.nudAdjustSpeed.Value = 25m;
            main.waveforms.lvwColorSets.Items[3].Selected = true;
            Gui.Stop(main);

            // The speed is written to GDTLastSettings.xml as the text "25" by the time the main
            // window has closed.
            Assert.Equal("25", Saved("GDTLastSettings.xml").DocumentElement["Speed"].InnerText);
            main = Gui.Start();
            try
            {
                Assert.Equal(25m, main.options.nudAdjustSpeed.Value);
                // The colour set chosen before the restart is selected again, and its base colour,
                // the same value, reaches both the colour dialog and the options preview.
                Assert.True(main.waveforms.lvwColorSets.Items[3].Selected);
                Assert.Equal(-8323200, main.waveforms.cdWaveBase.Color.ToArgb());
                Assert.Equal(-8323200, main.options.pbxWaveBase.BackColor.ToArgb());
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        [Fact]
        public void LoopPointsComeFromThePositionAndLoopsSurviveARestart()
        {
            GDTMain main = Gui.Start();
            GDTOptions options = main.options;
            // _length is set directly; both loop positions below lie within it.
            options._length = 100000;
            options.nudCurrentPosition.Value = 1000;
            // Each button copies nudCurrentPosition into its loop field: 1000 for the start, 5000
            // for the end.
            Gui.Invoke(options, "btnSetStartLoop_Click", null, EventArgs.Empty);
            options.nudCurrentPosition.Value = 5000;
            Gui.Invoke(options, "btnSetEndLoop_Click", null, EventArgs.Empty);
            Assert.Equal(1000m, options.nudStartLoop.Value);
            Assert.Equal(5000m, options.nudEndLoop.Value);
            Gui.Invoke(options, "imgbtnAddLoop_Click");

            // A start of 200000, past the length of 100000, ends as 0.
            options.nudStartLoop.Value = 200000;
            Assert.Equal(0m, options.nudStartLoop.Value);
            options.nudEndLoop.Value = 9000;
            // The item is deselected first so that the new selection is a change, which loads the
            // stored 1000 and 5000 over the edited fields.
            options.lvwLoops.Items[0].Selected = false;
            options.lvwLoops.Items[0].Selected = true;
            Assert.Equal(1000m, options.nudStartLoop.Value);
            Assert.Equal(5000m, options.nudEndLoop.Value);
            Gui.Stop(main);

            main = Gui.Start();
            try
            {
                Assert.Single(main.options.lvwLoops.Items);
                // Sub-items 3 and 4 hold the loop's start and end.
                Assert.Equal("1000", main.options.lvwLoops.Items[0].SubItems[3].Text);
                Assert.Equal("5000", main.options.lvwLoops.Items[0].SubItems[4].Text);
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        [Fact]
        public void EQPresetsSurviveARestart()
        {
            GDTMain main = Gui.Start();
            EQTests.Drag(main.eq, 5, 6.0);
            // The gain is kept in tenths of a decibel: 6.0 dB becomes 60, and the EQSetting
            // attribute stores that number.
            Assert.Equal(60, main.currentEQ.lBand_5);
            Gui.Invoke(main.eq, "imgAddEQ_Click");
            Gui.Stop(main);

            Assert.Equal("60", ((XmlElement)Saved("GDTLastSettings.xml").SelectSingleNode("//EQSettings/EQSetting")).GetAttribute("lBand_5"));
            main = Gui.Start();
            try
            {
                Assert.Single(main.eq.lvwEQ.Items);
                Assert.Equal("6.0", main.eq.lvwEQ.Items[0].SubItems[6].Text);
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        [Fact]
        public void PreferencesReachThePermanentSettingsAndTheTipsFile()
        {
            GDTMain main = Gui.Start();
            try
            {
                GDTPreferences preferences = main.ShowPreferences();
                preferences.chkLeftOnlyMouse.Checked = true;
                // The window is moved away first, so the reset has something to undo; it returns
                // the options window to (360, 0).
                main.options.Location = new Point(700, 500);
                Gui.Invoke(preferences, "btnResetWindowPositions_Click", null, EventArgs.Empty);
                Assert.Equal(new Point(360, 0), main.options.Location);
                preferences.chkShowTips.Checked = false;
                preferences.Close();
                Application.DoEvents();
                // The tips file stores Show as lower-case "false", while GDTPermanentSettings.xml,
                // checked after stopping, stores "True".
                Assert.Equal("false", Saved("GDTTips.xml").DocumentElement.GetAttribute("Show"));

                // A tips file that can't be read fails the save, but the window is still released.
                preferences = main.ShowPreferences();
                // Truncated XML is written over the tips file while the window is still open.
                File.WriteAllText(Path.Combine(Gui.DataFolder, "GDTTips.xml"), "<GDTTips Show=");
                Assert.Throws<XmlException>(() => preferences.Dispose());
                Assert.True(preferences.IsDisposed);
            }
            finally
            {
                Gui.Stop(main);
            }
            // The left-button choice is read from GDTPermanentSettings.xml after the main window
            // has closed.
            Assert.Equal("True", Saved("GDTPermanentSettings.xml").DocumentElement["GDTLeftButtonOnlyForLoops"].InnerText);
        }

        [Fact]
        public void AboutAndBuyNowFromTheHelpMenuLeaveGDTWorking()
        {
            GDTMain main = Gui.Start();
            try
            {
                // A WinForms Timer ticks on the UI thread inside the modal dialog's own message
                // loop, so it can close the dialog that PerformClick waits on.
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal)
                        {
                            // About is closed through btnOK_Click, the BuyNow window through
                            // btnNotNow_Click.
                            Gui.Invoke(form, form is GDTAbout ? "btnOK_Click" : "btnNotNow_Click", null, EventArgs.Empty);
                            return;
                        }
                    }
                };
                timer.Start();
                foreach (string item in new string[] { "mnuHelpAbout", "mnuHelpBuyNow" })
                {
                    Gui.Field<ToolStripMenuItem>(main, item).PerformClick();
                    Application.DoEvents();
                    // Once each dialog has closed, the main, options and EQ windows are enabled
                    // again.
                    Assert.True(main.Enabled, item);
                    Assert.True(main.options.Enabled, item);
                    Assert.True(main.eq.Enabled, item);
                }
                timer.Stop();
            }
            finally
            {
                Gui.Stop(main);
            }
        }

        private static GDTBuyNow ShowBuyNow()
        {
            // Each EvaluationMonitor constructed counts one more use and rewrites its file under
            // ApplicationData\Licensing.
            GDTMain.monitor = new EvaluationMonitor("GDT");
            GDTBuyNow buyNow = GDTMain.BuyNow();
            buyNow.Show();
            Application.DoEvents();
            return buyNow;
        }

        [Fact]
        public void TrialWindowCountsUsesAndShowsTheLocalOffer()
        {
            GDTBuyNow first = ShowBuyNow();
            int uses = first.monitor.UsageCount;
            Assert.EndsWith(" - Day 1 of 15 day trial", first.Text);
            // With no GDTBuyNow.xml in the fresh folder, the expiry label starts with a network
            // failure message.
            Assert.StartsWith("Network connection failed", Gui.Field<Label>(first, "lblExpires").Text);
            first.Dispose();

            Directory.CreateDirectory(Gui.DataFolder);
            // An offer file that expires in three days, with a price of 29; the second window
            // reads it.
            File.WriteAllText(Path.Combine(Gui.DataFolder, "GDTBuyNow.xml"),
                "<GDTBuyNow><GDTExpires>" + DateTime.Today.AddDays(3).ToString("yyyy-MM-dd") + "</GDTExpires>" +
                "<GDTDiscount Day=\"1\" Price=\"29\" Message=\"Short offer\" PayUrl=\"http://localhost/pay\">Today only</GDTDiscount></GDTBuyNow>");
            GDTBuyNow second = ShowBuyNow();
            try
            {
                // The second monitor adds exactly one use to the count the first one read.
                Assert.Equal(uses + 1, second.monitor.UsageCount);
                // The price is shown with two decimals, and the label's "&&" displays as a single
                // ampersand.
                Assert.Equal("ACT NOW && Get GDT for Only $29.00!", Gui.Field<Label>(second, "lblActNow").Text);
                // The message label takes the element's text, not its Message attribute.
                Assert.Equal("Today only", Gui.Field<Label>(second, "lblMessage").Text);
            }
            finally
            {
                second.Dispose();
            }
        }

        [Fact]
        public void APastedKeyIsRefusedAndNoLicenceIsFound()
        {
            GDTBuyNow buyNow = ShowBuyNow();
            string answer = null;
            // btnEnterLicense_Click blocks in the licence form's ShowDialog, so the timer fills in
            // and clicks that form from inside its loop.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is LicenseInstallForm)
                    {
                        timer.Stop();
                        // Controls are indexed in the order LicenseInstallForm adds them: key box,
                        // Install button, status label.
                        form.Controls[0].Text = "AAAA-BBBB-CCCC-DDDD";
                        ((Button)form.Controls[1]).PerformClick();
                        answer = form.Controls[2].Text;
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Gui.Invoke(buyNow, "btnEnterLicense_Click", null, EventArgs.Empty);
            Assert.Equal("This licence key is not valid.", answer);
            // GetLicense returns null here whatever its arguments.
            Assert.Null(new EncryptedLicenseProvider().GetLicense("", "GDT.lic"));
        }
    }
}
