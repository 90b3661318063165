// Stand-in for Dundas.Gauges.WinControl: a container control that draws linear gauges (a scale with
// ticks and labels and a pointer at a value), lets a user drag an interactive pointer along its
// scale, answers hit tests and shows the tooltip of the part under the mouse.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dundas.Gauges.WinControl
{
    public enum GradientType { None, TopBottom, LeftRight }
    public enum BackFrameShape { Rectangular }
    public enum BackFrameStyle { None, Simple }
    public enum GaugeOrientation { Auto, Horizontal, Vertical }
    public enum MarkerStyle { None, Triangle, Diamond, Rectangle }
    public enum Placement { Inside, Cross, Outside }
    public enum FontUnit { Percent, Default }

    public delegate void PointerPositionChangeEvent(object sender, PointerPositionChangeArg e);

    public class PointerPositionChangeArg : EventArgs
    {
    }

    public class BackFrame
    {
        public Color BackColor = Color.Black;
        public Color BackGradientEndColor = Color.Empty;
        public GradientType BackGradientType;
        public Color FrameColor = Color.Gray;
        public Color FrameGradientEndColor = Color.Empty;
        public GradientType FrameGradientType;
        public float FrameWidth;
        public BackFrameShape Shape;
        public BackFrameStyle Style;
    }

    /// <summary>A position or size in per cent of the container.</summary>
    public class GaugePoint
    {
        public float X;
        public float Y;
    }

    public class GaugeSize
    {
        public float Width = 100f;
        public float Height = 100f;
    }

    public class TickMark
    {
        public int BorderWidth;
        public Color FillColor = Color.White;
        public float Length;
        public float Width;
    }

    public class LabelStyle
    {
        public Font Font = Control.DefaultFont;
        public FontUnit FontUnit;
        public Color TextColor = Color.White;
    }

    public abstract class NamedElement
    {
        public string Name = "Default";
    }

    /// <summary>A collection whose items are also found by name.</summary>
    public class NamedCollection<T> : Collection<T> where T : NamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("No element named " + name);
            }
        }
    }

    public class InputValue : NamedElement
    {
    }

    public class LinearScale : NamedElement
    {
        public int BorderWidth;
        public float StartMargin;
        public float EndMargin;
        public Color FillColor = Color.Transparent;
        public Color FillGradientEndColor = Color.Empty;
        public GradientType FillGradientType;
        public LabelStyle LabelStyle = new LabelStyle();
        public TickMark MajorTickMark = new TickMark();
        public TickMark MinorTickMark = new TickMark();
        public double Minimum;
        public double Maximum = 100.0;
        public float Position = 50f;
        public float ShadowOffset;
        public float Width = 5f;
        public string ToolTip = "";
    }

    public class LinearPointer : NamedElement
    {
        public int BorderWidth;
        public bool Interactive;
        public float MarkerLength = 20f;
        public MarkerStyle MarkerStyle = MarkerStyle.Triangle;
        public Placement Placement;
        public float ShadowOffset;
        public bool SnappingEnabled;
        public double SnappingInterval;
        public Color ThermometerBackColor = Color.Empty;
        public Color ThermometerBackGradientEndColor = Color.Empty;
        public double Value;
        public float Width = 15f;
        public string ToolTip = "";
    }

    public class LinearGauge : NamedElement
    {
        public BackFrame BackFrame = new BackFrame();
        public GaugePoint Location = new GaugePoint();
        public GaugeSize Size = new GaugeSize();
        public GaugeOrientation Orientation;
        public NamedCollection<LinearPointer> Pointers = new NamedCollection<LinearPointer>();
        public NamedCollection<LinearScale> Scales = new NamedCollection<LinearScale>();
    }

    public class HitTestResult
    {
        /// <summary>The pointer or scale under the point, or null.</summary>
        public object Object;
        public string Name;
        public double ScaleValue;
    }

    public class GaugeContainer : Control, ISupportInitialize
    {
        public BackFrame BackFrame = new BackFrame();
        public NamedCollection<LinearGauge> LinearGauges = new NamedCollection<LinearGauge>();
        public NamedCollection<InputValue> Values = new NamedCollection<InputValue>();
        public double RefreshRate;

        public event PointerPositionChangeEvent PointerPositionChange;

        private readonly ToolTip toolTip = new ToolTip();
        private LinearPointer dragged;
        private LinearGauge draggedGauge;

        public GaugeContainer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            for (int i = LinearGauges.Count - 1; i >= 0; i--)
            {
                LinearGauge gauge = LinearGauges[i];
                Rectangle bounds = GaugeBounds(gauge);
                if (!bounds.Contains(x, y) || gauge.Scales.Count == 0)
                {
                    continue;
                }
                LinearScale scale = gauge.Scales[0];
                foreach (LinearPointer pointer in gauge.Pointers)
                {
                    if (PointerBounds(gauge, scale, pointer).Contains(x, y))
                    {
                        result.Object = pointer;
                        result.Name = pointer.Name;
                        result.ScaleValue = pointer.Value;
                        return result;
                    }
                }
                result.Object = scale;
                result.Name = scale.Name;
                result.ScaleValue = ValueAt(gauge, scale, x, y);
                return result;
            }
            return result;
        }

        private Rectangle GaugeBounds(LinearGauge gauge)
        {
            return new Rectangle(
                (int)(gauge.Location.X * Width / 100f), (int)(gauge.Location.Y * Height / 100f),
                (int)(gauge.Size.Width * Width / 100f), (int)(gauge.Size.Height * Height / 100f));
        }

        private bool IsVertical(LinearGauge gauge)
        {
            if (gauge.Orientation != GaugeOrientation.Auto)
            {
                return gauge.Orientation == GaugeOrientation.Vertical;
            }
            Rectangle bounds = GaugeBounds(gauge);
            return bounds.Height > bounds.Width;
        }

        /// <summary>The pixel span along the gauge from the scale's Minimum to its Maximum.</summary>
        private void ScaleSpan(LinearGauge gauge, LinearScale scale, out float start, out float end)
        {
            Rectangle bounds = GaugeBounds(gauge);
            bool vertical = IsVertical(gauge);
            float length = vertical ? bounds.Height : bounds.Width;
            float startMargin = length * scale.StartMargin / 100f;
            float endMargin = length * scale.EndMargin / 100f;
            if (vertical)
            {
                start = bounds.Bottom - startMargin;
                end = bounds.Top + endMargin;
            }
            else
            {
                start = bounds.Left + startMargin;
                end = bounds.Right - endMargin;
            }
        }

        private float PositionOf(LinearGauge gauge, LinearScale scale, double value)
        {
            float start, end;
            ScaleSpan(gauge, scale, out start, out end);
            double range = scale.Maximum - scale.Minimum;
            double fraction = range == 0 ? 0 : (value - scale.Minimum) / range;
            return (float)(start + (end - start) * fraction);
        }

        private double ValueAt(LinearGauge gauge, LinearScale scale, int x, int y)
        {
            float start, end;
            ScaleSpan(gauge, scale, out start, out end);
            float position = IsVertical(gauge) ? y : x;
            double fraction = end == start ? 0 : (position - start) / (end - start);
            double value = scale.Minimum + fraction * (scale.Maximum - scale.Minimum);
            return Math.Max(scale.Minimum, Math.Min(scale.Maximum, value));
        }

        private Rectangle PointerBounds(LinearGauge gauge, LinearScale scale, LinearPointer pointer)
        {
            Rectangle bounds = GaugeBounds(gauge);
            int position = (int)PositionOf(gauge, scale, pointer.Value);
            if (IsVertical(gauge))
            {
                int thickness = Math.Max(6, (int)(bounds.Width * pointer.Width / 100f / 2f));
                return new Rectangle(bounds.Left, position - thickness / 2, bounds.Width, thickness);
            }
            int breadth = Math.Max(6, (int)(bounds.Height * pointer.Width / 100f / 2f));
            return new Rectangle(position - breadth / 2, bounds.Top, breadth, bounds.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestResult hit = HitTest(e.X, e.Y);
            LinearPointer pointer = hit.Object as LinearPointer;
            if (e.Button == MouseButtons.Left && pointer != null && pointer.Interactive)
            {
                dragged = pointer;
                foreach (LinearGauge gauge in LinearGauges)
                {
                    if (gauge.Pointers.Contains(pointer))
                    {
                        draggedGauge = gauge;
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragged = null;
            draggedGauge = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragged != null)
            {
                LinearScale scale = draggedGauge.Scales[0];
                double value = ValueAt(draggedGauge, scale, e.X, e.Y);
                if (dragged.SnappingEnabled && dragged.SnappingInterval > 0)
                {
                    value = Math.Round(value / dragged.SnappingInterval) * dragged.SnappingInterval;
                    value = Math.Max(scale.Minimum, Math.Min(scale.Maximum, value));
                }
                if (value != dragged.Value)
                {
                    dragged.Value = value;
                    Invalidate();
                    if (PointerPositionChange != null)
                    {
                        PointerPositionChange(this, new PointerPositionChangeArg());
                    }
                }
                return;
            }
            HitTestResult hit = HitTest(e.X, e.Y);
            string text = hit.Object is LinearPointer ? ((LinearPointer)hit.Object).ToolTip
                : hit.Object is LinearScale ? ((LinearScale)hit.Object).ToolTip : "";
            if (toolTip.GetToolTip(this) != text)
            {
                toolTip.SetToolTip(this, text);
            }
        }

        /// <summary>
        /// Only plain colours are painted in this stub: gradient types and end colours, FrameWidth,
        /// frame style and shadow offsets are ignored, while Dundas renders them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackFrame.BackColor);
            foreach (LinearGauge gauge in LinearGauges)
            {
                Rectangle bounds = GaugeBounds(gauge);
                using (Brush back = new SolidBrush(gauge.BackFrame.BackColor))
                {
                    g.FillRectangle(back, bounds);
                }
                using (Pen frame = new Pen(gauge.BackFrame.FrameColor))
                {
                    g.DrawRectangle(frame, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
                foreach (LinearScale scale in gauge.Scales)
                {
                    DrawScale(g, gauge, scale, bounds);
                    foreach (LinearPointer pointer in gauge.Pointers)
                    {
                        DrawPointer(g, gauge, scale, pointer);
                    }
                }
            }
        }

        private void DrawScale(Graphics g, LinearGauge gauge, LinearScale scale, Rectangle bounds)
        {
            bool vertical = IsVertical(gauge);
            float breadth = vertical ? bounds.Width : bounds.Height;
            float across = (vertical ? bounds.Left : bounds.Top) + breadth * scale.Position / 100f;
            float start, end;
            ScaleSpan(gauge, scale, out start, out end);
            using (Pen line = new Pen(scale.MajorTickMark.FillColor))
            using (Brush text = new SolidBrush(scale.LabelStyle.TextColor))
            {
                if (vertical)
                {
                    g.DrawLine(line, across, start, across, end);
                }
                else
                {
                    g.DrawLine(line, start, across, end, across);
                }
                // Ten steps between Minimum and Maximum: a labelled major tick at every other one.
                for (int i = 0; i <= 10; i++)
                {
                    double value = scale.Minimum + (scale.Maximum - scale.Minimum) * i / 10.0;
                    float at = PositionOf(gauge, scale, value);
                    float tick = (i % 2 == 0 ? 6f : 3f);
                    if (vertical)
                    {
                        g.DrawLine(line, across - tick, at, across, at);
                    }
                    else
                    {
                        g.DrawLine(line, at, across - tick, at, across);
                    }
                    if (i % 2 == 0)
                    {
                        string label = value.ToString("0.#");
                        SizeF size = g.MeasureString(label, scale.LabelStyle.Font);
                        if (vertical)
                        {
                            g.DrawString(label, scale.LabelStyle.Font, text, across - tick - size.Width, at - size.Height / 2);
                        }
                        else
                        {
                            g.DrawString(label, scale.LabelStyle.Font, text, at - size.Width / 2, across - tick - size.Height);
                        }
                    }
                }
            }
        }

        private void DrawPointer(Graphics g, LinearGauge gauge, LinearScale scale, LinearPointer pointer)
        {
            Rectangle marker = PointerBounds(gauge, scale, pointer);
            marker.Inflate(IsVertical(gauge) ? -marker.Width / 4 : 0, IsVertical(gauge) ? 0 : -marker.Height / 4);
            Point[] diamond = {
                new Point(marker.Left + marker.Width / 2, marker.Top), new Point(marker.Right, marker.Top + marker.Height / 2),
                new Point(marker.Left + marker.Width / 2, marker.Bottom), new Point(marker.Left, marker.Top + marker.Height / 2) };
            // The marker is always a filled diamond, orange when the pointer is interactive and
            // silver otherwise, whatever MarkerStyle and MarkerLength say; Dundas draws the shape
            // chosen by MarkerStyle.
            g.FillPolygon(pointer.Interactive ? Brushes.Orange : Brushes.Silver, diamond);
        }
    }
}
