/*
 * A fixed tool-window form that holds the program's preference controls and sends each change
 * straight out through its own events: a control's handler raises the matching event with the new
 * value, and subscribers apply it. Each handler invokes its delegate directly, so every event
 * needs a subscriber before its control can change. The form stores only the show-tips choice
 * itself, in the Show attribute of the tips XML file's root element. The waveform-folder button
 * creates the folder chain under roaming ApplicationData if needed and opens it in Explorer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;

namespace GDT {
	// ************************
	// GDT Preferences
	
	public class GDTPreferences : System.Windows.Forms.Form {

        private System.Windows.Forms.FolderBrowserDialog fbrGDTLastSettings;
		private System.Windows.Forms.NumericUpDown nudRecentFiles;
		private System.Windows.Forms.Label lblRecentFiles;
		private System.Windows.Forms.ToolTip ttpPreferences;
		private System.Windows.Forms.Button btnOpenWaveformFileLocation;
		
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Per-user waveform folder. The open-folder button shows this path, and the Verify methods
        /// create the same fixed path.
        /// </summary>
        public string _pathToWaveformFiles = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GDT\\Waveforms";
        /// <summary>
        /// Machine-wide counterpart of the waveform path, under CommonApplicationData.
        /// </summary>
        public string _pathToWaveformFiles2 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DorviVio\\GDT\\Waveforms";

        public System.Windows.Forms.CheckBox chkAllowSaveRenderNewWaveOnOpen;
        private System.Windows.Forms.Label lblDefaultAudioOpen;
    	public System.Windows.Forms.ComboBox cbxDefaultAudioOpen;
    	public System.Windows.Forms.CheckBox chkShowTips;
    	public System.Windows.Forms.CheckBox chkBeginnerTips;
    	private System.Windows.Forms.Button btnOK;
    	public System.Windows.Forms.CheckBox chkLeftOnlyMouse;
    	private System.Windows.Forms.Label lblPreferences;
    	private System.Windows.Forms.Label lblResetWindowPosition;
    	private System.Windows.Forms.Button btnResetWindowPositions;
    	public System.Windows.Forms.CheckBox chkUseWaveformsFolder;

        /// <summary>
        /// Starting state for the show-tips box. Load copies it into the box, so a caller who
        /// changes it after construction must do so before the form is shown.
        /// </summary>
        public bool _showGDTTips = true;

        /// <summary>
        /// Tips XML file whose root Show attribute GDTSaveStartTips rewrites.
        /// </summary>
        public string _pathToTipsFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GDT\\GDTTips.xml";
        public string _pathToTipsFile2 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GDT\\GDTTips.xml";
		
		// ************************
		// Constructor
		
		public GDTPreferences() {
			InitializeComponent();
            // InitializeComponent already checks this box, and the field defaults to true, so this
            // assignment changes nothing and raises no CheckedChanged.
            chkShowTips.Checked = _showGDTTips;
        }
		
		// ************************
		// Dispose
		
		protected override void Dispose(bool disposing) {
            // The tips choice is saved here, before components are disposed, so chkShowTips can
            // still be read. Close disposes a modeless form, so closing saves the choice. After
            // ShowDialog it is saved only when the caller disposes the form, never by the
            // finalizer. A save that fails still lets the form release its components.
            try {
                if (disposing) {
                    GDTSaveStartTips();
                }
            } finally {
				if (disposing && components != null) {
					components.Dispose();
				}
				base.Dispose(disposing);
            }
		}
		
		// ************************
		// Initialize Component
		
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (GDTPreferences));
			this.chkShowTips = new System.Windows.Forms.CheckBox();
            this.cbxDefaultAudioOpen = new System.Windows.Forms.ComboBox();
            this.lblDefaultAudioOpen = new System.Windows.Forms.Label();
            this.chkAllowSaveRenderNewWaveOnOpen = new System.Windows.Forms.CheckBox();
            this.fbrGDTLastSettings = new System.Windows.Forms.FolderBrowserDialog();
            this.chkBeginnerTips = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkLeftOnlyMouse = new System.Windows.Forms.CheckBox();
            this.lblPreferences = new System.Windows.Forms.Label();
            this.lblResetWindowPosition = new System.Windows.Forms.Label();
            this.btnResetWindowPositions = new System.Windows.Forms.Button();
            this.nudRecentFiles = new System.Windows.Forms.NumericUpDown();
            this.lblRecentFiles = new System.Windows.Forms.Label();
            this.ttpPreferences = new System.Windows.Forms.ToolTip(this.components);
            this.chkUseWaveformsFolder = new System.Windows.Forms.CheckBox();
            this.btnOpenWaveformFileLocation = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecentFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // chkShowTips
            // 
            resources.ApplyResources(this.chkShowTips, "chkShowTips");
            this.chkShowTips.Checked = true;
            this.chkShowTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTips.Name = "chkShowTips";
            this.ttpPreferences.SetToolTip(this.chkShowTips, resources.GetString("chkShowTips.ToolTip"));
            this.chkShowTips.CheckedChanged += new System.EventHandler(this.chkShowTips_CheckedChanged);
            // 
            // cbxDefaultAudioOpen
            // 
            this.cbxDefaultAudioOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxDefaultAudioOpen, "cbxDefaultAudioOpen");
            this.cbxDefaultAudioOpen.Items.AddRange(new object[] {
            resources.GetString("cbxDefaultAudioOpen.Items"),
            resources.GetString("cbxDefaultAudioOpen.Items1"),
            resources.GetString("cbxDefaultAudioOpen.Items2"),
            resources.GetString("cbxDefaultAudioOpen.Items3"),
            resources.GetString("cbxDefaultAudioOpen.Items4"),
            resources.GetString("cbxDefaultAudioOpen.Items5")});
            this.cbxDefaultAudioOpen.Name = "cbxDefaultAudioOpen";
            this.ttpPreferences.SetToolTip(this.cbxDefaultAudioOpen, resources.GetString("cbxDefaultAudioOpen.ToolTip"));
            this.cbxDefaultAudioOpen.SelectedIndexChanged += new System.EventHandler(this.cbxDefaultAudioOpen_SelectedIndexChanged);
            // 
            // lblDefaultAudioOpen
            // 
            resources.ApplyResources(this.lblDefaultAudioOpen, "lblDefaultAudioOpen");
            this.lblDefaultAudioOpen.Name = "lblDefaultAudioOpen";
            this.ttpPreferences.SetToolTip(this.lblDefaultAudioOpen, resources.GetString("lblDefaultAudioOpen.ToolTip"));
            // 
            // chkAllowSaveRenderNewWaveOnOpen
            // 
            resources.ApplyResources(this.chkAllowSaveRenderNewWaveOnOpen, "chkAllowSaveRenderNewWaveOnOpen");
            this.chkAllowSaveRenderNewWaveOnOpen.Name = "chkAllowSaveRenderNewWaveOnOpen";
            this.ttpPreferences.SetToolTip(this.chkAllowSaveRenderNewWaveOnOpen, resources.GetString("chkAllowSaveRenderNewWaveOnOpen.ToolTip"));
            this.chkAllowSaveRenderNewWaveOnOpen.CheckedChanged += new System.EventHandler(this.chkAllowSaveRenderNewWaveOnOpen_CheckedChanged);
            // 
            // chkBeginnerTips
            // 
            resources.ApplyResources(this.chkBeginnerTips, "chkBeginnerTips");
            this.chkBeginnerTips.Checked = true;
            this.chkBeginnerTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBeginnerTips.Name = "chkBeginnerTips";
            this.ttpPreferences.SetToolTip(this.chkBeginnerTips, resources.GetString("chkBeginnerTips.ToolTip"));
            this.chkBeginnerTips.CheckedChanged += new System.EventHandler(this.chkBeginnerTips_CheckedChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.ttpPreferences.SetToolTip(this.btnOK, resources.GetString("btnOK.ToolTip"));
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkLeftOnlyMouse
            // 
            resources.ApplyResources(this.chkLeftOnlyMouse, "chkLeftOnlyMouse");
            this.chkLeftOnlyMouse.Name = "chkLeftOnlyMouse";
            this.ttpPreferences.SetToolTip(this.chkLeftOnlyMouse, resources.GetString("chkLeftOnlyMouse.ToolTip"));
            this.chkLeftOnlyMouse.CheckedChanged += new System.EventHandler(this.chkLeftOnlyMouse_CheckedChanged);
            // 
            // lblPreferences
            // 
            resources.ApplyResources(this.lblPreferences, "lblPreferences");
            this.lblPreferences.Name = "lblPreferences";
            // 
            // lblResetWindowPosition
            // 
            resources.ApplyResources(this.lblResetWindowPosition, "lblResetWindowPosition");
            this.lblResetWindowPosition.Name = "lblResetWindowPosition";
            this.ttpPreferences.SetToolTip(this.lblResetWindowPosition, resources.GetString("lblResetWindowPosition.ToolTip"));
            // 
            // btnResetWindowPositions
            // 
            resources.ApplyResources(this.btnResetWindowPositions, "btnResetWindowPositions");
            this.btnResetWindowPositions.Name = "btnResetWindowPositions";
            this.ttpPreferences.SetToolTip(this.btnResetWindowPositions, resources.GetString("btnResetWindowPositions.ToolTip"));
            this.btnResetWindowPositions.Click += new System.EventHandler(this.btnResetWindowPositions_Click);
            // 
            // nudRecentFiles
            // 
            resources.ApplyResources(this.nudRecentFiles, "nudRecentFiles");
            this.nudRecentFiles.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudRecentFiles.Name = "nudRecentFiles";
            this.nudRecentFiles.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblRecentFiles
            // 
            resources.ApplyResources(this.lblRecentFiles, "lblRecentFiles");
            this.lblRecentFiles.Name = "lblRecentFiles";
            this.ttpPreferences.SetToolTip(this.lblRecentFiles, resources.GetString("lblRecentFiles.ToolTip"));
            // 
            // chkUseWaveformsFolder
            // 
            resources.ApplyResources(this.chkUseWaveformsFolder, "chkUseWaveformsFolder");
            this.chkUseWaveformsFolder.Checked = true;
            this.chkUseWaveformsFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseWaveformsFolder.Name = "chkUseWaveformsFolder";
            this.ttpPreferences.SetToolTip(this.chkUseWaveformsFolder, resources.GetString("chkUseWaveformsFolder.ToolTip"));
            this.chkUseWaveformsFolder.CheckedChanged += new System.EventHandler(this.chkUseWaveformsFolder_CheckedChanged);
            // 
            // btnOpenWaveformFileLocation
            // 
            resources.ApplyResources(this.btnOpenWaveformFileLocation, "btnOpenWaveformFileLocation");
            this.btnOpenWaveformFileLocation.Name = "btnOpenWaveformFileLocation";
            this.ttpPreferences.SetToolTip(this.btnOpenWaveformFileLocation, resources.GetString("btnOpenWaveformFileLocation.ToolTip"));
            this.btnOpenWaveformFileLocation.UseVisualStyleBackColor = true;
            this.btnOpenWaveformFileLocation.Click += new System.EventHandler(this.btnOpenWaveformFileLocation_Click);
            // 
            // GDTPreferences
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnOpenWaveformFileLocation);
            this.Controls.Add(this.chkUseWaveformsFolder);
            this.Controls.Add(this.lblRecentFiles);
            this.Controls.Add(this.nudRecentFiles);
            this.Controls.Add(this.btnResetWindowPositions);
            this.Controls.Add(this.lblResetWindowPosition);
            this.Controls.Add(this.cbxDefaultAudioOpen);
            this.Controls.Add(this.lblPreferences);
            this.Controls.Add(this.chkLeftOnlyMouse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkBeginnerTips);
            this.Controls.Add(this.lblDefaultAudioOpen);
            this.Controls.Add(this.chkShowTips);
            this.Controls.Add(this.chkAllowSaveRenderNewWaveOnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GDTPreferences";
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.GDTPreferences_Closing);
            this.Load += new System.EventHandler(this.GDTPreferences_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudRecentFiles)).EndInit();
            this.ResumeLayout(false);

    	}
		
        /// <summary>
        /// Close runs the Closing handler first, which detaches the form from its Owner.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        // ************************
        // Event Handling    	
		#region Events

        private SetBeginnerTipsEventHandler SetBeginnerTipsEvent;

        /// <summary>
        /// Custom accessors lock on the form instance while combining or removing delegates. All
        /// six events below follow this same pattern.
        /// </summary>
        public event SetBeginnerTipsEventHandler SetBeginnerTips
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SetBeginnerTipsEvent = (SetBeginnerTipsEventHandler)System.Delegate.Combine(this.SetBeginnerTipsEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SetBeginnerTipsEvent = (SetBeginnerTipsEventHandler)System.Delegate.Remove(this.SetBeginnerTipsEvent, value);
            }
        }

		private void chkBeginnerTips_CheckedChanged(object sender, System.EventArgs e)
		{
            // Passes the box's new state, so subscribers receive true when beginner tips are
            // turned on.
            this.SetBeginnerTipsEvent(chkBeginnerTips.Checked);
		}

        private SetSaveRenderWaveOnOpenEventHandler SetSaveRenderWaveOnOpenEvent;

        public event SetSaveRenderWaveOnOpenEventHandler SetSaveRenderWaveOnOpen
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SetSaveRenderWaveOnOpenEvent = (SetSaveRenderWaveOnOpenEventHandler)System.Delegate.Combine(this.SetSaveRenderWaveOnOpenEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SetSaveRenderWaveOnOpenEvent = (SetSaveRenderWaveOnOpenEventHandler)System.Delegate.Remove(this.SetSaveRenderWaveOnOpenEvent, value);
            }
        }

        private void chkAllowSaveRenderNewWaveOnOpen_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sends the new checked state of the save-render-on-open box.
            this.SetSaveRenderWaveOnOpenEvent(chkAllowSaveRenderNewWaveOnOpen.Checked);
        }

        private SetDefaultAudioOpenEventHandler SetDefaultAudioEvent;

        public event SetDefaultAudioOpenEventHandler SetDefaultAudio
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SetDefaultAudioEvent = (SetDefaultAudioOpenEventHandler)System.Delegate.Combine(this.SetDefaultAudioEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SetDefaultAudioEvent = (SetDefaultAudioOpenEventHandler)System.Delegate.Remove(this.SetDefaultAudioEvent, value);
            }
        }

    	private void cbxDefaultAudioOpen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Sends the position of the chosen item, 0 to 5 for the six resource strings, not its
            // text. The DropDownList style keeps the choice to one of those items.
            this.SetDefaultAudioEvent(cbxDefaultAudioOpen.SelectedIndex);
		}

        private SetShowGDTTipsEventHandler SetShowGDTTipsEvent;

        public event SetShowGDTTipsEventHandler SetShowGDTTips
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SetShowGDTTipsEvent = (SetShowGDTTipsEventHandler)System.Delegate.Combine(this.SetShowGDTTipsEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SetShowGDTTipsEvent = (SetShowGDTTipsEventHandler)System.Delegate.Remove(this.SetShowGDTTipsEvent, value);
            }
        }

        private void chkShowTips_CheckedChanged(object sender, System.EventArgs e)
        {
            // Tells subscribers at once. The file copy of this choice is written only when the
            // form is disposed.
            this.SetShowGDTTipsEvent(chkShowTips.Checked);
        }

   		private void GDTPreferences_Load(object sender, System.EventArgs e)
		{
			// When the caller has set the field to false, this assignment changes the box and
			// fires CheckedChanged, so SetShowGDTTips must already have a subscriber here.
			chkShowTips.Checked = this._showGDTTips;
		}

		private SetLeftOnlyMouseForLoopsEventHandler SetLeftOnlyMouseForLoopsEvent;

        public event SetLeftOnlyMouseForLoopsEventHandler SetLeftOnlyMouseForLoops
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SetLeftOnlyMouseForLoopsEvent = (SetLeftOnlyMouseForLoopsEventHandler)System.Delegate.Combine(this.SetLeftOnlyMouseForLoopsEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SetLeftOnlyMouseForLoopsEvent = (SetLeftOnlyMouseForLoopsEventHandler)System.Delegate.Remove(this.SetLeftOnlyMouseForLoopsEvent, value);
            }
        }

        private void chkLeftOnlyMouse_CheckedChanged(object sender, EventArgs e)
        {
            // Sends whether loops should respond to the left mouse button only.
            this.SetLeftOnlyMouseForLoopsEvent(chkLeftOnlyMouse.Checked);
        }
		
		/// <summary>
		/// Writes the current tips choice back into the existing tips file. When the file is
		/// missing, nothing is created or written. Otherwise the root element must carry a Show
		/// attribute, which is overwritten in place.
		/// </summary>
		private void GDTSaveStartTips() {
			string pathToTipsxml = this._pathToTipsFile;
			if (File.Exists(pathToTipsxml)) {
				XmlDocument doc = new XmlDocument();
				// With no resolver, loading does not fetch external DTDs or entities that the file
				// refers to.
				doc.XmlResolver = null;
				doc.Load(pathToTipsxml);
				// bool.ToString gives "True" or "False", and lowering it stores "true" or "false",
				// the XML boolean spelling.
				doc.DocumentElement.Attributes["Show"].InnerText = chkShowTips.Checked.ToString().ToLower();
				doc.Save(this._pathToTipsFile);
			} 
		}

		private void GDTPreferences_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // The form must have an Owner when it closes. Removing itself from the owner's list
            // stops the owner from holding on to a closed form.
            Owner.RemoveOwnedForm(this);
		}

		private ResetWindowPositionsEventHandler ResetWindowPositionsEvent;
        
        public event ResetWindowPositionsEventHandler ResetWindowPositions
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ResetWindowPositionsEvent = (ResetWindowPositionsEventHandler)System.Delegate.Combine(this.ResetWindowPositionsEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ResetWindowPositionsEvent = (ResetWindowPositionsEventHandler)System.Delegate.Remove(this.ResetWindowPositionsEvent, value);
            }
        }

        private void btnResetWindowPositions_Click(object sender, EventArgs e)
        {
            // Carries no arguments. Subscribers decide which windows move back and where.
            this.ResetWindowPositionsEvent();
        }

		private SetUseWaveformsFolderEventHandler SetUseWaveformsFolderEvent;

        public event SetUseWaveformsFolderEventHandler SetUseWaveformsFolder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SetUseWaveformsFolderEvent = (SetUseWaveformsFolderEventHandler)System.Delegate.Combine(this.SetUseWaveformsFolderEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
               this.SetUseWaveformsFolderEvent = (SetUseWaveformsFolderEventHandler)System.Delegate.Remove(this.SetUseWaveformsFolderEvent, value);
            }
        }

        private void btnOpenWaveformFileLocation_Click(object sender, EventArgs e)
        {
            // Ensures the folder exists first, so Explorer opens the waveform folder itself rather
            // than failing on a missing path.
            VerifyFolders();
            Process.Start("explorer.exe", this._pathToWaveformFiles);
        }

        private void chkUseWaveformsFolder_CheckedChanged(object sender, EventArgs e)
    	{
    	    // Sends whether the waveforms folder should be used.
    	    this.SetUseWaveformsFolderEvent(chkUseWaveformsFolder.Checked);  
    	}
		
		// VERIFY FOLDERS
		private void VerifyFolders() {
			// Checks each level from the top down. Each step creates its folder only when it is
			// missing, so repeated clicks do no harm.
			VerifyDorviVioFolder();
			VerifyGdtFolder();
			VerifyWaveformsFolder();
    	}
		
		private void VerifyDorviVioFolder() {
			// Checks and creates the top folder directly under roaming ApplicationData.
			if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio")) {
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio");
			}
		}
		
		private void VerifyGdtFolder() {
			// Checks and creates the GDT folder inside that top folder.
			if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GDT")) {
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GDT");
			}
		}
		
		private void VerifyWaveformsFolder() {
			// Checks and creates the Waveforms folder, which ends the chain. This is the same path
			// as the default _pathToWaveformFiles.
			if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GDT\\Waveforms")) {
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GDT\\Waveforms");
			}
		}
		
		#endregion
		
	}
}
