/*
 * Edits the colours used to draw waveforms, EQ visualisations and loop markers. Each colour is
 * held in a ColorDialog and mirrored on a PictureBox swatch, and each change is sent out through a
 * public event for subscribers to apply. Saved colour sets are ListView rows whose subitem back
 * colours store the colours. Selecting a row loads that set into the dialogs and raises every
 * colour event, while the arrow buttons swap rows with a flag set so the load is skipped. Two
 * radio buttons switch between single and stereo waveforms, enabling the matching colour group and
 * telling subscribers.
 */
namespace GDT
{
	using System.Drawing;
	using System.ComponentModel;
	using System;
	using System.Windows.Forms;

	public class GDTWaveforms :  System.Windows.Forms.Form
	{
		#region Auto-Generated

		/// <summary>
		/// Container the ToolTip is created in, so Dispose releases it with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbxColors;
		public System.Windows.Forms.PictureBox pbxEndLoopColor;
		public System.Windows.Forms.PictureBox pbxStartLoopColor;
		private System.Windows.Forms.Button btnWV;
		private System.Windows.Forms.Label lblEndLoopColor;
		private System.Windows.Forms.Label lblStartLoopColor;
		private VbPowerPack.ImageButton imgbtnClearWaveVisColorSet;
		public System.Windows.Forms.PictureBox pbxEqVisBase;
		public System.Windows.Forms.ListView lvwColorSets;
		private System.Windows.Forms.ColumnHeader chdColorSetName;
		private System.Windows.Forms.ColumnHeader chdWaveBase;
		private System.Windows.Forms.ColumnHeader chdWavePeak;
		private System.Windows.Forms.ColumnHeader chdVisBase;
		private System.Windows.Forms.ColumnHeader chdVisPeak;
		private System.Windows.Forms.ColumnHeader chdVisCap;
		private System.Windows.Forms.ColumnHeader chdStarLoopMarker;
		private System.Windows.Forms.ColumnHeader chdEndLoopMarker;
		private System.Windows.Forms.Button btnVW;
		private VbPowerPack.ImageButton imgbtnDeleteWaveVisColorSet;
		private VbPowerPack.ImageButton imgbtnAddWaveVisColorSet;
		public System.Windows.Forms.CheckBox chkFullSpectrum;
		public System.Windows.Forms.CheckBox chkVisOn;
		public System.Windows.Forms.PictureBox pbxWavePeak;
		public System.Windows.Forms.PictureBox pbxWaveBase;
		private System.Windows.Forms.Label lblWavePeak;
		private System.Windows.Forms.Label lblWaveBase;
		public System.Windows.Forms.PictureBox pbxEqVisPeak;
		private System.Windows.Forms.Label lblEqVisBase;
		public System.Windows.Forms.PictureBox pbxEqVisCap;
		private System.Windows.Forms.Label lblEqVisPeak;
		private System.Windows.Forms.Label lblEqVisCap;
		public System.Windows.Forms.CheckBox chkShowFreq;
		/// <summary>
		/// The public ColorDialogs hold the current colours; swatches and events are always fed
		/// from their Color values.
		/// </summary>
		public System.Windows.Forms.ColorDialog cdWaveBase;
		public System.Windows.Forms.ColorDialog cdWavePeak;
		public System.Windows.Forms.ColorDialog cdEqVisBase;
		public System.Windows.Forms.ColorDialog cdEqVisPeak;
		public System.Windows.Forms.ColorDialog cdEqVisCap;
		public System.Windows.Forms.ColorDialog cdStartLoopMarker;
		public System.Windows.Forms.ColorDialog cdEndLoopMarker;
		public System.Windows.Forms.PictureBox pbxWaveEnvelope;
		private System.Windows.Forms.Label lblWaveEnvelope;
		public System.Windows.Forms.ColorDialog cdWaveEnvelope;
		public System.Windows.Forms.PictureBox pbxWaveEnvelopeLeft;
		private System.Windows.Forms.Label lblWaveEnvelopeStereo;
		private System.Windows.Forms.Label lblWaveBaseStereo;
		public System.Windows.Forms.PictureBox pbxWaveBaseLeft;
		public System.Windows.Forms.PictureBox pbxWaveBaseRight;
		private System.Windows.Forms.GroupBox gbxStereoColors;
		public System.Windows.Forms.PictureBox pbxWaveEnvelopeRight;
		private System.Windows.Forms.Label lblRight;
		private System.Windows.Forms.Label lblLeft;
		private System.Windows.Forms.Button btnLR;
		private System.Windows.Forms.Button btnRL;
		public System.Windows.Forms.ColorDialog cdWaveBaseLeft;
		public System.Windows.Forms.ColorDialog cdWaveBaseRight;
		private System.Windows.Forms.Button btnCopyMonoToStereo;
		private System.Windows.Forms.Button btnCopyStereoToMono;
		private System.Windows.Forms.GroupBox gbxEQ;
		private System.Windows.Forms.GroupBox gbxLoopMarkers;
		public System.Windows.Forms.ColorDialog cdWaveEnvelopeLeft;
		public System.Windows.Forms.ColorDialog cdWaveEnvelopeRight;
		public System.Windows.Forms.RadioButton rbnSingleWaveforms;
		public System.Windows.Forms.RadioButton rbnStereoWaveforms;
		public System.Windows.Forms.PictureBox pbxWaveBackgroundColor;
		private System.Windows.Forms.Label lblWaveBackgroundColor;
		public System.Windows.Forms.ColorDialog cdWaveBackgroundColor;
		public System.Windows.Forms.CheckBox chkUseEnvelopes;
		private System.Windows.Forms.ColumnHeader chdWaveLeft;
		private System.Windows.Forms.ColumnHeader chdWaveRight;
		private System.Windows.Forms.ColumnHeader chdWaveLeftEnvelope;
		private System.Windows.Forms.ColumnHeader chdWaveRightEnvelope;
		private System.Windows.Forms.ColumnHeader chdWaveBackground;
		private System.Windows.Forms.ColumnHeader chdWaveEnvelope;
		private System.Windows.Forms.Label lblInfoEq;
		private System.Windows.Forms.Label lblWaveStereoInfo;
		private System.Windows.Forms.Label lblWaveSingleInfo;
		private System.Windows.Forms.Label lblWaveBackground;
		private VbPowerPack.ImageButton imageButton1;
		private VbPowerPack.ImageButton imageButton2;
		private VbPowerPack.ImageButton imageButton3;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.ToolTip ttpToolTips;
		private System.Windows.Forms.PictureBox pbxMoveColorSetUp;
		private System.Windows.Forms.PictureBox pbxMoveColorSetDown;

		/// <summary>
		/// When disposing is true, releases the components container (and the ToolTip in it) before
		/// the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region  Windows Form Designer generated code 

		/// <summary>
		/// Builds the controls. The subitem order of lvwColorSets is Name, WB, WP, VB, VP, VC,
		/// Start, End, WO, WL, WR, WLO, WRO, WBK, which matches the indices used when adding and
		/// loading sets; DisplayIndex only changes the on-screen order. Stereo is checked and
		/// gbxColors disabled here, and defaults are set before their handlers are attached, so no
		/// event is raised during construction.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GDTWaveforms));
			this.gbxColors = new System.Windows.Forms.GroupBox();
			this.lblWavePeak = new System.Windows.Forms.Label();
			this.pbxWavePeak = new System.Windows.Forms.PictureBox();
			this.pbxWaveBase = new System.Windows.Forms.PictureBox();
			this.lblWaveBase = new System.Windows.Forms.Label();
			this.lblWaveEnvelope = new System.Windows.Forms.Label();
			this.pbxWaveEnvelope = new System.Windows.Forms.PictureBox();
			this.btnWV = new System.Windows.Forms.Button();
			this.lblEndLoopColor = new System.Windows.Forms.Label();
			this.lblStartLoopColor = new System.Windows.Forms.Label();
			this.lvwColorSets = new System.Windows.Forms.ListView();
			this.chdColorSetName = new System.Windows.Forms.ColumnHeader();
			this.chdWaveBase = new System.Windows.Forms.ColumnHeader();
			this.chdWavePeak = new System.Windows.Forms.ColumnHeader();
			this.chdVisBase = new System.Windows.Forms.ColumnHeader();
			this.chdVisPeak = new System.Windows.Forms.ColumnHeader();
			this.chdVisCap = new System.Windows.Forms.ColumnHeader();
			this.chdStarLoopMarker = new System.Windows.Forms.ColumnHeader();
			this.chdEndLoopMarker = new System.Windows.Forms.ColumnHeader();
			this.chdWaveEnvelope = new System.Windows.Forms.ColumnHeader();
			this.chdWaveLeft = new System.Windows.Forms.ColumnHeader();
			this.chdWaveRight = new System.Windows.Forms.ColumnHeader();
			this.chdWaveLeftEnvelope = new System.Windows.Forms.ColumnHeader();
			this.chdWaveRightEnvelope = new System.Windows.Forms.ColumnHeader();
			this.chdWaveBackground = new System.Windows.Forms.ColumnHeader();
			this.btnVW = new System.Windows.Forms.Button();
			this.chkFullSpectrum = new System.Windows.Forms.CheckBox();
			this.chkVisOn = new System.Windows.Forms.CheckBox();
			this.lblEqVisBase = new System.Windows.Forms.Label();
			this.lblEqVisPeak = new System.Windows.Forms.Label();
			this.lblEqVisCap = new System.Windows.Forms.Label();
			this.chkShowFreq = new System.Windows.Forms.CheckBox();
			this.cdWaveBase = new System.Windows.Forms.ColorDialog();
			this.cdWavePeak = new System.Windows.Forms.ColorDialog();
			this.cdEqVisBase = new System.Windows.Forms.ColorDialog();
			this.cdEqVisPeak = new System.Windows.Forms.ColorDialog();
			this.cdEqVisCap = new System.Windows.Forms.ColorDialog();
			this.cdStartLoopMarker = new System.Windows.Forms.ColorDialog();
			this.cdEndLoopMarker = new System.Windows.Forms.ColorDialog();
			this.cdWaveEnvelope = new System.Windows.Forms.ColorDialog();
			this.lblWaveEnvelopeStereo = new System.Windows.Forms.Label();
			this.lblWaveBaseStereo = new System.Windows.Forms.Label();
			this.gbxStereoColors = new System.Windows.Forms.GroupBox();
			this.btnRL = new System.Windows.Forms.Button();
			this.btnLR = new System.Windows.Forms.Button();
			this.pbxWaveEnvelopeRight = new System.Windows.Forms.PictureBox();
			this.lblRight = new System.Windows.Forms.Label();
			this.lblLeft = new System.Windows.Forms.Label();
			this.pbxWaveEnvelopeLeft = new System.Windows.Forms.PictureBox();
			this.pbxWaveBaseRight = new System.Windows.Forms.PictureBox();
			this.pbxWaveBaseLeft = new System.Windows.Forms.PictureBox();
			this.cdWaveBaseLeft = new System.Windows.Forms.ColorDialog();
			this.cdWaveBaseRight = new System.Windows.Forms.ColorDialog();
			this.btnCopyMonoToStereo = new System.Windows.Forms.Button();
			this.btnCopyStereoToMono = new System.Windows.Forms.Button();
			this.gbxEQ = new System.Windows.Forms.GroupBox();
			this.pbxEqVisPeak = new System.Windows.Forms.PictureBox();
			this.pbxEqVisBase = new System.Windows.Forms.PictureBox();
			this.pbxEqVisCap = new System.Windows.Forms.PictureBox();
			this.gbxLoopMarkers = new System.Windows.Forms.GroupBox();
			this.pbxEndLoopColor = new System.Windows.Forms.PictureBox();
			this.pbxStartLoopColor = new System.Windows.Forms.PictureBox();
			this.cdWaveEnvelopeLeft = new System.Windows.Forms.ColorDialog();
			this.cdWaveEnvelopeRight = new System.Windows.Forms.ColorDialog();
			this.rbnSingleWaveforms = new System.Windows.Forms.RadioButton();
			this.rbnStereoWaveforms = new System.Windows.Forms.RadioButton();
			this.lblWaveBackgroundColor = new System.Windows.Forms.Label();
			this.cdWaveBackgroundColor = new System.Windows.Forms.ColorDialog();
			this.chkUseEnvelopes = new System.Windows.Forms.CheckBox();
			this.lblInfoEq = new System.Windows.Forms.Label();
			this.lblWaveSingleInfo = new System.Windows.Forms.Label();
			this.lblWaveStereoInfo = new System.Windows.Forms.Label();
			this.lblWaveBackground = new System.Windows.Forms.Label();
			this.lblInfo = new System.Windows.Forms.Label();
			this.ttpToolTips = new System.Windows.Forms.ToolTip(this.components);
			this.imageButton3 = new VbPowerPack.ImageButton();
			this.imageButton2 = new VbPowerPack.ImageButton();
			this.imageButton1 = new VbPowerPack.ImageButton();
			this.pbxWaveBackgroundColor = new System.Windows.Forms.PictureBox();
			this.imgbtnClearWaveVisColorSet = new VbPowerPack.ImageButton();
			this.imgbtnDeleteWaveVisColorSet = new VbPowerPack.ImageButton();
			this.imgbtnAddWaveVisColorSet = new VbPowerPack.ImageButton();
			this.pbxMoveColorSetUp = new System.Windows.Forms.PictureBox();
			this.pbxMoveColorSetDown = new System.Windows.Forms.PictureBox();
			this.gbxColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxWavePeak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelope)).BeginInit();
			this.gbxStereoColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseLeft)).BeginInit();
			this.gbxEQ.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxEqVisPeak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxEqVisBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxEqVisCap)).BeginInit();
			this.gbxLoopMarkers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxEndLoopColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStartLoopColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBackgroundColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxMoveColorSetUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxMoveColorSetDown)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxColors
			// 
			this.gbxColors.Controls.Add(this.lblWavePeak);
			this.gbxColors.Controls.Add(this.pbxWavePeak);
			this.gbxColors.Controls.Add(this.pbxWaveBase);
			this.gbxColors.Controls.Add(this.lblWaveBase);
			this.gbxColors.Controls.Add(this.lblWaveEnvelope);
			this.gbxColors.Controls.Add(this.pbxWaveEnvelope);
			this.gbxColors.Enabled = false;
			this.gbxColors.Location = new System.Drawing.Point(419, 12);
			this.gbxColors.Name = "gbxColors";
			this.gbxColors.Size = new System.Drawing.Size(144, 90);
			this.gbxColors.TabIndex = 77;
			this.gbxColors.TabStop = false;
			this.gbxColors.Text = "Single Waveforms";
			// 
			// lblWavePeak
			// 
			this.lblWavePeak.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWavePeak.Location = new System.Drawing.Point(6, 44);
			this.lblWavePeak.Name = "lblWavePeak";
			this.lblWavePeak.Size = new System.Drawing.Size(64, 23);
			this.lblWavePeak.TabIndex = 78;
			this.lblWavePeak.Text = "Wave Peak";
			this.ttpToolTips.SetToolTip(this.lblWavePeak, "Single Stereo Waveform Peak Color");
			this.lblWavePeak.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxWavePeak
			// 
			this.pbxWavePeak.BackColor = System.Drawing.Color.Red;
			this.pbxWavePeak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWavePeak.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWavePeak.Location = new System.Drawing.Point(90, 43);
			this.pbxWavePeak.Name = "pbxWavePeak";
			this.pbxWavePeak.Size = new System.Drawing.Size(24, 16);
			this.pbxWavePeak.TabIndex = 80;
			this.pbxWavePeak.TabStop = false;
			this.pbxWavePeak.Click += new System.EventHandler(this.pbxWavePeak_Click);
			this.pbxWavePeak.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxWaveBase
			// 
			this.pbxWaveBase.BackColor = System.Drawing.Color.Yellow;
			this.pbxWaveBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWaveBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWaveBase.Location = new System.Drawing.Point(90, 19);
			this.pbxWaveBase.Name = "pbxWaveBase";
			this.pbxWaveBase.Size = new System.Drawing.Size(24, 16);
			this.pbxWaveBase.TabIndex = 79;
			this.pbxWaveBase.TabStop = false;
			this.pbxWaveBase.Click += new System.EventHandler(this.pbxWaveBase_Click);
			this.pbxWaveBase.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblWaveBase
			// 
			this.lblWaveBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWaveBase.Location = new System.Drawing.Point(6, 20);
			this.lblWaveBase.Name = "lblWaveBase";
			this.lblWaveBase.Size = new System.Drawing.Size(64, 23);
			this.lblWaveBase.TabIndex = 77;
			this.lblWaveBase.Text = "Wave Base";
			this.ttpToolTips.SetToolTip(this.lblWaveBase, "Single Stereo Waveform Base Color");
			this.lblWaveBase.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblWaveEnvelope
			// 
			this.lblWaveEnvelope.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWaveEnvelope.Location = new System.Drawing.Point(6, 67);
			this.lblWaveEnvelope.Name = "lblWaveEnvelope";
			this.lblWaveEnvelope.Size = new System.Drawing.Size(77, 20);
			this.lblWaveEnvelope.TabIndex = 446;
			this.lblWaveEnvelope.Text = "Wave Outline";
			this.ttpToolTips.SetToolTip(this.lblWaveEnvelope, "Single Stereo Waveform Outline Color");
			this.lblWaveEnvelope.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxWaveEnvelope
			// 
			this.pbxWaveEnvelope.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.pbxWaveEnvelope.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWaveEnvelope.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWaveEnvelope.Location = new System.Drawing.Point(90, 66);
			this.pbxWaveEnvelope.Name = "pbxWaveEnvelope";
			this.pbxWaveEnvelope.Size = new System.Drawing.Size(24, 16);
			this.pbxWaveEnvelope.TabIndex = 447;
			this.pbxWaveEnvelope.TabStop = false;
			this.pbxWaveEnvelope.Click += new System.EventHandler(this.pbxWaveEnvelope_Click);
			this.pbxWaveEnvelope.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// btnWV
			// 
			this.btnWV.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnWV.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.btnWV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnWV.Location = new System.Drawing.Point(258, 177);
			this.btnWV.Name = "btnWV";
			this.btnWV.Size = new System.Drawing.Size(47, 20);
			this.btnWV.TabIndex = 420;
			this.btnWV.Text = "W > V";
			this.ttpToolTips.SetToolTip(this.btnWV, "Copy single waveform colors to EQ visualizations");
			this.btnWV.Click += new System.EventHandler(this.btnWV_Click);
			// 
			// lblEndLoopColor
			// 
			this.lblEndLoopColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEndLoopColor.Location = new System.Drawing.Point(6, 44);
			this.lblEndLoopColor.Name = "lblEndLoopColor";
			this.lblEndLoopColor.Size = new System.Drawing.Size(38, 14);
			this.lblEndLoopColor.TabIndex = 94;
			this.lblEndLoopColor.Text = "End";
			this.ttpToolTips.SetToolTip(this.lblEndLoopColor, "End Loop Marker Color");
			this.lblEndLoopColor.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblStartLoopColor
			// 
			this.lblStartLoopColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStartLoopColor.Location = new System.Drawing.Point(6, 20);
			this.lblStartLoopColor.Name = "lblStartLoopColor";
			this.lblStartLoopColor.Size = new System.Drawing.Size(38, 16);
			this.lblStartLoopColor.TabIndex = 93;
			this.lblStartLoopColor.Text = "Start";
			this.ttpToolTips.SetToolTip(this.lblStartLoopColor, "Start Loop Marker Color");
			this.lblStartLoopColor.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lvwColorSets
			// 
			this.lvwColorSets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwColorSets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwColorSets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chdColorSetName,
            this.chdWaveBase,
            this.chdWavePeak,
            this.chdVisBase,
            this.chdVisPeak,
            this.chdVisCap,
            this.chdStarLoopMarker,
            this.chdEndLoopMarker,
            this.chdWaveEnvelope,
            this.chdWaveLeft,
            this.chdWaveRight,
            this.chdWaveLeftEnvelope,
            this.chdWaveRightEnvelope,
            this.chdWaveBackground});
			this.lvwColorSets.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvwColorSets.GridLines = true;
			this.lvwColorSets.LabelEdit = true;
			this.lvwColorSets.Location = new System.Drawing.Point(9, 225);
			this.lvwColorSets.MultiSelect = false;
			this.lvwColorSets.Name = "lvwColorSets";
			this.lvwColorSets.Size = new System.Drawing.Size(554, 155);
			this.lvwColorSets.TabIndex = 445;
			this.lvwColorSets.UseCompatibleStateImageBehavior = false;
			this.lvwColorSets.View = System.Windows.Forms.View.Details;
			this.lvwColorSets.SelectedIndexChanged += new System.EventHandler(this.lvwColorSets_SelectedIndexChanged);
			this.lvwColorSets.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// chdColorSetName
			// 
			this.chdColorSetName.Text = "Name";
			this.chdColorSetName.Width = 92;
			// 
			// chdWaveBase
			// 
			this.chdWaveBase.DisplayIndex = 7;
			this.chdWaveBase.Text = "WB";
			this.chdWaveBase.Width = 30;
			// 
			// chdWavePeak
			// 
			this.chdWavePeak.DisplayIndex = 8;
			this.chdWavePeak.Text = "WP";
			this.chdWavePeak.Width = 30;
			// 
			// chdVisBase
			// 
			this.chdVisBase.DisplayIndex = 1;
			this.chdVisBase.Text = "VB";
			this.chdVisBase.Width = 30;
			// 
			// chdVisPeak
			// 
			this.chdVisPeak.DisplayIndex = 2;
			this.chdVisPeak.Text = "VP";
			this.chdVisPeak.Width = 30;
			// 
			// chdVisCap
			// 
			this.chdVisCap.DisplayIndex = 3;
			this.chdVisCap.Text = "VC";
			this.chdVisCap.Width = 30;
			// 
			// chdStarLoopMarker
			// 
			this.chdStarLoopMarker.DisplayIndex = 4;
			this.chdStarLoopMarker.Text = "Start";
			this.chdStarLoopMarker.Width = 34;
			// 
			// chdEndLoopMarker
			// 
			this.chdEndLoopMarker.DisplayIndex = 5;
			this.chdEndLoopMarker.Text = "End";
			this.chdEndLoopMarker.Width = 34;
			// 
			// chdWaveEnvelope
			// 
			this.chdWaveEnvelope.DisplayIndex = 9;
			this.chdWaveEnvelope.Text = "WO";
			this.chdWaveEnvelope.Width = 34;
			// 
			// chdWaveLeft
			// 
			this.chdWaveLeft.DisplayIndex = 10;
			this.chdWaveLeft.Text = "WL";
			this.chdWaveLeft.Width = 31;
			// 
			// chdWaveRight
			// 
			this.chdWaveRight.DisplayIndex = 11;
			this.chdWaveRight.Text = "WR";
			this.chdWaveRight.Width = 31;
			// 
			// chdWaveLeftEnvelope
			// 
			this.chdWaveLeftEnvelope.DisplayIndex = 12;
			this.chdWaveLeftEnvelope.Text = "WLO";
			this.chdWaveLeftEnvelope.Width = 37;
			// 
			// chdWaveRightEnvelope
			// 
			this.chdWaveRightEnvelope.DisplayIndex = 13;
			this.chdWaveRightEnvelope.Text = "WRO";
			this.chdWaveRightEnvelope.Width = 41;
			// 
			// chdWaveBackground
			// 
			this.chdWaveBackground.DisplayIndex = 6;
			this.chdWaveBackground.Text = "WBK";
			this.chdWaveBackground.Width = 37;
			// 
			// btnVW
			// 
			this.btnVW.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnVW.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.btnVW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnVW.Location = new System.Drawing.Point(311, 177);
			this.btnVW.Name = "btnVW";
			this.btnVW.Size = new System.Drawing.Size(47, 20);
			this.btnVW.TabIndex = 425;
			this.btnVW.Text = "V > W";
			this.ttpToolTips.SetToolTip(this.btnVW, "Copy EQ visualization colors to single waveforms");
			this.btnVW.Click += new System.EventHandler(this.btnVW_Click);
			// 
			// chkFullSpectrum
			// 
			this.chkFullSpectrum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkFullSpectrum.Location = new System.Drawing.Point(10, 162);
			this.chkFullSpectrum.Name = "chkFullSpectrum";
			this.chkFullSpectrum.Size = new System.Drawing.Size(102, 20);
			this.chkFullSpectrum.TabIndex = 440;
			this.chkFullSpectrum.Text = "Full Spectrum";
			this.ttpToolTips.SetToolTip(this.chkFullSpectrum, "Use Full EQ Spectrum (Turn this off for most uses)");
			this.chkFullSpectrum.CheckedChanged += new System.EventHandler(this.chkFullSpectrum_CheckedChanged);
			this.chkFullSpectrum.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// chkVisOn
			// 
			this.chkVisOn.Checked = true;
			this.chkVisOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkVisOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkVisOn.Location = new System.Drawing.Point(10, 108);
			this.chkVisOn.Name = "chkVisOn";
			this.chkVisOn.Size = new System.Drawing.Size(102, 20);
			this.chkVisOn.TabIndex = 430;
			this.chkVisOn.Text = "Vis On";
			this.ttpToolTips.SetToolTip(this.chkVisOn, "Toggle EQ Visualisations On/Off");
			this.chkVisOn.CheckedChanged += new System.EventHandler(this.chkVisOn_CheckedChanged);
			this.chkVisOn.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblEqVisBase
			// 
			this.lblEqVisBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEqVisBase.Location = new System.Drawing.Point(6, 20);
			this.lblEqVisBase.Name = "lblEqVisBase";
			this.lblEqVisBase.Size = new System.Drawing.Size(56, 16);
			this.lblEqVisBase.TabIndex = 81;
			this.lblEqVisBase.Text = "Vis Base";
			this.ttpToolTips.SetToolTip(this.lblEqVisBase, "EQ Base Color");
			this.lblEqVisBase.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblEqVisPeak
			// 
			this.lblEqVisPeak.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEqVisPeak.Location = new System.Drawing.Point(6, 44);
			this.lblEqVisPeak.Name = "lblEqVisPeak";
			this.lblEqVisPeak.Size = new System.Drawing.Size(56, 16);
			this.lblEqVisPeak.TabIndex = 83;
			this.lblEqVisPeak.Text = "Vis Peak";
			this.ttpToolTips.SetToolTip(this.lblEqVisPeak, "EQ Peak Color");
			this.lblEqVisPeak.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblEqVisCap
			// 
			this.lblEqVisCap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEqVisCap.Location = new System.Drawing.Point(6, 67);
			this.lblEqVisCap.Name = "lblEqVisCap";
			this.lblEqVisCap.Size = new System.Drawing.Size(56, 17);
			this.lblEqVisCap.TabIndex = 85;
			this.lblEqVisCap.Text = "Vis Cap";
			this.ttpToolTips.SetToolTip(this.lblEqVisCap, "EQ Cap Color");
			this.lblEqVisCap.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// chkShowFreq
			// 
			this.chkShowFreq.Checked = true;
			this.chkShowFreq.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkShowFreq.Location = new System.Drawing.Point(10, 134);
			this.chkShowFreq.Name = "chkShowFreq";
			this.chkShowFreq.Size = new System.Drawing.Size(102, 22);
			this.chkShowFreq.TabIndex = 435;
			this.chkShowFreq.Text = "Notes on Hover";
			this.ttpToolTips.SetToolTip(this.chkShowFreq, "Show Notes on EQ Visualisations");
			this.chkShowFreq.CheckedChanged += new System.EventHandler(this.chkShowFreq_CheckedChanged);
			this.chkShowFreq.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// cdWaveBase
			// 
			this.cdWaveBase.AnyColor = true;
			this.cdWaveBase.Color = System.Drawing.Color.Yellow;
			this.cdWaveBase.FullOpen = true;
			// 
			// cdWavePeak
			// 
			this.cdWavePeak.AnyColor = true;
			this.cdWavePeak.Color = System.Drawing.Color.Red;
			this.cdWavePeak.FullOpen = true;
			// 
			// cdEqVisBase
			// 
			this.cdEqVisBase.AnyColor = true;
			this.cdEqVisBase.Color = System.Drawing.Color.Yellow;
			this.cdEqVisBase.FullOpen = true;
			// 
			// cdEqVisPeak
			// 
			this.cdEqVisPeak.AnyColor = true;
			this.cdEqVisPeak.Color = System.Drawing.Color.Red;
			this.cdEqVisPeak.FullOpen = true;
			// 
			// cdEqVisCap
			// 
			this.cdEqVisCap.AnyColor = true;
			this.cdEqVisCap.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.cdEqVisCap.FullOpen = true;
			// 
			// cdStartLoopMarker
			// 
			this.cdStartLoopMarker.AnyColor = true;
			this.cdStartLoopMarker.Color = System.Drawing.Color.Gold;
			this.cdStartLoopMarker.FullOpen = true;
			// 
			// cdEndLoopMarker
			// 
			this.cdEndLoopMarker.AnyColor = true;
			this.cdEndLoopMarker.Color = System.Drawing.Color.Gold;
			this.cdEndLoopMarker.FullOpen = true;
			// 
			// cdWaveEnvelope
			// 
			this.cdWaveEnvelope.AnyColor = true;
			this.cdWaveEnvelope.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.cdWaveEnvelope.FullOpen = true;
			// 
			// lblWaveEnvelopeStereo
			// 
			this.lblWaveEnvelopeStereo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWaveEnvelopeStereo.Location = new System.Drawing.Point(6, 55);
			this.lblWaveEnvelopeStereo.Name = "lblWaveEnvelopeStereo";
			this.lblWaveEnvelopeStereo.Size = new System.Drawing.Size(77, 16);
			this.lblWaveEnvelopeStereo.TabIndex = 452;
			this.lblWaveEnvelopeStereo.Text = "Wave Outline";
			this.ttpToolTips.SetToolTip(this.lblWaveEnvelopeStereo, "Outline Colors");
			this.lblWaveEnvelopeStereo.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblWaveBaseStereo
			// 
			this.lblWaveBaseStereo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWaveBaseStereo.Location = new System.Drawing.Point(6, 32);
			this.lblWaveBaseStereo.Name = "lblWaveBaseStereo";
			this.lblWaveBaseStereo.Size = new System.Drawing.Size(64, 16);
			this.lblWaveBaseStereo.TabIndex = 448;
			this.lblWaveBaseStereo.Text = "Wave Base";
			this.ttpToolTips.SetToolTip(this.lblWaveBaseStereo, "Waveform Colors for Stereo Waveforms");
			this.lblWaveBaseStereo.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// gbxStereoColors
			// 
			this.gbxStereoColors.Controls.Add(this.btnRL);
			this.gbxStereoColors.Controls.Add(this.btnLR);
			this.gbxStereoColors.Controls.Add(this.pbxWaveEnvelopeRight);
			this.gbxStereoColors.Controls.Add(this.lblRight);
			this.gbxStereoColors.Controls.Add(this.lblLeft);
			this.gbxStereoColors.Controls.Add(this.pbxWaveEnvelopeLeft);
			this.gbxStereoColors.Controls.Add(this.pbxWaveBaseRight);
			this.gbxStereoColors.Controls.Add(this.lblWaveEnvelopeStereo);
			this.gbxStereoColors.Controls.Add(this.pbxWaveBaseLeft);
			this.gbxStereoColors.Controls.Add(this.lblWaveBaseStereo);
			this.gbxStereoColors.Location = new System.Drawing.Point(151, 12);
			this.gbxStereoColors.Name = "gbxStereoColors";
			this.gbxStereoColors.Size = new System.Drawing.Size(208, 90);
			this.gbxStereoColors.TabIndex = 454;
			this.gbxStereoColors.TabStop = false;
			this.gbxStereoColors.Text = "Stereo Waveforms";
			// 
			// btnRL
			// 
			this.btnRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.btnRL.Location = new System.Drawing.Point(150, 52);
			this.btnRL.Name = "btnRL";
			this.btnRL.Size = new System.Drawing.Size(48, 20);
			this.btnRL.TabIndex = 457;
			this.btnRL.Text = "R > L";
			this.ttpToolTips.SetToolTip(this.btnRL, "Copy Right colors to Left");
			this.btnRL.UseVisualStyleBackColor = true;
			this.btnRL.Click += new System.EventHandler(this.btnRL_Click);
			// 
			// btnLR
			// 
			this.btnLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.btnLR.Location = new System.Drawing.Point(150, 31);
			this.btnLR.Name = "btnLR";
			this.btnLR.Size = new System.Drawing.Size(48, 20);
			this.btnLR.TabIndex = 455;
			this.btnLR.Text = "L > R";
			this.ttpToolTips.SetToolTip(this.btnLR, "Copy Left colors to Right");
			this.btnLR.UseVisualStyleBackColor = true;
			this.btnLR.Click += new System.EventHandler(this.btnLR_Click);
			// 
			// pbxWaveEnvelopeRight
			// 
			this.pbxWaveEnvelopeRight.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pbxWaveEnvelopeRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWaveEnvelopeRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWaveEnvelopeRight.Location = new System.Drawing.Point(117, 55);
			this.pbxWaveEnvelopeRight.Name = "pbxWaveEnvelopeRight";
			this.pbxWaveEnvelopeRight.Size = new System.Drawing.Size(24, 16);
			this.pbxWaveEnvelopeRight.TabIndex = 456;
			this.pbxWaveEnvelopeRight.TabStop = false;
			this.pbxWaveEnvelopeRight.Click += new System.EventHandler(this.pbxWaveEnvelopeRight_Click);
			this.pbxWaveEnvelopeRight.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblRight
			// 
			this.lblRight.AutoSize = true;
			this.lblRight.Location = new System.Drawing.Point(114, 16);
			this.lblRight.Name = "lblRight";
			this.lblRight.Size = new System.Drawing.Size(32, 13);
			this.lblRight.TabIndex = 455;
			this.lblRight.Text = "Right";
			// 
			// lblLeft
			// 
			this.lblLeft.AutoSize = true;
			this.lblLeft.Location = new System.Drawing.Point(88, 16);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(25, 13);
			this.lblLeft.TabIndex = 454;
			this.lblLeft.Text = "Left";
			// 
			// pbxWaveEnvelopeLeft
			// 
			this.pbxWaveEnvelopeLeft.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pbxWaveEnvelopeLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWaveEnvelopeLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWaveEnvelopeLeft.Location = new System.Drawing.Point(87, 55);
			this.pbxWaveEnvelopeLeft.Name = "pbxWaveEnvelopeLeft";
			this.pbxWaveEnvelopeLeft.Size = new System.Drawing.Size(24, 16);
			this.pbxWaveEnvelopeLeft.TabIndex = 453;
			this.pbxWaveEnvelopeLeft.TabStop = false;
			this.pbxWaveEnvelopeLeft.Click += new System.EventHandler(this.pbxWaveEnvelopeLeft_Click);
			this.pbxWaveEnvelopeLeft.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxWaveBaseRight
			// 
			this.pbxWaveBaseRight.BackColor = System.Drawing.Color.Yellow;
			this.pbxWaveBaseRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWaveBaseRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWaveBaseRight.Location = new System.Drawing.Point(117, 33);
			this.pbxWaveBaseRight.Name = "pbxWaveBaseRight";
			this.pbxWaveBaseRight.Size = new System.Drawing.Size(24, 16);
			this.pbxWaveBaseRight.TabIndex = 451;
			this.pbxWaveBaseRight.TabStop = false;
			this.pbxWaveBaseRight.Click += new System.EventHandler(this.pbxWaveBaseRight_Click);
			this.pbxWaveBaseRight.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxWaveBaseLeft
			// 
			this.pbxWaveBaseLeft.BackColor = System.Drawing.Color.Yellow;
			this.pbxWaveBaseLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWaveBaseLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWaveBaseLeft.Location = new System.Drawing.Point(87, 33);
			this.pbxWaveBaseLeft.Name = "pbxWaveBaseLeft";
			this.pbxWaveBaseLeft.Size = new System.Drawing.Size(24, 16);
			this.pbxWaveBaseLeft.TabIndex = 450;
			this.pbxWaveBaseLeft.TabStop = false;
			this.pbxWaveBaseLeft.Click += new System.EventHandler(this.pbxWaveBaseLeft_Click);
			this.pbxWaveBaseLeft.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// cdWaveBaseLeft
			// 
			this.cdWaveBaseLeft.AnyColor = true;
			this.cdWaveBaseLeft.Color = System.Drawing.Color.Yellow;
			this.cdWaveBaseLeft.FullOpen = true;
			// 
			// cdWaveBaseRight
			// 
			this.cdWaveBaseRight.AnyColor = true;
			this.cdWaveBaseRight.Color = System.Drawing.Color.Yellow;
			this.cdWaveBaseRight.FullOpen = true;
			// 
			// btnCopyMonoToStereo
			// 
			this.btnCopyMonoToStereo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.btnCopyMonoToStereo.Location = new System.Drawing.Point(365, 43);
			this.btnCopyMonoToStereo.Name = "btnCopyMonoToStereo";
			this.btnCopyMonoToStereo.Size = new System.Drawing.Size(48, 20);
			this.btnCopyMonoToStereo.TabIndex = 455;
			this.btnCopyMonoToStereo.Text = "M > S";
			this.ttpToolTips.SetToolTip(this.btnCopyMonoToStereo, "Copy Mono Colors to Stereo");
			this.btnCopyMonoToStereo.UseVisualStyleBackColor = true;
			this.btnCopyMonoToStereo.Click += new System.EventHandler(this.btnCopyMonoToStereo_Click);
			// 
			// btnCopyStereoToMono
			// 
			this.btnCopyStereoToMono.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.btnCopyStereoToMono.Location = new System.Drawing.Point(365, 66);
			this.btnCopyStereoToMono.Name = "btnCopyStereoToMono";
			this.btnCopyStereoToMono.Size = new System.Drawing.Size(48, 20);
			this.btnCopyStereoToMono.TabIndex = 456;
			this.btnCopyStereoToMono.Text = "S > M";
			this.ttpToolTips.SetToolTip(this.btnCopyStereoToMono, "Copy Stereo Colors to Mono");
			this.btnCopyStereoToMono.UseVisualStyleBackColor = true;
			this.btnCopyStereoToMono.Click += new System.EventHandler(this.btnCopyStereoToMono_Click);
			// 
			// gbxEQ
			// 
			this.gbxEQ.Controls.Add(this.lblEqVisBase);
			this.gbxEQ.Controls.Add(this.pbxEqVisPeak);
			this.gbxEQ.Controls.Add(this.pbxEqVisBase);
			this.gbxEQ.Controls.Add(this.pbxEqVisCap);
			this.gbxEQ.Controls.Add(this.lblEqVisPeak);
			this.gbxEQ.Controls.Add(this.lblEqVisCap);
			this.gbxEQ.Location = new System.Drawing.Point(151, 109);
			this.gbxEQ.Name = "gbxEQ";
			this.gbxEQ.Size = new System.Drawing.Size(104, 95);
			this.gbxEQ.TabIndex = 457;
			this.gbxEQ.TabStop = false;
			this.gbxEQ.Text = "EQ Visualisations";
			// 
			// pbxEqVisPeak
			// 
			this.pbxEqVisPeak.BackColor = System.Drawing.Color.Red;
			this.pbxEqVisPeak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxEqVisPeak.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxEqVisPeak.Location = new System.Drawing.Point(68, 44);
			this.pbxEqVisPeak.Name = "pbxEqVisPeak";
			this.pbxEqVisPeak.Size = new System.Drawing.Size(24, 16);
			this.pbxEqVisPeak.TabIndex = 82;
			this.pbxEqVisPeak.TabStop = false;
			this.pbxEqVisPeak.Click += new System.EventHandler(this.pbxEqVisPeak_Click);
			this.pbxEqVisPeak.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxEqVisBase
			// 
			this.pbxEqVisBase.BackColor = System.Drawing.Color.Yellow;
			this.pbxEqVisBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxEqVisBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxEqVisBase.Location = new System.Drawing.Point(68, 20);
			this.pbxEqVisBase.Name = "pbxEqVisBase";
			this.pbxEqVisBase.Size = new System.Drawing.Size(24, 16);
			this.pbxEqVisBase.TabIndex = 84;
			this.pbxEqVisBase.TabStop = false;
			this.pbxEqVisBase.Click += new System.EventHandler(this.pbxEqVisBase_Click);
			this.pbxEqVisBase.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxEqVisCap
			// 
			this.pbxEqVisCap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.pbxEqVisCap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxEqVisCap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxEqVisCap.Location = new System.Drawing.Point(68, 68);
			this.pbxEqVisCap.Name = "pbxEqVisCap";
			this.pbxEqVisCap.Size = new System.Drawing.Size(24, 16);
			this.pbxEqVisCap.TabIndex = 86;
			this.pbxEqVisCap.TabStop = false;
			this.pbxEqVisCap.Click += new System.EventHandler(this.pbxEqVisCap_Click);
			this.pbxEqVisCap.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// gbxLoopMarkers
			// 
			this.gbxLoopMarkers.Controls.Add(this.pbxEndLoopColor);
			this.gbxLoopMarkers.Controls.Add(this.lblStartLoopColor);
			this.gbxLoopMarkers.Controls.Add(this.lblEndLoopColor);
			this.gbxLoopMarkers.Controls.Add(this.pbxStartLoopColor);
			this.gbxLoopMarkers.Location = new System.Drawing.Point(261, 109);
			this.gbxLoopMarkers.Name = "gbxLoopMarkers";
			this.gbxLoopMarkers.Size = new System.Drawing.Size(97, 62);
			this.gbxLoopMarkers.TabIndex = 458;
			this.gbxLoopMarkers.TabStop = false;
			this.gbxLoopMarkers.Text = "Loop Markers";
			// 
			// pbxEndLoopColor
			// 
			this.pbxEndLoopColor.BackColor = System.Drawing.Color.Gold;
			this.pbxEndLoopColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxEndLoopColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxEndLoopColor.Location = new System.Drawing.Point(67, 42);
			this.pbxEndLoopColor.Name = "pbxEndLoopColor";
			this.pbxEndLoopColor.Size = new System.Drawing.Size(24, 16);
			this.pbxEndLoopColor.TabIndex = 96;
			this.pbxEndLoopColor.TabStop = false;
			this.pbxEndLoopColor.Click += new System.EventHandler(this.pbxEndLoopColor_Click);
			this.pbxEndLoopColor.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// pbxStartLoopColor
			// 
			this.pbxStartLoopColor.BackColor = System.Drawing.Color.Gold;
			this.pbxStartLoopColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxStartLoopColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxStartLoopColor.Location = new System.Drawing.Point(67, 20);
			this.pbxStartLoopColor.Name = "pbxStartLoopColor";
			this.pbxStartLoopColor.Size = new System.Drawing.Size(24, 16);
			this.pbxStartLoopColor.TabIndex = 95;
			this.pbxStartLoopColor.TabStop = false;
			this.pbxStartLoopColor.Click += new System.EventHandler(this.pbxStartLoopColor_Click);
			this.pbxStartLoopColor.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// cdWaveEnvelopeLeft
			// 
			this.cdWaveEnvelopeLeft.AnyColor = true;
			this.cdWaveEnvelopeLeft.Color = System.Drawing.Color.LightSteelBlue;
			this.cdWaveEnvelopeLeft.FullOpen = true;
			// 
			// cdWaveEnvelopeRight
			// 
			this.cdWaveEnvelopeRight.AnyColor = true;
			this.cdWaveEnvelopeRight.Color = System.Drawing.Color.LightSteelBlue;
			this.cdWaveEnvelopeRight.FullOpen = true;
			// 
			// rbnSingleWaveforms
			// 
			this.rbnSingleWaveforms.AutoSize = true;
			this.rbnSingleWaveforms.Location = new System.Drawing.Point(10, 19);
			this.rbnSingleWaveforms.Name = "rbnSingleWaveforms";
			this.rbnSingleWaveforms.Size = new System.Drawing.Size(133, 17);
			this.rbnSingleWaveforms.TabIndex = 459;
			this.rbnSingleWaveforms.Text = "Use Single Waveforms";
			this.ttpToolTips.SetToolTip(this.rbnSingleWaveforms, "Use Single Stereo Waveforms - Top / Left - Bottom / Right");
			this.rbnSingleWaveforms.UseVisualStyleBackColor = true;
			this.rbnSingleWaveforms.CheckedChanged += new System.EventHandler(this.rbnSingleWaveforms_CheckedChanged);
			this.rbnSingleWaveforms.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// rbnStereoWaveforms
			// 
			this.rbnStereoWaveforms.AutoSize = true;
			this.rbnStereoWaveforms.Checked = true;
			this.rbnStereoWaveforms.Location = new System.Drawing.Point(10, 42);
			this.rbnStereoWaveforms.Name = "rbnStereoWaveforms";
			this.rbnStereoWaveforms.Size = new System.Drawing.Size(135, 17);
			this.rbnStereoWaveforms.TabIndex = 460;
			this.rbnStereoWaveforms.TabStop = true;
			this.rbnStereoWaveforms.Text = "Use Stereo Waveforms";
			this.ttpToolTips.SetToolTip(this.rbnStereoWaveforms, "Use Stereo Waveforms ");
			this.rbnStereoWaveforms.UseVisualStyleBackColor = true;
			this.rbnStereoWaveforms.CheckedChanged += new System.EventHandler(this.rbnStereoWaveforms_CheckedChanged);
			this.rbnStereoWaveforms.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblWaveBackgroundColor
			// 
			this.lblWaveBackgroundColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWaveBackgroundColor.Location = new System.Drawing.Point(7, 66);
			this.lblWaveBackgroundColor.Name = "lblWaveBackgroundColor";
			this.lblWaveBackgroundColor.Size = new System.Drawing.Size(104, 16);
			this.lblWaveBackgroundColor.TabIndex = 461;
			this.lblWaveBackgroundColor.Text = "Wave Background";
			this.ttpToolTips.SetToolTip(this.lblWaveBackgroundColor, "Change the Background Color for Waveforms");
			this.lblWaveBackgroundColor.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// cdWaveBackgroundColor
			// 
			this.cdWaveBackgroundColor.AnyColor = true;
			this.cdWaveBackgroundColor.FullOpen = true;
			// 
			// chkUseEnvelopes
			// 
			this.chkUseEnvelopes.AutoSize = true;
			this.chkUseEnvelopes.Checked = true;
			this.chkUseEnvelopes.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUseEnvelopes.Location = new System.Drawing.Point(10, 85);
			this.chkUseEnvelopes.Name = "chkUseEnvelopes";
			this.chkUseEnvelopes.Size = new System.Drawing.Size(86, 17);
			this.chkUseEnvelopes.TabIndex = 463;
			this.chkUseEnvelopes.Text = "Use Outlines";
			this.ttpToolTips.SetToolTip(this.chkUseEnvelopes, "Use Outlines on Waveforms");
			this.chkUseEnvelopes.UseVisualStyleBackColor = true;
			this.chkUseEnvelopes.CheckedChanged += new System.EventHandler(this.chkUseEnvelopes_CheckedChanged);
			this.chkUseEnvelopes.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblInfoEq
			// 
			this.lblInfoEq.AutoSize = true;
			this.lblInfoEq.Location = new System.Drawing.Point(364, 129);
			this.lblInfoEq.Name = "lblInfoEq";
			this.lblInfoEq.Size = new System.Drawing.Size(146, 13);
			this.lblInfoEq.TabIndex = 465;
			this.lblInfoEq.Text = "VB/VP/VC: EQ Visualisations";
			this.ttpToolTips.SetToolTip(this.lblInfoEq, "These are for the EQ (V)isualisations (B)ase, (P)eak and (C)ap");
			this.lblInfoEq.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblWaveSingleInfo
			// 
			this.lblWaveSingleInfo.AutoSize = true;
			this.lblWaveSingleInfo.Location = new System.Drawing.Point(364, 176);
			this.lblWaveSingleInfo.Name = "lblWaveSingleInfo";
			this.lblWaveSingleInfo.Size = new System.Drawing.Size(164, 13);
			this.lblWaveSingleInfo.TabIndex = 466;
			this.lblWaveSingleInfo.Text = "WB/WP/WO: Single Waveforms";
			this.ttpToolTips.SetToolTip(this.lblWaveSingleInfo, "These are for the Single (W)aveform (B)ase, (P)eak and (O)utline");
			this.lblWaveSingleInfo.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblWaveStereoInfo
			// 
			this.lblWaveStereoInfo.AutoSize = true;
			this.lblWaveStereoInfo.Location = new System.Drawing.Point(364, 200);
			this.lblWaveStereoInfo.Name = "lblWaveStereoInfo";
			this.lblWaveStereoInfo.Size = new System.Drawing.Size(204, 13);
			this.lblWaveStereoInfo.TabIndex = 467;
			this.lblWaveStereoInfo.Text = "WL/WR/WLO/WRO: Stereo Waveforms";
			this.ttpToolTips.SetToolTip(this.lblWaveStereoInfo, "These are for the Stereo (W)aveforms (L)eft, (R)ight, (L)eft (O)utline and (R)igh" +
					"t (O)utline");
			this.lblWaveStereoInfo.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblWaveBackground
			// 
			this.lblWaveBackground.AutoSize = true;
			this.lblWaveBackground.Location = new System.Drawing.Point(364, 153);
			this.lblWaveBackground.Name = "lblWaveBackground";
			this.lblWaveBackground.Size = new System.Drawing.Size(148, 13);
			this.lblWaveBackground.TabIndex = 468;
			this.lblWaveBackground.Text = "WBK: Waveform Background";
			this.ttpToolTips.SetToolTip(this.lblWaveBackground, "WBK is the Waveform Background Color");
			this.lblWaveBackground.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfo.Location = new System.Drawing.Point(363, 108);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(140, 13);
			this.lblInfo.TabIndex = 469;
			this.lblInfo.Text = "Saved Waveforms Info:";
			this.lblInfo.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// imageButton3
			// 
			this.imageButton3.BackColor = System.Drawing.Color.Transparent;
			this.imageButton3.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.imageButton3.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.HoverImage")));
			this.imageButton3.Location = new System.Drawing.Point(60, 195);
			this.imageButton3.Name = "imageButton3";
			this.imageButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.NormalImage")));
			this.imageButton3.PressedImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.PressedImage")));
			this.imageButton3.Size = new System.Drawing.Size(24, 24);
			this.imageButton3.SizeMode = VbPowerPack.ImageButtonSizeMode.StretchImage;
			this.imageButton3.TabIndex = 410;
			this.imageButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ttpToolTips.SetToolTip(this.imageButton3, "Delete all color schemes");
			this.imageButton3.TransparentColor = System.Drawing.Color.Magenta;
			this.imageButton3.Click += new VbPowerPack.ImageButton.ClickEventHandler(this.imgbtnClearWaveVisColorSet_Click);
			// 
			// imageButton2
			// 
			this.imageButton2.BackColor = System.Drawing.Color.Transparent;
			this.imageButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.imageButton2.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.HoverImage")));
			this.imageButton2.Location = new System.Drawing.Point(36, 195);
			this.imageButton2.Name = "imageButton2";
			this.imageButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.NormalImage")));
			this.imageButton2.PressedImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.PressedImage")));
			this.imageButton2.Size = new System.Drawing.Size(24, 24);
			this.imageButton2.SizeMode = VbPowerPack.ImageButtonSizeMode.StretchImage;
			this.imageButton2.TabIndex = 405;
			this.imageButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ttpToolTips.SetToolTip(this.imageButton2, "Delete selected color scheme");
			this.imageButton2.TransparentColor = System.Drawing.Color.Magenta;
			this.imageButton2.Click += new VbPowerPack.ImageButton.ClickEventHandler(this.imgbtnDeleteWaveVisColorSet_Click);
			// 
			// imageButton1
			// 
			this.imageButton1.BackColor = System.Drawing.Color.Transparent;
			this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.imageButton1.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton1.HoverImage")));
			this.imageButton1.Location = new System.Drawing.Point(12, 195);
			this.imageButton1.Name = "imageButton1";
			this.imageButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton1.NormalImage")));
			this.imageButton1.PressedImage = ((System.Drawing.Image)(resources.GetObject("imageButton1.PressedImage")));
			this.imageButton1.Size = new System.Drawing.Size(24, 24);
			this.imageButton1.SizeMode = VbPowerPack.ImageButtonSizeMode.StretchImage;
			this.imageButton1.TabIndex = 400;
			this.imageButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.ttpToolTips.SetToolTip(this.imageButton1, "Save color scheme");
			this.imageButton1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageButton1.Click += new VbPowerPack.ImageButton.ClickEventHandler(this.imgbtnAddWaveVisColorSet_Click);
			// 
			// pbxWaveBackgroundColor
			// 
			this.pbxWaveBackgroundColor.BackColor = System.Drawing.Color.Black;
			this.pbxWaveBackgroundColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxWaveBackgroundColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbxWaveBackgroundColor.Location = new System.Drawing.Point(117, 66);
			this.pbxWaveBackgroundColor.Name = "pbxWaveBackgroundColor";
			this.pbxWaveBackgroundColor.Size = new System.Drawing.Size(24, 16);
			this.pbxWaveBackgroundColor.TabIndex = 462;
			this.pbxWaveBackgroundColor.TabStop = false;
			this.pbxWaveBackgroundColor.Click += new System.EventHandler(this.pbxWaveBackgroundColor_Click);
			this.pbxWaveBackgroundColor.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			// 
			// imgbtnClearWaveVisColorSet
			// 
			this.imgbtnClearWaveVisColorSet.BackColor = System.Drawing.Color.Transparent;
			this.imgbtnClearWaveVisColorSet.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.imgbtnClearWaveVisColorSet.HoverImage = ((System.Drawing.Image)(resources.GetObject("imgbtnClearWaveVisColorSet.HoverImage")));
			this.imgbtnClearWaveVisColorSet.Location = new System.Drawing.Point(60, 195);
			this.imgbtnClearWaveVisColorSet.Name = "imgbtnClearWaveVisColorSet";
			this.imgbtnClearWaveVisColorSet.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgbtnClearWaveVisColorSet.NormalImage")));
			this.imgbtnClearWaveVisColorSet.PressedImage = ((System.Drawing.Image)(resources.GetObject("imgbtnClearWaveVisColorSet.PressedImage")));
			this.imgbtnClearWaveVisColorSet.Size = new System.Drawing.Size(24, 24);
			this.imgbtnClearWaveVisColorSet.SizeMode = VbPowerPack.ImageButtonSizeMode.StretchImage;
			this.imgbtnClearWaveVisColorSet.TabIndex = 410;
			this.imgbtnClearWaveVisColorSet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.imgbtnClearWaveVisColorSet.TransparentColor = System.Drawing.Color.Magenta;
			this.imgbtnClearWaveVisColorSet.Click += new VbPowerPack.ImageButton.ClickEventHandler(this.imgbtnClearWaveVisColorSet_Click);
			// 
			// imgbtnDeleteWaveVisColorSet
			// 
			this.imgbtnDeleteWaveVisColorSet.BackColor = System.Drawing.Color.Transparent;
			this.imgbtnDeleteWaveVisColorSet.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.imgbtnDeleteWaveVisColorSet.HoverImage = ((System.Drawing.Image)(resources.GetObject("imgbtnDeleteWaveVisColorSet.HoverImage")));
			this.imgbtnDeleteWaveVisColorSet.Location = new System.Drawing.Point(36, 195);
			this.imgbtnDeleteWaveVisColorSet.Name = "imgbtnDeleteWaveVisColorSet";
			this.imgbtnDeleteWaveVisColorSet.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgbtnDeleteWaveVisColorSet.NormalImage")));
			this.imgbtnDeleteWaveVisColorSet.PressedImage = ((System.Drawing.Image)(resources.GetObject("imgbtnDeleteWaveVisColorSet.PressedImage")));
			this.imgbtnDeleteWaveVisColorSet.Size = new System.Drawing.Size(24, 24);
			this.imgbtnDeleteWaveVisColorSet.SizeMode = VbPowerPack.ImageButtonSizeMode.StretchImage;
			this.imgbtnDeleteWaveVisColorSet.TabIndex = 405;
			this.imgbtnDeleteWaveVisColorSet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.imgbtnDeleteWaveVisColorSet.TransparentColor = System.Drawing.Color.Magenta;
			this.imgbtnDeleteWaveVisColorSet.Click += new VbPowerPack.ImageButton.ClickEventHandler(this.imgbtnDeleteWaveVisColorSet_Click);
			// 
			// imgbtnAddWaveVisColorSet
			// 
			this.imgbtnAddWaveVisColorSet.BackColor = System.Drawing.Color.Transparent;
			this.imgbtnAddWaveVisColorSet.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.imgbtnAddWaveVisColorSet.HoverImage = ((System.Drawing.Image)(resources.GetObject("imgbtnAddWaveVisColorSet.HoverImage")));
			this.imgbtnAddWaveVisColorSet.Location = new System.Drawing.Point(12, 195);
			this.imgbtnAddWaveVisColorSet.Name = "imgbtnAddWaveVisColorSet";
			this.imgbtnAddWaveVisColorSet.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgbtnAddWaveVisColorSet.NormalImage")));
			this.imgbtnAddWaveVisColorSet.PressedImage = ((System.Drawing.Image)(resources.GetObject("imgbtnAddWaveVisColorSet.PressedImage")));
			this.imgbtnAddWaveVisColorSet.Size = new System.Drawing.Size(24, 24);
			this.imgbtnAddWaveVisColorSet.SizeMode = VbPowerPack.ImageButtonSizeMode.StretchImage;
			this.imgbtnAddWaveVisColorSet.TabIndex = 400;
			this.imgbtnAddWaveVisColorSet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.imgbtnAddWaveVisColorSet.TransparentColor = System.Drawing.Color.Magenta;
			this.imgbtnAddWaveVisColorSet.Click += new VbPowerPack.ImageButton.ClickEventHandler(this.imgbtnAddWaveVisColorSet_Click);
			// 
			// pbxMoveColorSetUp
			// 
			this.pbxMoveColorSetUp.Image = global::GDT.Properties.Resources.RO_Mx1_24_arrow_green_up_1;
			this.pbxMoveColorSetUp.Location = new System.Drawing.Point(90, 195);
			this.pbxMoveColorSetUp.Name = "pbxMoveColorSetUp";
			this.pbxMoveColorSetUp.Size = new System.Drawing.Size(24, 24);
			this.pbxMoveColorSetUp.TabIndex = 470;
			this.pbxMoveColorSetUp.TabStop = false;
			this.pbxMoveColorSetUp.Click += new System.EventHandler(this.pbxMoveColorSetUp_Click);
			this.pbxMoveColorSetUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxMoveColorSetUp_MouseDown);
			this.pbxMoveColorSetUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxMoveColorSetUp_MouseUp);
			this.pbxMoveColorSetUp.MouseEnter += new System.EventHandler(this.pbxMoveColorSetUp_MouseEnter);
			this.pbxMoveColorSetUp.MouseLeave += new System.EventHandler(this.pbxMoveColorSetUp_MouseLeave);
			// 
			// pbxMoveColorSetDown
			// 
			this.pbxMoveColorSetDown.Image = global::GDT.Properties.Resources.RO_Mx1_24_arrow_green_down_1;
			this.pbxMoveColorSetDown.Location = new System.Drawing.Point(120, 195);
			this.pbxMoveColorSetDown.Name = "pbxMoveColorSetDown";
			this.pbxMoveColorSetDown.Size = new System.Drawing.Size(24, 24);
			this.pbxMoveColorSetDown.TabIndex = 471;
			this.pbxMoveColorSetDown.TabStop = false;
			this.pbxMoveColorSetDown.Click += new System.EventHandler(this.pbxMoveColorSetDown_Click);
			this.pbxMoveColorSetDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxMoveColorSetDown_MouseDown);
			this.pbxMoveColorSetDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxMoveColorSetDown_MouseUp);
			this.pbxMoveColorSetDown.MouseEnter += new System.EventHandler(this.pbxMoveColorSetDown_MouseEnter);
			this.pbxMoveColorSetDown.MouseLeave += new System.EventHandler(this.pbxMoveColorSetDown_MouseLeave);
			// 
			// GDTWaveforms
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(575, 392);
			this.ControlBox = false;
			this.Controls.Add(this.pbxMoveColorSetDown);
			this.Controls.Add(this.pbxMoveColorSetUp);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.lblWaveBackground);
			this.Controls.Add(this.lblWaveStereoInfo);
			this.Controls.Add(this.chkUseEnvelopes);
			this.Controls.Add(this.lblWaveSingleInfo);
			this.Controls.Add(this.pbxWaveBackgroundColor);
			this.Controls.Add(this.lblInfoEq);
			this.Controls.Add(this.lblWaveBackgroundColor);
			this.Controls.Add(this.rbnStereoWaveforms);
			this.Controls.Add(this.rbnSingleWaveforms);
			this.Controls.Add(this.gbxLoopMarkers);
			this.Controls.Add(this.gbxEQ);
			this.Controls.Add(this.btnCopyStereoToMono);
			this.Controls.Add(this.btnCopyMonoToStereo);
			this.Controls.Add(this.gbxStereoColors);
			this.Controls.Add(this.gbxColors);
			this.Controls.Add(this.lvwColorSets);
			this.Controls.Add(this.chkShowFreq);
			this.Controls.Add(this.btnWV);
			this.Controls.Add(this.imageButton3);
			this.Controls.Add(this.btnVW);
			this.Controls.Add(this.imageButton2);
			this.Controls.Add(this.imgbtnClearWaveVisColorSet);
			this.Controls.Add(this.imageButton1);
			this.Controls.Add(this.imgbtnDeleteWaveVisColorSet);
			this.Controls.Add(this.imgbtnAddWaveVisColorSet);
			this.Controls.Add(this.chkVisOn);
			this.Controls.Add(this.chkFullSpectrum);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "GDTWaveforms";
			this.Text = "GDT Waveforms";
			this.MouseEnter += new System.EventHandler(this.GDTWaveforms_MouseEnter);
			this.Load += new System.EventHandler(this.GDTWaveforms_Load);
			this.gbxColors.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxWavePeak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelope)).EndInit();
			this.gbxStereoColors.ResumeLayout(false);
			this.gbxStereoColors.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseLeft)).EndInit();
			this.gbxEQ.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxEqVisPeak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxEqVisBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxEqVisCap)).EndInit();
			this.gbxLoopMarkers.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxEndLoopColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStartLoopColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWaveBackgroundColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxMoveColorSetUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxMoveColorSetDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
        #endregion

        #region Sticky Window
        /// <summary>
        /// Helper attached to this form in the constructor.
        /// </summary>
        private Blue.Windows.StickyWindow stickyWindow;
        #endregion

        #region Events

		#region SetWaveBaseColor
		/// <summary>
		/// Raised by the handlers below. Only pbxWaveBase_Click guards its raise, so the other
		/// events need a subscriber attached before the user can change colours. Across these
		/// raises the bool flag is true for a single pick and for the last raise of a batch, and
		/// false for the rest.
		/// </summary>
		public event SetWaveBaseColorEventhandler2 SetWaveBaseColor;
		#endregion

		#region SetWavePeakColor

		public event SetWavePeakColorEventhandler2 SetWavePeakColor;
		#endregion

		#region SetWaveEnvelopeColor

		public event SetWaveEnvelopeColorEventHandler2 SetWaveEnvelopeColor;
		#endregion


		#region SetEqVisBaseColor

		public event SetEqVisBaseColorEventhandler SetEqVisBaseColor;
		#endregion

		#region SetEqVisPeakColor

		public event SetEqVisPeakColorEventhandler SetEqVisPeakColor;
		#endregion

		#region SetEqVisCapColor

		public event SetEqVisCapColorEventhandler SetEqVisCapColor;
		#endregion

		#region SetStartLoopMarkerColor

		public event SetStartLoopMarkerColorEventHandler SetStartLoopMarkerColor;
		#endregion

		#region SetEndLoopMarkerColor

		public event SetEndLoopMarkerColorEventHandler SetEndLoopMarkerColor;
		#endregion

		#region Set Full Spectrum

		public event SetFullSpectrumEventhandler SetFullSpectrum;
		#endregion

		#region Set ShowCurrentNote

		public event SetShowFreqEventHandler SetShowFreq;
		#endregion

		#region Set Visuals On

		public event SetVisualsOnEventHandler SetVisualsOn;
		#endregion

		#region Force Timer Update

		/// <summary>
		/// Raised once with true after a whole saved colour set has been applied.
		/// </summary>
		public event ForceTimerUpdateEventHandler ForceTimerUpdate;
		#endregion

		#region SetWaveBaseStereoLeftColor

		public event SetWaveBaseStereoLeftColorEventhandler SetWaveBaseStereoLeftColor;
		#endregion

		#region SetMonoOrStereoWaveforms

		public event SetMonoOrStereoWaveformsEventHandler SetMonoOrStereoWaveforms;
		#endregion

		#region SetWaveBackgroundColor

		public event SetWaveBackgroundColorEventHandler SetWaveBackgroundColor;
		#endregion

		#region SetWaveBaseStereoRightColor

		public event SetWaveBaseStereoRightColorEventhandler SetWaveBaseStereoRightColor;
		#endregion

		#region SetWaveStereoLeftEnvelopeColor

		public event SetWaveStereoLeftEnvelopeColorEventHandler SetWaveStereoLeftEnvelopeColor;
		#endregion

		#region SetWaveStereoRightEnvelopeColor

		public event SetWaveStereoRightEnvelopeColorEventHandler SetWaveStereoRightEnvelopeColor;
		#endregion

		#region SetUseEnvelopes

		public event SetUseEnvelopesEventHandler SetUseEnvelopes;
		#endregion

		#region SetGlobalColorValues

		/// <summary>
		/// Receives eleven colours in the order WB, WP, WO, WL, WR, WLO, WRO, WBK, VB, VP, VC.
		/// </summary>
		public event SetGlobalColorValuesEventHandler SetGlobalColorValues;
        #endregion

        #endregion

        #region Variables

        /// <summary>
        /// True while a row is being moved, so the selection changes the move causes do not reload
        /// colours.
        /// </summary>
        bool blnMovingColorSet = false;

		#endregion

		#region Procedures
		public GDTWaveforms()
		{
            // Required for Windows Form Designer support
            InitializeComponent();
            // Created after InitializeComponent so the helper is attached to a fully built form.
            stickyWindow = new Blue.Windows.StickyWindow(this);
        }




		/// <summary>
		/// The dialog result is ignored. On Cancel, ColorDialog.Color keeps its previous value, so
		/// the swatch and event repeat the current colour. The same holds for every picker here
		/// that does not test for OK.
		/// </summary>
		private void pbxWaveBase_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveBase.ShowDialog();
			pbxWaveBase.BackColor = cdWaveBase.Color;
			// With no subscriber the raise throws and the catch swallows it, so the swatch still
			// changes.
			try {
				SetWaveBaseColor(cdWaveBase.Color, true);
			} catch {
			}
		}

		private void pbxWavePeak_Click(System.Object sender, System.EventArgs e)
		{
			cdWavePeak.ShowDialog();
			pbxWavePeak.BackColor = cdWavePeak.Color;
			SetWavePeakColor(cdWavePeak.Color, true);
		}

		private void pbxWaveEnvelope_Click(System.Object sender, System.EventArgs e)
		{
			// Outline pickers act only on OK. Checking chkUseEnvelopes first fires its handler
			// when it was off, so SetUseEnvelopes(true) reaches subscribers before the new outline
			// colour.
			if (cdWaveEnvelope.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				chkUseEnvelopes.Checked = true;
				pbxWaveEnvelope.BackColor = cdWaveEnvelope.Color;
				SetWaveEnvelopeColor(cdWaveEnvelope.Color, true);
			}
		}

		/// <summary>
		/// The EQ and loop marker events take the colour alone, with no flag.
		/// </summary>
		private void pbxEqVisBase_Click(System.Object sender, System.EventArgs e)
		{
			cdEqVisBase.ShowDialog();
			pbxEqVisBase.BackColor = cdEqVisBase.Color;
			SetEqVisBaseColor(cdEqVisBase.Color);
		}

		private void pbxEqVisPeak_Click(System.Object sender, System.EventArgs e)
		{
			cdEqVisPeak.ShowDialog();
			pbxEqVisPeak.BackColor = cdEqVisPeak.Color;
			SetEqVisPeakColor(cdEqVisPeak.Color);
		}

		private void pbxEqVisCap_Click(System.Object sender, System.EventArgs e)
		{
			cdEqVisCap.ShowDialog();
			pbxEqVisCap.BackColor = cdEqVisCap.Color;
			SetEqVisCapColor(cdEqVisCap.Color);
		}

		private void pbxStartLoopColor_Click(System.Object sender, System.EventArgs e)
		{
			cdStartLoopMarker.ShowDialog();
			pbxStartLoopColor.BackColor = cdStartLoopMarker.Color;
			SetStartLoopMarkerColor(cdStartLoopMarker.Color);
		}

		private void pbxEndLoopColor_Click(System.Object sender, System.EventArgs e)
		{
			cdEndLoopMarker.ShowDialog();
			pbxEndLoopColor.BackColor = cdEndLoopMarker.Color;
			SetEndLoopMarkerColor(cdEndLoopMarker.Color);
		}

		/// <summary>
		/// Forwards the new state. The designer sets the default Checked values before attaching
		/// these handlers, so those defaults raise nothing at start-up.
		/// </summary>
		private void chkFullSpectrum_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SetFullSpectrum(chkFullSpectrum.Checked);
		}

		private void chkShowFreq_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SetShowFreq(chkShowFreq.Checked);
		}

		private void chkVisOn_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SetVisualsOn(chkVisOn.Checked);
		}

		#region imgbtnAddWaveVisColorSet_Click

		/// <summary>
		/// Saves the current dialog colours as a new row. ImageButton's click delegate takes no
		/// arguments, hence the empty parameter list.
		/// </summary>
		private void imgbtnAddWaveVisColorSet_Click()
		{
			System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();

			// Without this, the row style would override each subitem's own colours and no
			// swatches would show.
			lvi.UseItemStyleForSubItems = false;
			if (rbnSingleWaveforms.Checked) {
				lvi.Text = "New Single Color Set";
			} else {
				lvi.Text = "New Stereo Color Set";
			}
			// Text is the ARGB number and both fore and back colour are the colour itself, so each
			// cell shows as a plain swatch. The order of these Adds fixes the subitem indices that
			// lvwColorSets_SelectedIndexChanged reads.
			lvi.SubItems.Add(ColorToString(cdWaveBase.Color), cdWaveBase.Color, cdWaveBase.Color, Font);
			lvi.SubItems.Add(ColorToString(cdWavePeak.Color), cdWavePeak.Color, cdWavePeak.Color, Font);
			lvi.SubItems.Add(ColorToString(cdEqVisBase.Color), cdEqVisBase.Color, cdEqVisBase.Color, Font);
			lvi.SubItems.Add(ColorToString(cdEqVisPeak.Color), cdEqVisPeak.Color, cdEqVisPeak.Color, Font);
			lvi.SubItems.Add(ColorToString(cdEqVisCap.Color), cdEqVisCap.Color, cdEqVisCap.Color, Font);
			lvi.SubItems.Add(ColorToString(cdStartLoopMarker.Color), cdStartLoopMarker.Color, cdStartLoopMarker.Color, Font);
			lvi.SubItems.Add(ColorToString(cdEndLoopMarker.Color), cdEndLoopMarker.Color, cdEndLoopMarker.Color, Font);
			lvi.SubItems.Add(ColorToString(cdWaveEnvelope.Color), cdWaveEnvelope.Color, cdWaveEnvelope.Color, Font);
			lvi.SubItems.Add(ColorToString(cdWaveBaseLeft.Color), cdWaveBaseLeft.Color, cdWaveBaseLeft.Color, Font);
			lvi.SubItems.Add(ColorToString(cdWaveBaseRight.Color), cdWaveBaseRight.Color, cdWaveBaseRight.Color, Font);
			lvi.SubItems.Add(ColorToString(cdWaveEnvelopeLeft.Color), cdWaveEnvelopeLeft.Color, cdWaveEnvelopeLeft.Color, Font);
			lvi.SubItems.Add(ColorToString(cdWaveEnvelopeRight.Color), cdWaveEnvelopeRight.Color, cdWaveEnvelopeRight.Color, Font);
			lvi.SubItems.Add(ColorToString(cdWaveBackgroundColor.Color), cdWaveBackgroundColor.Color, cdWaveBackgroundColor.Color, Font);
			lvwColorSets.Items.Add(lvi);
			lvwColorSets.Focus();
			// The new row is last, so Count - 1 is its index. Selecting it fires
			// SelectedIndexChanged, which reapplies the same colours. BeginEdit then opens the
			// name for editing, which LabelEdit allows.
			lvwColorSets.EnsureVisible(lvwColorSets.Items.Count - 1);
			lvwColorSets.Items[lvwColorSets.Items.Count - 1].Selected = true;
			lvwColorSets.Items[lvwColorSets.Items.Count - 1].BeginEdit();
		}

		#endregion
		#region imgbtnDeleteWaveVisColorSet_Click

		private void imgbtnDeleteWaveVisColorSet_Click()
		{
			// Removes the first selected row. With no selection the loop finds nothing and the
			// list is unchanged.
			foreach (System.Windows.Forms.ListViewItem lvi in lvwColorSets.Items) {
				if (lvi.Selected) {
					lvwColorSets.SelectedItems[0].Remove();
					break;
				}
			}
		}

		#endregion
		#region imgbtnClearWaveVisColorSet

		private void imgbtnClearWaveVisColorSet_Click()
		{
			// Drops every saved set at once, with no confirmation.
			lvwColorSets.Items.Clear();
		}
		#endregion

		#region ColorToString

		/// <summary>
		/// Stores the colour as the decimal form of its 32-bit ARGB value. For example, opaque
		/// black gives -16777216.
		/// </summary>
		public string ColorToString(Color c)
		{
			return c.ToArgb().ToString();
		}
		#endregion
		#region StringToColor

		/// <summary>
		/// Reverses ColorToString. FromArgb returns an unnamed colour with the same ARGB value, and
		/// non-numeric text throws FormatException.
		/// </summary>
		public Color StringToColor(string s)
		{
			return System.Drawing.Color.FromArgb(System.Convert.ToInt32(s));
		}
		#endregion

		#region Copy Wave Colors to Vis Colors

		/// <summary>
		/// Single mode maps WB, WP and WO to VB, VP and VC. Stereo mode maps WL, WR and WLO to VB,
		/// VP and VC, and leaves the right outline unused.
		/// </summary>
		private void btnWV_Click(System.Object sender, System.EventArgs e)
		{
			if (rbnSingleWaveforms.Checked) {
				cdEqVisBase.Color = cdWaveBase.Color;
				pbxEqVisBase.BackColor = cdEqVisBase.Color;
				SetEqVisBaseColor(cdEqVisBase.Color);
				cdEqVisPeak.Color = cdWavePeak.Color;
				pbxEqVisPeak.BackColor = cdEqVisPeak.Color;
				SetEqVisPeakColor(cdEqVisPeak.Color);
				cdEqVisCap.Color = cdWaveEnvelope.Color;
				pbxEqVisCap.BackColor = cdEqVisCap.Color;
				SetEqVisCapColor(cdEqVisCap.Color);
			} else {
				cdEqVisBase.Color = cdWaveBaseLeft.Color;
				pbxEqVisBase.BackColor = cdEqVisBase.Color;
				SetEqVisBaseColor(cdEqVisBase.Color);
				cdEqVisPeak.Color = cdWaveBaseRight.Color;
				pbxEqVisPeak.BackColor = cdEqVisPeak.Color;
				SetEqVisPeakColor(cdEqVisPeak.Color);
				cdEqVisCap.Color = cdWaveEnvelopeLeft.Color;
				pbxEqVisCap.BackColor = cdEqVisCap.Color;
				SetEqVisCapColor(cdEqVisCap.Color);
			}
		}

		#endregion

		#region Copy Vis Colors to Wave Colors

		/// <summary>
		/// Reverse of btnWV_Click. In stereo mode VC goes to both outlines. Only the last raise of
		/// each branch passes true.
		/// </summary>
		private void btnVW_Click(System.Object sender, System.EventArgs e)
		{
			if (rbnSingleWaveforms.Checked) {
				cdWaveBase.Color = cdEqVisBase.Color;
				pbxWaveBase.BackColor = cdWaveBase.Color;
				SetWaveBaseColor(cdWaveBase.Color, false);
				cdWavePeak.Color = cdEqVisPeak.Color;
				pbxWavePeak.BackColor = cdWavePeak.Color;
				SetWavePeakColor(cdWavePeak.Color, false);
				cdWaveEnvelope.Color = cdEqVisCap.Color;
				pbxWaveEnvelope.BackColor = cdWaveEnvelope.Color;
				SetWaveEnvelopeColor(cdWaveEnvelope.Color, true);
			} else {
				cdWaveBaseLeft.Color = cdEqVisBase.Color;
				pbxWaveBaseLeft.BackColor = cdWaveBaseLeft.Color;
				SetWaveBaseStereoLeftColor(cdWaveBaseLeft.Color, false);
				cdWaveBaseRight.Color = cdEqVisPeak.Color;
				pbxWaveBaseRight.BackColor = cdWaveBaseRight.Color;
				SetWaveBaseStereoRightColor(cdWaveBaseRight.Color, false);
				cdWaveEnvelopeLeft.Color = cdEqVisCap.Color;
				pbxWaveEnvelopeLeft.BackColor = cdWaveEnvelopeLeft.Color;
				SetWaveStereoLeftEnvelopeColor(cdWaveEnvelopeLeft.Color, false);
				cdWaveEnvelopeRight.Color = cdEqVisCap.Color;
				pbxWaveEnvelopeRight.BackColor = cdWaveEnvelopeRight.Color;
				SetWaveStereoRightEnvelopeColor(cdWaveEnvelopeRight.Color, true);
			}
		}

		#endregion

		#region lvwColorSets_SelectedIndexChanged

		/// <summary>
		/// Loads the selected row into the dialogs, then the swatches, then the subscribers. The
		/// guard skips this when nothing is selected or a move is in progress.
		/// </summary>
		private void lvwColorSets_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if ((lvwColorSets.SelectedItems.Count != 0) && !(blnMovingColorSet)) {
				foreach (System.Windows.Forms.ListViewItem lvi in lvwColorSets.Items) {
					if (lvi.Selected) {
						// Indices follow the column order: 1 WB, 2 WP, 3 VB, 4 VP, 5 VC, 6 Start,
						// 7 End, 8 WO, 9 WL, 10 WR, 11 WLO, 12 WRO, 13 WBK.
						cdWaveBase.Color = lvwColorSets.SelectedItems[0].SubItems[1].BackColor;
						cdWavePeak.Color = lvwColorSets.SelectedItems[0].SubItems[2].BackColor;
						cdEqVisBase.Color = lvwColorSets.SelectedItems[0].SubItems[3].BackColor;
						cdEqVisPeak.Color = lvwColorSets.SelectedItems[0].SubItems[4].BackColor;
						cdEqVisCap.Color = lvwColorSets.SelectedItems[0].SubItems[5].BackColor;
                        // Rows with fewer subitems throw ArgumentOutOfRangeException here, and the
                        // catch supplies a fallback. For example, a row of 8 subitems (name
                        // through End) gets WO from VC, WL and WLO from WB, WR and WRO from WP,
                        // and a black background.
                        try
                        {
                            cdWaveEnvelope.Color = lvwColorSets.SelectedItems[0].SubItems[8].BackColor;
                        }
                        catch
                        {
                            cdWaveEnvelope.Color = lvwColorSets.SelectedItems[0].SubItems[5].BackColor;
                        }
                        try
                        {
                            cdWaveBaseLeft.Color = lvwColorSets.SelectedItems[0].SubItems[9].BackColor;
                        }
                        catch
                        {
                            cdWaveBaseLeft.Color = lvwColorSets.SelectedItems[0].SubItems[1].BackColor;
                        }
                        try
                        {
                            cdWaveBaseRight.Color = lvwColorSets.SelectedItems[0].SubItems[10].BackColor;
                        }
                        catch
                        {
                            cdWaveBaseRight.Color = lvwColorSets.SelectedItems[0].SubItems[2].BackColor;
                        }
                        try
                        {
                            cdWaveEnvelopeLeft.Color = lvwColorSets.SelectedItems[0].SubItems[11].BackColor;
                        }
                        catch
                        {
                            cdWaveEnvelopeLeft.Color = lvwColorSets.SelectedItems[0].SubItems[1].BackColor;
                        }
                        try
                        {
                            cdWaveEnvelopeRight.Color = lvwColorSets.SelectedItems[0].SubItems[12].BackColor;
                        }
                        catch
                        {
                            cdWaveEnvelopeRight.Color = lvwColorSets.SelectedItems[0].SubItems[2].BackColor;
                        }
                        try
                        {
                            cdWaveBackgroundColor.Color = lvwColorSets.SelectedItems[0].SubItems[13].BackColor;
                        } catch {
                            cdWaveBackgroundColor.Color = System.Drawing.Color.Black;
                        }
						// this may be a very old color set that didn't have the loop markers in it
						try {
							// If a row lacks these subitems, the dialogs keep their current loop
							// marker colours.
							cdStartLoopMarker.Color = lvwColorSets.SelectedItems[0].SubItems[6].BackColor;
							cdEndLoopMarker.Color = lvwColorSets.SelectedItems[0].SubItems[7].BackColor;
						} catch {
						}
						// Every colour event is raised with false; ForceTimerUpdate(true) after
						// the loop then acts once for the whole set.
						pbxWaveBase.BackColor = cdWaveBase.Color;
						SetWaveBaseColor(cdWaveBase.Color, false);
						pbxWavePeak.BackColor = cdWavePeak.Color;
						SetWavePeakColor(cdWavePeak.Color, false);
						pbxEqVisBase.BackColor = cdEqVisBase.Color;
						SetEqVisBaseColor(cdEqVisBase.Color);
						pbxEqVisPeak.BackColor = cdEqVisPeak.Color;
						SetEqVisPeakColor(cdEqVisPeak.Color);
						pbxEqVisCap.BackColor = cdEqVisCap.Color;
						SetEqVisCapColor(cdEqVisCap.Color);
						pbxWaveEnvelope.BackColor = cdWaveEnvelope.Color;
						SetWaveEnvelopeColor(cdWaveEnvelope.Color, false);
						pbxWaveBaseLeft.BackColor = cdWaveBaseLeft.Color;
						SetWaveBaseStereoLeftColor(cdWaveBaseLeft.Color, false);
						pbxWaveBaseRight.BackColor = cdWaveBaseRight.Color;
						SetWaveBaseStereoRightColor(cdWaveBaseRight.Color, false);
						pbxWaveEnvelopeLeft.BackColor = cdWaveEnvelopeLeft.Color;
						SetWaveStereoLeftEnvelopeColor(cdWaveEnvelopeLeft.Color, false);
						pbxWaveEnvelopeRight.BackColor = cdWaveEnvelopeRight.Color;
						SetWaveStereoRightEnvelopeColor(cdWaveEnvelopeRight.Color, false);
						pbxWaveBackgroundColor.BackColor = cdWaveBackgroundColor.Color;
						// Passes the current stereo state along with the colour.
						SetWaveBackgroundColor(cdWaveBackgroundColor.Color, rbnStereoWaveforms.Checked, true);
						try {
							pbxStartLoopColor.BackColor = cdStartLoopMarker.Color;
							SetStartLoopMarkerColor(cdStartLoopMarker.Color);
							pbxEndLoopColor.BackColor = cdEndLoopMarker.Color;
							SetEndLoopMarkerColor(cdEndLoopMarker.Color);
						} catch {
						}
						break;
					}
				}
				ForceTimerUpdate(true);
			}
		}
		#endregion

        #region pbxWaveBaseLeft_Click

        /// <summary>
        /// Stereo base pickers act even on Cancel and raise with true.
        /// </summary>
        private void pbxWaveBaseLeft_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveBaseLeft.ShowDialog();
			pbxWaveBaseLeft.BackColor = cdWaveBaseLeft.Color;
			SetWaveBaseStereoLeftColor(cdWaveBaseLeft.Color, true);
		}

		private void pbxWaveBaseRight_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveBaseRight.ShowDialog();
			pbxWaveBaseRight.BackColor = cdWaveBaseRight.Color;
			SetWaveBaseStereoRightColor(cdWaveBaseRight.Color, true);
		}

        #endregion

        #region pbxWaveEnvelopeLeft_Click

        private void pbxWaveEnvelopeLeft_Click(System.Object sender, System.EventArgs e)
		{
			if (cdWaveEnvelopeLeft.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				chkUseEnvelopes.Checked = true;
				pbxWaveEnvelopeLeft.BackColor = cdWaveEnvelopeLeft.Color;
				SetWaveStereoLeftEnvelopeColor(cdWaveEnvelopeLeft.Color, true);
			}
		}
        #endregion

        #region pbxWaveEnvelopeRight_Click

        private void pbxWaveEnvelopeRight_Click(System.Object sender, System.EventArgs e)
		{
			if (cdWaveEnvelopeRight.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				chkUseEnvelopes.Checked = true;
				pbxWaveEnvelopeRight.BackColor = cdWaveEnvelopeRight.Color;
				SetWaveStereoRightEnvelopeColor(cdWaveEnvelopeRight.Color, true);
			}
		}

        #endregion

        #region btnCopyLeftToRight

        /// <summary>
        /// Copies the left outline and base colours to the right. Two events are raised, and only
        /// the second passes true.
        /// </summary>
        private void btnLR_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveEnvelopeRight.Color = cdWaveEnvelopeLeft.Color;
			pbxWaveEnvelopeRight.BackColor = cdWaveEnvelopeLeft.Color;
			SetWaveStereoRightEnvelopeColor(cdWaveEnvelopeRight.Color, false);
			cdWaveBaseRight.Color = cdWaveBaseLeft.Color;
			pbxWaveBaseRight.BackColor = cdWaveBaseLeft.Color;
			SetWaveBaseStereoRightColor(cdWaveBaseLeft.Color, true);
		}

        #endregion

        #region btnRL_Click

        /// <summary>
        /// Mirror of btnLR_Click, copying right to left.
        /// </summary>
        private void btnRL_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveEnvelopeLeft.Color = cdWaveEnvelopeRight.Color;
			pbxWaveEnvelopeLeft.BackColor = cdWaveEnvelopeRight.Color;
			SetWaveStereoLeftEnvelopeColor(cdWaveEnvelopeLeft.Color, false);
			cdWaveBaseLeft.Color = cdWaveBaseRight.Color;
			pbxWaveBaseLeft.BackColor = cdWaveBaseRight.Color;
			SetWaveBaseStereoLeftColor(cdWaveBaseRight.Color, true);
		}

        #endregion

        #region rbnSingleWaveforms_CheckedChanged

        /// <summary>
        /// Switching radio buttons fires CheckedChanged on both. The Checked test lets only the
        /// newly checked one act, so subscribers hear one change per switch. Here
        /// SetMonoOrStereoWaveforms receives false.
        /// </summary>
        private void rbnSingleWaveforms_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rbnSingleWaveforms.Checked) {
				gbxColors.Enabled = rbnSingleWaveforms.Checked;
				gbxStereoColors.Enabled = !(rbnSingleWaveforms.Checked);
				SetUseEnvelopes(chkUseEnvelopes.Checked);
				SetMonoOrStereoWaveforms(rbnStereoWaveforms.Checked);
			}
		}

        #endregion

        #region rbnStereoWaveforms_CheckedChanged

        /// <summary>
        /// Same as the single handler, but enables the stereo group and passes true.
        /// </summary>
        private void rbnStereoWaveforms_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rbnStereoWaveforms.Checked) {
				gbxStereoColors.Enabled = rbnStereoWaveforms.Checked;
				gbxColors.Enabled = !(rbnStereoWaveforms.Checked);
				SetUseEnvelopes(chkUseEnvelopes.Checked);
				SetMonoOrStereoWaveforms(rbnStereoWaveforms.Checked);
			}
        }

        #endregion

        #region pbxWaveBackgroundColor_Click

        /// <summary>
        /// The designer sets no colour on this dialog, so its default of Black matches the black
        /// swatch until the user picks.
        /// </summary>
        private void pbxWaveBackgroundColor_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveBackgroundColor.ShowDialog();
			pbxWaveBackgroundColor.BackColor = cdWaveBackgroundColor.Color;
			SetWaveBackgroundColor(cdWaveBackgroundColor.Color, rbnStereoWaveforms.Checked, true);
        }

        #endregion

        #region chkUseEnvelopes_CheckedChanged

        /// <summary>
        /// Sends the outline setting, then the current mono or stereo mode, so subscribers get both
        /// together.
        /// </summary>
        private void chkUseEnvelopes_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SetUseEnvelopes(chkUseEnvelopes.Checked);
			if (rbnStereoWaveforms.Checked) {
				SetMonoOrStereoWaveforms(rbnStereoWaveforms.Checked);
			} else {
				SetMonoOrStereoWaveforms(rbnStereoWaveforms.Checked);
			}
        }

        #endregion

        /// <summary>
        /// Nothing happens on Load; all setup is done in the constructor.
        /// </summary>
        private void GDTWaveforms_Load(object sender, System.EventArgs e)
        {

        }


        #region btnCopyMonoToStereo_Click

        /// <summary>
        /// WB goes to the left base, WP to the right base, and WO to both outlines. All eleven
        /// colours go out through SetGlobalColorValues, and the per-channel stereo events are
        /// raised only while stereo mode is on.
        /// </summary>
        private void btnCopyMonoToStereo_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveBaseLeft.Color = cdWaveBase.Color;
			pbxWaveBaseLeft.BackColor = cdWaveBaseLeft.Color;
			cdWaveBaseRight.Color = cdWavePeak.Color;
			pbxWaveBaseRight.BackColor = cdWaveBaseRight.Color;

			cdWaveEnvelopeLeft.Color = cdWaveEnvelope.Color;
			pbxWaveEnvelopeLeft.BackColor = cdWaveEnvelopeLeft.Color;
			cdWaveEnvelopeRight.Color = cdWaveEnvelope.Color;
			pbxWaveEnvelopeRight.BackColor = cdWaveEnvelopeRight.Color;

			SetGlobalColorValues(cdWaveBase.Color, cdWavePeak.Color, cdWaveEnvelope.Color, cdWaveBaseLeft.Color, cdWaveBaseRight.Color, cdWaveEnvelopeLeft.Color, cdWaveEnvelopeRight.Color, cdWaveBackgroundColor.Color, cdEqVisBase.Color, cdEqVisPeak.Color, cdEqVisCap.Color);

			if (rbnStereoWaveforms.Checked) {
				SetWaveBaseStereoLeftColor(cdWaveBaseLeft.Color, false);
				SetWaveBaseStereoRightColor(cdWaveBaseRight.Color, false);
				SetWaveStereoLeftEnvelopeColor(cdWaveEnvelopeLeft.Color, false);
				SetWaveStereoRightEnvelopeColor(cdWaveEnvelopeRight.Color, true);
			}
		}

		#endregion

		#region btnCopyStereoToMono_Click

		/// <summary>
		/// The left base becomes WB, the right base becomes WP, and the left outline becomes WO;
		/// the right outline is not copied. The single-waveform events follow only in single mode.
		/// </summary>
		private void btnCopyStereoToMono_Click(System.Object sender, System.EventArgs e)
		{
			cdWaveBase.Color = cdWaveBaseLeft.Color;
			pbxWaveBase.BackColor = cdWaveBase.Color;

			cdWavePeak.Color = cdWaveBaseRight.Color;
			pbxWavePeak.BackColor = cdWavePeak.Color;

			cdWaveEnvelope.Color = cdWaveEnvelopeLeft.Color;
			pbxWaveEnvelope.BackColor = cdWaveEnvelope.Color;

			SetGlobalColorValues(cdWaveBase.Color, cdWavePeak.Color, cdWaveEnvelope.Color, cdWaveBaseLeft.Color, cdWaveBaseRight.Color, cdWaveEnvelopeLeft.Color, cdWaveEnvelopeRight.Color, cdWaveBackgroundColor.Color, cdEqVisBase.Color, cdEqVisPeak.Color, cdEqVisCap.Color);

			if (rbnSingleWaveforms.Checked) {
				SetWaveBaseColor(cdWaveBase.Color, false);
				SetWavePeakColor(cdWavePeak.Color, false);
				SetWaveEnvelopeColor(cdWaveEnvelope.Color, true);
			}
		}
		#endregion

		#region BringToFront handling

		/// <summary>
		/// Shared MouseEnter handler for the form and most of its controls. It raises the form
		/// whenever the pointer moves over it.
		/// </summary>
		private void GDTWaveforms_MouseEnter(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

		private void bringFront()
		{
			this.BringToFront();
		}
		#endregion

		#region MoveListViewItem

		/// <summary>
		/// Swaps the selected row with its neighbour cell by cell, copying text, back colour and
		/// fore colour, so the whole set moves, name included.
		/// </summary>
		private void MoveListViewItem(ref System.Windows.Forms.ListView lv, bool moveUp)
		{
			string s;
			System.Drawing.Color c = Color.White;
			System.Drawing.Color tmpf = Color.White;
			int index;
			bool nothingSelected = false;
			// With no selection, index becomes 0. Moving up then stops at the index check, and
			// moving down stops at the nothingSelected check.
			try {
				index = lv.SelectedItems[0].Index;
			} catch {
				index = 0;
				nothingSelected = true;
			}

			if (moveUp) {
				if (index == 0) {
					return;
				}
				// An older set can have fewer colour subitems. Both rows are padded to the longer
				// count for the swap, then each is cut back to the count of the set it now holds.
				int countAbove = lv.Items[index - 1].SubItems.Count;
				int countMoving = lv.Items[index].SubItems.Count;
				while (lv.Items[index - 1].SubItems.Count < countMoving) { lv.Items[index - 1].SubItems.Add(""); }
				while (lv.Items[index].SubItems.Count < countAbove) { lv.Items[index].SubItems.Add(""); }
				// Index 0 is the item text, so the set name is swapped along with the colours.
				for (int I = 0; I < lv.Items[index].SubItems.Count; I++) {
					s = lv.Items[index - 1].SubItems[I].Text;
					c = lv.Items[index - 1].SubItems[I].BackColor;
					tmpf = lv.Items[index - 1].SubItems[I].ForeColor;
					lv.Items[index - 1].SubItems[I].Text = lv.Items[index].SubItems[I].Text;
					lv.Items[index - 1].SubItems[I].BackColor = lv.Items[index].SubItems[I].BackColor;
					lv.Items[index - 1].SubItems[I].ForeColor = lv.Items[index].SubItems[I].ForeColor;
					lv.Items[index].SubItems[I].Text = s;
					lv.Items[index].SubItems[I].BackColor = c;
					lv.Items[index].SubItems[I].ForeColor = tmpf;
				}
				while (lv.Items[index - 1].SubItems.Count > countMoving) { lv.Items[index - 1].SubItems.RemoveAt(countMoving); }
				while (lv.Items[index].SubItems.Count > countAbove) { lv.Items[index].SubItems.RemoveAt(countAbove); }

				// MultiSelect is off, so selecting the neighbour moves the selection with the set.
				// The caller's flag keeps this from reloading colours.
				lv.Items[index - 1].Selected = true;
				lv.EnsureVisible(index - 1);
				lv.Refresh();
				lv.Focus();
			} else {
				// The last row cannot move down. nothingSelected is needed because index 0 is also
				// a valid row to move down.
				if (index == lv.Items.Count - 1) {
					return;
				}
				if (nothingSelected) {
					return;
				}

				// Same padding and trimming as the upward case, using the row below.
				int countBelow = lv.Items[index + 1].SubItems.Count;
				int countMoving = lv.Items[index].SubItems.Count;
				while (lv.Items[index + 1].SubItems.Count < countMoving) { lv.Items[index + 1].SubItems.Add(""); }
				while (lv.Items[index].SubItems.Count < countBelow) { lv.Items[index].SubItems.Add(""); }
				for (int I = 0; I < lv.Items[index].SubItems.Count; I++) {
					s = lv.Items[index + 1].SubItems[I].Text;
					c = lv.Items[index + 1].SubItems[I].BackColor;
					tmpf = lv.Items[index + 1].SubItems[I].ForeColor;

					lv.Items[index + 1].SubItems[I].Text = lv.Items[index].SubItems[I].Text;
					lv.Items[index + 1].SubItems[I].BackColor = lv.Items[index].SubItems[I].BackColor;
					lv.Items[index + 1].SubItems[I].ForeColor = lv.Items[index].SubItems[I].ForeColor;
					lv.Items[index].SubItems[I].Text = s;
					lv.Items[index].SubItems[I].BackColor = c;
					lv.Items[index].SubItems[I].ForeColor = tmpf;
				}
				while (lv.Items[index + 1].SubItems.Count > countMoving) { lv.Items[index + 1].SubItems.RemoveAt(countMoving); }
				while (lv.Items[index].SubItems.Count > countBelow) { lv.Items[index].SubItems.RemoveAt(countBelow); }

				lv.Items[index + 1].Selected = true;
				lv.EnsureVisible(index + 1);
				lv.Refresh();
				lv.Focus();
			}
		}
		#endregion

		#region pbxMoveColorSetDown_Click

		/// <summary>
		/// The flag stays set only for the duration of the move, so the selection change inside
		/// MoveListViewItem leaves the current colours alone.
		/// </summary>
		private void pbxMoveColorSetDown_Click(System.Object sender, System.EventArgs e)
		{
			blnMovingColorSet = true;
			MoveListViewItem(ref lvwColorSets, false);
			blnMovingColorSet = false;
		}

		#endregion

		#region pbxMoveColorSetUp_Click()

		private void pbxMoveColorSetUp_Click(System.Object sender, System.EventArgs e)
		{
			blnMovingColorSet = true;
			MoveListViewItem(ref lvwColorSets, true);
			blnMovingColorSet = false;
		}
		#endregion

		#region pbxMoveColorSetUp & Down MouseEnter & MouseLeave
		/// <summary>
		/// Each arrow uses three images: one while hovered and after release, one at rest, and one
		/// while pressed.
		/// </summary>
		private void pbxMoveColorSetUp_MouseEnter(object sender, System.EventArgs e)
		{
			pbxMoveColorSetUp.Image = global::GDT.Properties.Resources.RO_Mx2_24_arrow_green_up_1;
		}

		private void pbxMoveColorSetUp_MouseLeave(object sender, System.EventArgs e)
		{
			pbxMoveColorSetUp.Image = global::GDT.Properties.Resources.RO_Mx1_24_arrow_green_up_1;
		}

		private void pbxMoveColorSetUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pbxMoveColorSetUp.Image = global::GDT.Properties.Resources.RO_Mx1_24_arrow_green_up_2;
		}

		private void pbxMoveColorSetUp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pbxMoveColorSetUp.Image = global::GDT.Properties.Resources.RO_Mx2_24_arrow_green_up_1;
		}

		private void pbxMoveColorSetDown_MouseEnter(object sender, System.EventArgs e)
		{
			pbxMoveColorSetDown.Image = global::GDT.Properties.Resources.RO_Mx2_24_arrow_green_down_1;
		}

		private void pbxMoveColorSetDown_MouseLeave(object sender, System.EventArgs e)
		{
			pbxMoveColorSetDown.Image = global::GDT.Properties.Resources.RO_Mx1_24_arrow_green_down_1;
		}

		private void pbxMoveColorSetDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pbxMoveColorSetDown.Image = global::GDT.Properties.Resources.RO_Mx1_24_arrow_green_down_2;
		}

		private void pbxMoveColorSetDown_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pbxMoveColorSetDown.Image = global::GDT.Properties.Resources.RO_Mx2_24_arrow_green_down_1;
		}
        #endregion
        #endregion

    }
}
