namespace GDT.Properties {
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly typed class for looking up the pictures in Resources.resx.
    /// </summary>
    internal class Resources {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("GDT.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap RO_Mx1_24_arrow_green_up_1 {
            get { return (Bitmap)ResourceManager.GetObject("RO_Mx1_24_arrow_green_up_1", Culture); }
        }

        internal static Bitmap RO_Mx2_24_arrow_green_up_1 {
            get { return (Bitmap)ResourceManager.GetObject("RO_Mx2_24_arrow_green_up_1", Culture); }
        }

        internal static Bitmap RO_Mx1_24_arrow_green_up_2 {
            get { return (Bitmap)ResourceManager.GetObject("RO_Mx1_24_arrow_green_up_2", Culture); }
        }

        internal static Bitmap RO_Mx1_24_arrow_green_down_1 {
            get { return (Bitmap)ResourceManager.GetObject("RO_Mx1_24_arrow_green_down_1", Culture); }
        }

        internal static Bitmap RO_Mx2_24_arrow_green_down_1 {
            get { return (Bitmap)ResourceManager.GetObject("RO_Mx2_24_arrow_green_down_1", Culture); }
        }

        internal static Bitmap RO_Mx1_24_arrow_green_down_2 {
            get { return (Bitmap)ResourceManager.GetObject("RO_Mx1_24_arrow_green_down_2", Culture); }
        }
    }
}
