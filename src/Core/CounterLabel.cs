using System;
using System.Drawing;

using Alchemy.Properties;

namespace Alchemy.Core
{
    /// <summary>
    /// This class represents counter, that
    /// is displayed near bottom left side of screen
    /// </summary>
    internal class CounterLabel
    {

        /// <summary>
        /// Gets Or Sets the point on which the center
        /// of labal should be placed. Actual position depends on
        /// size of font.
        /// </summary>
        public Point InitPosition
        {
            get;
            set;
        }

        /// <summary>
        /// Gets Or Sets all elements count in the game,
        /// so they can displayed in user friendly way
        /// </summary>
        public int AllElementsCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets Or Sets amount of discovered elements
        /// </summary>
        public int DiscoveredElementsCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets position and size of bounding rectangle
        /// calculated after drawing.
        /// </summary>
        public Rectangle Bounds
        {
            get;
            private set;
        }

        /// <summary>
        /// Draws counter string on specified graphics
        /// </summary>
        /// <param name="e">Graphics on which to draw object</param>
        /// <param name="font">Font for that will be applied for counter</param>
        /// <param name="brush">Brush for drawing counter</param>
        public void Draw(Graphics e, Font font, Brush brush)
        {

            // Create counter text
            String counterText = String.Format(
                Resources.l_counter_mask,
                DiscoveredElementsCount,
                AllElementsCount
                );

            // Measured before drawing so that x can be centred: with InitPosition.X 100 and a
            // width of 60, x is 70.
            SizeF textSize = e.MeasureString(counterText, font);
            // Calculate text position centered horizontally on the init point
            float x = InitPosition.X - textSize.Width / 2;
            // InitPosition.Y is the top edge of the text, not its vertical centre.
            int y = InitPosition.Y;

            e.DrawString(counterText, font, brush, x, y);

            // Casting truncates, so a width of 59.7 gives 59. Before the first Draw, Bounds is an
            // empty rectangle at the origin.
            Bounds = new Rectangle((int)x, y, (int)textSize.Width, (int)textSize.Height);

        }


    }

}
