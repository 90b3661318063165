/*
 * Shows an always-on-top purchase prompt for the trial, filling its labels from an evaluation
 * monitor and from an offer XML file cached in the user's application data folder. On load it
 * looks up an installed license and raises GetMonitor so a subscriber can supply the monitor. It
 * then checks the cached file's expiry date. If the file is missing, unreadable or past its date
 * and the machine reports a connection, a background thread downloads a fresh copy and applies it;
 * a cache that is still valid is applied directly. The offer XML is walked recursively: a
 * GDTExpires element sets the expiry state, and a GDTDiscount element whose Day matches the
 * current use day changes the price, message and payment link. Buying opens that link with
 * hardware identifiers, usage figures, price and a hash checksum appended.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Net;
using System.Management;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using Microsoft.Win32;

using Infralution.Licensing;


namespace GDT
{
    /// <summary>
    /// Summary description for GDTBuyNow.
    /// </summary>
    public class GDTBuyNow : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblBuyNow;
        private System.Windows.Forms.Button btnBuyNow;
        private System.Windows.Forms.Button btnNotNow;
        private System.Windows.Forms.Label lblExpires;
        private System.Windows.Forms.PictureBox pbxVisa;
        private System.Windows.Forms.PictureBox pbxDiscoverCard;
        private System.Windows.Forms.PictureBox pbxAmex;
        private System.Windows.Forms.PictureBox pbxMasterCard;
        private System.Windows.Forms.PictureBox pbxPayPalVerified;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pbxGDTBuyNow;
        private System.Windows.Forms.Label lblUseDay;
        private System.Windows.Forms.Label lblUsedTimes;
        private System.Windows.Forms.Label lblActNow;
        private System.Windows.Forms.PictureBox pbxRenegadeLogo;
        private System.Windows.Forms.Button btnEnterLicense;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// XML parameters handed, together with LICENSE_FILE, to the licensing provider both when
        /// the form loads and when a license is entered.
        /// </summary>
        private const string LICENSE_PARAMETERS =
    "<LicenseParameters><RSAKeyValue><Modulus>w5SI7XmBkyAPELE9/GhYvSnjcm989L+nJrMK1eGA+IfIAUOwQsTO/VWqAAldaFbtS6jKAbogZU5H3HWoUmPoFO2yhGofHEMDM9Tys6IqDY97QHWh2rdKGxcacPU2xwukOHgP39nMmHZm7zFImMleP9MGiNGHiAX2AKL9afvTlrc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue><DesignSignature>IYVCD/Wkcoqrl1Y0gUqzDCt/lzdRV+W2qmF1rq61fSlLABSkwXlJJWwDNL9C2wLHv9prMIrAtBfCjBMltyRGtYkaTURPALLEcmBMTJR+tqK4fNHiO5kWmsPzii8qzIsgtE72yp1LB8HJldwLIayGxIWy8AzdElRzZk/QdXrSvDs=</DesignSignature><RuntimeSignature>hP9ulYEdXJMUXEhB7dgotqIuh/sV4MKWD/q+aQv9R2ydYr3I8anWPmoItQ2KO2TqSfDaFNG/NaOAHVcQD9vnP8c6T7bqYiOmF9iby6gRCC8d2x7sTPr3dbhKsfDdn2TPOrHYShZHWttLbWzRtd6xw0wmaAvJXqlL3SPEGVIu9Xs=</RuntimeSignature></LicenseParameters>";

        /// <summary>
        /// License file name used by GetLicense and by the install dialog, so an installed license
        /// is found again on the next load.
        /// </summary>
        private const string LICENSE_FILE = "GDT.lic";

        /// <summary>
        /// Templates filled with string.Format. The doubled ampersand in the act-now text shows as
        /// one ampersand in a label. The #0.00 pattern always gives two decimals, so 49.95 shows as
        /// $49.95 and 5 as $5.00.
        /// </summary>
        private const string _lblExpires = "Limited Offer Expires:  {0}";
        private const string _lblUsedDays = "Days you've been using GDT: {0}";
        private const string _lblUsedTimes = "Times you've rocked with GDT: {0}";
        private const string _lblActNow = "ACT NOW && Get GDT for Only ${0:#0.00}!";

        /// <summary>
        /// Starts true, so a cache file with no GDTExpires element, or no cache at all, still leads
        /// to a download attempt.
        /// </summary>
        bool _gdtBuyNowExpired = true;
        DateTime _gdtBuyNowExpiryDate = System.DateTime.Today;
        /// <summary>
        /// False until a cached file loads and its expiry check completes, so a missing file counts
        /// as invalid.
        /// </summary>
        bool _buyNowXmlValid;
        /// <summary>
        /// Default offer price; a matching GDTDiscount element replaces it.
        /// </summary>
        private float _price = 49.95f;
        /// <summary>
        /// Base purchase link. A web PayUrl from the offer XML can replace it, and the buy handler
        /// appends query parameters to it.
        /// </summary>
        private string _buyUrl = "http://dorvivio.com/BuyNow.asp?GDT=v3.3.4";
        private string _buyMessage = "";
        private string _buyMessage2 = "";
        private string _buyTip = "";
        /// <summary>
        /// Placeholder values until Load copies the real figures from the monitor.
        /// </summary>
        private int _useDay = 100;
        private int _useTimes = 100;
        /// <summary>
        /// Set from outside by the GetMonitor subscriber; Load reads it right after raising the
        /// event, so it must be assigned by then.
        /// </summary>
        public Infralution.Licensing.EvaluationMonitor monitor;

        public GDTBuyNow()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GDTBuyNow));
            this.lblBuyNow = new System.Windows.Forms.Label();
            this.btnBuyNow = new System.Windows.Forms.Button();
            this.btnNotNow = new System.Windows.Forms.Button();
            this.lblExpires = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblUseDay = new System.Windows.Forms.Label();
            this.lblUsedTimes = new System.Windows.Forms.Label();
            this.lblActNow = new System.Windows.Forms.Label();
            this.btnEnterLicense = new System.Windows.Forms.Button();
            this.pbxGDTBuyNow = new System.Windows.Forms.PictureBox();
            this.pbxRenegadeLogo = new System.Windows.Forms.PictureBox();
            this.pbxPayPalVerified = new System.Windows.Forms.PictureBox();
            this.pbxMasterCard = new System.Windows.Forms.PictureBox();
            this.pbxAmex = new System.Windows.Forms.PictureBox();
            this.pbxDiscoverCard = new System.Windows.Forms.PictureBox();
            this.pbxVisa = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxGDTBuyNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRenegadeLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPayPalVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMasterCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAmex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDiscoverCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBuyNow
            // 
            this.lblBuyNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.lblBuyNow.Font = new System.Drawing.Font("Arial Black", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.lblBuyNow.Location = new System.Drawing.Point(0, 0);
            this.lblBuyNow.Name = "lblBuyNow";
            this.lblBuyNow.Size = new System.Drawing.Size(512, 64);
            this.lblBuyNow.TabIndex = 0;
            this.lblBuyNow.Text = "Buy Now";
            this.lblBuyNow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.btnBuyNow.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBuyNow.Font = new System.Drawing.Font("Arial Black", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.btnBuyNow.Location = new System.Drawing.Point(104, 312);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(304, 72);
            this.btnBuyNow.TabIndex = 1;
            this.btnBuyNow.Text = "Click to Buy Now";
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // btnNotNow
            // 
            this.btnNotNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.btnNotNow.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNotNow.Location = new System.Drawing.Point(104, 392);
            this.btnNotNow.Name = "btnNotNow";
            this.btnNotNow.Size = new System.Drawing.Size(184, 23);
            this.btnNotNow.TabIndex = 2;
            this.btnNotNow.Text = "I\'d like to try it a bit more first...";
            this.btnNotNow.Click += new System.EventHandler(this.btnNotNow_Click);
            // 
            // lblExpires
            // 
            this.lblExpires.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.lblExpires.Location = new System.Drawing.Point(0, 416);
            this.lblExpires.Name = "lblExpires";
            this.lblExpires.Size = new System.Drawing.Size(504, 23);
            this.lblExpires.TabIndex = 3;
            this.lblExpires.Text = _lblExpires;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.lblMessage.Location = new System.Drawing.Point(106, 96);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(398, 208);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Text = "GDT is the most powerful musician\'s tool of its kind for learning new songs, solo" +
                "s, or just practising. Get it today to enjoy the full benefits.";
            // 
            // lblUseDay
            // 
            this.lblUseDay.Location = new System.Drawing.Point(0, 440);
            this.lblUseDay.Name = "lblUseDay";
            this.lblUseDay.Size = new System.Drawing.Size(248, 23);
            this.lblUseDay.TabIndex = 13;
            this.lblUseDay.Text = _lblUsedDays;
            // 
            // lblUsedTimes
            // 
            this.lblUsedTimes.Location = new System.Drawing.Point(264, 440);
            this.lblUsedTimes.Name = "lblUsedTimes";
            this.lblUsedTimes.Size = new System.Drawing.Size(240, 23);
            this.lblUsedTimes.TabIndex = 14;
            this.lblUsedTimes.Text = _lblUsedTimes;
            // 
            // lblActNow
            // 
            this.lblActNow.Font = new System.Drawing.Font("Arial Black", 16F);
            this.lblActNow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(116)), ((System.Byte)(16)), ((System.Byte)(18)));
            this.lblActNow.Location = new System.Drawing.Point(0, 64);
            this.lblActNow.Name = "lblActNow";
            this.lblActNow.Size = new System.Drawing.Size(512, 32);
            this.lblActNow.TabIndex = 15;
            this.lblActNow.Text = "ACT NOW && Get GDT for Only ${0}!";
            this.lblActNow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEnterLicense
            // 
            this.btnEnterLicense.Location = new System.Drawing.Point(296, 392);
            this.btnEnterLicense.Name = "btnEnterLicense";
            this.btnEnterLicense.Size = new System.Drawing.Size(112, 23);
            this.btnEnterLicense.TabIndex = 16;
            this.btnEnterLicense.Text = "Enter License";
            this.btnEnterLicense.Click += new System.EventHandler(this.btnEnterLicense_Click);
            // 
            // pbxGDTBuyNow
            // 
            this.pbxGDTBuyNow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxGDTBuyNow.Image = ((System.Drawing.Image)(resources.GetObject("pbxGDTBuyNow.Image")));
            this.pbxGDTBuyNow.Location = new System.Drawing.Point(0, 96);
            this.pbxGDTBuyNow.Name = "pbxGDTBuyNow";
            this.pbxGDTBuyNow.Size = new System.Drawing.Size(104, 208);
            this.pbxGDTBuyNow.TabIndex = 11;
            this.pbxGDTBuyNow.TabStop = false;
            // 
            // pbxRenegadeLogo
            // 
            this.pbxRenegadeLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxRenegadeLogo.Image")));
            this.pbxRenegadeLogo.Location = new System.Drawing.Point(416, 312);
            this.pbxRenegadeLogo.Name = "pbxRenegadeLogo";
            this.pbxRenegadeLogo.Size = new System.Drawing.Size(88, 104);
            this.pbxRenegadeLogo.TabIndex = 12;
            this.pbxRenegadeLogo.TabStop = false;
            // 
            // pbxPayPalVerified
            // 
            this.pbxPayPalVerified.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxPayPalVerified.Image = GDTResources.ppslv2;
            this.pbxPayPalVerified.Location = new System.Drawing.Point(4, 376);
            this.pbxPayPalVerified.Name = "pbxPayPalVerified";
            this.pbxPayPalVerified.Size = new System.Drawing.Size(88, 33);
            this.pbxPayPalVerified.TabIndex = 9;
            this.pbxPayPalVerified.TabStop = false;
            this.pbxPayPalVerified.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // pbxMasterCard
            // 
            this.pbxMasterCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxMasterCard.Image = GDTResources.logo_ccMC;
            this.pbxMasterCard.Location = new System.Drawing.Point(4, 344);
            this.pbxMasterCard.Name = "pbxMasterCard";
            this.pbxMasterCard.Size = new System.Drawing.Size(37, 21);
            this.pbxMasterCard.TabIndex = 8;
            this.pbxMasterCard.TabStop = false;
            this.pbxMasterCard.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // pbxAmex
            // 
            this.pbxAmex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxAmex.Image = GDTResources.logo_ccAmex;
            this.pbxAmex.Location = new System.Drawing.Point(57, 312);
            this.pbxAmex.Name = "pbxAmex";
            this.pbxAmex.Size = new System.Drawing.Size(37, 21);
            this.pbxAmex.TabIndex = 7;
            this.pbxAmex.TabStop = false;
            this.pbxAmex.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // pbxDiscoverCard
            // 
            this.pbxDiscoverCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxDiscoverCard.Image = GDTResources.logo_ccDiscover;
            this.pbxDiscoverCard.Location = new System.Drawing.Point(57, 344);
            this.pbxDiscoverCard.Name = "pbxDiscoverCard";
            this.pbxDiscoverCard.Size = new System.Drawing.Size(37, 21);
            this.pbxDiscoverCard.TabIndex = 6;
            this.pbxDiscoverCard.TabStop = false;
            this.pbxDiscoverCard.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // pbxVisa
            // 
            this.pbxVisa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxVisa.Image = GDTResources.logo_ccVisa;
            this.pbxVisa.Location = new System.Drawing.Point(4, 312);
            this.pbxVisa.Name = "pbxVisa";
            this.pbxVisa.Size = new System.Drawing.Size(37, 21);
            this.pbxVisa.TabIndex = 4;
            this.pbxVisa.TabStop = false;
            this.pbxVisa.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // GDTBuyNow
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(512, 464);
            this.Controls.Add(this.btnEnterLicense);
            this.Controls.Add(this.lblActNow);
            this.Controls.Add(this.lblUsedTimes);
            this.Controls.Add(this.lblUseDay);
            this.Controls.Add(this.pbxGDTBuyNow);
            this.Controls.Add(this.pbxRenegadeLogo);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbxPayPalVerified);
            this.Controls.Add(this.pbxMasterCard);
            this.Controls.Add(this.pbxAmex);
            this.Controls.Add(this.pbxDiscoverCard);
            this.Controls.Add(this.pbxVisa);
            this.Controls.Add(this.lblExpires);
            this.Controls.Add(this.btnNotNow);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.lblBuyNow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GDTBuyNow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buy GDT Now";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.GDTBuyNow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxGDTBuyNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRenegadeLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPayPalVerified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMasterCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAmex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDiscoverCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisa)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Bit flags written by InternetGetConnectedState; Load ignores them and uses only the
        /// call's boolean result.
        /// </summary>
        [Flags]
        enum ConnectionState : int
        {
            INTERNET_CONNECTION_MODEM = 0x1,
            INTERNET_CONNECTION_LAN = 0x2,
            INTERNET_CONNECTION_PROXY = 0x4,
            INTERNET_RAS_INSTALLED = 0x10,
            INTERNET_CONNECTION_OFFLINE = 0x20,
            INTERNET_CONNECTION_CONFIGURED = 0x40
        }

        /// <summary>
        /// Native wininet call that reports whether the system considers itself connected and fills
        /// the flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll", CharSet = CharSet.Auto)]
        private static extern bool InternetGetConnectedState(ref ConnectionState lpdwFlags, int dwReserved);

        #region Event Creation
        /// <summary>
        /// Raised once in Load with this form; handlers are expected to assign the public monitor
        /// field.
        /// </summary>
        public event GetMonitorEventHandler GetMonitor;
        #endregion


        /// <summary>
        /// Order matters here: the monitor must be obtained before the labels are formatted and
        /// before the offer XML is matched against the use day.
        /// </summary>
        private void GDTBuyNow_Load(object sender, System.EventArgs e)
        { 
            /// does the license file exist and is it valid?
            Infralution.Licensing.EncryptedLicenseProvider provider = new Infralution.Licensing.EncryptedLicenseProvider();        
            // Null when no valid license is found; the trial section at the end only runs in that
            // case.
            Infralution.Licensing.EncryptedLicense license = provider.GetLicense(LICENSE_PARAMETERS, LICENSE_FILE);

            /// raises GetMonitor so that the subscriber supplies the evaluation monitor
            GetMonitor(this);

            // Replace the placeholder 100s with real usage so that GDTDiscount Day matching works
            // on actual days in use.
            _useDay = monitor.DaysInUse;
            _useTimes = monitor.UsageCount;

            lblActNow.Text = string.Format(_lblActNow, _price);
            lblExpires.Text = string.Format(_lblExpires, Convert.ToString(System.DateTime.Today.ToShortDateString()));
            lblUsedTimes.Text = string.Format(_lblUsedTimes, _useTimes);
            lblUseDay.Text = string.Format(_lblUsedDays, _useDay);

            /// Create GDT local folder for GDTBuyNow.xml on First Run
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GDT"))
            {
                // Create the cache folder first so the background download has somewhere to write.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GDT");
            }

            // Where we store the file
            string strPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GDT\GDTBuyNow.xml";

            /// Local GDTBuyNow.xml exists, is valid?
            if (File.Exists(strPath))
            {
                // A load or parse failure, including a bad date in GDTExpires, is caught and marks
                // the cache invalid, which triggers a download below.
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.Load(strPath);
                    gdtCheckExpiry(doc.DocumentElement);
                    
                    _buyNowXmlValid = true;
                }
                catch
                {
                    _buyNowXmlValid = false;
                }
                doc = null;
            }
            // Download when the cache is stale or unusable; otherwise reuse the cached offer
            // without touching the network.
            if (_gdtBuyNowExpired || !_buyNowXmlValid)
            {
                /// network locate
                ConnectionState descr = 0;
                // Only the boolean result decides; the flags in descr are not read.
                Boolean hasInternet = InternetGetConnectedState(ref descr, 0);
                if (hasInternet)
                {
                    // The download and XML update run off the UI thread so the form shows without
                    // waiting for the network.
                    ThreadStart start = new System.Threading.ThreadStart(this.getGDTBuyNowXml);
                    Thread thread = new System.Threading.Thread(start);
                    thread.Start();
                }
                else
                {
                    /// if no internet connection, take out the lblExpires text if GDT is used for 15 days or more
                    if (_useDay >= 15)
                    {
                        // After 14 or more days the expiry line is hidden rather than shown with a
                        // warning.
                        lblExpires.Text = string.Empty;
                    }
                    else
                    {
                        lblExpires.Text = "Network connection failed. This special offer may be out of date.";
                    }
                }
            }
            else if (!_gdtBuyNowExpired)
            {
                // The cache is valid and unexpired here, so its GDTDiscount entries are applied
                // without a download.
                if (File.Exists(strPath))
                {
                    XmlDocument doc = new XmlDocument();
                    try
                    {
                        doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GDT\GDTBuyNow.xml");
                        UpdateBuyNow(doc.DocumentElement);
                    }
                    catch
                    {
                        _buyNowXmlValid = false;
                    }
                }
            }
            #region first run
            // Trial decoration applies only without a license and within the first 15 days, and is
            // skipped when the monitor reports its data as invalid.
            if (license == null && monitor.DaysInUse <= 15)
            {
                if (monitor.Invalid)
                {
                    return;
                }
                // For example, on day 3 the title becomes "Buy GDT Now - Day 3 of 15 day trial".
                this.Text += string.Format(" - Day {0} of 15 day trial", _useDay);
                lblUseDay.Text = string.Format(lblUseDay.Text, _useDay.ToString());
                lblUsedTimes.Text = string.Format(lblUsedTimes.Text, _useTimes.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Runs on the worker thread started in Load. It overwrites the cache file, reloads it and
        /// applies its offers; any download, parse or attribute failure only clears the validity
        /// flag.
        /// </summary>
        private void getGDTBuyNowXml()
        {
            WebClient client = new WebClient();
            client.BaseAddress = "http://dorvivio.com/GDTBuyNow.xml";
            XmlDocument doc = new XmlDocument();
            try
            {
                // DownloadFile replaces any existing cached copy, so the next load reads this
                // version.
                client.DownloadFile(client.BaseAddress, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GDT\GDTBuyNow.xml");
                doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GDT\GDTBuyNow.xml");
                UpdateBuyNow(doc.DocumentElement);
            }
            catch
            {
                _buyNowXmlValid = false;
            }
        }

        /// <summary>
        /// Depth-first walk of the whole tree, so a GDTDiscount element at any depth is considered.
        /// </summary>
        private void UpdateBuyNow(System.Xml.XmlNode node)
        {
            switch (node.Name)
            {
                case ("GDTDiscount"):
                    // Day, Price, Message and PayUrl attributes must all exist; a missing one
                    // throws, and the caller's catch marks the XML invalid.
                    if (_useDay == Convert.ToInt32(node.Attributes["Day"].Value))
                    {
                        // Price is read as an integer, so an attribute of 29 displays as $29.00.
                        _price = Convert.ToInt32(node.Attributes["Price"].Value);
                        lblActNow.Text = string.Format(_lblActNow, _price);
                        _buyMessage = Convert.ToString(node.Attributes["Message"].Value);
                        _buyMessage2 = Convert.ToString(node.InnerText);
                        string payUrl = Convert.ToString(node.Attributes["PayUrl"].Value);
                        // The link is replaced only by an absolute http or https address; anything
                        // else keeps the current link.
                        if (IsWebUrl(payUrl))
                        {
                            _buyUrl = payUrl;
                        }
                        /// prefer the element text; fall back to the Message attribute when it is empty
                        if (_buyMessage2 != string.Empty)
                        {
                            lblMessage.Text = _buyMessage2;
                        }
                        else
                        {
                            lblMessage.Text = _buyMessage;
                        }
                    }
                    // The entry for the previous day announces tomorrow as the expiry date if its
                    // price differs from the current one. For example, with _useDay 8, Day 7 and
                    // Price 29 against a current 49.95, the expiry label shows tomorrow's date.
                    if (_useDay == (Convert.ToInt32(node.Attributes["Day"].Value) + 1) && _price != Convert.ToInt32(node.Attributes["Price"].Value))
                    {
                        lblExpires.Text = string.Format(_lblExpires, System.DateTime.Today.AddDays(1).ToShortDateString());
                    }
                    break;
            }
            foreach (XmlNode child in node.ChildNodes)
            {
                UpdateBuyNow(child);
            }
        }

        /// <summary>
        /// True only for absolute URIs whose scheme is http or https; relative or malformed strings
        /// return false.
        /// </summary>
        private static bool IsWebUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Walks every node. If several GDTExpires elements exist, the last one visited decides the
        /// expiry state.
        /// </summary>
        private void gdtCheckExpiry(System.Xml.XmlNode node)
        {
            switch (node.Name)
            {
                case ("GDTExpires"):
                    /// compare today with xml expire time
                    IFormatProvider culture = new CultureInfo("ko-kr", true);
                    DateTime today = DateTime.Today;
                    // The date text is parsed with ko-KR culture conventions, so it must follow
                    // that culture's date order; a bad value throws into Load's catch.
                    DateTime date1 = Convert.ToDateTime(node.InnerText, culture);
                    _gdtBuyNowExpiryDate = Convert.ToDateTime(node.InnerText, culture);
                    // Compare is positive only when today is later, so on the expiry date itself
                    // the offer still counts as unexpired.
                    int compVal = DateTime.Compare(today, date1);
                    /// today's date is later than expiry time
                    if (compVal > 0)
                    {
                        _gdtBuyNowExpired = true;
                    }
                    else
                    {
                        _gdtBuyNowExpired = false;
                    }
                    break;
            }
            foreach (XmlNode child in node.ChildNodes)
            {
                gdtCheckExpiry(child);
            }
        }

        private void gdtFillBuyNowInfo(System.Xml.XmlNode node)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                gdtFillBuyNowInfo(child);
            }
        }

        /// <summary>
        /// Disposing the form also closes it.
        /// </summary>
        private void btnNotNow_Click(object sender, System.EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Every payment logo is wired to this handler, so clicking any of them behaves like the
        /// main button.
        /// </summary>
        private void btnBuyNow_Click(object sender, System.EventArgs e)
        {
            // The first character of the system directory is the system drive letter, for example
            // C.
            string vsFind = Environment.SystemDirectory.Substring(0, 1);
            // Concatenates the same values that are sent below. The string hash of that text
            // becomes the v parameter, so the receiver can compare it against the other
            // parameters.
            string strParams = GetVolumeSerial(vsFind).ToString() + GetMACAddress().ToString() + GetCPUId().ToString() + _useDay.ToString().GetHashCode().ToString() + _useDay.ToString() + _useTimes.ToString() + _price.ToString();
            int iChecksum = strParams.GetHashCode();
            strParams = iChecksum.ToString();

            // Each identifier is queried again here, so v is derived from the same values only if
            // they are unchanged between the two calls.
            _buyUrl += String.Format("&vs={0}&mc={1}&cp={2}&dh={3}&du={4}&ut={5}&p={6}&v={7}", GetVolumeSerial(vsFind), GetMACAddress(), GetCPUId(), _useDay.ToString().GetHashCode(), _useDay, _useTimes, _price, strParams);

            // Process.Start with a URL opens it in the default handler; the form then closes.
            System.Diagnostics.Process.Start(_buyUrl);

            this.Close();
        }

        private void btnEnterLicense_Click(object sender, System.EventArgs e)
        {
            // Dropping TopMost first keeps the modal install dialog from being hidden behind this
            // form.
            this.TopMost = false;
            enterLicense();
        }
        private void enterLicense()
        {
            Infralution.Licensing.EncryptedLicenseProvider provider = new Infralution.Licensing.EncryptedLicenseProvider();
            Infralution.Licensing.EncryptedLicense license = provider.GetLicense(LICENSE_PARAMETERS, LICENSE_FILE);

            Infralution.Licensing.LicenseInstallForm installForm = new Infralution.Licensing.LicenseInstallForm();
            // Modal; this form is disposed once the dialog returns, whatever the outcome.
            installForm.ShowDialog("GDT", "DorviVio.com", LICENSE_FILE);
            Dispose();
        }

        public string GetVolumeSerial(string strDriveLetter)
        {
            // An empty or null letter falls back to C before the WMI path such as deviceid="C:" is
            // built.
            if (strDriveLetter == "" || strDriveLetter == null) strDriveLetter = "C";
            ManagementObject disk = new ManagementObject(
                "win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
            disk.Get();
            return disk["VolumeSerialNumber"].ToString();
        }

        public string GetMACAddress()
        {
            //create out management class object using the 
            //Win32_NetworkAdapterConfiguration class to
            //get the attributes of the network adapter
            ManagementClass mc =
                new ManagementClass("Win32_NetworkAdapterConfiguration");
            //create our ManagementObjectCollection to get the attributes with
            ManagementObjectCollection moc = mc.GetInstances();
            // Stays empty if no adapter is IP-enabled, in which case an empty string is returned.
            string macAddress = String.Empty;
            //loop through all the objects we find
            foreach(ManagementObject mo in moc)
            {
                // Only the first IP-enabled adapter found is used; later adapters are still
                // disposed.
                if(macAddress == String.Empty)  // only return MAC Address from first card
                {
                    if((bool)mo["IPEnabled"] == true) 
                    {
                        macAddress = mo["MacAddress"].ToString();
                    }
                }

                //dispose of our object
                mo.Dispose();
            }

            // Colons are removed, so a six-byte address becomes twelve hex digits.
            macAddress = macAddress.Replace(":", "");
            return macAddress;
        }

        public string GetCPUId()
        {
            string cpuInfo = String.Empty;
            string temp = String.Empty;

            ManagementClass mc =
                new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach(ManagementObject mo in moc)
            {
                // Only the first processor instance's ProcessorId is kept; with no instances the
                // result is empty.
                if (cpuInfo == String.Empty)
                {
                    // only return cpuInfo from first CPU
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
            }
            return cpuInfo;
        }
    }
}
