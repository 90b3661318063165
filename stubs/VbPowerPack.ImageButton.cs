// Stand-in for VbPowerPack.ImageButton: a button drawn as a picture, one for its normal state, one
// while the mouse is over it and one while it is pressed, with one colour drawn transparent.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace VbPowerPack
{
    public enum ImageButtonSizeMode
    {
        Normal,
        StretchImage
    }

    public class ImageButton : Button
    {
        public delegate void ClickEventHandler();

        public new event ClickEventHandler Click;

        private Image normalImage;
        private Image hoverImage;
        private Image pressedImage;
        private ImageButtonSizeMode sizeMode;
        private Color transparentColor = Color.Empty;
        private bool hover;
        private bool pressed;

        public Image NormalImage { get { return normalImage; } set { normalImage = value; Invalidate(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; Invalidate(); } }
        public Image PressedImage { get { return pressedImage; } set { pressedImage = value; Invalidate(); } }
        public ImageButtonSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Invalidate(); } }
        public Color TransparentColor { get { return transparentColor; } set { transparentColor = value; Invalidate(); } }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Click != null)
            {
                Click();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            OnPaintBackground(pe);
            Image image = normalImage;
            if (pressed && pressedImage != null)
            {
                image = pressedImage;
            }
            else if (hover && hoverImage != null)
            {
                image = hoverImage;
            }
            if (image != null)
            {
                Rectangle target = sizeMode == ImageButtonSizeMode.StretchImage
                    ? ClientRectangle
                    : new Rectangle((Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    if (!transparentColor.IsEmpty)
                    {
                        attributes.SetColorKey(transparentColor, transparentColor);
                    }
                    pe.Graphics.DrawImage(image, target, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            if (Text.Length > 0)
            {
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom);
            }
        }
    }
}
