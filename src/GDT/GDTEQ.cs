/*
 * Declares an equalizer form holding a list view with one name column and thirty-one numbered
 * columns, image buttons, a gauge container and a table of thirty-one ascending band values. The
 * constructor builds the designer controls first, then places the form in the lower right of the
 * screen's working area unless a permanent position is requested, and finally attaches a
 * StickyWindow to it. Two user32 imports and their message constants allow a mouse press to be
 * handed to Windows as a press on the caption.
 */
namespace GDT {
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System;
    using System.Runtime.InteropServices;
    using VbPowerPack;
    using System.Xml.XPath;
    using System.Management;

    public partial class GDTEQ : Form {
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Sent with HTCAPTION as wParam, this non-client button-down message makes Windows handle
        /// the click as one on the title bar, so the window follows the mouse.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 2;
        private IContainer components;
        public ListView lvwEQ;
        private ColumnHeader colEqName;
        private ColumnHeader col0;
        private ColumnHeader col1;
        private ColumnHeader col2;
        private ColumnHeader col3;
        private ColumnHeader col4;
        private ColumnHeader col5;
        private ColumnHeader col6;
        private ColumnHeader col7;
        private ColumnHeader col8;
        private ColumnHeader col9;
        private ColumnHeader col10;
        private ColumnHeader col11;
        private ColumnHeader col12;
        private ColumnHeader col13;
        private ColumnHeader col14;
        private ColumnHeader col15;
        private ColumnHeader col16;
        private ColumnHeader col17;
        private ColumnHeader col18;
        private ColumnHeader col19;
        private ColumnHeader col20;
        private ColumnHeader col21;
        private ColumnHeader col22;
        private ColumnHeader col23;
        private ColumnHeader col24;
        private ColumnHeader col25;
        private ColumnHeader col26;
        private ColumnHeader col27;
        private ColumnHeader col28;
        private ColumnHeader col29;
        private ColumnHeader col30;
        private ImageList imgEQ;
        private ImageButton imgAddEQ;
        private ImageButton imgDelEQ;
        private ImageButton imgDelAllEQ;
        private Dundas.Gauges.WinControl.GaugeContainer dgEQ;
        private ImageButton imgbtnZero;
        private ToolTip ttpTooltips;
        private Button btnHide;

        /// <summary>
        /// There are thirty-one values, one for each of col0 to col30, and each is about 2^(1/3)
        /// times the one before, so every third entry doubles: 18.354048, 36.708096, 73.41619.
        /// </summary>
        private float[] _centerEQ = {
            18.354048f,
            23.124651f,
            29.135235f,
            36.708096f,
            46.249302f,
            58.27047f,
            73.41619f,
            92.498604f,
            116.54094f,
            146.83238f,
            184.99721f,
            233.08188f,
            293.66476f,
            369.99442f,
            466.16376f,
            587.3295f,
            739.98883f,
            932.3275f,
            1174.659f,
            1479.9777f,
            1864.655f,
            2349.318f,
            2959.9553f,
            3729.31f,
            4698.636f,
            5919.9106f,
            7458.62f,
            9397.272f,
            11839.821f,
            14917.24f,
            18794.545f};

        private Blue.Windows.StickyWindow stickyWindow;

        public bool _usePermanentPosition;

        public double[] _gainEQ;

        /// <summary>
        /// This delegate field is null until a handler is attached, so raising it without a null
        /// check would throw.
        /// </summary>
        private EQValueUpdatedEventHandler eqUpdated;

        public GDTEQ() {
            InitializeComponent();

            if (!_usePermanentPosition) {
                // Puts the form in the lower right of the working area. With a 1920×1040 area at
                // (0, 0) and a 400×300 form, it lands at (1520, 740).
                SetBounds(Screen.GetWorkingArea(this).Right - Width, Screen.GetWorkingArea(this).Bottom - Height, Width, Height);
            }

            stickyWindow = new Blue.Windows.StickyWindow(this);
        }

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, because when disposing is
        /// false, other managed objects may already have been collected; the base call runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These are fields rather than locals, so their values persist between separate event
        /// calls.
        /// </summary>
        private System.Drawing.Point eqMousePosition;

        private System.Drawing.Point eqMousePositionLast;
    }
}
