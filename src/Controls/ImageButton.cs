using System;
using System.Drawing;
using System.Drawing.Imaging;

using Alchemy.Core;

namespace Alchemy.Controls
{
    /// <summary>
    /// Represents image button on screen
    /// </summary>
    internal class ImageButton : IDisposable
    {

        private readonly Image _image;
        private readonly Bitmap _bitmap;
        private readonly ImageAttributes _attrs;

        /// <summary>
        /// Gets or Sets wether or not
        /// button is pressed
        /// </summary>
        public bool IsPressed
        {
            get;
            set;
        }

        /// <summary>
        /// Gets image button size
        /// </summary>
        public Size Size
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or Sets position
        /// of button's left-top corner
        /// </summary>
        public Point Position
        {
            get;
            set;
        }

        /// <summary>
        /// Gets boundind rectangle
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                return new
                    Rectangle(Position.X, Position.Y, Size.Width, Size.Height);
            }
        }


        /// <summary>
        /// Creates new Button using background image
        /// and display size
        /// </summary>
        /// <param name="image">Button image</param>
        /// <param name="size">Displayble size</param>
        public ImageButton(Image image, Size size)
        {

            Size = size;

            // Size must be assigned first, because the resize reads it. Only the resized copy is
            // owned and disposed here; the caller keeps the passed image.
            _image = DrawingHelper.ResizeImage(image, Size);
            _bitmap = new Bitmap(_image);

            // Use the top-left pixel color as transparent color
            _attrs = new ImageAttributes();
            // Equal low and high keys make exactly the top-left pixel's colour transparent
            // wherever it appears in the image.
            _attrs.SetColorKey(
                _bitmap.GetPixel(0, 0),
                _bitmap.GetPixel(0, 0)
                );

        }

        /// <summary>
        /// Draws bitmap on given Graphics
        /// </summary>
        /// <param name="e">Graphics object to draw on</param>
        public void Draw(Graphics e)
        {

            // Calculate border rectangle
            Rectangle border = this.IsPressed ?
                new Rectangle(Position.X + 1, Position.Y + 1, Size.Width, Size.Height) :
                new Rectangle(Position.X, Position.Y, Size.Width, Size.Height);

            // The gray fill is drawn before the image so that it shows through the transparent
            // areas. Pressed, the image is shifted one pixel right and down and overhangs Bounds
            // by that pixel.
            if (this.IsPressed)
            {
                using (SolidBrush brush = new SolidBrush(Color.LightGray))
                {
                    e.FillRectangle(brush, this.Bounds);
                }
            }

            // Draw image with transparent background color
            e.DrawImage(_bitmap, border, 0, 0, Size.Width, Size.Height, GraphicsUnit.Pixel, _attrs);

            // Draw button's outline
            if (this.IsPressed)
            {
                // DrawRectangle covers width + 1 pixels, so a 32x32 button needs a 31x31 rectangle
                // to span pixels 0..31. It is drawn last so that it stays on top.
                Rectangle outline = new Rectangle(
                    Position.X, Position.Y, Size.Width - 1, Size.Height - 1);

                using (Pen pen = new Pen(Color.Black))
                {
                    e.DrawRectangle(pen, outline);
                }
            }

        }

        /// <summary>
        /// Releases button's images
        /// </summary>
        public void Dispose()
        {
            _image.Dispose();
            _bitmap.Dispose();
            _attrs.Dispose();
        }

    }

}
