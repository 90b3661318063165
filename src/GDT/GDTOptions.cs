/*
 * Shows a fixed tool window of playback, looping, display and CPU settings, and turns each user
 * edit into a call on a private delegate that the events further down expose. Spinners, check
 * boxes, colour swatches and four interactive gauges feed handlers that read the control's current
 * value and pass it on. The speed, pitch, count-in and gain gauges stay in step with their
 * spinners in both directions. Saved loops and colour sets exist only as rows in two ListViews,
 * and selecting a row copies it back into the controls. The delegates are invoked without null
 * checks, so subscribers must be attached before any handler or GDTOptions_Init runs.
 */
using GDT.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Blue.Windows;
using Dundas.Gauges.WinControl;
using System.ComponentModel;
using VbPowerPack;

namespace GDT
{
	public class GDTOptions : Form
	{
		/// <summary>
		/// Controls declared public can be read and set from outside the form. Setting their Value
		/// or Checked runs the same change handlers below as a user edit does, and so raises the
		/// matching events.
		/// </summary>
		public NumericUpDown nudSkipBack;
		public NumericUpDown nudZoomDistance;
		public NumericUpDown nudStartLoop;
		public NumericUpDown nudEndLoop;
		public NumericUpDown nudGain;
		private Label lblSkipBack;
		private Label lblZoomDistance;
		private Label lblGain;
		private Label lblStartLoop;
		private Label lblEndLoop;
		private Label lblSkipForward;
		public NumericUpDown nudSkipForward;
		private Label lblZoomPad;
		public CheckBox chkSkip4Marker;
		public CheckBox chkLoop;
		public NumericUpDown nudLoopPadDistance;
		public Button btnSkipToStart;
		public NumericUpDown nudShiftPitch;
		private Label lblShiftPitch;
		public NumericUpDown nudAdjustSpeed;
		private Label lblAdjustSpeed;
		public Button btnSkipToEnd;
		public NumericUpDown nudCountIn;
		private Button btnSetStartLoop;
		private Button btnSetEndLoop;
		private Label lblPerformance;
		public NumericUpDown nudPerformance;
		private IContainer components;
		private Label lblCurrentPosition;
		public NumericUpDown nudCurrentPosition;
		public CheckBox chkUseLatency;
		public CheckBox chkHighQualityVisuals;
		private GroupBox gbxPerformance;
		private GroupBox gbxColors;
		private Label lblWaveBase;
		private Label lblWavePeak;
		public PictureBox pbxWaveBase;
		public PictureBox pbxWavePeak;
		public ColorDialog cdWaveBase;
		public ColorDialog cdWavePeak;
		public PictureBox pbxEqVisPeak;
		private Label lblEqVisBase;
		public PictureBox pbxEqVisBase;
		private Label lblEqVisPeak;
		public PictureBox pbxEqVisCap;
		private Label lblEqVisCap;
		public ColorDialog cdEqVisBase;
		public ColorDialog cdEqVisPeak;
		public ColorDialog cdEqVisCap;
		public CheckBox chkCountIn;
		public CheckBox chkFullSpectrum;
		public ToolTip ttpToolTip;
		public CheckBox chkRenderNewWaveOnOpen;
		private Label lblWaveResolution;
		public NumericUpDown nudWaveResolution;
		public CheckBox chkShowFreq;
		private GaugeContainer dgSpeed;
		private GaugeContainer dgPitch;
		private GaugeContainer dgCountIn;
		private GaugeContainer dgGain;
		private Button btnWV;
		private Button btnVW;
		public CheckBox chkNaughtyLoops;
		private GroupBox gbxLooping;
		public CheckBox chkVeryNaughtyLoops;
		public CheckBox chkVisOn;
		private ImageList imgLoopButtons;
		private ImageButton imgbtnAddLoop;
		private ImageButton imgDeleteLoop;
		private ImageButton imgClearLoops;
		public Label lblStartTime;
		public Label lblEndTime;
		public Label lblCurPosTime;
		public ListView lvwLoops;
		private ColumnHeader lvhLoopName;
		private ColumnHeader lvhLoopStartTime;
		private ColumnHeader lvhLoopEndTime;
		private ColumnHeader lvhLoopStartBytes;
		private ColumnHeader lvhLoopEndBytes;
		private Label lblFullWaveRefreshRate;
		public NumericUpDown nudFullWaveRefreshRate;
		private ImageButton imgbtnClearWaveVisColorSet;
		private ImageButton imgbtnDeleteWaveVisColorSet;
		private ImageButton imgbtnAddWaveVisColorSet;
		public ListView lvwColorSets;
		private ColumnHeader chdColorSetName;
		private ColumnHeader chdWaveBase;
		private ColumnHeader chdWavePeak;
		private ColumnHeader chdVisBase;
		private ColumnHeader chdVisPeak;
		private ColumnHeader chdVisCap;
		private Label lblStartLoopColor;
		private Label lblEndLoopColor;
		public PictureBox pbxStartLoopColor;
		public PictureBox pbxEndLoopColor;
		public ColorDialog cdStartLoopMarker;
		public ColorDialog cdEndLoopMarker;
		private ColumnHeader chdStarLoopMarker;
		private ColumnHeader chdEndLoopMarker;
		public CheckBox chkCPULimiter;
		private Label lblMinCPU;
		public NumericUpDown nudMinCPU;
		public NumericUpDown nudMaxCPU;
		private Label lblMaxCPU;
		public NumericUpDown nudCPUVariance;
		private Label lblCPUVariance;
		public NumericUpDown nudCPUSmooth;
		private Label lblCPUSmooth;
		private StickyWindow stickyWindow;
		private GroupBox gbxSpeedTrainer;
		public CheckBox chkSpeedTrainer;
		private Label lblStartSpeed;
		private Label lblEndSpeed;
		public NumericUpDown nudStartSpeed;
		public NumericUpDown nudEndSpeed;
		private Label lblSpeedTrainerSkipLoops;
		private Label lblSpeedTrainerIncrement;
		private GroupBox gbxSkip;
		public NumericUpDown nudSpeedTrainerLoopTimes;
		public NumericUpDown nudSpeedTrainerIncrement;
		private Button btnHideLow;
		private Button btnHideHigh;
		private PictureBox pbxMoveLoopUp;
		private PictureBox pbxMoveLoopDown;
		/// <summary>
		/// Checked only in the constructor, after InitializeComponent and the StickyWindow are
		/// created. Nothing before that check assigns it, so it normally still holds its default of
		/// false there.
		/// </summary>
		public bool _usePermanentPosition;
		/// <summary>
		/// Upper bound for the loop start and end spinner handlers. It starts at 0, so until it is
		/// set any non-zero start resets to 0, and any end resets to 0 without raising
		/// AdjustLoopEnd.
		/// </summary>
		public long _length;
		/// <summary>
		/// Backing delegates for the public events below. Handlers invoke them directly with the
		/// control's current value, and a field with no subscriber is null, so raising it then
		/// throws NullReferenceException.
		/// </summary>
		private OptionsValueUpdatedEventHandler optionsUpdated;
		private ZoomDistanceUpdatedEventHandler zoomDistanceUpdated;
		private LoopPadDistanceUpdatedEventHandler loopPadDistanceUpdated;
		private GainUpdatedEventHandler gainUpdated;
		private Skip4MarkerEventHandler skip4Marker;
		private SkipBackByEventHandler skipBackBy;
		private SkipForwardByEventHandler skipForwardBy;
		private SkipToStartEventHandler skipToStart;
		private SkipToEndEventHandler skipToEnd;
		private LoopItBabyEventHandler loopItBaby;
		private ShiftPitchEventHandler shiftPitch;
		private AdjustSpeedEventHandler adjustSpeed;
		private AdjustLoopStartEventHandler adjustLoopStart;
		private AdjustLoopEndEventHandler adjustLoopEnd;
		private AdjustPerformanceEventHandler adjustPerformance;
		private SetStartLoopEventHandler setStartLoop;
		private SetEndLoopEventHandler setEndLoop;
		private SetUseLatencyEventHandler setUseLatency;
		private SetHighQualityVisualsEventhandler setHighQualityVisuals;
		private SetWaveBaseColorEventhandler setWaveBaseColor;
		private SetWavePeakColorEventhandler setWavePeakColor;
		private SetEqVisBaseColorEventhandler setEqVisBaseColor;
		private SetEqVisPeakColorEventhandler setEqVisPeakColor;
		private SetEqVisCapColorEventhandler setEqVisCapColor;
		private SetStartLoopMarkerColorEventHandler setStartLoopMarkerColor;
		private SetEndLoopMarkerColorEventHandler setEndLoopMarkerColor;
		private SetCountInEventhandler setCountIn;
		private SetCountInTimeEventhandler setCountInTime;
		private SetFullSpectrumEventhandler setFullSpectrum;
		private SetRenderNewWaveOnOpenEventHandler setRenderNewWaveOnOpen;
		private SetWaveResolutionEventHandler setWaveResolution;
		private SetShowFreqEventHandler setShowFreq;
		private SetAllowNaughtyLoopsEventHandler setAllowNaughtyLoops;
		private SetAllowVeryNaughtyLoopsEventHandler setAllowVeryNaughtyLoops;
		private SetVisualsOnEventHandler setVisualsOn;
		private ForceTimerUpdateEventHandler forceTimerUpdate;
		private SetFullWaveRefreshRateEventHandler setFullWaveRefreshRate;
		private SetCPULimiterEventHandler setCPULimiter;
		private SetMaxCPUEventHandler setMaxCPU;
		private SetMinCPUEventHandler setMinCPU;
		private SetCPUVarianceEventHandler setCPUVariance;
		private SetCPUSmoothEventHandler setCPUSmooth;
		private SetSpeedTrainerOnEventHandler setSpeedTrainerOn;
		private SetSpeedTrainerTimesToLoopEventHandler setSpeedTrainerTimesToLoop;
		private SetSpeedTrainerSpeedIncrementEventHandler setSpeedTrainerSpeedIncrement;
		private SetSpeedTrainerStartSpeedEventHandler setSpeedTrainerStartSpeed;
		private SetSpeedTrainerEndSpeedEventHandler setSpeedTrainerEndSpeed;
		public GDTOptions()
		{
			// Must run first, because it creates the controls and components that the next lines
			// and every handler use.
			this.InitializeComponent();
			this.stickyWindow = new StickyWindow(this);
			if (!this._usePermanentPosition)
			{
				// Docks the window at the top edge with its right side at the working area's
				// width. For a 1920-pixel working area and a 300-pixel form this gives X = 1620
				// and Y = 0; the size stays as the resources set it.
				this.SetBounds(Screen.GetWorkingArea(this).Width - base.Width, 0, base.Width, base.Height);
			}
		}
		/// <summary>
		/// Disposes the component container, which owns the tooltip and the image list created with
		/// it, then lets Form dispose the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the control tree: controls are created, wrapped in BeginInit/SuspendLayout,
		/// configured from the resource file and literal settings, added to group boxes, then
		/// resumed. Decimal literals use the form {low, mid, high, flags}. A flags value of
		/// -2147483648 sets the sign bit and 65536 × n sets n decimal places, so
		/// {5,0,0,-2147483648} is -5 and {1,0,0,196608} is 0.001. {1215752192,23,0,0} is 23 × 2^32
		/// + 1215752192 = 100,000,000,000. Initial Value and Checked settings are assigned before
		/// the change handlers are attached.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GDTOptions));
			LinearGauge linearGauge = new LinearGauge();
			LinearPointer linearPointer = new LinearPointer();
			LinearScale linearScale = new LinearScale();
			InputValue inputValue = new InputValue();
			LinearGauge linearGauge2 = new LinearGauge();
			LinearPointer linearPointer2 = new LinearPointer();
			LinearScale linearScale2 = new LinearScale();
			InputValue inputValue2 = new InputValue();
			LinearGauge linearGauge3 = new LinearGauge();
			LinearPointer linearPointer3 = new LinearPointer();
			LinearScale linearScale3 = new LinearScale();
			InputValue inputValue3 = new InputValue();
			LinearGauge linearGauge4 = new LinearGauge();
			LinearPointer linearPointer4 = new LinearPointer();
			LinearScale linearScale4 = new LinearScale();
			InputValue inputValue4 = new InputValue();
			this.nudSkipBack = new NumericUpDown();
			this.nudZoomDistance = new NumericUpDown();
			this.nudStartLoop = new NumericUpDown();
			this.nudEndLoop = new NumericUpDown();
			this.nudGain = new NumericUpDown();
			this.lblSkipBack = new Label();
			this.lblZoomDistance = new Label();
			this.lblGain = new Label();
			this.lblStartLoop = new Label();
			this.lblEndLoop = new Label();
			this.lblSkipForward = new Label();
			this.nudSkipForward = new NumericUpDown();
			this.lblZoomPad = new Label();
			this.nudLoopPadDistance = new NumericUpDown();
			this.chkSkip4Marker = new CheckBox();
			this.chkLoop = new CheckBox();
			this.btnSkipToStart = new Button();
			this.btnSkipToEnd = new Button();
			this.nudShiftPitch = new NumericUpDown();
			this.lblShiftPitch = new Label();
			this.nudAdjustSpeed = new NumericUpDown();
			this.lblAdjustSpeed = new Label();
			this.nudCountIn = new NumericUpDown();
			this.btnSetStartLoop = new Button();
			this.btnSetEndLoop = new Button();
			this.lblPerformance = new Label();
			this.nudPerformance = new NumericUpDown();
			this.lblCurrentPosition = new Label();
			this.nudCurrentPosition = new NumericUpDown();
			this.chkUseLatency = new CheckBox();
			this.chkHighQualityVisuals = new CheckBox();
			this.gbxPerformance = new GroupBox();
			this.nudCPUSmooth = new NumericUpDown();
			this.lblCPUSmooth = new Label();
			this.nudCPUVariance = new NumericUpDown();
			this.lblCPUVariance = new Label();
			this.nudMaxCPU = new NumericUpDown();
			this.lblMaxCPU = new Label();
			this.nudMinCPU = new NumericUpDown();
			this.lblMinCPU = new Label();
			this.chkCPULimiter = new CheckBox();
			this.lblFullWaveRefreshRate = new Label();
			this.nudFullWaveRefreshRate = new NumericUpDown();
			this.lblWaveResolution = new Label();
			this.nudWaveResolution = new NumericUpDown();
			this.chkRenderNewWaveOnOpen = new CheckBox();
			this.gbxColors = new GroupBox();
			this.pbxEndLoopColor = new PictureBox();
			this.pbxStartLoopColor = new PictureBox();
			this.btnWV = new Button();
			this.lblEndLoopColor = new Label();
			this.lblStartLoopColor = new Label();
			this.pbxEqVisBase = new PictureBox();
			this.lvwColorSets = new ListView();
			this.chdColorSetName = new ColumnHeader();
			this.chdWaveBase = new ColumnHeader();
			this.chdWavePeak = new ColumnHeader();
			this.chdVisBase = new ColumnHeader();
			this.chdVisPeak = new ColumnHeader();
			this.chdVisCap = new ColumnHeader();
			this.chdStarLoopMarker = new ColumnHeader();
			this.chdEndLoopMarker = new ColumnHeader();
			this.btnVW = new Button();
			this.imgbtnClearWaveVisColorSet = new ImageButton();
			this.imgbtnDeleteWaveVisColorSet = new ImageButton();
			this.imgbtnAddWaveVisColorSet = new ImageButton();
			this.chkFullSpectrum = new CheckBox();
			this.chkVisOn = new CheckBox();
			this.pbxWavePeak = new PictureBox();
			this.pbxWaveBase = new PictureBox();
			this.lblWavePeak = new Label();
			this.lblWaveBase = new Label();
			this.pbxEqVisPeak = new PictureBox();
			this.lblEqVisBase = new Label();
			this.pbxEqVisCap = new PictureBox();
			this.lblEqVisPeak = new Label();
			this.lblEqVisCap = new Label();
			this.chkShowFreq = new CheckBox();
			this.cdWaveBase = new ColorDialog();
			this.cdWavePeak = new ColorDialog();
			this.cdEqVisBase = new ColorDialog();
			this.cdEqVisPeak = new ColorDialog();
			this.cdEqVisCap = new ColorDialog();
			this.chkCountIn = new CheckBox();
			this.ttpToolTip = new ToolTip(this.components);
			this.chkNaughtyLoops = new CheckBox();
			this.lblCurPosTime = new Label();
			this.lblEndTime = new Label();
			this.lblStartTime = new Label();
			this.chkVeryNaughtyLoops = new CheckBox();
			this.nudSpeedTrainerLoopTimes = new NumericUpDown();
			this.nudSpeedTrainerIncrement = new NumericUpDown();
			this.nudEndSpeed = new NumericUpDown();
			this.nudStartSpeed = new NumericUpDown();
			this.btnHideLow = new Button();
			this.btnHideHigh = new Button();
			this.imgClearLoops = new ImageButton();
			this.imgDeleteLoop = new ImageButton();
			this.imgbtnAddLoop = new ImageButton();
			this.dgSpeed = new GaugeContainer();
			this.dgPitch = new GaugeContainer();
			this.dgCountIn = new GaugeContainer();
			this.dgGain = new GaugeContainer();
			this.gbxLooping = new GroupBox();
			this.pbxMoveLoopDown = new PictureBox();
			this.pbxMoveLoopUp = new PictureBox();
			this.lvwLoops = new ListView();
			this.lvhLoopName = new ColumnHeader();
			this.lvhLoopStartTime = new ColumnHeader();
			this.lvhLoopEndTime = new ColumnHeader();
			this.lvhLoopStartBytes = new ColumnHeader();
			this.lvhLoopEndBytes = new ColumnHeader();
			this.gbxSpeedTrainer = new GroupBox();
			this.lblSpeedTrainerSkipLoops = new Label();
			this.lblSpeedTrainerIncrement = new Label();
			this.lblEndSpeed = new Label();
			this.lblStartSpeed = new Label();
			this.chkSpeedTrainer = new CheckBox();
			this.gbxSkip = new GroupBox();
			this.imgLoopButtons = new ImageList(this.components);
			this.cdStartLoopMarker = new ColorDialog();
			this.cdEndLoopMarker = new ColorDialog();
			((ISupportInitialize)this.nudSkipBack).BeginInit();
			((ISupportInitialize)this.nudZoomDistance).BeginInit();
			((ISupportInitialize)this.nudStartLoop).BeginInit();
			((ISupportInitialize)this.nudEndLoop).BeginInit();
			((ISupportInitialize)this.nudGain).BeginInit();
			((ISupportInitialize)this.nudSkipForward).BeginInit();
			((ISupportInitialize)this.nudLoopPadDistance).BeginInit();
			((ISupportInitialize)this.nudShiftPitch).BeginInit();
			((ISupportInitialize)this.nudAdjustSpeed).BeginInit();
			((ISupportInitialize)this.nudCountIn).BeginInit();
			((ISupportInitialize)this.nudPerformance).BeginInit();
			((ISupportInitialize)this.nudCurrentPosition).BeginInit();
			this.gbxPerformance.SuspendLayout();
			((ISupportInitialize)this.nudCPUSmooth).BeginInit();
			((ISupportInitialize)this.nudCPUVariance).BeginInit();
			((ISupportInitialize)this.nudMaxCPU).BeginInit();
			((ISupportInitialize)this.nudMinCPU).BeginInit();
			((ISupportInitialize)this.nudFullWaveRefreshRate).BeginInit();
			((ISupportInitialize)this.nudWaveResolution).BeginInit();
			this.gbxColors.SuspendLayout();
			((ISupportInitialize)this.pbxEndLoopColor).BeginInit();
			((ISupportInitialize)this.pbxStartLoopColor).BeginInit();
			((ISupportInitialize)this.pbxEqVisBase).BeginInit();
			((ISupportInitialize)this.pbxWavePeak).BeginInit();
			((ISupportInitialize)this.pbxWaveBase).BeginInit();
			((ISupportInitialize)this.pbxEqVisPeak).BeginInit();
			((ISupportInitialize)this.pbxEqVisCap).BeginInit();
			((ISupportInitialize)this.nudSpeedTrainerLoopTimes).BeginInit();
			((ISupportInitialize)this.nudSpeedTrainerIncrement).BeginInit();
			((ISupportInitialize)this.nudEndSpeed).BeginInit();
			((ISupportInitialize)this.nudStartSpeed).BeginInit();
			((ISupportInitialize)this.dgSpeed).BeginInit();
			((ISupportInitialize)this.dgPitch).BeginInit();
			((ISupportInitialize)this.dgCountIn).BeginInit();
			((ISupportInitialize)this.dgGain).BeginInit();
			this.gbxLooping.SuspendLayout();
			((ISupportInitialize)this.pbxMoveLoopDown).BeginInit();
			((ISupportInitialize)this.pbxMoveLoopUp).BeginInit();
			this.gbxSpeedTrainer.SuspendLayout();
			this.gbxSkip.SuspendLayout();
			base.SuspendLayout();
			this.nudSkipBack.BorderStyle = BorderStyle.FixedSingle;
			this.nudSkipBack.DecimalPlaces = 2;
			resources.ApplyResources(this.nudSkipBack, "nudSkipBack");
			this.nudSkipBack.Maximum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.nudSkipBack.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.nudSkipBack.Name = "nudSkipBack";
			this.nudSkipBack.Value = new decimal(new int[] { 5, 0, 0, -2147483648 });
			this.nudSkipBack.ValueChanged += new EventHandler(this.nudSkipBackBy_ValueChanged);
			this.nudZoomDistance.BorderStyle = BorderStyle.FixedSingle;
			this.nudZoomDistance.DecimalPlaces = 2;
			resources.ApplyResources(this.nudZoomDistance, "nudZoomDistance");
			this.nudZoomDistance.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			this.nudZoomDistance.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudZoomDistance.Name = "nudZoomDistance";
			this.ttpToolTip.SetToolTip(this.nudZoomDistance, resources.GetString("nudZoomDistance.ToolTip"));
			this.nudZoomDistance.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudZoomDistance.ValueChanged += new EventHandler(this.nudZoomDistance_ValueChanged);
			this.nudStartLoop.BorderStyle = BorderStyle.FixedSingle;
			this.nudStartLoop.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			resources.ApplyResources(this.nudStartLoop, "nudStartLoop");
			this.nudStartLoop.Maximum = new decimal(new int[] { 1215752192, 23, 0, 0 });
			this.nudStartLoop.Name = "nudStartLoop";
			this.ttpToolTip.SetToolTip(this.nudStartLoop, resources.GetString("nudStartLoop.ToolTip"));
			this.nudStartLoop.ValueChanged += new EventHandler(this.nudStartLoop_ValueChanged);
			this.nudEndLoop.BorderStyle = BorderStyle.FixedSingle;
			this.nudEndLoop.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			resources.ApplyResources(this.nudEndLoop, "nudEndLoop");
			this.nudEndLoop.Maximum = new decimal(new int[] { 1215752192, 23, 0, 0 });
			this.nudEndLoop.Name = "nudEndLoop";
			this.ttpToolTip.SetToolTip(this.nudEndLoop, resources.GetString("nudEndLoop.ToolTip"));
			this.nudEndLoop.ValueChanged += new EventHandler(this.nudEndLoop_ValueChanged);
			this.nudGain.BorderStyle = BorderStyle.FixedSingle;
			this.nudGain.DecimalPlaces = 2;
			resources.ApplyResources(this.nudGain, "nudGain");
			this.nudGain.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudGain.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
			this.nudGain.Name = "nudGain";
			this.ttpToolTip.SetToolTip(this.nudGain, resources.GetString("nudGain.ToolTip"));
			this.nudGain.ValueChanged += new EventHandler(this.nudGain_ValueUpdated);
			resources.ApplyResources(this.lblSkipBack, "lblSkipBack");
			this.lblSkipBack.Name = "lblSkipBack";
			this.ttpToolTip.SetToolTip(this.lblSkipBack, resources.GetString("lblSkipBack.ToolTip"));
			this.lblSkipBack.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblZoomDistance, "lblZoomDistance");
			this.lblZoomDistance.Name = "lblZoomDistance";
			this.ttpToolTip.SetToolTip(this.lblZoomDistance, resources.GetString("lblZoomDistance.ToolTip"));
			this.lblZoomDistance.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblGain, "lblGain");
			this.lblGain.Name = "lblGain";
			this.ttpToolTip.SetToolTip(this.lblGain, resources.GetString("lblGain.ToolTip"));
			this.lblGain.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblStartLoop, "lblStartLoop");
			this.lblStartLoop.Name = "lblStartLoop";
			this.ttpToolTip.SetToolTip(this.lblStartLoop, resources.GetString("lblStartLoop.ToolTip"));
			this.lblStartLoop.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblEndLoop, "lblEndLoop");
			this.lblEndLoop.Name = "lblEndLoop";
			this.ttpToolTip.SetToolTip(this.lblEndLoop, resources.GetString("lblEndLoop.ToolTip"));
			this.lblEndLoop.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblSkipForward, "lblSkipForward");
			this.lblSkipForward.Name = "lblSkipForward";
			this.ttpToolTip.SetToolTip(this.lblSkipForward, resources.GetString("lblSkipForward.ToolTip"));
			this.lblSkipForward.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudSkipForward.BorderStyle = BorderStyle.FixedSingle;
			this.nudSkipForward.DecimalPlaces = 2;
			resources.ApplyResources(this.nudSkipForward, "nudSkipForward");
			this.nudSkipForward.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudSkipForward.Name = "nudSkipForward";
			this.nudSkipForward.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudSkipForward.ValueChanged += new EventHandler(this.nudSkipForwardBy_ValueChanged);
			resources.ApplyResources(this.lblZoomPad, "lblZoomPad");
			this.lblZoomPad.Name = "lblZoomPad";
			this.ttpToolTip.SetToolTip(this.lblZoomPad, resources.GetString("lblZoomPad.ToolTip"));
			this.lblZoomPad.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudLoopPadDistance.BorderStyle = BorderStyle.FixedSingle;
			this.nudLoopPadDistance.DecimalPlaces = 2;
			this.nudLoopPadDistance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudLoopPadDistance, "nudLoopPadDistance");
			this.nudLoopPadDistance.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudLoopPadDistance.Name = "nudLoopPadDistance";
			this.ttpToolTip.SetToolTip(this.nudLoopPadDistance, resources.GetString("nudLoopPadDistance.ToolTip"));
			this.nudLoopPadDistance.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudLoopPadDistance.ValueChanged += new EventHandler(this.nudLoopPadDistance_ValueChanged);
			this.chkSkip4Marker.Checked = true;
			this.chkSkip4Marker.CheckState = CheckState.Checked;
			resources.ApplyResources(this.chkSkip4Marker, "chkSkip4Marker");
			this.chkSkip4Marker.Name = "chkSkip4Marker";
			this.ttpToolTip.SetToolTip(this.chkSkip4Marker, resources.GetString("chkSkip4Marker.ToolTip"));
			this.chkSkip4Marker.Click += new EventHandler(this.chkSkip4Marker_ValueUpdated);
			this.chkSkip4Marker.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.chkLoop, "chkLoop");
			this.chkLoop.Name = "chkLoop";
			this.ttpToolTip.SetToolTip(this.chkLoop, resources.GetString("chkLoop.ToolTip"));
			this.chkLoop.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkLoop.CheckedChanged += new EventHandler(this.chkLoop_CheckedChanged);
			resources.ApplyResources(this.btnSkipToStart, "btnSkipToStart");
			this.btnSkipToStart.Name = "btnSkipToStart";
			this.ttpToolTip.SetToolTip(this.btnSkipToStart, resources.GetString("btnSkipToStart.ToolTip"));
			this.btnSkipToStart.Click += new EventHandler(this.btnSkipToStart_Click);
			this.btnSkipToStart.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.btnSkipToEnd, "btnSkipToEnd");
			this.btnSkipToEnd.Name = "btnSkipToEnd";
			this.ttpToolTip.SetToolTip(this.btnSkipToEnd, resources.GetString("btnSkipToEnd.ToolTip"));
			this.btnSkipToEnd.Click += new EventHandler(this.btnSkipToEnd_Click);
			this.btnSkipToEnd.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudShiftPitch.BorderStyle = BorderStyle.FixedSingle;
			this.nudShiftPitch.DecimalPlaces = 2;
			this.nudShiftPitch.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudShiftPitch, "nudShiftPitch");
			this.nudShiftPitch.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
			this.nudShiftPitch.Minimum = new decimal(new int[] { 60, 0, 0, -2147483648 });
			this.nudShiftPitch.Name = "nudShiftPitch";
			this.ttpToolTip.SetToolTip(this.nudShiftPitch, resources.GetString("nudShiftPitch.ToolTip"));
			this.nudShiftPitch.ValueChanged += new EventHandler(this.nudShiftPitch_ValueChanged);
			resources.ApplyResources(this.lblShiftPitch, "lblShiftPitch");
			this.lblShiftPitch.Name = "lblShiftPitch";
			this.ttpToolTip.SetToolTip(this.lblShiftPitch, resources.GetString("lblShiftPitch.ToolTip"));
			this.lblShiftPitch.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudAdjustSpeed.BorderStyle = BorderStyle.FixedSingle;
			this.nudAdjustSpeed.DecimalPlaces = 2;
			resources.ApplyResources(this.nudAdjustSpeed, "nudAdjustSpeed");
			this.nudAdjustSpeed.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.nudAdjustSpeed.Minimum = new decimal(new int[] { 95, 0, 0, -2147483648 });
			this.nudAdjustSpeed.Name = "nudAdjustSpeed";
			this.ttpToolTip.SetToolTip(this.nudAdjustSpeed, resources.GetString("nudAdjustSpeed.ToolTip"));
			this.nudAdjustSpeed.ValueChanged += new EventHandler(this.nudAdjustSpeed_ValueChanged);
			resources.ApplyResources(this.lblAdjustSpeed, "lblAdjustSpeed");
			this.lblAdjustSpeed.Name = "lblAdjustSpeed";
			this.ttpToolTip.SetToolTip(this.lblAdjustSpeed, resources.GetString("lblAdjustSpeed.ToolTip"));
			this.lblAdjustSpeed.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudCountIn.BorderStyle = BorderStyle.FixedSingle;
			this.nudCountIn.DecimalPlaces = 2;
			resources.ApplyResources(this.nudCountIn, "nudCountIn");
			this.nudCountIn.Name = "nudCountIn";
			this.ttpToolTip.SetToolTip(this.nudCountIn, resources.GetString("nudCountIn.ToolTip"));
			this.nudCountIn.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudCountIn.ValueChanged += new EventHandler(this.nudCountIn_ValueChanged);
			resources.ApplyResources(this.btnSetStartLoop, "btnSetStartLoop");
			this.btnSetStartLoop.Name = "btnSetStartLoop";
			this.ttpToolTip.SetToolTip(this.btnSetStartLoop, resources.GetString("btnSetStartLoop.ToolTip"));
			this.btnSetStartLoop.Click += new EventHandler(this.btnSetStartLoop_Click);
			this.btnSetStartLoop.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.btnSetEndLoop, "btnSetEndLoop");
			this.btnSetEndLoop.Name = "btnSetEndLoop";
			this.ttpToolTip.SetToolTip(this.btnSetEndLoop, resources.GetString("btnSetEndLoop.ToolTip"));
			this.btnSetEndLoop.Click += new EventHandler(this.btnSetEndLoop_Click);
			this.btnSetEndLoop.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblPerformance, "lblPerformance");
			this.lblPerformance.Name = "lblPerformance";
			this.ttpToolTip.SetToolTip(this.lblPerformance, resources.GetString("lblPerformance.ToolTip"));
			this.lblPerformance.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudPerformance.BorderStyle = BorderStyle.FixedSingle;
			this.nudPerformance.Increment = new decimal(new int[] { 5, 0, 0, 0 });
			resources.ApplyResources(this.nudPerformance, "nudPerformance");
			this.nudPerformance.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.nudPerformance.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudPerformance.Name = "nudPerformance";
			this.nudPerformance.Value = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudPerformance.ValueChanged += new EventHandler(this.nudPerformance_ValueChanged);
			resources.ApplyResources(this.lblCurrentPosition, "lblCurrentPosition");
			this.lblCurrentPosition.Name = "lblCurrentPosition";
			this.lblCurrentPosition.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudCurrentPosition.BorderStyle = BorderStyle.FixedSingle;
			this.nudCurrentPosition.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			resources.ApplyResources(this.nudCurrentPosition, "nudCurrentPosition");
			this.nudCurrentPosition.Maximum = new decimal(new int[] { 1215752192, 23, 0, 0 });
			this.nudCurrentPosition.Name = "nudCurrentPosition";
			this.nudCurrentPosition.ReadOnly = true;
			this.nudCurrentPosition.TabStop = false;
			resources.ApplyResources(this.chkUseLatency, "chkUseLatency");
			this.chkUseLatency.Checked = true;
			this.chkUseLatency.CheckState = CheckState.Checked;
			this.chkUseLatency.Name = "chkUseLatency";
			this.ttpToolTip.SetToolTip(this.chkUseLatency, resources.GetString("chkUseLatency.ToolTip"));
			this.chkUseLatency.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkUseLatency.CheckedChanged += new EventHandler(this.chkUseLatency_CheckedChanged);
			resources.ApplyResources(this.chkHighQualityVisuals, "chkHighQualityVisuals");
			this.chkHighQualityVisuals.Checked = true;
			this.chkHighQualityVisuals.CheckState = CheckState.Checked;
			this.chkHighQualityVisuals.Name = "chkHighQualityVisuals";
			this.ttpToolTip.SetToolTip(this.chkHighQualityVisuals, resources.GetString("chkHighQualityVisuals.ToolTip"));
			this.chkHighQualityVisuals.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkHighQualityVisuals.CheckedChanged += new EventHandler(this.chkHighQualityVisuals_CheckedChanged);
			this.gbxPerformance.Controls.Add(this.nudCPUSmooth);
			this.gbxPerformance.Controls.Add(this.lblCPUSmooth);
			this.gbxPerformance.Controls.Add(this.nudCPUVariance);
			this.gbxPerformance.Controls.Add(this.lblCPUVariance);
			this.gbxPerformance.Controls.Add(this.nudMaxCPU);
			this.gbxPerformance.Controls.Add(this.lblMaxCPU);
			this.gbxPerformance.Controls.Add(this.nudMinCPU);
			this.gbxPerformance.Controls.Add(this.lblMinCPU);
			this.gbxPerformance.Controls.Add(this.chkCPULimiter);
			this.gbxPerformance.Controls.Add(this.lblFullWaveRefreshRate);
			this.gbxPerformance.Controls.Add(this.nudFullWaveRefreshRate);
			this.gbxPerformance.Controls.Add(this.lblWaveResolution);
			this.gbxPerformance.Controls.Add(this.nudWaveResolution);
			this.gbxPerformance.Controls.Add(this.chkRenderNewWaveOnOpen);
			this.gbxPerformance.Controls.Add(this.chkHighQualityVisuals);
			this.gbxPerformance.Controls.Add(this.chkUseLatency);
			this.gbxPerformance.Controls.Add(this.lblPerformance);
			this.gbxPerformance.Controls.Add(this.nudPerformance);
			resources.ApplyResources(this.gbxPerformance, "gbxPerformance");
			this.gbxPerformance.Name = "gbxPerformance";
			this.gbxPerformance.TabStop = false;
			this.nudCPUSmooth.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.nudCPUSmooth, "nudCPUSmooth");
			this.nudCPUSmooth.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this.nudCPUSmooth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudCPUSmooth.Name = "nudCPUSmooth";
			this.nudCPUSmooth.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudCPUSmooth.ValueChanged += new EventHandler(this.nudCPUSmooth_ValueChanged);
			resources.ApplyResources(this.lblCPUSmooth, "lblCPUSmooth");
			this.lblCPUSmooth.Name = "lblCPUSmooth";
			this.ttpToolTip.SetToolTip(this.lblCPUSmooth, resources.GetString("lblCPUSmooth.ToolTip"));
			this.lblCPUSmooth.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudCPUVariance.BorderStyle = BorderStyle.FixedSingle;
			this.nudCPUVariance.DecimalPlaces = 1;
			resources.ApplyResources(this.nudCPUVariance, "nudCPUVariance");
			this.nudCPUVariance.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
			this.nudCPUVariance.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudCPUVariance.Name = "nudCPUVariance";
			this.nudCPUVariance.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.nudCPUVariance.ValueChanged += new EventHandler(this.nudCPUVariance_ValueChanged);
			resources.ApplyResources(this.lblCPUVariance, "lblCPUVariance");
			this.lblCPUVariance.Name = "lblCPUVariance";
			this.ttpToolTip.SetToolTip(this.lblCPUVariance, resources.GetString("lblCPUVariance.ToolTip"));
			this.lblCPUVariance.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudMaxCPU.BorderStyle = BorderStyle.FixedSingle;
			this.nudMaxCPU.DecimalPlaces = 1;
			resources.ApplyResources(this.nudMaxCPU, "nudMaxCPU");
			this.nudMaxCPU.Maximum = new decimal(new int[] { 98, 0, 0, 0 });
			this.nudMaxCPU.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudMaxCPU.Name = "nudMaxCPU";
			this.nudMaxCPU.Value = new decimal(new int[] { 40, 0, 0, 0 });
			this.nudMaxCPU.ValueChanged += new EventHandler(this.nudMaxCPU_ValueChanged);
			resources.ApplyResources(this.lblMaxCPU, "lblMaxCPU");
			this.lblMaxCPU.Name = "lblMaxCPU";
			this.ttpToolTip.SetToolTip(this.lblMaxCPU, resources.GetString("lblMaxCPU.ToolTip"));
			this.lblMaxCPU.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudMinCPU.BorderStyle = BorderStyle.FixedSingle;
			this.nudMinCPU.DecimalPlaces = 1;
			resources.ApplyResources(this.nudMinCPU, "nudMinCPU");
			this.nudMinCPU.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudMinCPU.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudMinCPU.Name = "nudMinCPU";
			this.nudMinCPU.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.nudMinCPU.ValueChanged += new EventHandler(this.nudMinCPU_ValueChanged);
			resources.ApplyResources(this.lblMinCPU, "lblMinCPU");
			this.lblMinCPU.Name = "lblMinCPU";
			this.ttpToolTip.SetToolTip(this.lblMinCPU, resources.GetString("lblMinCPU.ToolTip"));
			this.lblMinCPU.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.chkCPULimiter, "chkCPULimiter");
			this.chkCPULimiter.Name = "chkCPULimiter";
			this.ttpToolTip.SetToolTip(this.chkCPULimiter, resources.GetString("chkCPULimiter.ToolTip"));
			this.chkCPULimiter.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkCPULimiter.CheckedChanged += new EventHandler(this.chkCPULimiter_CheckedChanged);
			resources.ApplyResources(this.lblFullWaveRefreshRate, "lblFullWaveRefreshRate");
			this.lblFullWaveRefreshRate.Name = "lblFullWaveRefreshRate";
			this.ttpToolTip.SetToolTip(this.lblFullWaveRefreshRate, resources.GetString("lblFullWaveRefreshRate.ToolTip"));
			this.lblFullWaveRefreshRate.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudFullWaveRefreshRate.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.nudFullWaveRefreshRate, "nudFullWaveRefreshRate");
			this.nudFullWaveRefreshRate.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudFullWaveRefreshRate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudFullWaveRefreshRate.Name = "nudFullWaveRefreshRate";
			this.nudFullWaveRefreshRate.Value = new decimal(new int[] { 20, 0, 0, 0 });
			this.nudFullWaveRefreshRate.ValueChanged += new EventHandler(this.nudFullWaveRefreshRate_ValueChanged);
			resources.ApplyResources(this.lblWaveResolution, "lblWaveResolution");
			this.lblWaveResolution.Name = "lblWaveResolution";
			this.ttpToolTip.SetToolTip(this.lblWaveResolution, resources.GetString("lblWaveResolution.ToolTip"));
			this.lblWaveResolution.Enter += new EventHandler(this.GDTOptions_MouseEnter);
			this.nudWaveResolution.BorderStyle = BorderStyle.FixedSingle;
			this.nudWaveResolution.DecimalPlaces = 3;
			this.nudWaveResolution.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
			resources.ApplyResources(this.nudWaveResolution, "nudWaveResolution");
			this.nudWaveResolution.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudWaveResolution.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
			this.nudWaveResolution.Name = "nudWaveResolution";
			this.nudWaveResolution.Value = new decimal(new int[] { 1, 0, 0, 131072 });
			this.nudWaveResolution.ValueChanged += new EventHandler(this.nudWaveResolution_ValueChanged);
			resources.ApplyResources(this.chkRenderNewWaveOnOpen, "chkRenderNewWaveOnOpen");
			this.chkRenderNewWaveOnOpen.Name = "chkRenderNewWaveOnOpen";
			this.ttpToolTip.SetToolTip(this.chkRenderNewWaveOnOpen, resources.GetString("chkRenderNewWaveOnOpen.ToolTip"));
			this.chkRenderNewWaveOnOpen.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkRenderNewWaveOnOpen.CheckedChanged += new EventHandler(this.chkRenderNewWaveOnOpen_CheckedChanged);
			resources.ApplyResources(this.gbxColors, "gbxColors");
			this.gbxColors.Controls.Add(this.pbxEndLoopColor);
			this.gbxColors.Controls.Add(this.pbxStartLoopColor);
			this.gbxColors.Controls.Add(this.btnWV);
			this.gbxColors.Controls.Add(this.lblEndLoopColor);
			this.gbxColors.Controls.Add(this.lblStartLoopColor);
			this.gbxColors.Controls.Add(this.pbxEqVisBase);
			this.gbxColors.Controls.Add(this.lvwColorSets);
			this.gbxColors.Controls.Add(this.btnVW);
			this.gbxColors.Controls.Add(this.imgbtnClearWaveVisColorSet);
			this.gbxColors.Controls.Add(this.imgbtnDeleteWaveVisColorSet);
			this.gbxColors.Controls.Add(this.imgbtnAddWaveVisColorSet);
			this.gbxColors.Controls.Add(this.chkFullSpectrum);
			this.gbxColors.Controls.Add(this.chkVisOn);
			this.gbxColors.Controls.Add(this.pbxWavePeak);
			this.gbxColors.Controls.Add(this.pbxWaveBase);
			this.gbxColors.Controls.Add(this.lblWavePeak);
			this.gbxColors.Controls.Add(this.lblWaveBase);
			this.gbxColors.Controls.Add(this.pbxEqVisPeak);
			this.gbxColors.Controls.Add(this.lblEqVisBase);
			this.gbxColors.Controls.Add(this.pbxEqVisCap);
			this.gbxColors.Controls.Add(this.lblEqVisPeak);
			this.gbxColors.Controls.Add(this.lblEqVisCap);
			this.gbxColors.Controls.Add(this.chkShowFreq);
			this.gbxColors.Name = "gbxColors";
			this.gbxColors.TabStop = false;
			this.pbxEndLoopColor.BackColor = Color.Gold;
			this.pbxEndLoopColor.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbxEndLoopColor, "pbxEndLoopColor");
			this.pbxEndLoopColor.Name = "pbxEndLoopColor";
			this.pbxEndLoopColor.TabStop = false;
			this.ttpToolTip.SetToolTip(this.pbxEndLoopColor, resources.GetString("pbxEndLoopColor.ToolTip"));
			this.pbxEndLoopColor.Click += new EventHandler(this.pbxEndLoopColor_Click);
			this.pbxStartLoopColor.BackColor = Color.Gold;
			this.pbxStartLoopColor.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbxStartLoopColor, "pbxStartLoopColor");
			this.pbxStartLoopColor.Name = "pbxStartLoopColor";
			this.pbxStartLoopColor.TabStop = false;
			this.ttpToolTip.SetToolTip(this.pbxStartLoopColor, resources.GetString("pbxStartLoopColor.ToolTip"));
			this.pbxStartLoopColor.Click += new EventHandler(this.pbxStartLoopColor_Click);
			resources.ApplyResources(this.btnWV, "btnWV");
			this.btnWV.Name = "btnWV";
			this.btnWV.Click += new EventHandler(this.btnWV_Click);
			resources.ApplyResources(this.lblEndLoopColor, "lblEndLoopColor");
			this.lblEndLoopColor.Name = "lblEndLoopColor";
			this.ttpToolTip.SetToolTip(this.lblEndLoopColor, resources.GetString("lblEndLoopColor.ToolTip"));
			this.lblEndLoopColor.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblStartLoopColor, "lblStartLoopColor");
			this.lblStartLoopColor.Name = "lblStartLoopColor";
			this.ttpToolTip.SetToolTip(this.lblStartLoopColor, resources.GetString("lblStartLoopColor.ToolTip"));
			this.lblStartLoopColor.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.pbxEqVisBase.BackColor = Color.Yellow;
			this.pbxEqVisBase.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbxEqVisBase, "pbxEqVisBase");
			this.pbxEqVisBase.Name = "pbxEqVisBase";
			this.pbxEqVisBase.TabStop = false;
			this.ttpToolTip.SetToolTip(this.pbxEqVisBase, resources.GetString("pbxEqVisBase.ToolTip"));
			this.pbxEqVisBase.Click += new EventHandler(this.pbxEqVisBase_Click);
			this.lvwColorSets.BorderStyle = BorderStyle.FixedSingle;
			this.lvwColorSets.Columns.AddRange(new ColumnHeader[]
			{
				this.chdColorSetName,
				this.chdWaveBase,
				this.chdWavePeak,
				this.chdVisBase,
				this.chdVisPeak,
				this.chdVisCap,
				this.chdStarLoopMarker,
				this.chdEndLoopMarker
			});
			this.lvwColorSets.ForeColor = SystemColors.WindowText;
			this.lvwColorSets.GridLines = true;
			this.lvwColorSets.LabelEdit = true;
			resources.ApplyResources(this.lvwColorSets, "lvwColorSets");
			this.lvwColorSets.MultiSelect = false;
			this.lvwColorSets.Name = "lvwColorSets";
			this.lvwColorSets.UseCompatibleStateImageBehavior = false;
			this.lvwColorSets.View = View.Details;
			this.lvwColorSets.SelectedIndexChanged += new EventHandler(this.lvwColorSets_SelectedIndexChanged);
			this.lvwColorSets.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.chdColorSetName, "chdColorSetName");
			resources.ApplyResources(this.chdWaveBase, "chdWaveBase");
			resources.ApplyResources(this.chdWavePeak, "chdWavePeak");
			resources.ApplyResources(this.chdVisBase, "chdVisBase");
			resources.ApplyResources(this.chdVisPeak, "chdVisPeak");
			resources.ApplyResources(this.chdVisCap, "chdVisCap");
			resources.ApplyResources(this.chdStarLoopMarker, "chdStarLoopMarker");
			resources.ApplyResources(this.chdEndLoopMarker, "chdEndLoopMarker");
			resources.ApplyResources(this.btnVW, "btnVW");
			this.btnVW.Name = "btnVW";
			this.btnVW.Click += new EventHandler(this.btnVW_Click);
			this.imgbtnClearWaveVisColorSet.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgbtnClearWaveVisColorSet, "imgbtnClearWaveVisColorSet");
			this.imgbtnClearWaveVisColorSet.Name = "imgbtnClearWaveVisColorSet";
			this.ttpToolTip.SetToolTip(this.imgbtnClearWaveVisColorSet, resources.GetString("imgbtnClearWaveVisColorSet.ToolTip"));
			this.imgbtnClearWaveVisColorSet.Click += new ImageButton.ClickEventHandler(this.imgbtnClearWaveVisColorSet_Click);
			this.imgbtnDeleteWaveVisColorSet.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgbtnDeleteWaveVisColorSet, "imgbtnDeleteWaveVisColorSet");
			this.imgbtnDeleteWaveVisColorSet.Name = "imgbtnDeleteWaveVisColorSet";
			this.ttpToolTip.SetToolTip(this.imgbtnDeleteWaveVisColorSet, resources.GetString("imgbtnDeleteWaveVisColorSet.ToolTip"));
			this.imgbtnDeleteWaveVisColorSet.Click += new ImageButton.ClickEventHandler(this.imgbtnDeleteWaveVisColorSet_Click);
			this.imgbtnAddWaveVisColorSet.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgbtnAddWaveVisColorSet, "imgbtnAddWaveVisColorSet");
			this.imgbtnAddWaveVisColorSet.Name = "imgbtnAddWaveVisColorSet";
			this.ttpToolTip.SetToolTip(this.imgbtnAddWaveVisColorSet, resources.GetString("imgbtnAddWaveVisColorSet.ToolTip"));
			this.imgbtnAddWaveVisColorSet.Click += new ImageButton.ClickEventHandler(this.imgbtnAddWaveVisColorSet_Click);
			resources.ApplyResources(this.chkFullSpectrum, "chkFullSpectrum");
			this.chkFullSpectrum.Name = "chkFullSpectrum";
			this.ttpToolTip.SetToolTip(this.chkFullSpectrum, resources.GetString("chkFullSpectrum.ToolTip"));
			this.chkFullSpectrum.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkFullSpectrum.CheckedChanged += new EventHandler(this.chkFullSpectrum_CheckedChanged);
			resources.ApplyResources(this.chkVisOn, "chkVisOn");
			this.chkVisOn.Checked = true;
			this.chkVisOn.CheckState = CheckState.Checked;
			this.chkVisOn.Name = "chkVisOn";
			this.ttpToolTip.SetToolTip(this.chkVisOn, resources.GetString("chkVisOn.ToolTip"));
			this.chkVisOn.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkVisOn.CheckedChanged += new EventHandler(this.chkVisOn_CheckedChanged);
			this.pbxWavePeak.BackColor = Color.Red;
			this.pbxWavePeak.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbxWavePeak, "pbxWavePeak");
			this.pbxWavePeak.Name = "pbxWavePeak";
			this.pbxWavePeak.TabStop = false;
			this.ttpToolTip.SetToolTip(this.pbxWavePeak, resources.GetString("pbxWavePeak.ToolTip"));
			this.pbxWavePeak.Click += new EventHandler(this.pbxWavePeak_Click);
			this.pbxWaveBase.BackColor = Color.Yellow;
			this.pbxWaveBase.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbxWaveBase, "pbxWaveBase");
			this.pbxWaveBase.Name = "pbxWaveBase";
			this.pbxWaveBase.TabStop = false;
			this.ttpToolTip.SetToolTip(this.pbxWaveBase, resources.GetString("pbxWaveBase.ToolTip"));
			this.pbxWaveBase.Click += new EventHandler(this.pbxWaveBase_Click);
			resources.ApplyResources(this.lblWavePeak, "lblWavePeak");
			this.lblWavePeak.Name = "lblWavePeak";
			this.ttpToolTip.SetToolTip(this.lblWavePeak, resources.GetString("lblWavePeak.ToolTip"));
			this.lblWavePeak.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblWaveBase, "lblWaveBase");
			this.lblWaveBase.Name = "lblWaveBase";
			this.ttpToolTip.SetToolTip(this.lblWaveBase, resources.GetString("lblWaveBase.ToolTip"));
			this.lblWaveBase.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.pbxEqVisPeak.BackColor = Color.Red;
			this.pbxEqVisPeak.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbxEqVisPeak, "pbxEqVisPeak");
			this.pbxEqVisPeak.Name = "pbxEqVisPeak";
			this.pbxEqVisPeak.TabStop = false;
			this.ttpToolTip.SetToolTip(this.pbxEqVisPeak, resources.GetString("pbxEqVisPeak.ToolTip"));
			this.pbxEqVisPeak.Click += new EventHandler(this.pbxEqVisPeak_Click);
			resources.ApplyResources(this.lblEqVisBase, "lblEqVisBase");
			this.lblEqVisBase.Name = "lblEqVisBase";
			this.ttpToolTip.SetToolTip(this.lblEqVisBase, resources.GetString("lblEqVisBase.ToolTip"));
			this.lblEqVisBase.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.pbxEqVisCap.BackColor = Color.FromArgb(255, 128, 0);
			this.pbxEqVisCap.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.pbxEqVisCap, "pbxEqVisCap");
			this.pbxEqVisCap.Name = "pbxEqVisCap";
			this.pbxEqVisCap.TabStop = false;
			this.ttpToolTip.SetToolTip(this.pbxEqVisCap, resources.GetString("pbxEqVisCap.ToolTip"));
			this.pbxEqVisCap.Click += new EventHandler(this.pbxEqVisCap_Click);
			resources.ApplyResources(this.lblEqVisPeak, "lblEqVisPeak");
			this.lblEqVisPeak.Name = "lblEqVisPeak";
			this.ttpToolTip.SetToolTip(this.lblEqVisPeak, resources.GetString("lblEqVisPeak.ToolTip"));
			this.lblEqVisPeak.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lblEqVisCap, "lblEqVisCap");
			this.lblEqVisCap.Name = "lblEqVisCap";
			this.ttpToolTip.SetToolTip(this.lblEqVisCap, resources.GetString("lblEqVisCap.ToolTip"));
			this.lblEqVisCap.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.chkShowFreq, "chkShowFreq");
			this.chkShowFreq.Checked = true;
			this.chkShowFreq.CheckState = CheckState.Checked;
			this.chkShowFreq.Name = "chkShowFreq";
			this.ttpToolTip.SetToolTip(this.chkShowFreq, resources.GetString("chkShowFreq.ToolTip"));
			this.chkShowFreq.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkShowFreq.CheckedChanged += new EventHandler(this.chkShowFreq_CheckedChanged);
			this.cdWaveBase.AnyColor = true;
			this.cdWaveBase.Color = Color.Yellow;
			this.cdWaveBase.FullOpen = true;
			this.cdWavePeak.AnyColor = true;
			this.cdWavePeak.Color = Color.Red;
			this.cdWavePeak.FullOpen = true;
			this.cdEqVisBase.AnyColor = true;
			this.cdEqVisBase.Color = Color.Yellow;
			this.cdEqVisBase.FullOpen = true;
			this.cdEqVisPeak.AnyColor = true;
			this.cdEqVisPeak.Color = Color.Red;
			this.cdEqVisPeak.FullOpen = true;
			this.cdEqVisCap.AnyColor = true;
			this.cdEqVisCap.Color = Color.FromArgb(255, 128, 0);
			this.cdEqVisCap.FullOpen = true;
			resources.ApplyResources(this.chkCountIn, "chkCountIn");
			this.chkCountIn.Name = "chkCountIn";
			this.ttpToolTip.SetToolTip(this.chkCountIn, resources.GetString("chkCountIn.ToolTip"));
			this.chkCountIn.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkCountIn.CheckedChanged += new EventHandler(this.chkCountIn_CheckedChanged);
			this.ttpToolTip.AutomaticDelay = 200;
			this.ttpToolTip.AutoPopDelay = 5000;
			this.ttpToolTip.InitialDelay = 200;
			this.ttpToolTip.ReshowDelay = 40;
			this.ttpToolTip.ShowAlways = true;
			resources.ApplyResources(this.chkNaughtyLoops, "chkNaughtyLoops");
			this.chkNaughtyLoops.Name = "chkNaughtyLoops";
			this.ttpToolTip.SetToolTip(this.chkNaughtyLoops, resources.GetString("chkNaughtyLoops.ToolTip"));
			this.chkNaughtyLoops.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkNaughtyLoops.CheckedChanged += new EventHandler(this.chkNaughtyLoops_CheckedChanged);
			this.lblCurPosTime.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblCurPosTime, "lblCurPosTime");
			this.lblCurPosTime.Name = "lblCurPosTime";
			this.ttpToolTip.SetToolTip(this.lblCurPosTime, resources.GetString("lblCurPosTime.ToolTip"));
			this.lblCurPosTime.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.lblEndTime.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblEndTime, "lblEndTime");
			this.lblEndTime.Name = "lblEndTime";
			this.ttpToolTip.SetToolTip(this.lblEndTime, resources.GetString("lblEndTime.ToolTip"));
			this.lblEndTime.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.lblStartTime.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblStartTime, "lblStartTime");
			this.lblStartTime.Name = "lblStartTime";
			this.ttpToolTip.SetToolTip(this.lblStartTime, resources.GetString("lblStartTime.ToolTip"));
			this.lblStartTime.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.chkVeryNaughtyLoops, "chkVeryNaughtyLoops");
			this.chkVeryNaughtyLoops.Name = "chkVeryNaughtyLoops";
			this.ttpToolTip.SetToolTip(this.chkVeryNaughtyLoops, resources.GetString("chkVeryNaughtyLoops.ToolTip"));
			this.chkVeryNaughtyLoops.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			this.chkVeryNaughtyLoops.CheckedChanged += new EventHandler(this.chkVeryNaughtyLoops_CheckedChanged);
			this.nudSpeedTrainerLoopTimes.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.nudSpeedTrainerLoopTimes, "nudSpeedTrainerLoopTimes");
			this.nudSpeedTrainerLoopTimes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudSpeedTrainerLoopTimes.Name = "nudSpeedTrainerLoopTimes";
			this.ttpToolTip.SetToolTip(this.nudSpeedTrainerLoopTimes, resources.GetString("nudSpeedTrainerLoopTimes.ToolTip"));
			this.nudSpeedTrainerLoopTimes.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudSpeedTrainerLoopTimes.ValueChanged += new EventHandler(this.nudSpeedTrainerLoopTimes_ValueChanged);
			this.nudSpeedTrainerIncrement.BorderStyle = BorderStyle.FixedSingle;
			this.nudSpeedTrainerIncrement.DecimalPlaces = 2;
			resources.ApplyResources(this.nudSpeedTrainerIncrement, "nudSpeedTrainerIncrement");
			this.nudSpeedTrainerIncrement.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
			this.nudSpeedTrainerIncrement.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudSpeedTrainerIncrement.Name = "nudSpeedTrainerIncrement";
			this.ttpToolTip.SetToolTip(this.nudSpeedTrainerIncrement, resources.GetString("nudSpeedTrainerIncrement.ToolTip"));
			this.nudSpeedTrainerIncrement.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudSpeedTrainerIncrement.ValueChanged += new EventHandler(this.nudSpeedTrainerIncrement_ValueChanged);
			this.nudEndSpeed.BorderStyle = BorderStyle.FixedSingle;
			this.nudEndSpeed.DecimalPlaces = 2;
			resources.ApplyResources(this.nudEndSpeed, "nudEndSpeed");
			this.nudEndSpeed.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.nudEndSpeed.Minimum = new decimal(new int[] { 95, 0, 0, -2147483648 });
			this.nudEndSpeed.Name = "nudEndSpeed";
			this.ttpToolTip.SetToolTip(this.nudEndSpeed, resources.GetString("nudEndSpeed.ToolTip"));
			this.nudEndSpeed.Value = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudEndSpeed.ValueChanged += new EventHandler(this.nudEndSpeed_ValueChanged);
			this.nudStartSpeed.BorderStyle = BorderStyle.FixedSingle;
			this.nudStartSpeed.DecimalPlaces = 2;
			resources.ApplyResources(this.nudStartSpeed, "nudStartSpeed");
			this.nudStartSpeed.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.nudStartSpeed.Minimum = new decimal(new int[] { 95, 0, 0, -2147483648 });
			this.nudStartSpeed.Name = "nudStartSpeed";
			this.ttpToolTip.SetToolTip(this.nudStartSpeed, resources.GetString("nudStartSpeed.ToolTip"));
			this.nudStartSpeed.Value = new decimal(new int[] { 50, 0, 0, -2147483648 });
			this.nudStartSpeed.ValueChanged += new EventHandler(this.nudStartSpeed_ValueChanged);
			resources.ApplyResources(this.btnHideLow, "btnHideLow");
			this.btnHideLow.Name = "btnHideLow";
			this.ttpToolTip.SetToolTip(this.btnHideLow, resources.GetString("btnHideLow.ToolTip"));
			this.btnHideLow.Click += new EventHandler(this.btnHideLow_Click);
			resources.ApplyResources(this.btnHideHigh, "btnHideHigh");
			this.btnHideHigh.Name = "btnHideHigh";
			this.ttpToolTip.SetToolTip(this.btnHideHigh, resources.GetString("btnHideHigh.ToolTip"));
			this.btnHideHigh.Click += new EventHandler(this.btnHideHigh_Click);
			this.imgClearLoops.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgClearLoops, "imgClearLoops");
			this.imgClearLoops.Name = "imgClearLoops";
			this.ttpToolTip.SetToolTip(this.imgClearLoops, resources.GetString("imgClearLoops.ToolTip"));
			this.imgClearLoops.Click += new ImageButton.ClickEventHandler(this.imgClearLoops_Click);
			this.imgDeleteLoop.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgDeleteLoop, "imgDeleteLoop");
			this.imgDeleteLoop.Name = "imgDeleteLoop";
			this.ttpToolTip.SetToolTip(this.imgDeleteLoop, resources.GetString("imgDeleteLoop.ToolTip"));
			this.imgDeleteLoop.Click += new ImageButton.ClickEventHandler(this.imgDeleteLoop_Click);
			this.imgbtnAddLoop.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgbtnAddLoop, "imgbtnAddLoop");
			this.imgbtnAddLoop.Name = "imgbtnAddLoop";
			this.ttpToolTip.SetToolTip(this.imgbtnAddLoop, resources.GetString("imgbtnAddLoop.ToolTip"));
			this.imgbtnAddLoop.Click += new ImageButton.ClickEventHandler(this.imgbtnAddLoop_Click);
			resources.ApplyResources(this.dgSpeed, "dgSpeed");
			this.dgSpeed.BackColor = Color.Black;
			this.dgSpeed.BackFrame.BackColor = Color.Black;
			this.dgSpeed.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
			this.dgSpeed.BackFrame.BackGradientType = GradientType.TopBottom;
			this.dgSpeed.BackFrame.FrameColor = Color.Gray;
			this.dgSpeed.BackFrame.FrameGradientEndColor = Color.Black;
			this.dgSpeed.BackFrame.FrameWidth = 0f;
			this.dgSpeed.BackFrame.Shape = BackFrameShape.Rectangular;
			this.dgSpeed.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge.BackFrame.BackColor = Color.Black;
			linearGauge.BackFrame.BackGradientType = GradientType.TopBottom;
			linearGauge.BackFrame.FrameColor = Color.Gray;
			linearGauge.BackFrame.FrameGradientEndColor = Color.Black;
			linearGauge.BackFrame.FrameGradientType = GradientType.TopBottom;
			linearGauge.BackFrame.FrameWidth = 15f;
			linearGauge.BackFrame.Shape = BackFrameShape.Rectangular;
			linearGauge.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge.Location.X = 0f;
			linearGauge.Location.Y = 0f;
			linearGauge.Name = "Default";
			linearGauge.Orientation = GaugeOrientation.Auto;
			linearPointer.BorderWidth = 0;
			linearPointer.Interactive = true;
			linearPointer.MarkerLength = 50f;
			linearPointer.MarkerStyle = MarkerStyle.Diamond;
			linearPointer.Name = "Default";
			linearPointer.Placement = Placement.Outside;
			linearPointer.ShadowOffset = 0f;
			linearPointer.SnappingEnabled = true;
			linearPointer.SnappingInterval = 1.0;
			linearPointer.ThermometerBackColor = Color.Empty;
			linearPointer.ThermometerBackGradientEndColor = Color.Empty;
			linearPointer.Value = 0.0;
			linearPointer.Width = 30f;
			linearGauge.Pointers.Add(linearPointer);
			linearScale.BorderWidth = 1;
			linearScale.EndMargin = 5f;
			linearScale.FillColor = Color.Transparent;
			linearScale.FillGradientEndColor = Color.Black;
			linearScale.FillGradientType = GradientType.TopBottom;
			linearScale.LabelStyle.Font = new Font("Microsoft Sans Serif", 6.75f);
			linearScale.LabelStyle.FontUnit = FontUnit.Default;
			linearScale.LabelStyle.TextColor = Color.White;
			linearScale.MajorTickMark.BorderWidth = 0;
			linearScale.MajorTickMark.FillColor = Color.White;
			linearScale.MajorTickMark.Length = 26f;
			linearScale.MajorTickMark.Width = 8f;
			linearScale.Maximum = 0.0;
			linearScale.Minimum = -50.0;
			linearScale.MinorTickMark.BorderWidth = 0;
			linearScale.MinorTickMark.FillColor = Color.White;
			linearScale.MinorTickMark.Length = 15f;
			linearScale.MinorTickMark.Width = 8f;
			linearScale.Name = "Default";
			linearScale.Position = 66f;
			linearScale.ShadowOffset = 0f;
			linearScale.StartMargin = 5f;
			linearScale.Width = 26f;
			linearGauge.Scales.Add(linearScale);
			linearGauge.Size.Height = 100f;
			linearGauge.Size.Width = 100f;
			this.dgSpeed.LinearGauges.Add(linearGauge);
			this.dgSpeed.Name = "dgSpeed";
			this.dgSpeed.RefreshRate = 10.0;
			this.dgSpeed.TabStop = false;
			inputValue.Name = "Default";
			this.dgSpeed.Values.Add(inputValue);
			this.dgSpeed.PointerPositionChange += new PointerPositionChangeEvent(this.dgSpeed_PointerPositionChange);
			this.dgSpeed.MouseUp += new MouseEventHandler(this.dgSpeed_MouseUp);
			this.dgSpeed.MouseDown += new MouseEventHandler(this.dgSpeed_MouseDown);
			resources.ApplyResources(this.dgPitch, "dgPitch");
			this.dgPitch.BackColor = Color.Black;
			this.dgPitch.BackFrame.BackColor = Color.Black;
			this.dgPitch.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
			this.dgPitch.BackFrame.BackGradientType = GradientType.TopBottom;
			this.dgPitch.BackFrame.FrameColor = Color.Gray;
			this.dgPitch.BackFrame.FrameGradientEndColor = Color.Black;
			this.dgPitch.BackFrame.FrameWidth = 0f;
			this.dgPitch.BackFrame.Shape = BackFrameShape.Rectangular;
			this.dgPitch.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge2.BackFrame.BackColor = Color.Black;
			linearGauge2.BackFrame.BackGradientType = GradientType.TopBottom;
			linearGauge2.BackFrame.FrameColor = Color.Gray;
			linearGauge2.BackFrame.FrameGradientEndColor = Color.Black;
			linearGauge2.BackFrame.FrameGradientType = GradientType.TopBottom;
			linearGauge2.BackFrame.FrameWidth = 15f;
			linearGauge2.BackFrame.Shape = BackFrameShape.Rectangular;
			linearGauge2.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge2.Location.X = 0f;
			linearGauge2.Location.Y = 0f;
			linearGauge2.Name = "Default";
			linearGauge2.Orientation = GaugeOrientation.Auto;
			linearPointer2.BorderWidth = 0;
			linearPointer2.Interactive = true;
			linearPointer2.MarkerLength = 50f;
			linearPointer2.MarkerStyle = MarkerStyle.Diamond;
			linearPointer2.Name = "Default";
			linearPointer2.Placement = Placement.Outside;
			linearPointer2.ShadowOffset = 0f;
			linearPointer2.SnappingEnabled = true;
			linearPointer2.SnappingInterval = 1.0;
			linearPointer2.ThermometerBackColor = Color.Empty;
			linearPointer2.ThermometerBackGradientEndColor = Color.Empty;
			linearPointer2.Value = 0.0;
			linearPointer2.Width = 30f;
			linearGauge2.Pointers.Add(linearPointer2);
			linearScale2.BorderWidth = 1;
			linearScale2.EndMargin = 5f;
			linearScale2.FillColor = Color.Transparent;
			linearScale2.FillGradientEndColor = Color.Black;
			linearScale2.FillGradientType = GradientType.TopBottom;
			linearScale2.LabelStyle.Font = new Font("Microsoft Sans Serif", 6.75f);
			linearScale2.LabelStyle.FontUnit = FontUnit.Default;
			linearScale2.LabelStyle.TextColor = Color.White;
			linearScale2.MajorTickMark.BorderWidth = 0;
			linearScale2.MajorTickMark.FillColor = Color.White;
			linearScale2.MajorTickMark.Length = 26f;
			linearScale2.MajorTickMark.Width = 8f;
			linearScale2.Maximum = 12.0;
			linearScale2.Minimum = -12.0;
			linearScale2.MinorTickMark.BorderWidth = 0;
			linearScale2.MinorTickMark.FillColor = Color.White;
			linearScale2.MinorTickMark.Length = 15f;
			linearScale2.MinorTickMark.Width = 8f;
			linearScale2.Name = "Default";
			linearScale2.Position = 66f;
			linearScale2.ShadowOffset = 0f;
			linearScale2.StartMargin = 5f;
			linearScale2.Width = 26f;
			linearGauge2.Scales.Add(linearScale2);
			linearGauge2.Size.Height = 100f;
			linearGauge2.Size.Width = 100f;
			this.dgPitch.LinearGauges.Add(linearGauge2);
			this.dgPitch.Name = "dgPitch";
			this.dgPitch.RefreshRate = 10.0;
			this.dgPitch.TabStop = false;
			inputValue2.Name = "Default";
			this.dgPitch.Values.Add(inputValue2);
			this.dgPitch.PointerPositionChange += new PointerPositionChangeEvent(this.dgPitch_PointerPositionChange);
			this.dgPitch.MouseUp += new MouseEventHandler(this.dgPitch_MouseUp);
			this.dgPitch.MouseDown += new MouseEventHandler(this.dgPitch_MouseDown);
			resources.ApplyResources(this.dgCountIn, "dgCountIn");
			this.dgCountIn.BackColor = Color.Black;
			this.dgCountIn.BackFrame.BackColor = Color.Black;
			this.dgCountIn.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
			this.dgCountIn.BackFrame.BackGradientType = GradientType.TopBottom;
			this.dgCountIn.BackFrame.FrameColor = Color.Gray;
			this.dgCountIn.BackFrame.FrameGradientEndColor = Color.Black;
			this.dgCountIn.BackFrame.FrameWidth = 0f;
			this.dgCountIn.BackFrame.Shape = BackFrameShape.Rectangular;
			this.dgCountIn.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge3.BackFrame.BackColor = Color.Black;
			linearGauge3.BackFrame.BackGradientType = GradientType.TopBottom;
			linearGauge3.BackFrame.FrameColor = Color.Gray;
			linearGauge3.BackFrame.FrameGradientEndColor = Color.Black;
			linearGauge3.BackFrame.FrameGradientType = GradientType.TopBottom;
			linearGauge3.BackFrame.FrameWidth = 15f;
			linearGauge3.BackFrame.Shape = BackFrameShape.Rectangular;
			linearGauge3.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge3.Location.X = 0f;
			linearGauge3.Location.Y = 0f;
			linearGauge3.Name = "Default";
			linearGauge3.Orientation = GaugeOrientation.Auto;
			linearPointer3.BorderWidth = 0;
			linearPointer3.Interactive = true;
			linearPointer3.MarkerLength = 50f;
			linearPointer3.MarkerStyle = MarkerStyle.Diamond;
			linearPointer3.Name = "Default";
			linearPointer3.Placement = Placement.Outside;
			linearPointer3.ShadowOffset = 0f;
			linearPointer3.SnappingEnabled = true;
			linearPointer3.SnappingInterval = 1.0;
			linearPointer3.ThermometerBackColor = Color.Empty;
			linearPointer3.ThermometerBackGradientEndColor = Color.Empty;
			linearPointer3.Value = 10.0;
			linearPointer3.Width = 30f;
			linearGauge3.Pointers.Add(linearPointer3);
			linearScale3.BorderWidth = 1;
			linearScale3.EndMargin = 5f;
			linearScale3.FillColor = Color.Transparent;
			linearScale3.FillGradientEndColor = Color.Black;
			linearScale3.FillGradientType = GradientType.TopBottom;
			linearScale3.LabelStyle.Font = new Font("Microsoft Sans Serif", 6.75f);
			linearScale3.LabelStyle.FontUnit = FontUnit.Default;
			linearScale3.LabelStyle.TextColor = Color.White;
			linearScale3.MajorTickMark.BorderWidth = 0;
			linearScale3.MajorTickMark.FillColor = Color.White;
			linearScale3.MajorTickMark.Length = 26f;
			linearScale3.MajorTickMark.Width = 8f;
			linearScale3.Maximum = 60.0;
			linearScale3.MinorTickMark.BorderWidth = 0;
			linearScale3.MinorTickMark.FillColor = Color.White;
			linearScale3.MinorTickMark.Length = 15f;
			linearScale3.MinorTickMark.Width = 8f;
			linearScale3.Name = "Default";
			linearScale3.Position = 66f;
			linearScale3.ShadowOffset = 0f;
			linearScale3.StartMargin = 5f;
			linearScale3.Width = 26f;
			linearGauge3.Scales.Add(linearScale3);
			linearGauge3.Size.Height = 100f;
			linearGauge3.Size.Width = 100f;
			this.dgCountIn.LinearGauges.Add(linearGauge3);
			this.dgCountIn.Name = "dgCountIn";
			this.dgCountIn.RefreshRate = 10.0;
			this.dgCountIn.TabStop = false;
			inputValue3.Name = "Default";
			this.dgCountIn.Values.Add(inputValue3);
			this.dgCountIn.PointerPositionChange += new PointerPositionChangeEvent(this.dgCountIn_PointerPositionChange);
			this.dgCountIn.MouseUp += new MouseEventHandler(this.dgCountIn_MouseUp);
			this.dgCountIn.MouseDown += new MouseEventHandler(this.dgCountIn_MouseDown);
			resources.ApplyResources(this.dgGain, "dgGain");
			this.dgGain.BackColor = Color.Black;
			this.dgGain.BackFrame.BackColor = Color.Black;
			this.dgGain.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
			this.dgGain.BackFrame.BackGradientType = GradientType.TopBottom;
			this.dgGain.BackFrame.FrameColor = Color.Gray;
			this.dgGain.BackFrame.FrameGradientEndColor = Color.Black;
			this.dgGain.BackFrame.FrameWidth = 0f;
			this.dgGain.BackFrame.Shape = BackFrameShape.Rectangular;
			this.dgGain.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge4.BackFrame.BackColor = Color.Black;
			linearGauge4.BackFrame.BackGradientType = GradientType.TopBottom;
			linearGauge4.BackFrame.FrameColor = Color.Gray;
			linearGauge4.BackFrame.FrameGradientEndColor = Color.Black;
			linearGauge4.BackFrame.FrameGradientType = GradientType.TopBottom;
			linearGauge4.BackFrame.FrameWidth = 15f;
			linearGauge4.BackFrame.Shape = BackFrameShape.Rectangular;
			linearGauge4.BackFrame.Style = BackFrameStyle.Simple;
			linearGauge4.Location.X = 0f;
			linearGauge4.Location.Y = 0f;
			linearGauge4.Name = "Default";
			linearGauge4.Orientation = GaugeOrientation.Auto;
			linearPointer4.BorderWidth = 0;
			linearPointer4.Interactive = true;
			linearPointer4.MarkerLength = 50f;
			linearPointer4.MarkerStyle = MarkerStyle.Diamond;
			linearPointer4.Name = "Default";
			linearPointer4.Placement = Placement.Outside;
			linearPointer4.ShadowOffset = 0f;
			linearPointer4.SnappingEnabled = true;
			linearPointer4.SnappingInterval = 1.0;
			linearPointer4.ThermometerBackColor = Color.Empty;
			linearPointer4.ThermometerBackGradientEndColor = Color.Empty;
			linearPointer4.Value = 0.0;
			linearPointer4.Width = 30f;
			linearGauge4.Pointers.Add(linearPointer4);
			linearScale4.BorderWidth = 1;
			linearScale4.EndMargin = 5f;
			linearScale4.FillColor = Color.Transparent;
			linearScale4.FillGradientEndColor = Color.Black;
			linearScale4.FillGradientType = GradientType.TopBottom;
			linearScale4.LabelStyle.Font = new Font("Microsoft Sans Serif", 6.75f);
			linearScale4.LabelStyle.FontUnit = FontUnit.Default;
			linearScale4.LabelStyle.TextColor = Color.White;
			linearScale4.MajorTickMark.BorderWidth = 0;
			linearScale4.MajorTickMark.FillColor = Color.White;
			linearScale4.MajorTickMark.Length = 26f;
			linearScale4.MajorTickMark.Width = 8f;
			linearScale4.Maximum = 15.0;
			linearScale4.Minimum = -15.0;
			linearScale4.MinorTickMark.BorderWidth = 0;
			linearScale4.MinorTickMark.FillColor = Color.White;
			linearScale4.MinorTickMark.Length = 15f;
			linearScale4.MinorTickMark.Width = 8f;
			linearScale4.Name = "Default";
			linearScale4.Position = 66f;
			linearScale4.ShadowOffset = 0f;
			linearScale4.StartMargin = 5f;
			linearScale4.Width = 26f;
			linearGauge4.Scales.Add(linearScale4);
			linearGauge4.Size.Height = 100f;
			linearGauge4.Size.Width = 100f;
			this.dgGain.LinearGauges.Add(linearGauge4);
			this.dgGain.Name = "dgGain";
			this.dgGain.RefreshRate = 10.0;
			this.dgGain.TabStop = false;
			inputValue4.Name = "Default";
			this.dgGain.Values.Add(inputValue4);
			this.dgGain.PointerPositionChange += new PointerPositionChangeEvent(this.dgGain_PointerPositionChange);
			this.dgGain.MouseUp += new MouseEventHandler(this.dgGain_MouseUp);
			this.dgGain.MouseDown += new MouseEventHandler(this.dgGain_MouseDown);
			resources.ApplyResources(this.gbxLooping, "gbxLooping");
			this.gbxLooping.Controls.Add(this.pbxMoveLoopDown);
			this.gbxLooping.Controls.Add(this.pbxMoveLoopUp);
			this.gbxLooping.Controls.Add(this.nudLoopPadDistance);
			this.gbxLooping.Controls.Add(this.nudCurrentPosition);
			this.gbxLooping.Controls.Add(this.lblCurPosTime);
			this.gbxLooping.Controls.Add(this.lblEndTime);
			this.gbxLooping.Controls.Add(this.lblStartTime);
			this.gbxLooping.Controls.Add(this.lvwLoops);
			this.gbxLooping.Controls.Add(this.imgClearLoops);
			this.gbxLooping.Controls.Add(this.imgDeleteLoop);
			this.gbxLooping.Controls.Add(this.imgbtnAddLoop);
			this.gbxLooping.Controls.Add(this.chkVeryNaughtyLoops);
			this.gbxLooping.Controls.Add(this.btnSkipToStart);
			this.gbxLooping.Controls.Add(this.btnSkipToEnd);
			this.gbxLooping.Controls.Add(this.btnSetStartLoop);
			this.gbxLooping.Controls.Add(this.btnSetEndLoop);
			this.gbxLooping.Controls.Add(this.lblCurrentPosition);
			this.gbxLooping.Controls.Add(this.nudStartLoop);
			this.gbxLooping.Controls.Add(this.nudEndLoop);
			this.gbxLooping.Controls.Add(this.lblStartLoop);
			this.gbxLooping.Controls.Add(this.lblEndLoop);
			this.gbxLooping.Controls.Add(this.chkLoop);
			this.gbxLooping.Controls.Add(this.chkSkip4Marker);
			this.gbxLooping.Controls.Add(this.chkNaughtyLoops);
			this.gbxLooping.Controls.Add(this.lblZoomPad);
			this.gbxLooping.Controls.Add(this.lblZoomDistance);
			this.gbxLooping.Controls.Add(this.nudZoomDistance);
			this.gbxLooping.Name = "gbxLooping";
			this.gbxLooping.TabStop = false;
			this.gbxLooping.Enter += new EventHandler(this.GDTOptions_MouseEnter);
			this.pbxMoveLoopDown.Image = Resources.RO_Mx1_24_arrow_green_down_1;
			resources.ApplyResources(this.pbxMoveLoopDown, "pbxMoveLoopDown");
			this.pbxMoveLoopDown.Name = "pbxMoveLoopDown";
			this.pbxMoveLoopDown.TabStop = false;
			this.pbxMoveLoopDown.MouseLeave += new EventHandler(this.pbxMoveLoopDown_MouseLeave);
			this.pbxMoveLoopDown.Click += new EventHandler(this.pbxMoveLoopDown_Click);
			this.pbxMoveLoopDown.MouseDown += new MouseEventHandler(this.pbxMoveLoopDown_MouseDown);
			this.pbxMoveLoopDown.MouseUp += new MouseEventHandler(this.pbxMoveLoopDown_MouseUp);
			this.pbxMoveLoopDown.MouseEnter += new EventHandler(this.pbxMoveLoopDown_MouseEnter);
			this.pbxMoveLoopUp.Image = Resources.RO_Mx1_24_arrow_green_up_1;
			resources.ApplyResources(this.pbxMoveLoopUp, "pbxMoveLoopUp");
			this.pbxMoveLoopUp.Name = "pbxMoveLoopUp";
			this.pbxMoveLoopUp.TabStop = false;
			this.pbxMoveLoopUp.MouseLeave += new EventHandler(this.pbxMoveLoopUp_MouseLeave);
			this.pbxMoveLoopUp.Click += new EventHandler(this.pbxMoveLoopUp_Click);
			this.pbxMoveLoopUp.MouseDown += new MouseEventHandler(this.pbxMoveLoopUp_MouseDown);
			this.pbxMoveLoopUp.MouseUp += new MouseEventHandler(this.pbxMoveLoopUp_MouseUp);
			this.pbxMoveLoopUp.MouseEnter += new EventHandler(this.pbxMoveLoopUp_MouseEnter);
			resources.ApplyResources(this.lvwLoops, "lvwLoops");
			this.lvwLoops.BorderStyle = BorderStyle.FixedSingle;
			this.lvwLoops.Columns.AddRange(new ColumnHeader[]
			{
				this.lvhLoopName,
				this.lvhLoopStartTime,
				this.lvhLoopEndTime,
				this.lvhLoopStartBytes,
				this.lvhLoopEndBytes
			});
			this.lvwLoops.GridLines = true;
			this.lvwLoops.LabelEdit = true;
			this.lvwLoops.MultiSelect = false;
			this.lvwLoops.Name = "lvwLoops";
			this.lvwLoops.UseCompatibleStateImageBehavior = false;
			this.lvwLoops.View = View.Details;
			this.lvwLoops.SelectedIndexChanged += new EventHandler(this.lvwLoops_SelectedIndexChanged);
			this.lvwLoops.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			resources.ApplyResources(this.lvhLoopName, "lvhLoopName");
			resources.ApplyResources(this.lvhLoopStartTime, "lvhLoopStartTime");
			resources.ApplyResources(this.lvhLoopEndTime, "lvhLoopEndTime");
			resources.ApplyResources(this.lvhLoopStartBytes, "lvhLoopStartBytes");
			resources.ApplyResources(this.lvhLoopEndBytes, "lvhLoopEndBytes");
			this.gbxSpeedTrainer.Controls.Add(this.nudSpeedTrainerLoopTimes);
			this.gbxSpeedTrainer.Controls.Add(this.nudSpeedTrainerIncrement);
			this.gbxSpeedTrainer.Controls.Add(this.lblSpeedTrainerSkipLoops);
			this.gbxSpeedTrainer.Controls.Add(this.lblSpeedTrainerIncrement);
			this.gbxSpeedTrainer.Controls.Add(this.nudEndSpeed);
			this.gbxSpeedTrainer.Controls.Add(this.nudStartSpeed);
			this.gbxSpeedTrainer.Controls.Add(this.lblEndSpeed);
			this.gbxSpeedTrainer.Controls.Add(this.lblStartSpeed);
			this.gbxSpeedTrainer.Controls.Add(this.chkSpeedTrainer);
			resources.ApplyResources(this.gbxSpeedTrainer, "gbxSpeedTrainer");
			this.gbxSpeedTrainer.Name = "gbxSpeedTrainer";
			this.gbxSpeedTrainer.TabStop = false;
			resources.ApplyResources(this.lblSpeedTrainerSkipLoops, "lblSpeedTrainerSkipLoops");
			this.lblSpeedTrainerSkipLoops.Name = "lblSpeedTrainerSkipLoops";
			resources.ApplyResources(this.lblSpeedTrainerIncrement, "lblSpeedTrainerIncrement");
			this.lblSpeedTrainerIncrement.Name = "lblSpeedTrainerIncrement";
			resources.ApplyResources(this.lblEndSpeed, "lblEndSpeed");
			this.lblEndSpeed.Name = "lblEndSpeed";
			resources.ApplyResources(this.lblStartSpeed, "lblStartSpeed");
			this.lblStartSpeed.Name = "lblStartSpeed";
			resources.ApplyResources(this.chkSpeedTrainer, "chkSpeedTrainer");
			this.chkSpeedTrainer.Name = "chkSpeedTrainer";
			this.chkSpeedTrainer.CheckedChanged += new EventHandler(this.chkSpeedTrainer_CheckedChanged);
			this.gbxSkip.Controls.Add(this.lblSkipBack);
			this.gbxSkip.Controls.Add(this.nudSkipBack);
			this.gbxSkip.Controls.Add(this.lblSkipForward);
			this.gbxSkip.Controls.Add(this.nudSkipForward);
			resources.ApplyResources(this.gbxSkip, "gbxSkip");
			this.gbxSkip.Name = "gbxSkip";
			this.gbxSkip.TabStop = false;
			this.imgLoopButtons.ImageStream = (ImageListStreamer)resources.GetObject("imgLoopButtons.ImageStream");
			this.imgLoopButtons.TransparentColor = Color.Transparent;
			this.imgLoopButtons.Images.SetKeyName(0, "");
			this.imgLoopButtons.Images.SetKeyName(1, "");
			this.imgLoopButtons.Images.SetKeyName(2, "");
			this.imgLoopButtons.Images.SetKeyName(3, "");
			this.imgLoopButtons.Images.SetKeyName(4, "");
			this.imgLoopButtons.Images.SetKeyName(5, "");
			this.imgLoopButtons.Images.SetKeyName(6, "");
			this.imgLoopButtons.Images.SetKeyName(7, "");
			this.imgLoopButtons.Images.SetKeyName(8, "");
			this.cdStartLoopMarker.AnyColor = true;
			this.cdStartLoopMarker.Color = Color.Gold;
			this.cdStartLoopMarker.FullOpen = true;
			this.cdEndLoopMarker.AnyColor = true;
			this.cdEndLoopMarker.Color = Color.Gold;
			this.cdEndLoopMarker.FullOpen = true;
			resources.ApplyResources(this, "$this");
			this.BackColor = SystemColors.Control;
			base.ControlBox = false;
			base.Controls.Add(this.btnHideLow);
			base.Controls.Add(this.gbxPerformance);
			base.Controls.Add(this.btnHideHigh);
			base.Controls.Add(this.gbxSkip);
			base.Controls.Add(this.gbxSpeedTrainer);
			base.Controls.Add(this.gbxLooping);
			base.Controls.Add(this.dgGain);
			base.Controls.Add(this.dgCountIn);
			base.Controls.Add(this.dgPitch);
			base.Controls.Add(this.dgSpeed);
			base.Controls.Add(this.chkCountIn);
			base.Controls.Add(this.gbxColors);
			base.Controls.Add(this.nudCountIn);
			base.Controls.Add(this.lblAdjustSpeed);
			base.Controls.Add(this.nudAdjustSpeed);
			base.Controls.Add(this.lblShiftPitch);
			base.Controls.Add(this.nudShiftPitch);
			base.Controls.Add(this.lblGain);
			base.Controls.Add(this.nudGain);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "GDTOptions";
			base.MouseEnter += new EventHandler(this.GDTOptions_MouseEnter);
			base.Load += new EventHandler(this.GDTOptions_Load);
			((ISupportInitialize)this.nudSkipBack).EndInit();
			((ISupportInitialize)this.nudZoomDistance).EndInit();
			((ISupportInitialize)this.nudStartLoop).EndInit();
			((ISupportInitialize)this.nudEndLoop).EndInit();
			((ISupportInitialize)this.nudGain).EndInit();
			((ISupportInitialize)this.nudSkipForward).EndInit();
			((ISupportInitialize)this.nudLoopPadDistance).EndInit();
			((ISupportInitialize)this.nudShiftPitch).EndInit();
			((ISupportInitialize)this.nudAdjustSpeed).EndInit();
			((ISupportInitialize)this.nudCountIn).EndInit();
			((ISupportInitialize)this.nudPerformance).EndInit();
			((ISupportInitialize)this.nudCurrentPosition).EndInit();
			this.gbxPerformance.ResumeLayout(false);
			((ISupportInitialize)this.nudCPUSmooth).EndInit();
			((ISupportInitialize)this.nudCPUVariance).EndInit();
			((ISupportInitialize)this.nudMaxCPU).EndInit();
			((ISupportInitialize)this.nudMinCPU).EndInit();
			((ISupportInitialize)this.nudFullWaveRefreshRate).EndInit();
			((ISupportInitialize)this.nudWaveResolution).EndInit();
			this.gbxColors.ResumeLayout(false);
			((ISupportInitialize)this.pbxEndLoopColor).EndInit();
			((ISupportInitialize)this.pbxStartLoopColor).EndInit();
			((ISupportInitialize)this.pbxEqVisBase).EndInit();
			((ISupportInitialize)this.pbxWavePeak).EndInit();
			((ISupportInitialize)this.pbxWaveBase).EndInit();
			((ISupportInitialize)this.pbxEqVisPeak).EndInit();
			((ISupportInitialize)this.pbxEqVisCap).EndInit();
			((ISupportInitialize)this.nudSpeedTrainerLoopTimes).EndInit();
			((ISupportInitialize)this.nudSpeedTrainerIncrement).EndInit();
			((ISupportInitialize)this.nudEndSpeed).EndInit();
			((ISupportInitialize)this.nudStartSpeed).EndInit();
			((ISupportInitialize)this.dgSpeed).EndInit();
			((ISupportInitialize)this.dgPitch).EndInit();
			((ISupportInitialize)this.dgCountIn).EndInit();
			((ISupportInitialize)this.dgGain).EndInit();
			this.gbxLooping.ResumeLayout(false);
			((ISupportInitialize)this.pbxMoveLoopDown).EndInit();
			((ISupportInitialize)this.pbxMoveLoopUp).EndInit();
			this.gbxSpeedTrainer.ResumeLayout(false);
			this.gbxSkip.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Left empty. Startup values come from InitializeComponent, and GDTOptions_Init sends them
		/// to subscribers separately.
		/// </summary>
		private void GDTOptions_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Raises ten of the setting events once with the controls' current values, so subscribers
		/// start in step with the window. For example, SkipBackBy receives -5 and AdjustPerformance
		/// receives 50 unless those spinners were changed. All ten must have a subscriber, since
		/// each is invoked directly. Colour, count-in, CPU and speed-trainer settings are not sent
		/// here.
		/// </summary>
		public void GDTOptions_Init()
		{
			// ZoomDistanceUpdated carries no value, so subscribers have to read the public
			// nudZoomDistance themselves.
			this.zoomDistanceUpdated(null, null);
			this.loopPadDistanceUpdated(null, null, this.nudLoopPadDistance.Value);
			this.gainUpdated(null, null, this.nudGain.Value);
			this.skip4Marker(null, null, this.chkSkip4Marker.Checked);
			this.skipBackBy(null, null, this.nudSkipBack.Value);
			this.skipForwardBy(null, null, this.nudSkipForward.Value);
			this.loopItBaby(null, null, this.chkLoop.Checked);
			this.shiftPitch(null, null, this.nudShiftPitch.Value);
			this.adjustSpeed(null, null, this.nudAdjustSpeed.Value);
			this.adjustPerformance(null, null, this.nudPerformance.Value);
		}
		private void nudZoomDistance_ValueChanged(object sender, EventArgs e)
		{
			this.zoomDistanceUpdated(sender, e);
		}
		/// <summary>
		/// The pad spinner steps by 0.1 from a minimum of 0.1.
		/// </summary>
		private void nudLoopPadDistance_ValueChanged(object sender, EventArgs e)
		{
			this.loopPadDistanceUpdated(sender, e, this.nudLoopPadDistance.Value);
		}
		/// <summary>
		/// Moves the gain gauge pointer to the spinner value before raising GainUpdated. When the
		/// change comes from a dgGain drag or release, the gauge handler raises GainUpdated again
		/// with the same value after this one.
		/// </summary>
		private void nudGain_ValueUpdated(object sender, EventArgs e)
		{
			this.dgGain.LinearGauges["Default"].Pointers["Default"].Value = decimal.ToDouble(this.nudGain.Value);
			this.dgGain.Refresh();
			this.gainUpdated(sender, e, this.nudGain.Value);
		}
		/// <summary>
		/// Wired to Click rather than CheckedChanged, so it reports only user toggles. Setting
		/// chkSkip4Marker.Checked from code raises nothing.
		/// </summary>
		private void chkSkip4Marker_ValueUpdated(object sender, EventArgs e)
		{
			this.skip4Marker(sender, e, this.chkSkip4Marker.Checked);
		}
		/// <summary>
		/// The skip-back spinner holds negative amounts from -100 to -1 (default -5), and the value
		/// is passed on with its sign. Skip-forward starts at 5 with a minimum of 1.
		/// </summary>
		private void nudSkipBackBy_ValueChanged(object sender, EventArgs e)
		{
			this.skipBackBy(sender, e, this.nudSkipBack.Value);
		}
		private void nudSkipForwardBy_ValueChanged(object sender, EventArgs e)
		{
			this.skipForwardBy(sender, e, this.nudSkipForward.Value);
		}
		private void btnSkipToStart_Click(object sender, EventArgs e)
		{
			this.skipToStart(sender, e);
		}
		private void btnSkipToEnd_Click(object sender, EventArgs e)
		{
			this.skipToEnd(sender, e);
		}
		private void chkLoop_CheckedChanged(object sender, EventArgs e)
		{
			this.loopItBaby(sender, e, this.chkLoop.Checked);
		}
		/// <summary>
		/// Mirrors the spinner onto the pitch gauge. Gauge drags also arrive here, because the
		/// dgPitch handlers assign nudShiftPitch.Value; those handlers then raise ShiftPitch again
		/// themselves.
		/// </summary>
		private void nudShiftPitch_ValueChanged(object sender, EventArgs e)
		{
			this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value = decimal.ToDouble(this.nudShiftPitch.Value);
			this.dgPitch.Refresh();
			this.shiftPitch(sender, e, this.nudShiftPitch.Value);
		}
		/// <summary>
		/// The speed gauge handlers only assign nudAdjustSpeed.Value, so apart from GDTOptions_Init
		/// this is the only place AdjustSpeed is raised, once per actual value change.
		/// </summary>
		private void nudAdjustSpeed_ValueChanged(object sender, EventArgs e)
		{
			this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value = decimal.ToDouble(this.nudAdjustSpeed.Value);
			this.dgSpeed.Refresh();
			this.adjustSpeed(sender, e, this.nudAdjustSpeed.Value);
		}
		/// <summary>
		/// Passes on a start position from 0 up to _length. Any other value is replaced by 0, which
		/// fires ValueChanged again; being in range, 0 is then raised. Example: with _length 5000,
		/// a value of 6000 resets to 0 and AdjustLoopStart receives 0.
		/// </summary>
		private void nudStartLoop_ValueChanged(object sender, EventArgs e)
		{
			if (this.nudStartLoop.Value >= 0m && this.nudStartLoop.Value <= this._length)
			{
				this.adjustLoopStart(sender, e, this.nudStartLoop.Value);
				return;
			}
			this.nudStartLoop.Value = 0m;
		}
		/// <summary>
		/// Uses the same range check as the start, but an out-of-range value snaps to _length, and
		/// 0 is accepted without being passed on. Example: with _length 5000, a value of 7000 is
		/// set to 5000 and the re-entry raises AdjustLoopEnd(5000). With _length 0 the reset lands
		/// on 0 and nothing is raised.
		/// </summary>
		private void nudEndLoop_ValueChanged(object sender, EventArgs e)
		{
			if (this.nudEndLoop.Value >= 0m && this.nudEndLoop.Value <= this._length)
			{
				if (this.nudEndLoop.Value != 0m)
				{
					this.adjustLoopEnd(sender, e, this.nudEndLoop.Value);
				}
				return;
			}
			this.nudEndLoop.Value = this._length;
		}
		/// <summary>
		/// The performance spinner steps by 5 between 10 and 500 (default 50), and is disabled
		/// while the CPU limiter is checked.
		/// </summary>
		private void nudPerformance_ValueChanged(object sender, EventArgs e)
		{
			this.adjustPerformance(sender, e, this.nudPerformance.Value);
		}
		/// <summary>
		/// Every event below follows the same pattern. Add and remove combine the handler into, or
		/// strip it from, the private field while holding a lock on this instance
		/// (MethodImplOptions.Synchronized). Raising is done by invoking that field directly from
		/// the handlers.
		/// </summary>
		public event OptionsValueUpdatedEventHandler Options_OptionsUpdated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.optionsUpdated = (OptionsValueUpdatedEventHandler)Delegate.Combine(this.optionsUpdated, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.optionsUpdated = (OptionsValueUpdatedEventHandler)Delegate.Remove(this.optionsUpdated, value);
			}
		}
		/// <summary>
		/// Raised by GDTOptions_Init and the zoom spinner, with no value argument.
		/// </summary>
		public event ZoomDistanceUpdatedEventHandler ZoomDistanceUpdated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.zoomDistanceUpdated = (ZoomDistanceUpdatedEventHandler)Delegate.Combine(this.zoomDistanceUpdated, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.zoomDistanceUpdated = (ZoomDistanceUpdatedEventHandler)Delegate.Remove(this.zoomDistanceUpdated, value);
			}
		}
		public event LoopPadDistanceUpdatedEventHandler LoopPadDistanceUpdated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.loopPadDistanceUpdated = (LoopPadDistanceUpdatedEventHandler)Delegate.Combine(this.loopPadDistanceUpdated, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.loopPadDistanceUpdated = (LoopPadDistanceUpdatedEventHandler)Delegate.Remove(this.loopPadDistanceUpdated, value);
			}
		}
		/// <summary>
		/// Raised by nudGain_ValueUpdated, and by the gain gauge handlers with a null EventArgs.
		/// </summary>
		public event GainUpdatedEventHandler GainUpdated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.gainUpdated = (GainUpdatedEventHandler)Delegate.Combine(this.gainUpdated, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.gainUpdated = (GainUpdatedEventHandler)Delegate.Remove(this.gainUpdated, value);
			}
		}
		public event Skip4MarkerEventHandler Skip4Marker
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.skip4Marker = (Skip4MarkerEventHandler)Delegate.Combine(this.skip4Marker, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.skip4Marker = (Skip4MarkerEventHandler)Delegate.Remove(this.skip4Marker, value);
			}
		}
		public event SkipBackByEventHandler SkipBackBy
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.skipBackBy = (SkipBackByEventHandler)Delegate.Combine(this.skipBackBy, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.skipBackBy = (SkipBackByEventHandler)Delegate.Remove(this.skipBackBy, value);
			}
		}
		public event SkipForwardByEventHandler SkipForwardBy
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.skipForwardBy = (SkipForwardByEventHandler)Delegate.Combine(this.skipForwardBy, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.skipForwardBy = (SkipForwardByEventHandler)Delegate.Remove(this.skipForwardBy, value);
			}
		}
		public event SkipToStartEventHandler SkipToStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.skipToStart = (SkipToStartEventHandler)Delegate.Combine(this.skipToStart, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.skipToStart = (SkipToStartEventHandler)Delegate.Remove(this.skipToStart, value);
			}
		}
		public event SkipToEndEventHandler SkipToEnd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.skipToEnd = (SkipToEndEventHandler)Delegate.Combine(this.skipToEnd, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.skipToEnd = (SkipToEndEventHandler)Delegate.Remove(this.skipToEnd, value);
			}
		}
		/// <summary>
		/// Carries chkLoop.Checked. It is raised by GDTOptions_Init and on every CheckedChanged,
		/// including changes made from code.
		/// </summary>
		public event LoopItBabyEventHandler LoopItBaby
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.loopItBaby = (LoopItBabyEventHandler)Delegate.Combine(this.loopItBaby, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.loopItBaby = (LoopItBabyEventHandler)Delegate.Remove(this.loopItBaby, value);
			}
		}
		/// <summary>
		/// The pitch gauge handlers raise it with the gauge as sender and null EventArgs, so e can
		/// be null.
		/// </summary>
		public event ShiftPitchEventHandler ShiftPitch
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.shiftPitch = (ShiftPitchEventHandler)Delegate.Combine(this.shiftPitch, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.shiftPitch = (ShiftPitchEventHandler)Delegate.Remove(this.shiftPitch, value);
			}
		}
		public event AdjustSpeedEventHandler AdjustSpeed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.adjustSpeed = (AdjustSpeedEventHandler)Delegate.Combine(this.adjustSpeed, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.adjustSpeed = (AdjustSpeedEventHandler)Delegate.Remove(this.adjustSpeed, value);
			}
		}
		public event AdjustLoopStartEventHandler AdjustLoopStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.adjustLoopStart = (AdjustLoopStartEventHandler)Delegate.Combine(this.adjustLoopStart, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.adjustLoopStart = (AdjustLoopStartEventHandler)Delegate.Remove(this.adjustLoopStart, value);
			}
		}
		public event AdjustLoopEndEventHandler AdjustLoopEnd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.adjustLoopEnd = (AdjustLoopEndEventHandler)Delegate.Combine(this.adjustLoopEnd, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.adjustLoopEnd = (AdjustLoopEndEventHandler)Delegate.Remove(this.adjustLoopEnd, value);
			}
		}
		public event AdjustPerformanceEventHandler AdjustPerformance
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.adjustPerformance = (AdjustPerformanceEventHandler)Delegate.Combine(this.adjustPerformance, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.adjustPerformance = (AdjustPerformanceEventHandler)Delegate.Remove(this.adjustPerformance, value);
			}
		}
		/// <summary>
		/// Raised with DateTime.Now.Ticks, the click time in 100-nanosecond ticks, not with a
		/// position taken from this form.
		/// </summary>
		public event SetStartLoopEventHandler SetStartLoop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setStartLoop = (SetStartLoopEventHandler)Delegate.Combine(this.setStartLoop, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setStartLoop = (SetStartLoopEventHandler)Delegate.Remove(this.setStartLoop, value);
			}
		}
		/// <summary>
		/// Like SetStartLoop, it carries the click time in ticks.
		/// </summary>
		public event SetEndLoopEventHandler SetEndLoop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setEndLoop = (SetEndLoopEventHandler)Delegate.Combine(this.setEndLoop, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setEndLoop = (SetEndLoopEventHandler)Delegate.Remove(this.setEndLoop, value);
			}
		}
		public event SetUseLatencyEventHandler SetUseLatency
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setUseLatency = (SetUseLatencyEventHandler)Delegate.Combine(this.setUseLatency, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setUseLatency = (SetUseLatencyEventHandler)Delegate.Remove(this.setUseLatency, value);
			}
		}
		public event SetHighQualityVisualsEventhandler SetHighQualityVisuals
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setHighQualityVisuals = (SetHighQualityVisualsEventhandler)Delegate.Combine(this.setHighQualityVisuals, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setHighQualityVisuals = (SetHighQualityVisualsEventhandler)Delegate.Remove(this.setHighQualityVisuals, value);
			}
		}
		/// <summary>
		/// The five visual-colour events are raised by the swatch clicks, the copy buttons and
		/// colour-set selection. Each time they carry the colour the matching ColorDialog now
		/// holds.
		/// </summary>
		public event SetWaveBaseColorEventhandler SetWaveBaseColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setWaveBaseColor = (SetWaveBaseColorEventhandler)Delegate.Combine(this.setWaveBaseColor, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setWaveBaseColor = (SetWaveBaseColorEventhandler)Delegate.Remove(this.setWaveBaseColor, value);
			}
		}
		public event SetWavePeakColorEventhandler SetWavePeakColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setWavePeakColor = (SetWavePeakColorEventhandler)Delegate.Combine(this.setWavePeakColor, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setWavePeakColor = (SetWavePeakColorEventhandler)Delegate.Remove(this.setWavePeakColor, value);
			}
		}
		public event SetEqVisBaseColorEventhandler SetEqVisBaseColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setEqVisBaseColor = (SetEqVisBaseColorEventhandler)Delegate.Combine(this.setEqVisBaseColor, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setEqVisBaseColor = (SetEqVisBaseColorEventhandler)Delegate.Remove(this.setEqVisBaseColor, value);
			}
		}
		public event SetEqVisPeakColorEventhandler SetEqVisPeakColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setEqVisPeakColor = (SetEqVisPeakColorEventhandler)Delegate.Combine(this.setEqVisPeakColor, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setEqVisPeakColor = (SetEqVisPeakColorEventhandler)Delegate.Remove(this.setEqVisPeakColor, value);
			}
		}
		public event SetEqVisCapColorEventhandler SetEqVisCapColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setEqVisCapColor = (SetEqVisCapColorEventhandler)Delegate.Combine(this.setEqVisCapColor, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setEqVisCapColor = (SetEqVisCapColorEventhandler)Delegate.Remove(this.setEqVisCapColor, value);
			}
		}
		public event SetStartLoopMarkerColorEventHandler SetStartLoopMarkerColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setStartLoopMarkerColor = (SetStartLoopMarkerColorEventHandler)Delegate.Combine(this.setStartLoopMarkerColor, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setStartLoopMarkerColor = (SetStartLoopMarkerColorEventHandler)Delegate.Remove(this.setStartLoopMarkerColor, value);
			}
		}
		public event SetEndLoopMarkerColorEventHandler SetEndLoopMarkerColor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setEndLoopMarkerColor = (SetEndLoopMarkerColorEventHandler)Delegate.Combine(this.setEndLoopMarkerColor, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setEndLoopMarkerColor = (SetEndLoopMarkerColorEventHandler)Delegate.Remove(this.setEndLoopMarkerColor, value);
			}
		}
		public event SetCountInEventhandler SetCountIn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setCountIn = (SetCountInEventhandler)Delegate.Combine(this.setCountIn, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setCountIn = (SetCountInEventhandler)Delegate.Remove(this.setCountIn, value);
			}
		}
		/// <summary>
		/// Raised by the count-in spinner and by the count-in gauge handlers, so a gauge drag can
		/// deliver the same value twice.
		/// </summary>
		public event SetCountInTimeEventhandler SetCountInTime
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setCountInTime = (SetCountInTimeEventhandler)Delegate.Combine(this.setCountInTime, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setCountInTime = (SetCountInTimeEventhandler)Delegate.Remove(this.setCountInTime, value);
			}
		}
		public event SetFullSpectrumEventhandler SetFullSpectrum
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setFullSpectrum = (SetFullSpectrumEventhandler)Delegate.Combine(this.setFullSpectrum, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setFullSpectrum = (SetFullSpectrumEventhandler)Delegate.Remove(this.setFullSpectrum, value);
			}
		}
		public event SetRenderNewWaveOnOpenEventHandler SetRenderNewWaveOnOpen
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setRenderNewWaveOnOpen = (SetRenderNewWaveOnOpenEventHandler)Delegate.Combine(this.setRenderNewWaveOnOpen, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setRenderNewWaveOnOpen = (SetRenderNewWaveOnOpenEventHandler)Delegate.Remove(this.setRenderNewWaveOnOpen, value);
			}
		}
		public event SetWaveResolutionEventHandler SetWaveResolution
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setWaveResolution = (SetWaveResolutionEventHandler)Delegate.Combine(this.setWaveResolution, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setWaveResolution = (SetWaveResolutionEventHandler)Delegate.Remove(this.setWaveResolution, value);
			}
		}
		public event SetShowFreqEventHandler SetShowFreq
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setShowFreq = (SetShowFreqEventHandler)Delegate.Combine(this.setShowFreq, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setShowFreq = (SetShowFreqEventHandler)Delegate.Remove(this.setShowFreq, value);
			}
		}
		public event SetAllowNaughtyLoopsEventHandler SetAllowNaughtyLoops
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setAllowNaughtyLoops = (SetAllowNaughtyLoopsEventHandler)Delegate.Combine(this.setAllowNaughtyLoops, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setAllowNaughtyLoops = (SetAllowNaughtyLoopsEventHandler)Delegate.Remove(this.setAllowNaughtyLoops, value);
			}
		}
		public event SetAllowVeryNaughtyLoopsEventHandler SetAllowVeryNaughtyLoops
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setAllowVeryNaughtyLoops = (SetAllowVeryNaughtyLoopsEventHandler)Delegate.Combine(this.setAllowVeryNaughtyLoops, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setAllowVeryNaughtyLoops = (SetAllowVeryNaughtyLoopsEventHandler)Delegate.Remove(this.setAllowVeryNaughtyLoops, value);
			}
		}
		public event SetVisualsOnEventHandler SetVisualsOn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setVisualsOn = (SetVisualsOnEventHandler)Delegate.Combine(this.setVisualsOn, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setVisualsOn = (SetVisualsOnEventHandler)Delegate.Remove(this.setVisualsOn, value);
			}
		}
		/// <summary>
		/// Raised with true after a loop or colour set is selected, and after the delete-loop
		/// button. Clearing either list does not raise it.
		/// </summary>
		public event ForceTimerUpdateEventHandler ForceTimerUpdate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.forceTimerUpdate = (ForceTimerUpdateEventHandler)Delegate.Combine(this.forceTimerUpdate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.forceTimerUpdate = (ForceTimerUpdateEventHandler)Delegate.Remove(this.forceTimerUpdate, value);
			}
		}
		/// <summary>
		/// Receives the spinner value cast to int. The spinner has no decimal places and runs from
		/// 1 to 50 (default 20).
		/// </summary>
		public event SetFullWaveRefreshRateEventHandler SetFullWaveRefreshRate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setFullWaveRefreshRate = (SetFullWaveRefreshRateEventHandler)Delegate.Combine(this.setFullWaveRefreshRate, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setFullWaveRefreshRate = (SetFullWaveRefreshRateEventHandler)Delegate.Remove(this.setFullWaveRefreshRate, value);
			}
		}
		public event SetCPULimiterEventHandler SetCPULimiter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setCPULimiter = (SetCPULimiterEventHandler)Delegate.Combine(this.setCPULimiter, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setCPULimiter = (SetCPULimiterEventHandler)Delegate.Remove(this.setCPULimiter, value);
			}
		}
		/// <summary>
		/// Max, min and variance arrive as float from one-decimal spinners (max 1–98, min 1–50,
		/// variance 1–90). The form does not check min against max.
		/// </summary>
		public event SetMaxCPUEventHandler SetMaxCPU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setMaxCPU = (SetMaxCPUEventHandler)Delegate.Combine(this.setMaxCPU, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setMaxCPU = (SetMaxCPUEventHandler)Delegate.Remove(this.setMaxCPU, value);
			}
		}
		public event SetMinCPUEventHandler SetMinCPU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setMinCPU = (SetMinCPUEventHandler)Delegate.Combine(this.setMinCPU, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setMinCPU = (SetMinCPUEventHandler)Delegate.Remove(this.setMinCPU, value);
			}
		}
		public event SetCPUVarianceEventHandler SetCPUVariance
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setCPUVariance = (SetCPUVarianceEventHandler)Delegate.Combine(this.setCPUVariance, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setCPUVariance = (SetCPUVarianceEventHandler)Delegate.Remove(this.setCPUVariance, value);
			}
		}
		public event SetCPUSmoothEventHandler SetCPUSmooth
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setCPUSmooth = (SetCPUSmoothEventHandler)Delegate.Combine(this.setCPUSmooth, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setCPUSmooth = (SetCPUSmoothEventHandler)Delegate.Remove(this.setCPUSmooth, value);
			}
		}
		/// <summary>
		/// Speed-trainer settings are raised only when a value changes. GDTOptions_Init does not
		/// send them, so a subscriber starts without the defaults (start -50, end 50, increment 5,
		/// loop times 1).
		/// </summary>
		public event SetSpeedTrainerOnEventHandler SetSpeedTrainerOn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setSpeedTrainerOn = (SetSpeedTrainerOnEventHandler)Delegate.Combine(this.setSpeedTrainerOn, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setSpeedTrainerOn = (SetSpeedTrainerOnEventHandler)Delegate.Remove(this.setSpeedTrainerOn, value);
			}
		}
		public event SetSpeedTrainerTimesToLoopEventHandler SetSpeedTrainerTimesToLoop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setSpeedTrainerTimesToLoop = (SetSpeedTrainerTimesToLoopEventHandler)Delegate.Combine(this.setSpeedTrainerTimesToLoop, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setSpeedTrainerTimesToLoop = (SetSpeedTrainerTimesToLoopEventHandler)Delegate.Remove(this.setSpeedTrainerTimesToLoop, value);
			}
		}
		public event SetSpeedTrainerSpeedIncrementEventHandler SetSpeedTrainerSpeedIncrement
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setSpeedTrainerSpeedIncrement = (SetSpeedTrainerSpeedIncrementEventHandler)Delegate.Combine(this.setSpeedTrainerSpeedIncrement, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setSpeedTrainerSpeedIncrement = (SetSpeedTrainerSpeedIncrementEventHandler)Delegate.Remove(this.setSpeedTrainerSpeedIncrement, value);
			}
		}
		public event SetSpeedTrainerStartSpeedEventHandler SetSpeedTrainerStartSpeed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setSpeedTrainerStartSpeed = (SetSpeedTrainerStartSpeedEventHandler)Delegate.Combine(this.setSpeedTrainerStartSpeed, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setSpeedTrainerStartSpeed = (SetSpeedTrainerStartSpeedEventHandler)Delegate.Remove(this.setSpeedTrainerStartSpeed, value);
			}
		}
		public event SetSpeedTrainerEndSpeedEventHandler SetSpeedTrainerEndSpeed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.setSpeedTrainerEndSpeed = (SetSpeedTrainerEndSpeedEventHandler)Delegate.Combine(this.setSpeedTrainerEndSpeed, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.setSpeedTrainerEndSpeed = (SetSpeedTrainerEndSpeedEventHandler)Delegate.Remove(this.setSpeedTrainerEndSpeed, value);
			}
		}
		/// <summary>
		/// Raises Options_OptionsUpdated with the form as sender and a GDTOptionsUpdatedEventArgs
		/// labelled "Updated", whatever sender and args came in.
		/// </summary>
		private void OptionsEventToInformParent(object sender, EventArgs e)
		{
			GDTOptionsUpdatedEventArgs args = new GDTOptionsUpdatedEventArgs("Updated");
			this.optionsUpdated(this, args);
		}
		private void btnSetStartLoop_Click(object sender, EventArgs e)
		{
			this.setStartLoop(DateTime.Now.Ticks);
		}
		private void btnSetEndLoop_Click(object sender, EventArgs e)
		{
			this.setEndLoop(DateTime.Now.Ticks);
		}
		private void chkUseLatency_CheckedChanged(object sender, EventArgs e)
		{
			this.setUseLatency(this.chkUseLatency.Checked);
		}
		private void chkHighQualityVisuals_CheckedChanged(object sender, EventArgs e)
		{
			this.setHighQualityVisuals(this.chkHighQualityVisuals.Checked);
		}
		/// <summary>
		/// The ShowDialog result is not checked. The swatch and SetWaveBaseColor take the dialog's
		/// Color afterwards, which after Cancel is the colour it already held, so Cancel re-sends
		/// the current colour. The six other swatch handlers below work the same way with their own
		/// dialog and event.
		/// </summary>
		private void pbxWaveBase_Click(object sender, EventArgs e)
		{
			this.cdWaveBase.ShowDialog();
			this.pbxWaveBase.BackColor = this.cdWaveBase.Color;
			this.setWaveBaseColor(this.cdWaveBase.Color);
		}
		private void pbxWavePeak_Click(object sender, EventArgs e)
		{
			this.cdWavePeak.ShowDialog();
			this.pbxWavePeak.BackColor = this.cdWavePeak.Color;
			this.setWavePeakColor(this.cdWavePeak.Color);
		}
		private void pbxEqVisBase_Click(object sender, EventArgs e)
		{
			this.cdEqVisBase.ShowDialog();
			this.pbxEqVisBase.BackColor = this.cdEqVisBase.Color;
			this.setEqVisBaseColor(this.cdEqVisBase.Color);
		}
		private void pbxEqVisPeak_Click(object sender, EventArgs e)
		{
			this.cdEqVisPeak.ShowDialog();
			this.pbxEqVisPeak.BackColor = this.cdEqVisPeak.Color;
			this.setEqVisPeakColor(this.cdEqVisPeak.Color);
		}
		private void pbxEqVisCap_Click(object sender, EventArgs e)
		{
			this.cdEqVisCap.ShowDialog();
			this.pbxEqVisCap.BackColor = this.cdEqVisCap.Color;
			this.setEqVisCapColor(this.cdEqVisCap.Color);
		}
		private void pbxStartLoopColor_Click(object sender, EventArgs e)
		{
			this.cdStartLoopMarker.ShowDialog();
			this.pbxStartLoopColor.BackColor = this.cdStartLoopMarker.Color;
			this.setStartLoopMarkerColor(this.cdStartLoopMarker.Color);
		}
		private void pbxEndLoopColor_Click(object sender, EventArgs e)
		{
			this.cdEndLoopMarker.ShowDialog();
			this.pbxEndLoopColor.BackColor = this.cdEndLoopMarker.Color;
			this.setEndLoopMarkerColor(this.cdEndLoopMarker.Color);
		}
		/// <summary>
		/// Keeps the count-in gauge pointer on the spinner value before raising SetCountInTime. The
		/// gauge scale has a maximum of 60 and its pointer starts at 10, matching the spinner's
		/// default.
		/// </summary>
		private void nudCountIn_ValueChanged(object sender, EventArgs e)
		{
			this.dgCountIn.LinearGauges["Default"].Pointers["Default"].Value = decimal.ToDouble(this.nudCountIn.Value);
			this.dgCountIn.Refresh();
			this.setCountInTime(this.nudCountIn.Value);
		}
		private void chkCountIn_CheckedChanged(object sender, EventArgs e)
		{
			this.setCountIn(this.chkCountIn.Checked);
		}
		/// <summary>
		/// Brings the form above overlapping windows when the pointer enters it or one of the many
		/// controls wired here. lblWaveResolution and gbxLooping trigger this from their Enter
		/// (focus) event instead.
		/// </summary>
		private void GDTOptions_MouseEnter(object sender, EventArgs e)
		{
			this.BringToFront();
		}
		private void chkFullSpectrum_CheckedChanged(object sender, EventArgs e)
		{
			this.setFullSpectrum(this.chkFullSpectrum.Checked);
		}
		private void chkRenderNewWaveOnOpen_CheckedChanged(object sender, EventArgs e)
		{
			this.setRenderNewWaveOnOpen(this.chkRenderNewWaveOnOpen.Checked);
		}
		/// <summary>
		/// The resolution spinner runs from 0.001 to 5 in steps of 0.001, with a default of 0.01.
		/// </summary>
		private void nudWaveResolution_ValueChanged(object sender, EventArgs e)
		{
			this.setWaveResolution(this.nudWaveResolution.Value);
		}
		private void chkShowFreq_CheckedChanged(object sender, EventArgs e)
		{
			this.setShowFreq(this.chkShowFreq.Checked);
		}
		/// <summary>
		/// On release, sets the spinner to the pointer value rounded to one decimal. Assigning it
		/// runs nudAdjustSpeed_ValueChanged, which raises AdjustSpeed only if the value differs.
		/// Example: a pointer at -12.46 gives -12.5.
		/// </summary>
		private void dgSpeed_MouseUp(object sender, MouseEventArgs e)
		{
			this.nudAdjustSpeed.Value = Math.Round((decimal)this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value, 1);
			this.dgSpeed.Refresh();
		}
		/// <summary>
		/// A press on the pointer itself returns, leaving the pointer to its interactive drag. A
		/// press on any other element whose hit-test name is "Default" moves the pointer to the
		/// clicked scale value rounded to one decimal; the gauge, scale and pointer all carry that
		/// name. Exceptions from the lookup or the assignment are swallowed, so a press that hits
		/// nothing usable does nothing.
		/// </summary>
		private void dgSpeed_MouseDown(object sender, MouseEventArgs e)
		{
			HitTestResult hitTestResult = this.dgSpeed.HitTest(e.X, e.Y);
			try
			{
				if (hitTestResult.Object == this.dgSpeed.LinearGauges["Default"].Pointers["Default"])
				{
					return;
				}
				if (hitTestResult.Name == "Default")
				{
					this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value = Math.Round(hitTestResult.ScaleValue, 1);
					this.dgSpeed.Refresh();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Fires while the pointer moves and uses the same one-decimal rounding as MouseUp, so the
		/// spinner and AdjustSpeed follow a drag live.
		/// </summary>
		private void dgSpeed_PointerPositionChange(object sender, PointerPositionChangeArg e)
		{
			this.nudAdjustSpeed.Value = Math.Round((decimal)this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value, 1);
			this.dgSpeed.Refresh();
		}
		/// <summary>
		/// Pitch is rounded to whole numbers, with .5 going to the even neighbour, so 2.5 gives 2.
		/// ShiftPitch is raised here directly, and also through the spinner handler when the value
		/// changed, so subscribers can see the same value twice.
		/// </summary>
		private void dgPitch_MouseUp(object sender, MouseEventArgs e)
		{
			this.nudShiftPitch.Value = Math.Round((decimal)this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value, 0);
			this.shiftPitch(sender, null, this.nudShiftPitch.Value);
			this.dgPitch.Refresh();
		}
		/// <summary>
		/// Uses the same hit-test logic as the speed gauge, with whole-number rounding.
		/// </summary>
		private void dgPitch_MouseDown(object sender, MouseEventArgs e)
		{
			HitTestResult hitTestResult = this.dgPitch.HitTest(e.X, e.Y);
			try
			{
				if (hitTestResult.Object == this.dgPitch.LinearGauges["Default"].Pointers["Default"])
				{
					return;
				}
				if (hitTestResult.Name == "Default")
				{
					this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value = Math.Round(hitTestResult.ScaleValue, 0);
					this.dgPitch.Refresh();
				}
			}
			catch
			{
			}
		}
		private void dgPitch_PointerPositionChange(object sender, PointerPositionChangeArg e)
		{
			this.nudShiftPitch.Value = Math.Round((decimal)this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value, 0);
			this.shiftPitch(sender, null, this.nudShiftPitch.Value);
			this.dgPitch.Refresh();
		}
		/// <summary>
		/// Rounds to a whole number, while the position-change handler keeps one decimal. For
		/// example, a pointer at 10.6 reports 10.6 during the drag and 11 on release.
		/// </summary>
		private void dgCountIn_MouseUp(object sender, MouseEventArgs e)
		{
			this.nudCountIn.Value = Math.Round((decimal)this.dgCountIn.LinearGauges["Default"].Pointers["Default"].Value);
			this.setCountInTime(this.nudCountIn.Value);
		}
		/// <summary>
		/// Unlike speed and pitch, the clicked scale value is applied unrounded. Rounding happens
		/// only when MouseUp or the position-change handler copies it to the spinner.
		/// </summary>
		private void dgCountIn_MouseDown(object sender, MouseEventArgs e)
		{
			HitTestResult hitTestResult = this.dgCountIn.HitTest(e.X, e.Y);
			try
			{
				if (hitTestResult.Object == this.dgCountIn.LinearGauges["Default"].Pointers["Default"])
				{
					return;
				}
				if (hitTestResult.Name == "Default")
				{
					this.dgCountIn.LinearGauges["Default"].Pointers["Default"].Value = hitTestResult.ScaleValue;
					this.dgCountIn.Refresh();
				}
			}
			catch
			{
			}
		}
		private void dgCountIn_PointerPositionChange(object sender, PointerPositionChangeArg e)
		{
			this.nudCountIn.Value = Math.Round((decimal)this.dgCountIn.LinearGauges["Default"].Pointers["Default"].Value, 1);
			this.setCountInTime(this.nudCountIn.Value);
		}
		/// <summary>
		/// As with count-in, the release rounds to a whole number while drags keep one decimal.
		/// GainUpdated is raised here as well as by nudGain_ValueUpdated.
		/// </summary>
		private void dgGain_MouseUp(object sender, MouseEventArgs e)
		{
			this.nudGain.Value = Math.Round((decimal)this.dgGain.LinearGauges["Default"].Pointers["Default"].Value);
			this.gainUpdated(sender, null, this.nudGain.Value);
		}
		private void dgGain_MouseDown(object sender, MouseEventArgs e)
		{
			HitTestResult hitTestResult = this.dgGain.HitTest(e.X, e.Y);
			try
			{
				if (hitTestResult.Object == this.dgGain.LinearGauges["Default"].Pointers["Default"])
				{
					return;
				}
				if (hitTestResult.Name == "Default")
				{
					this.dgGain.LinearGauges["Default"].Pointers["Default"].Value = hitTestResult.ScaleValue;
					this.dgGain.Refresh();
				}
			}
			catch
			{
			}
		}
		private void dgGain_PointerPositionChange(object sender, PointerPositionChangeArg e)
		{
			this.nudGain.Value = Math.Round((decimal)this.dgGain.LinearGauges["Default"].Pointers["Default"].Value, 1);
			this.gainUpdated(sender, null, this.nudGain.Value);
		}
		/// <summary>
		/// Copies the waveform base and peak colours onto the spectrum visual's base and peak
		/// (dialog, swatch and event), leaving the cap colour unchanged. btnVW below does the
		/// reverse.
		/// </summary>
		private void btnWV_Click(object sender, EventArgs e)
		{
			this.cdEqVisBase.Color = this.cdWaveBase.Color;
			this.pbxEqVisBase.BackColor = this.cdEqVisBase.Color;
			this.setEqVisBaseColor(this.cdEqVisBase.Color);
			this.cdEqVisPeak.Color = this.cdWavePeak.Color;
			this.pbxEqVisPeak.BackColor = this.cdEqVisPeak.Color;
			this.setEqVisPeakColor(this.cdEqVisPeak.Color);
		}
		private void btnVW_Click(object sender, EventArgs e)
		{
			this.cdWaveBase.Color = this.cdEqVisBase.Color;
			this.pbxWaveBase.BackColor = this.cdWaveBase.Color;
			this.setWaveBaseColor(this.cdWaveBase.Color);
			this.cdWavePeak.Color = this.cdEqVisPeak.Color;
			this.pbxWavePeak.BackColor = this.cdWavePeak.Color;
			this.setWavePeakColor(this.cdWavePeak.Color);
		}
		private void chkNaughtyLoops_CheckedChanged(object sender, EventArgs e)
		{
			this.setAllowNaughtyLoops(this.chkNaughtyLoops.Checked);
		}
		private void chkVeryNaughtyLoops_CheckedChanged(object sender, EventArgs e)
		{
			this.setAllowVeryNaughtyLoops(this.chkVeryNaughtyLoops.Checked);
		}
		private void chkVisOn_CheckedChanged(object sender, EventArgs e)
		{
			this.setVisualsOn(this.chkVisOn.Checked);
		}
		private void imgbtnAddLoop_Click()
		{
			this.AddLoop();
		}
		/// <summary>
		/// Appends a row named "New Loop" holding the start and end time label texts and the raw
		/// start and end spinner values. These are in the column order that
		/// lvwLoops_SelectedIndexChanged reads back. The row is then selected and its name opened
		/// for editing. Returns false if any step throws, in which case the row may already have
		/// been added.
		/// </summary>
		public bool AddLoop()
		{
			bool result;
			try
			{
				ListViewItem listViewItem = new ListViewItem();
				listViewItem.Text = "New Loop";
				listViewItem.SubItems.Add(this.lblStartTime.Text);
				listViewItem.SubItems.Add(this.lblEndTime.Text);
				listViewItem.SubItems.Add(this.nudStartLoop.Value.ToString());
				listViewItem.SubItems.Add(this.nudEndLoop.Value.ToString());
				this.lvwLoops.Items.Add(listViewItem);
				this.BringToFront();
				this.lvwLoops.Focus();
				this.lvwLoops.EnsureVisible(this.lvwLoops.Items.Count - 1);
				this.lvwLoops.Items[this.lvwLoops.Items.Count - 1].Selected = true;
				this.lvwLoops.Items[this.lvwLoops.Items.Count - 1].BeginEdit();
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Runs on both selection and deselection; the Count check skips the deselect pass.
		/// Whichever row the loop finds, the values come from SelectedItems[0], which is that row
		/// because MultiSelect is off. Setting the spinners runs their range handlers, so
		/// AdjustLoopStart and AdjustLoopEnd fire, or the value is reset, before ForceTimerUpdate.
		/// </summary>
		private void lvwLoops_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lvwLoops.SelectedItems.Count != 0)
			{
				foreach (ListViewItem listViewItem in this.lvwLoops.Items)
				{
					if (listViewItem.Selected)
					{
						this.lblStartTime.Text = this.lvwLoops.SelectedItems[0].SubItems[1].Text;
						this.lblEndTime.Text = this.lvwLoops.SelectedItems[0].SubItems[2].Text;
						// Convert.ToDecimal parses with the current culture, the same culture
						// AddLoop used when it wrote the value. Text that does not parse throws
						// out of this handler.
						this.nudStartLoop.Value = Convert.ToDecimal(this.lvwLoops.SelectedItems[0].SubItems[3].Text);
						this.nudEndLoop.Value = Convert.ToDecimal(this.lvwLoops.SelectedItems[0].SubItems[4].Text);
						break;
					}
				}
				this.forceTimerUpdate(true);
			}
		}
		/// <summary>
		/// Moves the selected row by swapping the text of each subitem with its neighbour's. The
		/// ListViewItem objects stay in place and only their text moves, so anything else stored on
		/// an item, such as subitem colours or Tag, does not move with it. With nothing selected,
		/// the index falls back to 0 and nothingSelected is set, so both directions return without
		/// changing anything. This also covers an empty list.
		/// </summary>
		private void MoveListViewItem(ref ListView lv, bool moveUp)
		{
			bool nothingSelected = false;
			int index;
			// SelectedItems[0] throws when nothing is selected; that becomes index 0 plus the
			// nothingSelected flag.
			try
			{
				index = lv.SelectedItems[0].Index;
			}
			catch
			{
				index = 0;
				nothingSelected = true;
			}
			if (moveUp)
			{
				// Also covers the nothing-selected case, since its index is 0.
				if (index == 0)
				{
					return;
				}
				for (int i = 0; i < lv.Items[index].SubItems.Count; i++)
				{
					string text = lv.Items[index - 1].SubItems[i].Text;
					lv.Items[index - 1].SubItems[i].Text = lv.Items[index].SubItems[i].Text;
					lv.Items[index].SubItems[i].Text = text;
				}
				// With MultiSelect off, selecting the neighbour clears the old selection, so the
				// highlight follows the moved text. It also raises lvwLoops_SelectedIndexChanged,
				// which reloads the same loop's values from its new row.
				lv.Items[index - 1].Selected = true;
				lv.EnsureVisible(index - 1);
				lv.Refresh();
				lv.Focus();
				return;
			}
			else
			{
				// On an empty list this compares 0 with -1, which is false, so the nothingSelected
				// check below is what stops it.
				if (index == lv.Items.Count - 1)
				{
					return;
				}
				if (nothingSelected)
				{
					return;
				}
				for (int j = 0; j < lv.Items[index].SubItems.Count; j++)
				{
					string text = lv.Items[index + 1].SubItems[j].Text;
					lv.Items[index + 1].SubItems[j].Text = lv.Items[index].SubItems[j].Text;
					lv.Items[index].SubItems[j].Text = text;
				}
				lv.Items[index + 1].Selected = true;
				lv.EnsureVisible(index + 1);
				lv.Refresh();
				lv.Focus();
				return;
			}
		}
		/// <summary>
		/// Removes the selected row if there is one. ForceTimerUpdate is raised either way.
		/// </summary>
		private void imgDeleteLoop_Click()
		{
			foreach (ListViewItem listViewItem in this.lvwLoops.Items)
			{
				if (listViewItem.Selected)
				{
					this.lvwLoops.SelectedItems[0].Remove();
					break;
				}
			}
			this.forceTimerUpdate(true);
		}
		/// <summary>
		/// Clears all saved loops without raising ForceTimerUpdate.
		/// </summary>
		private void imgClearLoops_Click()
		{
			this.lvwLoops.Items.Clear();
		}
		private void nudFullWaveRefreshRate_ValueChanged(object sender, EventArgs e)
		{
			this.setFullWaveRefreshRate((int)this.nudFullWaveRefreshRate.Value);
		}
		/// <summary>
		/// Adds a row with the seven current dialog colours. UseItemStyleForSubItems is off, so
		/// each cell keeps its own colours. The fore and back colours are both the stored colour,
		/// so each cell shows as a solid block and the ARGB text matches its background. Selection
		/// reads back the cell colours, not the text.
		/// </summary>
		private void imgbtnAddWaveVisColorSet_Click()
		{
			ListViewItem listViewItem = new ListViewItem();
			listViewItem.UseItemStyleForSubItems = false;
			listViewItem.Text = "New Color Set";
			listViewItem.SubItems.Add(this.ColorToString(this.cdWaveBase.Color), this.cdWaveBase.Color, this.cdWaveBase.Color, this.Font);
			listViewItem.SubItems.Add(this.ColorToString(this.cdWavePeak.Color), this.cdWavePeak.Color, this.cdWavePeak.Color, this.Font);
			listViewItem.SubItems.Add(this.ColorToString(this.cdEqVisBase.Color), this.cdEqVisBase.Color, this.cdEqVisBase.Color, this.Font);
			listViewItem.SubItems.Add(this.ColorToString(this.cdEqVisPeak.Color), this.cdEqVisPeak.Color, this.cdEqVisPeak.Color, this.Font);
			listViewItem.SubItems.Add(this.ColorToString(this.cdEqVisCap.Color), this.cdEqVisCap.Color, this.cdEqVisCap.Color, this.Font);
			listViewItem.SubItems.Add(this.ColorToString(this.cdStartLoopMarker.Color), this.cdStartLoopMarker.Color, this.cdStartLoopMarker.Color, this.Font);
			listViewItem.SubItems.Add(this.ColorToString(this.cdEndLoopMarker.Color), this.cdEndLoopMarker.Color, this.cdEndLoopMarker.Color, this.Font);
			this.lvwColorSets.Items.Add(listViewItem);
			this.lvwColorSets.Refresh();
		}
		/// <summary>
		/// Loads the selected set into the five visual dialogs, swatches and events, then into the
		/// two loop-marker colours. The marker cells are read inside try blocks, so a row with
		/// fewer than eight cells leaves the marker colours as they were. Both outcomes of the
		/// second try end the loop, and ForceTimerUpdate follows whenever a row is selected.
		/// </summary>
		private void lvwColorSets_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lvwColorSets.SelectedItems.Count != 0)
			{
				foreach (ListViewItem listViewItem in this.lvwColorSets.Items)
				{
					if (listViewItem.Selected)
					{
						this.cdWaveBase.Color = this.lvwColorSets.SelectedItems[0].SubItems[1].BackColor;
						this.cdWavePeak.Color = this.lvwColorSets.SelectedItems[0].SubItems[2].BackColor;
						this.cdEqVisBase.Color = this.lvwColorSets.SelectedItems[0].SubItems[3].BackColor;
						this.cdEqVisPeak.Color = this.lvwColorSets.SelectedItems[0].SubItems[4].BackColor;
						this.cdEqVisCap.Color = this.lvwColorSets.SelectedItems[0].SubItems[5].BackColor;
						try
						{
							this.cdStartLoopMarker.Color = this.lvwColorSets.SelectedItems[0].SubItems[6].BackColor;
							this.cdEndLoopMarker.Color = this.lvwColorSets.SelectedItems[0].SubItems[7].BackColor;
						}
						catch
						{
						}
						this.pbxWaveBase.BackColor = this.cdWaveBase.Color;
						this.setWaveBaseColor(this.cdWaveBase.Color);
						this.pbxWavePeak.BackColor = this.cdWavePeak.Color;
						this.setWavePeakColor(this.cdWavePeak.Color);
						this.pbxEqVisBase.BackColor = this.cdEqVisBase.Color;
						this.setEqVisBaseColor(this.cdEqVisBase.Color);
						this.pbxEqVisPeak.BackColor = this.cdEqVisPeak.Color;
						this.setEqVisPeakColor(this.cdEqVisPeak.Color);
						this.pbxEqVisCap.BackColor = this.cdEqVisCap.Color;
						this.setEqVisCapColor(this.cdEqVisCap.Color);
						try
						{
							this.pbxStartLoopColor.BackColor = this.cdStartLoopMarker.Color;
							this.setStartLoopMarkerColor(this.cdStartLoopMarker.Color);
							this.pbxEndLoopColor.BackColor = this.cdEndLoopMarker.Color;
							this.setEndLoopMarkerColor(this.cdEndLoopMarker.Color);
							break;
						}
						catch
						{
							break;
						}
					}
				}
				this.forceTimerUpdate(true);
			}
		}
		/// <summary>
		/// Removes the selected colour set, if any. The colours already applied stay in effect.
		/// </summary>
		private void imgbtnDeleteWaveVisColorSet_Click()
		{
			foreach (ListViewItem listViewItem in this.lvwColorSets.Items)
			{
				if (listViewItem.Selected)
				{
					this.lvwColorSets.SelectedItems[0].Remove();
					break;
				}
			}
		}
		private void imgbtnClearWaveVisColorSet_Click()
		{
			this.lvwColorSets.Items.Clear();
		}
		/// <summary>
		/// Stores the colour as its 32-bit ARGB value in decimal text. For example, Color.Red gives
		/// "-65536", because an alpha of 255 sets the sign bit.
		/// </summary>
		public string ColorToString(Color c)
		{
			return c.ToArgb().ToString();
		}
		/// <summary>
		/// Reverses ColorToString and throws on text that is not an Int32. The result has the same
		/// ARGB value but is not a named colour, so it does not compare equal to Color.Red.
		/// </summary>
		public Color StringToColor(string s)
		{
			return Color.FromArgb(Convert.ToInt32(s));
		}
		/// <summary>
		/// Raises the limiter setting first, then locks the manual performance spinner while the
		/// limiter is on.
		/// </summary>
		private void chkCPULimiter_CheckedChanged(object sender, EventArgs e)
		{
			this.setCPULimiter(this.chkCPULimiter.Checked);
			if (this.chkCPULimiter.Checked)
			{
				this.nudPerformance.Enabled = false;
				return;
			}
			this.nudPerformance.Enabled = true;
		}
		private void nudMinCPU_ValueChanged(object sender, EventArgs e)
		{
			this.setMinCPU((float)this.nudMinCPU.Value);
		}
		private void nudMaxCPU_ValueChanged(object sender, EventArgs e)
		{
			this.setMaxCPU((float)this.nudMaxCPU.Value);
		}
		private void nudCPUVariance_ValueChanged(object sender, EventArgs e)
		{
			this.setCPUVariance((float)this.nudCPUVariance.Value);
		}
		private void nudCPUSmooth_ValueChanged(object sender, EventArgs e)
		{
			this.setCPUSmooth((int)this.nudCPUSmooth.Value);
		}
		private void chkSpeedTrainer_CheckedChanged(object sender, EventArgs e)
		{
			this.setSpeedTrainerOn(this.chkSpeedTrainer.Checked);
		}
		/// <summary>
		/// The start and end speed spinners share the -95 to 500 range of the main speed spinner.
		/// The form does not require start to be below end.
		/// </summary>
		private void nudStartSpeed_ValueChanged(object sender, EventArgs e)
		{
			this.setSpeedTrainerStartSpeed((float)this.nudStartSpeed.Value);
		}
		private void nudEndSpeed_ValueChanged(object sender, EventArgs e)
		{
			this.setSpeedTrainerEndSpeed((float)this.nudEndSpeed.Value);
		}
		private void nudSpeedTrainerIncrement_ValueChanged(object sender, EventArgs e)
		{
			this.setSpeedTrainerSpeedIncrement((float)this.nudSpeedTrainerIncrement.Value);
		}
		/// <summary>
		/// Cast to int; the spinner has no decimal places and a minimum of 1.
		/// </summary>
		private void nudSpeedTrainerLoopTimes_ValueChanged(object sender, EventArgs e)
		{
			this.setSpeedTrainerTimesToLoop((int)this.nudSpeedTrainerLoopTimes.Value);
		}
		/// <summary>
		/// Toggles between a collapsed height that ends 23 pixels below this button and an expanded
		/// height that adds the performance group plus 8. The button text also serves as the state
		/// that btnHideHigh reads. Example: with the button at Y 400 and height 23, the collapsed
		/// height is 446, and the next click adds gbxPerformance.Height + 8.
		/// </summary>
		private void btnHideLow_Click(object sender, EventArgs e)
		{
			if (base.Height != this.btnHideLow.Height + this.btnHideLow.Location.Y + 23)
			{
				base.Height = this.btnHideLow.Height + this.btnHideLow.Location.Y + 23;
				this.btnHideLow.Text = ">>";
				return;
			}
			base.Height += this.gbxPerformance.Height + 8;
			this.btnHideLow.Text = "<<";
		}
		/// <summary>
		/// Collapses to just below its own button. On expand it restores the looping group, plus
		/// the performance group if btnHideLow last showed "&lt;&lt;", and then sets both labels to
		/// "&lt;&lt;" so they agree.
		/// </summary>
		private void btnHideHigh_Click(object sender, EventArgs e)
		{
			if (base.Height != this.btnHideHigh.Height + this.btnHideHigh.Location.Y + 23)
			{
				base.Height = this.btnHideHigh.Height + this.btnHideHigh.Location.Y + 23;
				this.btnHideHigh.Text = ">>";
				return;
			}
			if (this.btnHideLow.Text == "<<")
			{
				base.Height += this.gbxPerformance.Height + this.gbxLooping.Height + 16;
				this.btnHideHigh.Text = "<<";
				this.btnHideLow.Text = "<<";
				return;
			}
			base.Height += this.gbxLooping.Height + 6;
			this.btnHideHigh.Text = "<<";
		}
		/// <summary>
		/// The three arrow images give normal, hover and pressed looks. MouseUp returns to the
		/// hover image because the pointer is still over the picture.
		/// </summary>
		private void pbxMoveLoopUp_MouseEnter(object sender, EventArgs e)
		{
			this.pbxMoveLoopUp.Image = Resources.RO_Mx2_24_arrow_green_up_1;
		}
		private void pbxMoveLoopUp_MouseLeave(object sender, EventArgs e)
		{
			this.pbxMoveLoopUp.Image = Resources.RO_Mx1_24_arrow_green_up_1;
		}
		private void pbxMoveLoopUp_MouseDown(object sender, MouseEventArgs e)
		{
			this.pbxMoveLoopUp.Image = Resources.RO_Mx1_24_arrow_green_up_2;
		}
		private void pbxMoveLoopUp_MouseUp(object sender, MouseEventArgs e)
		{
			this.pbxMoveLoopUp.Image = Resources.RO_Mx2_24_arrow_green_up_1;
		}
		private void pbxMoveLoopDown_MouseEnter(object sender, EventArgs e)
		{
			this.pbxMoveLoopDown.Image = Resources.RO_Mx2_24_arrow_green_down_1;
		}
		private void pbxMoveLoopDown_MouseLeave(object sender, EventArgs e)
		{
			this.pbxMoveLoopDown.Image = Resources.RO_Mx1_24_arrow_green_down_1;
		}
		private void pbxMoveLoopDown_MouseDown(object sender, MouseEventArgs e)
		{
			this.pbxMoveLoopDown.Image = Resources.RO_Mx1_24_arrow_green_down_2;
		}
		private void pbxMoveLoopDown_MouseUp(object sender, MouseEventArgs e)
		{
			this.pbxMoveLoopDown.Image = Resources.RO_Mx2_24_arrow_green_down_1;
		}
		/// <summary>
		/// Both arrows act only on lvwLoops, moving rows by swapping their text.
		/// </summary>
		private void pbxMoveLoopUp_Click(object sender, EventArgs e)
		{
			this.MoveListViewItem(ref this.lvwLoops, true);
		}
		private void pbxMoveLoopDown_Click(object sender, EventArgs e)
		{
			this.MoveListViewItem(ref this.lvwLoops, false);
		}
	}
}
