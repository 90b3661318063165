namespace GDT {
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly typed class for looking up the pictures in GDTResources.resx.
    /// </summary>
    internal class GDTResources {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("GDT.GDTResources", typeof(GDTResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap ppslv2 {
            get { return (Bitmap)ResourceManager.GetObject("ppslv2", Culture); }
        }

        internal static Bitmap logo_ccMC {
            get { return (Bitmap)ResourceManager.GetObject("logo_ccMC", Culture); }
        }

        internal static Bitmap logo_ccAmex {
            get { return (Bitmap)ResourceManager.GetObject("logo_ccAmex", Culture); }
        }

        internal static Bitmap logo_ccDiscover {
            get { return (Bitmap)ResourceManager.GetObject("logo_ccDiscover", Culture); }
        }

        internal static Bitmap logo_ccVisa {
            get { return (Bitmap)ResourceManager.GetObject("logo_ccVisa", Culture); }
        }
    }
}
