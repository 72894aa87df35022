using System;
using System.Drawing;

namespace Alchemy.Core
{
    /// <summary>
    /// Element on the workplace: its picture
    /// with its name under it
    /// </summary>
    internal class ScreenElement
    {

        private static readonly Font _font = new Font("Tahoma", 8, FontStyle.Regular);
        private static readonly Brush _brush = new SolidBrush(Color.Black);
        private static readonly StringFormat _format = new StringFormat { Alignment = StringAlignment.Center };
        private readonly Size _imageSize;
        private Size _size;

        /// <summary>
        /// Gets element that is displayed
        /// </summary>
        public Element Element
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or Sets position of left-top corner
        /// </summary>
        public Point Location
        {
            get;
            set;
        }

        /// <summary>
        /// Gets bounding rectangle of picture and name
        /// </summary>
        public Rectangle Bounds
        {
            get { return new Rectangle(Location, _size); }
        }

        /// <summary>
        /// Creates element on the workplace
        /// </summary>
        /// <param name="element">Displayed element</param>
        /// <param name="imageSize">Size of element's picture</param>
        public ScreenElement(Element element, Size imageSize)
        {
            Element = element;
            _imageSize = imageSize;
            _size = imageSize;
        }

        /// <summary>
        /// Calculates size of picture with the name under it
        /// </summary>
        /// <param name="e">Graphics on which name is measured</param>
        public Size CalculateSize(Graphics e)
        {
            SizeF textSize = e.MeasureString(Element.Name, _font);
            _size = new Size(
                Math.Max(_imageSize.Width, (int)Math.Ceiling(textSize.Width)),
                _imageSize.Height + (int)Math.Ceiling(textSize.Height)
                );
            return _size;
        }

        /// <summary>
        /// Draws picture and name on given Graphics
        /// </summary>
        /// <param name="e">Graphics object to draw on</param>
        public void Draw(Graphics e)
        {
            Size size = CalculateSize(e);
            int imageX = Location.X + (size.Width - _imageSize.Width) / 2;
            e.DrawImage(
                AppData.Instance.GetElementImage(Element.Code),
                new Rectangle(imageX, Location.Y, _imageSize.Width, _imageSize.Height)
                );
            e.DrawString(Element.Name, _font, _brush, Location.X + size.Width / 2f, Location.Y + _imageSize.Height, _format);
        }

        /// <summary>
        /// Creates new element on the workplace with the same element
        /// </summary>
        public ScreenElement Clone()
        {
            return new ScreenElement(Element, _imageSize);
        }

    }

}
