// Stand-in for Infralution.Licensing, the licence library GDT checks itself with. It never finds a
// licence, its install form refuses every key, and its evaluation monitor counts the days and uses
// of the trial in a file in the user's application-data folder.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Infralution.Licensing
{
    /// <summary>The licence GetLicense would return; none is ever found.</summary>
    public class EncryptedLicense
    {
    }

    public class EncryptedLicenseProvider
    {
        /// <summary>Never finds a licence, whatever exists on disk.</summary>
        public EncryptedLicense GetLicense(string licenseParameters, string licenseFile)
        {
            return null;
        }
    }

    /// <summary>
    /// Records the first use of a product and counts each construction as one use.
    /// </summary>
    public class EvaluationMonitor
    {
        private DateTime _firstUse;
        private DateTime _lastUse;
        private int _usageCount;
        private bool _invalid;

        public EvaluationMonitor(string productId)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Licensing");
            string file = Path.Combine(folder, productId + ".eval");
            DateTime now = DateTime.Now;
            _firstUse = now;
            _lastUse = now;
            try
            {
                string[] lines = File.ReadAllLines(file);
                _firstUse = new DateTime(long.Parse(lines[0]));
                _lastUse = new DateTime(long.Parse(lines[1]));
                _usageCount = int.Parse(lines[2]);
            }
            catch (Exception)
            {
                // No record yet (or an unreadable one): this is the first use.
            }
            _invalid = _lastUse > now;
            _usageCount++;
            if (!_invalid)
            {
                _lastUse = now;
            }
            Directory.CreateDirectory(folder);
            File.WriteAllLines(file, new string[] { _firstUse.Ticks.ToString(), _lastUse.Ticks.ToString(), _usageCount.ToString() });
        }

        /// <summary>Days since the first use, 1 on the first day.</summary>
        public int DaysInUse
        {
            get { return (DateTime.Today - _firstUse.Date).Days + 1; }
        }

        public int UsageCount
        {
            get { return _usageCount; }
        }

        /// <summary>True when the stored last use lies after now: the clock was set back.</summary>
        public bool Invalid
        {
            get { return _invalid; }
        }
    }

    /// <summary>
    /// A small dialog to paste a licence key into. Every key is refused and nothing is installed.
    /// </summary>
    public class LicenseInstallForm : Form
    {
        private TextBox txtKey;
        private Button btnInstall;
        private Label lblStatus;

        public LicenseInstallForm()
        {
            this.txtKey = new TextBox();
            this.btnInstall = new Button();
            this.lblStatus = new Label();
            this.txtKey.Location = new Point(8, 8);
            this.txtKey.Size = new Size(280, 20);
            this.btnInstall.Location = new Point(8, 36);
            this.btnInstall.Size = new Size(80, 23);
            this.btnInstall.Text = "Install";
            this.btnInstall.Click += new EventHandler(this.btnInstall_Click);
            this.lblStatus.Location = new Point(96, 40);
            this.lblStatus.Size = new Size(192, 20);
            this.ClientSize = new Size(296, 68);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        public EncryptedLicense ShowDialog(string productName, string companyName, string licenseFile)
        {
            this.Text = "Install a licence for " + productName + " (" + companyName + ")";
            ShowDialog();
            return null;
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "This licence key is not valid.";
        }
    }
}
