/*
 * Shows an always-on-top tool window with no control box, telling the user to wait while a
 * waveform is built. The constructor must call InitializeComponent first, because the controls it
 * then fills in do not exist before that.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GDT
{
    public class GDTWaveNotify : Form
    {
        private Label lblWaveNotify;
        private RichTextBox rtxWaveNotify;
        private PictureBox pbxCaviarAndMeths;
        private Timer tmrRefresher;
        private IContainer components;

        public GDTWaveNotify()
        {
            InitializeComponent();
            rtxWaveNotify.Text =
                "Creating new waveform.... Please wait..." +
                "\n\n" +
                "GDT is creating a new waveform for the audio file that you are opening. This can take some time depending upon:" +
                "\n\n" +
                " 1) How large the file is" + "\n" +
                " 2) Wave Resolution " + "\n" +
                " 3) Your computer CPU speed & memory" + "\n\n" +
                "Your computer may appear to be unresponsive in the meantime. Please be patient and everything will be just fine :)" +
                "\n" +
                "\n" +
                "For faster loading, change the Wave Resolution to a higher number. Lower numbers mean better quality, but longer waits. Remember to uncheck the option to create a new wave form when opeing unless you want to change the resolution for better quality.";

            // Placing the caret at the end with zero length leaves none of the message
            // highlighted.
            rtxWaveNotify.SelectionStart = rtxWaveNotify.Text.Length;
            rtxWaveNotify.SelectionLength = 0;


            // Focus is requested for the label and then the picture box, not the text box.
            lblWaveNotify.Focus();
            pbxCaviarAndMeths.Focus();

        }

        protected override void Dispose(bool disposing)
        {
            // The container holds the timer, since it was created with this container, so
            // disposing the container also disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GDTWaveNotify));
            this.lblWaveNotify = new Label();
            this.rtxWaveNotify = new RichTextBox();
            this.pbxCaviarAndMeths = new PictureBox();
            this.tmrRefresher = new Timer(this.components);
            ((ISupportInitialize)(this.pbxCaviarAndMeths)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWaveNotify
            // 
            resources.ApplyResources(this.lblWaveNotify, "lblWaveNotify");
            this.lblWaveNotify.Cursor = Cursors.WaitCursor;
            this.lblWaveNotify.Name = "lblWaveNotify";
            // 
            // rtxWaveNotify
            // 
            resources.ApplyResources(this.rtxWaveNotify, "rtxWaveNotify");
            this.rtxWaveNotify.BackColor = SystemColors.Control;
            this.rtxWaveNotify.BorderStyle = BorderStyle.None;
            this.rtxWaveNotify.Cursor = Cursors.WaitCursor;
            this.rtxWaveNotify.Name = "rtxWaveNotify";
            this.rtxWaveNotify.ReadOnly = true;
            // 
            // pbxCaviarAndMeths
            // 
            this.pbxCaviarAndMeths.BackColor = Color.Black;
            this.pbxCaviarAndMeths.Cursor = Cursors.WaitCursor;
            resources.ApplyResources(this.pbxCaviarAndMeths, "pbxCaviarAndMeths");
            this.pbxCaviarAndMeths.Name = "pbxCaviarAndMeths";
            this.pbxCaviarAndMeths.TabStop = false;
            // 
            // tmrRefresher
            // 
            this.tmrRefresher.Interval = 1000;
            this.tmrRefresher.Tick += new EventHandler(this.tmrRefresher_Tick);
            // 
            // GDTWaveNotify
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.pbxCaviarAndMeths);
            this.Controls.Add(this.rtxWaveNotify);
            this.Controls.Add(this.lblWaveNotify);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "GDTWaveNotify";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.TopMost = true;
            ((ISupportInitialize)(this.pbxCaviarAndMeths)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each tick, every 1000 ms while enabled, processes pending window messages so the form
        /// can repaint.
        /// </summary>
        private void tmrRefresher_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();
            
        }
    }
}
