using System.Drawing;
using System.Windows.Forms;

namespace GDT
{
    public partial class GDTMain
    {
        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuFileOpen;
        private ToolStripMenuItem mnuFileExit;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem mnuViewOptions;
        private ToolStripMenuItem mnuViewWaveforms;
        private ToolStripMenuItem mnuViewEQ;
        private ToolStripMenuItem mnuViewAudioInfo;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuToolsPreferences;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuHelpAbout;
        private ToolStripMenuItem mnuHelpBuyNow;
        private Label lblSong;

        private void InitializeComponent()
        {
            this.mnuMain = new MenuStrip();
            this.mnuFile = new ToolStripMenuItem("&File");
            this.mnuFileOpen = new ToolStripMenuItem("&Open...");
            this.mnuFileExit = new ToolStripMenuItem("E&xit");
            this.mnuView = new ToolStripMenuItem("&View");
            this.mnuViewOptions = new ToolStripMenuItem("&Controls && Options");
            this.mnuViewWaveforms = new ToolStripMenuItem("&Waveforms");
            this.mnuViewEQ = new ToolStripMenuItem("&EQ");
            this.mnuViewAudioInfo = new ToolStripMenuItem("&Audio Info");
            this.mnuTools = new ToolStripMenuItem("&Tools");
            this.mnuToolsPreferences = new ToolStripMenuItem("&Preferences...");
            this.mnuHelp = new ToolStripMenuItem("&Help");
            this.mnuHelpAbout = new ToolStripMenuItem("&About GDT...");
            this.mnuHelpBuyNow = new ToolStripMenuItem("&Buy Now...");
            this.lblSong = new Label();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] { this.mnuFileOpen, this.mnuFileExit });
            this.mnuView.DropDownItems.AddRange(new ToolStripItem[] { this.mnuViewOptions, this.mnuViewWaveforms, this.mnuViewEQ, this.mnuViewAudioInfo });
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] { this.mnuToolsPreferences });
            this.mnuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.mnuHelpAbout, this.mnuHelpBuyNow });
            this.mnuMain.Items.AddRange(new ToolStripItem[] { this.mnuFile, this.mnuView, this.mnuTools, this.mnuHelp });
            this.mnuMain.Name = "mnuMain";
            this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
            this.mnuFileExit.Click += delegate { this.Close(); };
            this.mnuView.DropDownOpening += new System.EventHandler(this.mnuView_DropDownOpening);
            this.mnuViewOptions.Click += new System.EventHandler(this.mnuViewWindow_Click);
            this.mnuViewWaveforms.Click += new System.EventHandler(this.mnuViewWindow_Click);
            this.mnuViewEQ.Click += new System.EventHandler(this.mnuViewWindow_Click);
            this.mnuViewAudioInfo.Click += new System.EventHandler(this.mnuViewWindow_Click);
            this.mnuToolsPreferences.Click += delegate { this.ShowPreferences(); };
            this.mnuHelpAbout.Click += delegate { new GDTAbout().ShowDialog(this); this.EnableWindows(); };
            this.mnuHelpBuyNow.Click += delegate { BuyNow().ShowDialog(this); this.EnableWindows(); };
            // 
            // lblSong
            // 
            this.lblSong.Location = new Point(8, 32);
            this.lblSong.Name = "lblSong";
            this.lblSong.Size = new Size(336, 40);
            this.lblSong.Text = "No song open. File > Open... opens a WAV file.";
            // 
            // GDTMain
            // 
            this.ClientSize = new Size(352, 80);
            this.Controls.Add(this.lblSong);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "GDTMain";
            this.Text = "GDT";
            this.Load += new System.EventHandler(this.GDTMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.GDTMain_FormClosing);
            this.mnuMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
