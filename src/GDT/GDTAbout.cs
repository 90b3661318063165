using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
namespace GDT
{
	public class GDTAbout : System.Windows.Forms.Form
	{
		private Label lblAboutGDT;
		private GroupBox gbxAboutGDT;
		private Label lblStickyWindow;
		private LinkLabel lnkDorviVio;
		private Label lblBlurb;
		private Button btnOK;
		private Label lblExactVersion;

		private System.ComponentModel.Container components;
		public GDTAbout()
		{
			InitializeComponent();
			// Must follow InitializeComponent, whose resources also set this label's text; the
			// runtime product version replaces it.
			lblExactVersion.Text = string.Format("Version: {0}", Application.ProductVersion);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GDTAbout));
			this.lblAboutGDT = new Label();
			this.gbxAboutGDT = new GroupBox();
			this.lblExactVersion = new Label();
			this.lblBlurb = new Label();
			this.lnkDorviVio = new LinkLabel();
			this.lblStickyWindow = new Label();
			this.btnOK = new Button();
			this.gbxAboutGDT.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAboutGDT
			// 
			resources.ApplyResources(this.lblAboutGDT, "lblAboutGDT");
			this.lblAboutGDT.Name = "lblAboutGDT";
			// 
			// gbxAboutGDT
			// 
			resources.ApplyResources(this.gbxAboutGDT, "gbxAboutGDT");
			this.gbxAboutGDT.Controls.Add(this.lblExactVersion);
			this.gbxAboutGDT.Controls.Add(this.lblBlurb);
			this.gbxAboutGDT.Controls.Add(this.lnkDorviVio);
			this.gbxAboutGDT.Controls.Add(this.lblStickyWindow);
			this.gbxAboutGDT.Controls.Add(this.lblAboutGDT);
			this.gbxAboutGDT.Name = "gbxAboutGDT";
			this.gbxAboutGDT.TabStop = false;
			// 
			// lblExactVersion
			// 
			resources.ApplyResources(this.lblExactVersion, "lblExactVersion");
			this.lblExactVersion.Name = "lblExactVersion";
			// 
			// lblBlurb
			// 
			resources.ApplyResources(this.lblBlurb, "lblBlurb");
			this.lblBlurb.Name = "lblBlurb";
			// 
			// lnkDorviVio
			// 
			resources.ApplyResources(this.lnkDorviVio, "lnkDorviVio");
			this.lnkDorviVio.Name = "lnkDorviVio";
			this.lnkDorviVio.TabStop = true;
			this.lnkDorviVio.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkDorviVio_LinkClicked);
			// 
			// lblStickyWindow
			// 
			resources.ApplyResources(this.lblStickyWindow, "lblStickyWindow");
			this.lblStickyWindow.Name = "lblStickyWindow";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gbxAboutGDT);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "GDTAbout";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.gbxAboutGDT.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void lnkDorviVio_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(this.lnkDorviVio.Text);
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The dialog ends with Dispose, not Close; GDTMain re-enables its windows after
			// ShowDialog returns.
			this.Dispose();
		}

	}
}
