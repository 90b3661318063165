// Stand-in for Blue.Windows.StickyWindow: a form given to it snaps to the edges of the screen's
// working area and of the other sticky forms when it is moved within a few pixels of them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Blue.Windows
{
    public class StickyWindow
    {
        private const int SnapDistance = 10;
        private static readonly List<Form> stickyForms = new List<Form>();
        private readonly Form form;
        private bool snapping;

        public StickyWindow(Form form)
        {
            this.form = form;
            stickyForms.Add(form);
            form.Move += new EventHandler(this.form_Move);
            form.Disposed += delegate { stickyForms.Remove(form); };
        }

        private void form_Move(object sender, EventArgs e)
        {
            if (snapping)
            {
                return;
            }
            Rectangle bounds = form.Bounds;
            Rectangle area = Screen.GetWorkingArea(form);
            int x = Snap(bounds.Left, bounds.Right, area.Left, area.Right);
            int y = Snap(bounds.Top, bounds.Bottom, area.Top, area.Bottom);
            foreach (Form other in stickyForms)
            {
                if (other == form || !other.Visible)
                {
                    continue;
                }
                Rectangle o = other.Bounds;
                // Edge to edge: this form's left to the other's right, and so on.
                if (bounds.Bottom >= o.Top && bounds.Top <= o.Bottom)
                {
                    x = Snap(x, x + bounds.Width, o.Right, o.Left);
                }
                if (bounds.Right >= o.Left && bounds.Left <= o.Right)
                {
                    y = Snap(y, y + bounds.Height, o.Bottom, o.Top);
                }
            }
            if (x != bounds.Left || y != bounds.Top)
            {
                snapping = true;
                form.Location = new Point(x, y);
                snapping = false;
            }
        }

        /// <summary>
        /// The new start of a span [start, end) whose start lies near low or whose end lies near high.
        /// </summary>
        private static int Snap(int start, int end, int low, int high)
        {
            if (Math.Abs(start - low) <= SnapDistance)
            {
                return low;
            }
            if (Math.Abs(end - high) <= SnapDistance)
            {
                return high - (end - start);
            }
            return start;
        }
    }
}
