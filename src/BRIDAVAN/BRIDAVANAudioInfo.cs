/*
 * Shows an audio file's tag fields in read-only, borderless text boxes that other code fills
 * through the public fields. The constructor builds the controls, attaches a StickyWindow to the
 * form and moves it to a fixed screen position, and the Hide button toggles visibility.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRIDAVAN
{
    public class BRIDAVANAudioInfo : Form
    {
        private GroupBox gbxTagInfo;
        private GroupBox gbxAudioInfo;
        private Label lblArtist;
        private Label lblAlbum;
        private Label lblTitle;
        private Label lblGenre;
        private Label lblYear;
        private Label lblTrack;
        private Label lblComment;
        public TextBox txtArtist;
        public TextBox txtAlbum;
        public TextBox txtTitle;
        public TextBox txtGenre;
        public TextBox txtYear;
        public TextBox txtTrack;
        public TextBox txtComment;
        private Label lblSampleRate;
        public Button btnHide;

        private System.ComponentModel.Container components = null;

        private Blue.Windows.StickyWindow stickyWindow;
        public bool _usePermanentPosition;

        public BRIDAVANAudioInfo()
        {
            InitializeComponent();

            stickyWindow = new Blue.Windows.StickyWindow(this);

            // _usePermanentPosition has no initializer and nothing sets it before this point, so
            // the form moves to x 592, y 0 and keeps its designer size.
            if (!_usePermanentPosition)
            {
                this.SetBounds(592, 0, this.Width, this.Height);
            }
        }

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

        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(BRIDAVANAudioInfo));
            this.gbxTagInfo = new GroupBox();
            this.btnHide = new Button();
            this.gbxAudioInfo = new GroupBox();
            this.lblArtist = new Label();
            this.lblAlbum = new Label();
            this.lblTitle = new Label();
            this.lblGenre = new Label();
            this.lblYear = new Label();
            this.lblTrack = new Label();
            this.lblComment = new Label();
            this.txtArtist = new TextBox();
            this.txtAlbum = new TextBox();
            this.txtTitle = new TextBox();
            this.txtGenre = new TextBox();
            this.txtYear = new TextBox();
            this.txtTrack = new TextBox();
            this.txtComment = new TextBox();
            this.lblSampleRate = new Label();
            this.gbxTagInfo.SuspendLayout();
            this.gbxAudioInfo.SuspendLayout();
            this.SuspendLayout();

            // gbxTagInfo
            this.gbxTagInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxTagInfo.Controls.Add(this.txtComment);
            this.gbxTagInfo.Controls.Add(this.txtTrack);
            this.gbxTagInfo.Controls.Add(this.txtYear);
            this.gbxTagInfo.Controls.Add(this.txtGenre);
            this.gbxTagInfo.Controls.Add(this.txtTitle);
            this.gbxTagInfo.Controls.Add(this.txtAlbum);
            this.gbxTagInfo.Controls.Add(this.txtArtist);
            this.gbxTagInfo.Controls.Add(this.lblComment);
            this.gbxTagInfo.Controls.Add(this.lblTrack);
            this.gbxTagInfo.Controls.Add(this.lblYear);
            this.gbxTagInfo.Controls.Add(this.lblGenre);
            this.gbxTagInfo.Controls.Add(this.lblTitle);
            this.gbxTagInfo.Controls.Add(this.lblAlbum);
            this.gbxTagInfo.Controls.Add(this.lblArtist);
            this.gbxTagInfo.Location = new System.Drawing.Point(8, 8);
            this.gbxTagInfo.Name = "gbxTagInfo";
            this.gbxTagInfo.Size = new System.Drawing.Size(342, 216);
            this.gbxTagInfo.TabIndex = 0;
            this.gbxTagInfo.TabStop = false;
            this.gbxTagInfo.Text = "Tag Info";

            // btnHide
            this.btnHide.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnHide.Location = new System.Drawing.Point(144, 232);
            this.btnHide.Name = "btnHide";
            this.btnHide.TabIndex = 1;
            this.btnHide.Text = "Hide";
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);

            // gbxAudioInfo
            this.gbxAudioInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxAudioInfo.Controls.Add(this.lblSampleRate);
            this.gbxAudioInfo.Location = new System.Drawing.Point(8, 232);
            this.gbxAudioInfo.Name = "gbxAudioInfo";
            this.gbxAudioInfo.Size = new System.Drawing.Size(342, 48);
            this.gbxAudioInfo.TabIndex = 1;
            this.gbxAudioInfo.TabStop = false;
            this.gbxAudioInfo.Text = "Audio Info";
            this.gbxAudioInfo.Visible = false;

            // lblArtist
            this.lblArtist.Location = new System.Drawing.Point(4, 20);
            this.lblArtist.Name = "lblArtist";
            this.lblArtist.Size = new System.Drawing.Size(56, 23);
            this.lblArtist.TabIndex = 0;
            this.lblArtist.Text = "Artist";

            // lblAlbum
            this.lblAlbum.Location = new System.Drawing.Point(4, 44);
            this.lblAlbum.Name = "lblAlbum";
            this.lblAlbum.Size = new System.Drawing.Size(56, 23);
            this.lblAlbum.TabIndex = 1;
            this.lblAlbum.Text = "Album";

            // lblTitle
            this.lblTitle.Location = new System.Drawing.Point(4, 68);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(56, 23);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Title";

            // lblGenre
            this.lblGenre.Location = new System.Drawing.Point(4, 92);
            this.lblGenre.Name = "lblGenre";
            this.lblGenre.Size = new System.Drawing.Size(56, 23);
            this.lblGenre.TabIndex = 3;
            this.lblGenre.Text = "Genre";

            // lblYear
            this.lblYear.Location = new System.Drawing.Point(4, 116);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(56, 23);
            this.lblYear.TabIndex = 4;
            this.lblYear.Text = "Year";

            // lblTrack
            this.lblTrack.Location = new System.Drawing.Point(4, 140);
            this.lblTrack.Name = "lblTrack";
            this.lblTrack.Size = new System.Drawing.Size(56, 23);
            this.lblTrack.TabIndex = 5;
            this.lblTrack.Text = "Track";

            // lblComment
            this.lblComment.Location = new System.Drawing.Point(4, 164);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(56, 23);
            this.lblComment.TabIndex = 6;
            this.lblComment.Text = "Comment";

            // txtArtist
            this.txtArtist.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtArtist.BorderStyle = BorderStyle.None;
            this.txtArtist.Location = new System.Drawing.Point(60, 20);
            this.txtArtist.Name = "txtArtist";
            this.txtArtist.ReadOnly = true;
            this.txtArtist.Size = new System.Drawing.Size(276, 13);
            this.txtArtist.TabIndex = 7;
            this.txtArtist.Text = "";

            // txtAlbum
            this.txtAlbum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAlbum.BorderStyle = BorderStyle.None;
            this.txtAlbum.Location = new System.Drawing.Point(60, 44);
            this.txtAlbum.Name = "txtAlbum";
            this.txtAlbum.ReadOnly = true;
            this.txtAlbum.Size = new System.Drawing.Size(276, 13);
            this.txtAlbum.TabIndex = 8;
            this.txtAlbum.Text = "";

            // txtTitle
            this.txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTitle.BorderStyle = BorderStyle.None;
            this.txtTitle.Location = new System.Drawing.Point(60, 68);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(276, 13);
            this.txtTitle.TabIndex = 9;
            this.txtTitle.Text = "";

            // txtGenre
            this.txtGenre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtGenre.BorderStyle = BorderStyle.None;
            this.txtGenre.Location = new System.Drawing.Point(60, 92);
            this.txtGenre.Name = "txtGenre";
            this.txtGenre.ReadOnly = true;
            this.txtGenre.Size = new System.Drawing.Size(276, 13);
            this.txtGenre.TabIndex = 10;
            this.txtGenre.Text = "";

            // txtYear
            this.txtYear.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtYear.BorderStyle = BorderStyle.None;
            this.txtYear.Location = new System.Drawing.Point(60, 116);
            this.txtYear.Name = "txtYear";
            this.txtYear.ReadOnly = true;
            this.txtYear.Size = new System.Drawing.Size(276, 13);
            this.txtYear.TabIndex = 11;
            this.txtYear.Text = "";

            // txtTrack
            this.txtTrack.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTrack.BorderStyle = BorderStyle.None;
            this.txtTrack.Location = new System.Drawing.Point(60, 140);
            this.txtTrack.Name = "txtTrack";
            this.txtTrack.ReadOnly = true;
            this.txtTrack.Size = new System.Drawing.Size(276, 13);
            this.txtTrack.TabIndex = 12;
            this.txtTrack.Text = "";

            // txtComment
            this.txtComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtComment.BorderStyle = BorderStyle.None;
            this.txtComment.Location = new System.Drawing.Point(60, 164);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(276, 48);
            this.txtComment.TabIndex = 13;
            this.txtComment.Text = "";

            // lblSampleRate
            this.lblSampleRate.Location = new System.Drawing.Point(4, 20);
            this.lblSampleRate.Name = "lblSampleRate";
            this.lblSampleRate.Size = new System.Drawing.Size(84, 23);
            this.lblSampleRate.TabIndex = 1;
            this.lblSampleRate.Text = "Sample Rate";

            // BRIDAVANAudioInfo
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(354, 264);
            this.ControlBox = false;
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.gbxTagInfo);
            this.Controls.Add(this.gbxAudioInfo);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "BRIDAVANAudioInfo";
            this.Text = "BRIDAVAN Audio Info";
            this.gbxTagInfo.ResumeLayout(false);
            this.gbxAudioInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // The button is on this form, so a click while the form is shown hides it, and showing
            // it again is left to other code.
            this.Visible = !this.Visible;
        }
    }
}
