/*
 * Starts GDT: it shows the trial window, then builds the main window. The main window creates the
 * Options, Waveforms, EQ and Audio Info windows as owned windows and keeps their state in two XML
 * documents. lastSettings holds control values, colours, the three lists and which windows were
 * visible; permanentSettings holds window positions and preferences. Construction loads both
 * files, subscribes to the windows' events so each change is written straight into lastSettings,
 * then pushes the saved values into the controls and places the windows. Closing writes the
 * positions and lists back and saves both files.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BRIDAVAN;
using Infralution.Licensing;

namespace GDT
{
    /// <summary>
    /// GDT's main window: it owns the other windows, keeps their settings and runs the trial check.
    /// </summary>
    public partial class GDTMain : Form
    {
        /// <summary>
        /// The evaluation monitor made for this start; every GDTBuyNow gets this one.
        /// </summary>
        internal static EvaluationMonitor monitor;

        public GDTOptions options;
        public GDTWaveforms waveforms;
        public GDTEQ eq;
        public BRIDAVANAudioInfo audioInfo;
        /// <summary>
        /// Control values, colours, the colour set, loop and EQ preset lists, and the Show flags;
        /// saved as GDTLastSettings.xml.
        /// </summary>
        public XmlDocument lastSettings;
        /// <summary>
        /// Window positions and Preferences choices; saved as GDTPermanentSettings.xml.
        /// </summary>
        public XmlDocument permanentSettings;
        /// <summary>
        /// The EQ window's 31 band gains in tenths of a dB, refreshed by eq_EQUpdated.
        /// </summary>
        public GDTEQSettings currentEQ = new GDTEQSettings();
        /// <summary>
        /// Supplies the built-in XML used when a settings file cannot be loaded, and the text of a
        /// first tips file.
        /// </summary>
        private GDTPermanentXmlFiles defaults = new GDTPermanentXmlFiles();
        /// <summary>
        /// Both settings files, the tips file and the Waveforms folder are kept under this folder.
        /// </summary>
        public string dataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GDT";
        /// <summary>
        /// Set once the main window starts closing. Until then, OwnedWindow_FormClosing turns any
        /// close of an owned window into a hide.
        /// </summary>
        private bool closing;

        /// <summary>
        /// The colour names of a VisualsColorSet, in the order imgbtnAddWaveVisColorSet_Click
        /// writes a colour set's subitems.
        /// </summary>
        private static readonly string[] colorNames = { "WaveBase", "WavePeak", "EQVisBase", "EQVisPeak", "EQVisCap", "StartLoopMarker", "EndLoopMarker", "Envelope", "WaveLeft", "WaveRight", "WaveLeftEnvelope", "WaveRightEnvelope", "WaveBackgroundColor" };

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Created before the trial window opens, because AnswerMonitor hands this static
            // monitor to every GDTBuyNow.
            monitor = new EvaluationMonitor("GDT");
            // The trial window is modal, so the main window is built only after it is dismissed.
            BuyNow().ShowDialog();
            Application.Run(new GDTMain());
        }

        /// <summary>
        /// The trial window, answering GetMonitor with this start's evaluation monitor.
        /// </summary>
        internal static GDTBuyNow BuyNow()
        {
            GDTBuyNow buyNow = new GDTBuyNow();
            buyNow.GetMonitor += new GetMonitorEventHandler(GDTMain.AnswerMonitor);
            return buyNow;
        }

        private static void AnswerMonitor(GDTBuyNow buyNowForm)
        {
            buyNowForm.monitor = monitor;
        }

        public GDTMain()
        {
            InitializeComponent();
            // Settings are loaded before the owned windows are created, because ApplySettings and
            // PlaceWindows read them. A missing or unreadable file falls back to the built-in XML.
            lastSettings = LoadSettings("GDTLastSettings.xml", defaults.LastSettings);
            permanentSettings = LoadSettings("GDTPermanentSettings.xml", defaults.PermanentSettings);

            options = new GDTOptions();
            waveforms = new GDTWaveforms();
            eq = new GDTEQ();
            audioInfo = new BRIDAVANAudioInfo();
            foreach (Form window in OwnedWindows())
            {
                // As owned windows, they stay above the main window and minimize along with it.
                AddOwnedForm(window);
                // Manual placement makes each window use the Location that PlaceWindows sets,
                // rather than a position Windows picks.
                window.StartPosition = FormStartPosition.Manual;
                window.FormClosing += new FormClosingEventHandler(this.OwnedWindow_FormClosing);
            }
            SubscribeOptions();
            SubscribeWaveforms();
            // The EQ window's band changes are copied into currentEQ.
            eq.dgEQ_EQUpdated += new EQValueUpdatedEventHandler(this.eq_EQUpdated);

            ApplySettings();
            StartPosition = FormStartPosition.Manual;
            // Windows are placed last, once all four owned windows exist.
            PlaceWindows(permanentSettings);
        }

        /// <summary>
        /// About and Buy Now end with Dispose() instead of Close(); under Mono that leaves this
        /// window and its owned windows disabled after ShowDialog returns.
        /// </summary>
        private void EnableWindows()
        {
            this.Enabled = true;
            // Both the main window and each owned window are re-enabled.
            foreach (Form window in this.OwnedForms)
            {
                window.Enabled = true;
            }
        }

        private Form[] OwnedWindows()
        {
            // The order here must match windowNames and showNames, which are indexed in parallel
            // with this array.
            return new Form[] { options, waveforms, eq, audioInfo };
        }

        /// <summary>
        /// The element prefixes for each window's saved Top and Left, in OwnedWindows order.
        /// </summary>
        private static readonly string[] windowNames = { "GDTOptions", "GDTWaveforms", "GDTEQ", "GDTAudioInfo" };
        /// <summary>
        /// The last-settings elements that record whether each window was visible, in OwnedWindows
        /// order.
        /// </summary>
        private static readonly string[] showNames = { "ShowGDTControlsAndOptions", "ShowGDTWaveforms", "ShowEQ", "ShowAudioInfo" };

        private void GDTMain_Load(object sender, EventArgs e)
        {
            Form[] windows = OwnedWindows();
            for (int i = 0; i < windows.Length; i++)
            {
                // Only the exact text True shows a window. A missing element gives null, so that
                // window stays hidden.
                if (Last(showNames[i]) == "True")
                {
                    windows[i].Show();
                }
            }
            options.GDTOptions_Init();
            string song = Last("SongFile");
            // The saved path is trimmed of blanks and reopened only if it still names an existing
            // file, so a moved song is skipped without any message.
            if (song != null && song.Trim().Length > 0 && File.Exists(song.Trim()))
            {
                OpenSong(song.Trim());
            }
        }

        private void PlaceWindows(XmlDocument positions)
        {
            // A missing position element reads as 0, which puts that window at the screen's
            // top-left corner.
            Location = new Point(ReadInt(positions, "GDTMainLeft"), ReadInt(positions, "GDTMainTop"));
            Form[] windows = OwnedWindows();
            for (int i = 0; i < windows.Length; i++)
            {
                windows[i].Location = new Point(ReadInt(positions, windowNames[i] + "Left"), ReadInt(positions, windowNames[i] + "Top"));
            }
        }

        private static int ReadInt(XmlDocument doc, string name)
        {
            XmlElement element = doc.DocumentElement[name];
            return element == null ? 0 : int.Parse(element.InnerText, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Closing one of the owned windows from its title bar hides it, so View can show it again.
        /// </summary>
        private void OwnedWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // During shutdown the close goes through; at any other time it is cancelled and the
            // window only hides.
            if (!closing)
            {
                e.Cancel = true;
                ((Form)sender).Hide();
            }
        }

        #region Settings files
        private XmlDocument LoadSettings(string fileName, string builtIn)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                // Any failure, whether a missing file or bad XML, loads the built-in text instead.
                doc.Load(Path.Combine(dataFolder, fileName));
            }
            catch (Exception)
            {
                doc.LoadXml(builtIn);
            }
            return doc;
        }

        /// <summary>
        /// The text of a last-settings element, or null when there is none.
        /// </summary>
        public string Last(string name)
        {
            XmlElement element = lastSettings.DocumentElement[name];
            return element == null ? null : element.InnerText;
        }

        /// <summary>
        /// Whether a True/False permanent setting is True.
        /// </summary>
        private bool PermanentFlag(string name)
        {
            // Only the exact text True counts, so False, true or an empty element all read as
            // false.
            return permanentSettings.DocumentElement[name].InnerText == "True";
        }

        public void SetLast(string name, object value)
        {
            // Values are written with the invariant culture: for example 1.5m becomes 1.5 and true
            // becomes True, the forms that decimal.Parse and bool.Parse read back in
            // ApplySettings.
            Element(lastSettings, name).InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public void SetPermanent(string name, object value)
        {
            Element(permanentSettings, name).InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static XmlElement Element(XmlDocument doc, string name)
        {
            // A missing element is created under the root, so setters never fail on a key the file
            // lacks.
            XmlElement element = doc.DocumentElement[name];
            if (element == null)
            {
                element = doc.CreateElement(name);
                doc.DocumentElement.AppendChild(element);
            }
            return element;
        }

        private void SetColor(string name, Color color)
        {
            // Stored as a signed ARGB integer, for example opaque red as -65536; ApplySettings
            // turns it back with Color.FromArgb.
            SetLast(name, color.ToArgb());
        }

        private static void SetNumber(NumericUpDown box, string text)
        {
            if (text != null)
            {
                decimal value = decimal.Parse(text, CultureInfo.InvariantCulture);
                // Saved values are clamped into the box's range: for example, a saved 500 in a box
                // with Maximum 200 becomes 200, instead of raising an exception.
                box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
            }
        }

        private static void SetCheck(CheckBox box, string text)
        {
            if (text != null)
            {
                box.Checked = bool.Parse(text);
            }
        }

        /// <summary>
        /// Puts the saved values into the windows' controls. Every event is subscribed before.
        /// </summary>
        private void ApplySettings()
        {
            SetNumber(options.nudZoomDistance, Last("ZoomDistance"));
            SetNumber(options.nudLoopPadDistance, Last("PadLoopZoom"));
            SetNumber(options.nudGain, Last("Gain"));
            SetCheck(options.chkSkip4Marker, Last("SeekForLoopPoints"));
            SetNumber(options.nudSkipBack, Last("SkipBack"));
            SetNumber(options.nudSkipForward, Last("SkipForward"));
            SetCheck(options.chkLoop, Last("LoopItBaby"));
            SetNumber(options.nudShiftPitch, Last("PitchShift"));
            SetNumber(options.nudAdjustSpeed, Last("Speed"));
            SetNumber(options.nudPerformance, Last("Performance"));
            SetCheck(options.chkUseLatency, Last("UseLatency"));
            SetCheck(options.chkHighQualityVisuals, Last("HighQualityVisuals"));
            // Count-in keeps its on/off state in the OnOff attribute and its time in the element's
            // text, on the same element.
            XmlElement countIn = lastSettings.DocumentElement["CountIn"];
            if (countIn != null)
            {
                SetCheck(options.chkCountIn, countIn.GetAttribute("OnOff"));
                SetNumber(options.nudCountIn, countIn.InnerText);
            }
            SetCheck(options.chkFullSpectrum, Last("FullSpectrum"));
            // Settings shown in both Options and Waveforms get the same saved value in each
            // window.
            SetCheck(waveforms.chkFullSpectrum, Last("FullSpectrum"));
            SetCheck(options.chkRenderNewWaveOnOpen, Last("RenderNewWave"));
            SetNumber(options.nudWaveResolution, Last("WaveResolution"));
            SetCheck(options.chkShowFreq, Last("ShowNotes"));
            SetCheck(waveforms.chkShowFreq, Last("ShowNotes"));
            SetCheck(options.chkNaughtyLoops, Last("NaughtyLoops"));
            SetCheck(options.chkVeryNaughtyLoops, Last("VERYNaughtyLoops"));
            SetCheck(options.chkVisOn, Last("Visualizations"));
            SetCheck(waveforms.chkVisOn, Last("Visualizations"));
            SetNumber(options.nudFullWaveRefreshRate, Last("FullWaveRefresh"));
            SetCheck(options.chkSpeedTrainer, Last("SpeedTrainerOn"));
            SetNumber(options.nudSpeedTrainerIncrement, Last("SpeedTrainerIncrement"));
            SetNumber(options.nudSpeedTrainerLoopTimes, Last("SpeedTrainerTimesToLoop"));
            SetNumber(options.nudStartSpeed, Last("SpeedTrainerStartSpeed"));
            SetNumber(options.nudEndSpeed, Last("SpeedTrainerEndSpeed"));
            SetCheck(options.chkCPULimiter, Last("CPULimiter"));
            SetNumber(options.nudMinCPU, Last("MinCPU"));
            SetNumber(options.nudMaxCPU, Last("MaxCPU"));
            SetNumber(options.nudCPUVariance, Last("CPUVariance"));
            SetNumber(options.nudCPUSmooth, Last("CPUSmooth"));
            // Single waveforms are chosen if either flag says so; when both flags are missing,
            // stereo is used.
            if (Last("UseSingleWaveforms") == "True" || Last("UseStereoWaveforms") == "False")
            {
                waveforms.rbnSingleWaveforms.Checked = true;
            }
            else
            {
                waveforms.rbnStereoWaveforms.Checked = true;
            }
            SetCheck(waveforms.chkUseEnvelopes, Last("UseOutlines"));
            // Only colours that were saved are applied; any other colour keeps the value the
            // window was built with.
            foreach (string name in colorNames)
            {
                if (Last(name) != null)
                {
                    ShowColor(name, Color.FromArgb(int.Parse(Last(name), CultureInfo.InvariantCulture)));
                }
            }
            LoadLists();
        }

        /// <summary>
        /// A colour into the colour dialogs and swatches of both windows that have it.
        /// </summary>
        private void ShowColor(string name, Color color)
        {
            ColorDialog[] dialogs = null;
            PictureBox[] swatches = null;
            switch (name)
            {
                // The first seven names in colorNames have a dialog and a swatch in both Options
                // and Waveforms; the rest exist only in Waveforms.
                case "WaveBase": dialogs = new ColorDialog[] { options.cdWaveBase, waveforms.cdWaveBase }; swatches = new PictureBox[] { options.pbxWaveBase, waveforms.pbxWaveBase }; break;
                case "WavePeak": dialogs = new ColorDialog[] { options.cdWavePeak, waveforms.cdWavePeak }; swatches = new PictureBox[] { options.pbxWavePeak, waveforms.pbxWavePeak }; break;
                case "EQVisBase": dialogs = new ColorDialog[] { options.cdEqVisBase, waveforms.cdEqVisBase }; swatches = new PictureBox[] { options.pbxEqVisBase, waveforms.pbxEqVisBase }; break;
                case "EQVisPeak": dialogs = new ColorDialog[] { options.cdEqVisPeak, waveforms.cdEqVisPeak }; swatches = new PictureBox[] { options.pbxEqVisPeak, waveforms.pbxEqVisPeak }; break;
                case "EQVisCap": dialogs = new ColorDialog[] { options.cdEqVisCap, waveforms.cdEqVisCap }; swatches = new PictureBox[] { options.pbxEqVisCap, waveforms.pbxEqVisCap }; break;
                case "StartLoopMarker": dialogs = new ColorDialog[] { options.cdStartLoopMarker, waveforms.cdStartLoopMarker }; swatches = new PictureBox[] { options.pbxStartLoopColor, waveforms.pbxStartLoopColor }; break;
                case "EndLoopMarker": dialogs = new ColorDialog[] { options.cdEndLoopMarker, waveforms.cdEndLoopMarker }; swatches = new PictureBox[] { options.pbxEndLoopColor, waveforms.pbxEndLoopColor }; break;
                case "Envelope": dialogs = new ColorDialog[] { waveforms.cdWaveEnvelope }; swatches = new PictureBox[] { waveforms.pbxWaveEnvelope }; break;
                case "WaveLeft": dialogs = new ColorDialog[] { waveforms.cdWaveBaseLeft }; swatches = new PictureBox[] { waveforms.pbxWaveBaseLeft }; break;
                case "WaveRight": dialogs = new ColorDialog[] { waveforms.cdWaveBaseRight }; swatches = new PictureBox[] { waveforms.pbxWaveBaseRight }; break;
                case "WaveLeftEnvelope": dialogs = new ColorDialog[] { waveforms.cdWaveEnvelopeLeft }; swatches = new PictureBox[] { waveforms.pbxWaveEnvelopeLeft }; break;
                case "WaveRightEnvelope": dialogs = new ColorDialog[] { waveforms.cdWaveEnvelopeRight }; swatches = new PictureBox[] { waveforms.pbxWaveEnvelopeRight }; break;
                // Catches WaveBackgroundColor and any name not listed above.
                default: dialogs = new ColorDialog[] { waveforms.cdWaveBackgroundColor }; swatches = new PictureBox[] { waveforms.pbxWaveBackgroundColor }; break;
            }
            for (int i = 0; i < dialogs.Length; i++)
            {
                dialogs[i].Color = color;
                swatches[i].BackColor = color;
            }
        }

        private void LoadLists()
        {
            ListViewItem selected = null;
            foreach (XmlElement set in lastSettings.DocumentElement.SelectNodes("VisualsColorSets/VisualsColorSet"))
            {
                ListViewItem item = new ListViewItem(set.GetAttribute("Name"));
                // Without this, every subitem would take the item's own colours instead of its own
                // swatch colour.
                item.UseItemStyleForSubItems = false;
                foreach (string name in colorNames)
                {
                    Color color = waveforms.StringToColor(set.GetAttribute(name));
                    // Each subitem shows its colour as both back and fore colour, with the
                    // colour's text. SaveSettings reads BackColor back in colorNames order.
                    item.SubItems.Add(waveforms.ColorToString(color), color, color, waveforms.Font);
                }
                waveforms.lvwColorSets.Items.Add(item);
                // If several sets are marked Selected, the last one wins.
                if (set.GetAttribute("Selected") == "True")
                {
                    selected = item;
                }
            }
            if (selected != null)
            {
                // Selected only after every item is added, so just one item ends up selected.
                selected.Selected = true;
            }
            foreach (XmlElement loop in lastSettings.DocumentElement.SelectNodes("Loops/Loop"))
            {
                ListViewItem item = new ListViewItem(loop.GetAttribute("Name"));
                // Subitems go in the order StartTime, EndTime, StartByte, EndByte, which
                // SaveSettings reads back as SubItems 1 to 4.
                item.SubItems.Add(loop.GetAttribute("StartTime"));
                item.SubItems.Add(loop.GetAttribute("EndTime"));
                item.SubItems.Add(loop.GetAttribute("StartByte"));
                item.SubItems.Add(loop.GetAttribute("EndByte"));
                options.lvwLoops.Items.Add(item);
            }
            foreach (XmlElement preset in lastSettings.DocumentElement.SelectNodes("EQSettings/EQSetting"))
            {
                GDTEQSettings settings = new GDTEQSettings();
                settings.Name = preset.GetAttribute("Name");
                ListViewItem item = new ListViewItem(settings.Name);
                for (int band = 0; band <= 30; band++)
                {
                    // The properties lBand_0 to lBand_30 are found by name, and each attribute is
                    // named after its property.
                    PropertyInfo property = typeof(GDTEQSettings).GetProperty("lBand_" + band);
                    property.SetValue(settings, int.Parse(preset.GetAttribute(property.Name), CultureInfo.InvariantCulture), null);
                    // Stored in tenths of a dB: for example, -35 is shown as -3.5.
                    item.SubItems.Add(((int)property.GetValue(settings, null) / 10.0).ToString("#0.0"));
                }
                eq.lvwEQ.Items.Add(item);
            }
        }

        /// <summary>
        /// Writes window positions, the Show flags and the three lists in, then saves both files.
        /// </summary>
        public void SaveSettings()
        {
            // Positions are written from where the windows are now, so a reset made in Preferences
            // is kept only if the windows stay there.
            SetPermanent("GDTMainTop", Top);
            SetPermanent("GDTMainLeft", Left);
            Form[] windows = OwnedWindows();
            for (int i = 0; i < windows.Length; i++)
            {
                SetPermanent(windowNames[i] + "Top", windows[i].Top);
                SetPermanent(windowNames[i] + "Left", windows[i].Left);
                // Stored as True or False, which GDTMain_Load compares against True.
                SetLast(showNames[i], windows[i].Visible);
            }
            if (!PermanentFlag("GDTSaveRenderNewWaveOnOpen"))
            {
                // Unless Preferences allows saving it, Render New Wave On Open is always off at
                // the next start.
                SetLast("RenderNewWave", false);
            }

            XmlElement sets = Element(lastSettings, "VisualsColorSets");
            // RemoveAll clears the old children and the Count attribute before the list is rebuilt
            // from the window.
            sets.RemoveAll();
            foreach (ListViewItem item in waveforms.lvwColorSets.Items)
            {
                XmlElement set = lastSettings.CreateElement("VisualsColorSet");
                set.SetAttribute("Name", item.Text);
                for (int i = 0; i < colorNames.Length; i++)
                {
                    // Subitem i + 1 holds colorNames[i], since subitem 0 is the set's name.
                    set.SetAttribute(colorNames[i], waveforms.ColorToString(item.SubItems[i + 1].BackColor));
                }
                set.SetAttribute("Selected", item.Selected ? "True" : "False");
                sets.AppendChild(set);
            }
            sets.SetAttribute("Count", waveforms.lvwColorSets.Items.Count.ToString());

            XmlElement loops = Element(lastSettings, "Loops");
            loops.RemoveAll();
            foreach (ListViewItem item in options.lvwLoops.Items)
            {
                XmlElement loop = lastSettings.CreateElement("Loop");
                loop.SetAttribute("Name", item.Text);
                loop.SetAttribute("StartTime", item.SubItems[1].Text);
                loop.SetAttribute("EndTime", item.SubItems[2].Text);
                loop.SetAttribute("StartByte", item.SubItems[3].Text);
                loop.SetAttribute("EndByte", item.SubItems[4].Text);
                loops.AppendChild(loop);
            }
            loops.SetAttribute("Count", options.lvwLoops.Items.Count.ToString());

            XmlElement presets = Element(lastSettings, "EQSettings");
            // Only EQSetting children are removed, so any other content or attributes of
            // EQSettings stay.
            foreach (XmlNode old in presets.SelectNodes("EQSetting"))
            {
                presets.RemoveChild(old);
            }
            foreach (ListViewItem item in eq.lvwEQ.Items)
            {
                GDTEQSettings settings = new GDTEQSettings();
                settings.Name = item.Text;
                XmlElement preset = lastSettings.CreateElement("EQSetting");
                preset.SetAttribute("Name", settings.Name);
                for (int band = 0; band <= 30; band++)
                {
                    PropertyInfo property = typeof(GDTEQSettings).GetProperty("lBand_" + band);
                    // The shown gain goes back to tenths of a dB: for example, "-3.5" becomes
                    // Math.Round(-35.0) = -35.
                    property.SetValue(settings, (int)Math.Round(Convert.ToDouble(item.SubItems[band + 1].Text) * 10), null);
                    preset.SetAttribute(property.Name, property.GetValue(settings, null).ToString());
                }
                presets.AppendChild(preset);
            }
            presets.SetAttribute("Count", eq.lvwEQ.Items.Count.ToString());

            // The data folder may not exist yet on a first run.
            Directory.CreateDirectory(dataFolder);
            lastSettings.Save(Path.Combine(dataFolder, "GDTLastSettings.xml"));
            permanentSettings.Save(Path.Combine(dataFolder, "GDTPermanentSettings.xml"));
        }

        private void GDTMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set before saving, so owned windows that close during shutdown are no longer just
            // hidden.
            closing = true;
            SaveSettings();
        }
        #endregion

        #region Events of the windows
        private void SubscribeOptions()
        {
            // This event is subscribed to but triggers nothing here.
            options.Options_OptionsUpdated += delegate(object s, GDTOptionsUpdatedEventArgs e) { };
            options.ZoomDistanceUpdated += delegate(object s, EventArgs e) { SetLast("ZoomDistance", options.nudZoomDistance.Value); };
            options.LoopPadDistanceUpdated += delegate(object s, EventArgs e, decimal v) { SetLast("PadLoopZoom", v); };
            options.GainUpdated += delegate(object s, EventArgs e, decimal v) { SetLast("Gain", v); };
            options.Skip4Marker += delegate(object s, EventArgs e, bool v) { SetLast("SeekForLoopPoints", v); };
            options.SkipBackBy += delegate(object s, EventArgs e, decimal v) { SetLast("SkipBack", v); };
            options.SkipForwardBy += delegate(object s, EventArgs e, decimal v) { SetLast("SkipForward", v); };
            options.LoopItBaby += delegate(object s, EventArgs e, bool v) { SetLast("LoopItBaby", v); };
            options.ShiftPitch += delegate(object s, EventArgs e, decimal v) { SetLast("PitchShift", v); };
            options.AdjustSpeed += delegate(object s, EventArgs e, decimal v) { SetLast("Speed", v); };
            options.AdjustPerformance += delegate(object s, EventArgs e, decimal v) { SetLast("Performance", v); };
            options.SetUseLatency += delegate(bool v) { SetLast("UseLatency", v); };
            options.SetHighQualityVisuals += delegate(bool v) { SetLast("HighQualityVisuals", v); };
            // Only the attribute changes, so the count-in time in the element's text is kept.
            options.SetCountIn += delegate(bool v) { Element(lastSettings, "CountIn").SetAttribute("OnOff", v.ToString()); };
            // SetLast replaces only the element's text, so the OnOff attribute written above
            // survives.
            options.SetCountInTime += delegate(decimal v) { SetLast("CountIn", v); };
            options.SetFullSpectrum += delegate(bool v) { SetLast("FullSpectrum", v); };
            options.SetRenderNewWaveOnOpen += delegate(bool v) { SetLast("RenderNewWave", v); };
            options.SetWaveResolution += delegate(decimal v) { SetLast("WaveResolution", v); };
            options.SetShowFreq += delegate(bool v) { SetLast("ShowNotes", v); };
            options.SetAllowNaughtyLoops += delegate(bool v) { SetLast("NaughtyLoops", v); };
            options.SetAllowVeryNaughtyLoops += delegate(bool v) { SetLast("VERYNaughtyLoops", v); };
            options.SetVisualsOn += delegate(bool v) { SetLast("Visualizations", v); };
            options.SetFullWaveRefreshRate += delegate(int v) { SetLast("FullWaveRefresh", v); };
            options.SetSpeedTrainerOn += delegate(bool v) { SetLast("SpeedTrainerOn", v); };
            options.SetSpeedTrainerSpeedIncrement += delegate(float v) { SetLast("SpeedTrainerIncrement", v); };
            options.SetSpeedTrainerTimesToLoop += delegate(int v) { SetLast("SpeedTrainerTimesToLoop", v); };
            options.SetSpeedTrainerStartSpeed += delegate(float v) { SetLast("SpeedTrainerStartSpeed", v); };
            options.SetSpeedTrainerEndSpeed += delegate(float v) { SetLast("SpeedTrainerEndSpeed", v); };
            options.SetCPULimiter += delegate(bool v) { SetLast("CPULimiter", v); };
            options.SetMinCPU += delegate(float v) { SetLast("MinCPU", v); };
            options.SetMaxCPU += delegate(float v) { SetLast("MaxCPU", v); };
            options.SetCPUVariance += delegate(float v) { SetLast("CPUVariance", v); };
            options.SetCPUSmooth += delegate(int v) { SetLast("CPUSmooth", v); };
            options.SetWaveBaseColor += delegate(Color c) { SetColor("WaveBase", c); };
            options.SetWavePeakColor += delegate(Color c) { SetColor("WavePeak", c); };
            options.SetEqVisBaseColor += delegate(Color c) { SetColor("EQVisBase", c); };
            options.SetEqVisPeakColor += delegate(Color c) { SetColor("EQVisPeak", c); };
            options.SetEqVisCapColor += delegate(Color c) { SetColor("EQVisCap", c); };
            options.SetStartLoopMarkerColor += delegate(Color c) { SetColor("StartLoopMarker", c); };
            options.SetEndLoopMarkerColor += delegate(Color c) { SetColor("EndLoopMarker", c); };
            // The flag is ignored; the main window is simply repainted.
            options.ForceTimerUpdate += delegate(bool v) { Invalidate(); };
            options.SkipToStart += delegate(object s, EventArgs e) { options.nudCurrentPosition.Value = 0; };
            // The end of the song is its data length, as set by OpenSong.
            options.SkipToEnd += delegate(object s, EventArgs e) { options.nudCurrentPosition.Value = options._length; };
            // The ticks argument is not used: the loop start takes the current position box's
            // value.
            options.SetStartLoop += delegate(long ticks) { options.nudStartLoop.Value = options.nudCurrentPosition.Value; };
            options.SetEndLoop += delegate(long ticks) { options.nudEndLoop.Value = options.nudCurrentPosition.Value; };
            options.AdjustLoopStart += delegate(object s, EventArgs e, decimal v) { options.lblStartTime.Text = FormatTime(v); };
            options.AdjustLoopEnd += delegate(object s, EventArgs e, decimal v) { options.lblEndTime.Text = FormatTime(v); };
            // Keeps the position's time label in step with the box, however its value changes.
            options.nudCurrentPosition.ValueChanged += delegate(object s, EventArgs e) { options.lblCurPosTime.Text = FormatTime(options.nudCurrentPosition.Value); };
        }

        private void SubscribeWaveforms()
        {
            waveforms.SetWaveBaseColor += delegate(Color c, bool draw) { SetColor("WaveBase", c); };
            waveforms.SetWavePeakColor += delegate(Color c, bool draw) { SetColor("WavePeak", c); };
            waveforms.SetWaveEnvelopeColor += delegate(Color c, bool draw) { SetColor("Envelope", c); };
            waveforms.SetEqVisBaseColor += delegate(Color c) { SetColor("EQVisBase", c); };
            waveforms.SetEqVisPeakColor += delegate(Color c) { SetColor("EQVisPeak", c); };
            waveforms.SetEqVisCapColor += delegate(Color c) { SetColor("EQVisCap", c); };
            waveforms.SetStartLoopMarkerColor += delegate(Color c) { SetColor("StartLoopMarker", c); };
            waveforms.SetEndLoopMarkerColor += delegate(Color c) { SetColor("EndLoopMarker", c); };
            waveforms.SetWaveBaseStereoLeftColor += delegate(Color c, bool draw) { SetColor("WaveLeft", c); };
            waveforms.SetWaveBaseStereoRightColor += delegate(Color c, bool draw) { SetColor("WaveRight", c); };
            waveforms.SetWaveStereoLeftEnvelopeColor += delegate(Color c, bool draw) { SetColor("WaveLeftEnvelope", c); };
            waveforms.SetWaveStereoRightEnvelopeColor += delegate(Color c, bool draw) { SetColor("WaveRightEnvelope", c); };
            waveforms.SetWaveBackgroundColor += delegate(Color c, bool stereo, bool draw) { SetColor("WaveBackgroundColor", c); };
            waveforms.SetGlobalColorValues += new SetGlobalColorValuesEventHandler(this.waveforms_SetGlobalColorValues);
            waveforms.SetFullSpectrum += delegate(bool v) { SetLast("FullSpectrum", v); };
            waveforms.SetShowFreq += delegate(bool v) { SetLast("ShowNotes", v); };
            waveforms.SetVisualsOn += delegate(bool v) { SetLast("Visualizations", v); };
            // Both flags are written, as opposites, matching the test in ApplySettings.
            waveforms.SetMonoOrStereoWaveforms += delegate(bool stereo) { SetLast("UseStereoWaveforms", stereo); SetLast("UseSingleWaveforms", !stereo); };
            waveforms.SetUseEnvelopes += delegate(bool v) { SetLast("UseOutlines", v); };
            waveforms.ForceTimerUpdate += delegate(bool v) { Invalidate(); };
        }

        /// <summary>
        /// Saves every colour of a colour set in one call, under the same names ShowColor and
        /// colorNames use.
        /// </summary>
        private void waveforms_SetGlobalColorValues(Color waveBase, Color wavePeak, Color waveEnvelope, Color waveLeft, Color waveRight, Color waveLeftEnvelope, Color waveRightEnvelope, Color waveBackground, Color EqBase, Color EqPeak, Color EqCap)
        {
            SetColor("WaveBase", waveBase);
            SetColor("WavePeak", wavePeak);
            SetColor("Envelope", waveEnvelope);
            SetColor("WaveLeft", waveLeft);
            SetColor("WaveRight", waveRight);
            SetColor("WaveLeftEnvelope", waveLeftEnvelope);
            SetColor("WaveRightEnvelope", waveRightEnvelope);
            SetColor("WaveBackgroundColor", waveBackground);
            SetColor("EQVisBase", EqBase);
            SetColor("EQVisPeak", EqPeak);
            SetColor("EQVisCap", EqCap);
        }

        /// <summary>
        /// GDT's current EQ takes the 31 gains of the EQ window, in tenths of a dB.
        /// </summary>
        private void eq_EQUpdated(object sender, GDTeqUpdateEventArgs e)
        {
            for (int band = 0; band <= 30; band++)
            {
                // Rounded to tenths of a dB: for example, a gain of -3.46 gives Math.Round(-34.6)
                // = -35.
                typeof(GDTEQSettings).GetProperty("lBand_" + band).SetValue(currentEQ, (int)Math.Round(eq._gainEQ[band] * 10), null);
            }
        }

        /// <summary>
        /// A byte offset of the open song as m:ss.fff.
        /// </summary>
        public string FormatTime(decimal bytes)
        {
            // For example, 16-bit stereo at 44100 Hz has 176400 bytes per second, so 11025000
            // bytes is 62.5 s and shows as 1:02.500. With no song open, every offset shows as
            // 0:00.000.
            double seconds = bytesPerSecond == 0 ? 0 : (double)bytes / bytesPerSecond;
            TimeSpan time = TimeSpan.FromSeconds(seconds);
            // Minutes come from TotalMinutes, so they keep counting past 59 instead of rolling
            // over into hours.
            return string.Format("{0}:{1:00}.{2:000}", (int)time.TotalMinutes, time.Seconds, time.Milliseconds);
        }
        #endregion

        #region Menu
        private void mnuView_DropDownOpening(object sender, EventArgs e)
        {
            // The check marks reflect which windows are visible at the moment the menu opens.
            mnuViewOptions.Checked = options.Visible;
            mnuViewWaveforms.Checked = waveforms.Visible;
            mnuViewEQ.Checked = eq.Visible;
            mnuViewAudioInfo.Checked = audioInfo.Visible;
        }

        private void mnuViewWindow_Click(object sender, EventArgs e)
        {
            // Any sender other than the first three items toggles Audio Info. The cast gives the
            // conditional expression a common Form type.
            Form window = sender == mnuViewOptions ? options : sender == mnuViewWaveforms ? waveforms : sender == mnuViewEQ ? (Form)eq : audioInfo;
            window.Visible = !window.Visible;
        }

        private string TipsFile()
        {
            return Path.Combine(dataFolder, "GDTTips.xml");
        }

        /// <summary>
        /// A Preferences window owned by this one, its boxes set from the permanent settings.
        /// </summary>
        public GDTPreferences ShowPreferences()
        {
            // A first call writes the built-in tips file so that it can be loaded below.
            if (!File.Exists(TipsFile()))
            {
                Directory.CreateDirectory(dataFolder);
                File.WriteAllText(TipsFile(), defaults.Tips);
            }
            GDTPreferences preferences = new GDTPreferences();
            preferences.Owner = this;
            preferences.SetBeginnerTips += delegate(bool v) { SetPermanent("GDTBeginnerTipsOnWaves", v); };
            preferences.SetSaveRenderWaveOnOpen += delegate(bool v) { SetPermanent("GDTSaveRenderNewWaveOnOpen", v); };
            preferences.SetDefaultAudio += delegate(int v) { SetPermanent("GDTAudioDefaultOpen", v); };
            preferences.SetShowGDTTips += delegate(bool v) { };
            preferences.SetLeftOnlyMouseForLoops += delegate(bool v) { SetPermanent("GDTLeftButtonOnlyForLoops", v); };
            preferences.SetUseWaveformsFolder += delegate(bool v) { SetPermanent("GDTUseWaveformsFolder", v); };
            // Windows move back to the built-in positions, but permanentSettings is left
            // untouched; SaveSettings later writes wherever the windows then are.
            preferences.ResetWindowPositions += delegate { XmlDocument positions = new XmlDocument(); positions.LoadXml(defaults.PermanentSettings); PlaceWindows(positions); };
            // The saved number is used directly as the combo box's index.
            preferences.cbxDefaultAudioOpen.SelectedIndex = ReadInt(permanentSettings, "GDTAudioDefaultOpen");
            preferences.chkBeginnerTips.Checked = PermanentFlag("GDTBeginnerTipsOnWaves");
            preferences.chkAllowSaveRenderNewWaveOnOpen.Checked = PermanentFlag("GDTSaveRenderNewWaveOnOpen");
            preferences.chkLeftOnlyMouse.Checked = PermanentFlag("GDTLeftButtonOnlyForLoops");
            preferences.chkUseWaveformsFolder.Checked = PermanentFlag("GDTUseWaveformsFolder");
            XmlDocument tips = new XmlDocument();
            tips.Load(TipsFile());
            // Only the lower-case text true turns tips on, unlike the True that the other flags
            // use.
            preferences._showGDTTips = tips.DocumentElement.GetAttribute("Show") == "true";
            preferences.Show();
            return preferences;
        }
        #endregion
    }
}
