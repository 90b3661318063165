using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GDT.Tests
{
    /// <summary>
    /// Starts GDT the way Main does on a fresh data folder, and drives controls the way a user
    /// does.
    /// </summary>
    internal static class Gui
    {
        public static string DataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DorviVio", "GDT"); }
        }

        public static void FreshDataFolder()
        {
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DorviVio");
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
        }

        public static GDTMain Start()
        {
            // Away from every window, so no window raises itself under the pointer.
            Cursor.Position = new System.Drawing.Point(1590, 1190);
            // Every start passes through the trial window first, as Main does.
            GDTMain.monitor = new Infralution.Licensing.EvaluationMonitor("GDT");
            GDTBuyNow buyNow = GDTMain.BuyNow();
            buyNow.Show();
            Application.DoEvents();
            Invoke(buyNow, "btnNotNow_Click", null, EventArgs.Empty);
            GDTMain main = new GDTMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static void Stop(GDTMain main)
        {
            main.Close();
            Application.DoEvents();
        }

        /// <summary>Calls a private handler the way its control's event would.</summary>
        public static object Invoke(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return info.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Raises a control's protected On... method, as the window system would.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
