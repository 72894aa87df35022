/*
 * Exercises the workplace on a shown main form by invoking its protected paint and mouse handlers
 * through reflection, with no real input. The constructor runs before each test: it initializes
 * the shared library on a fresh file, builds the form and paints once before any pointer is used.
 * Codes reads the private element list, so each test can check what the workplace holds after a
 * drag, a drop or a double click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alchemy.Controls;
using Alchemy.Core;
using Alchemy.Core.Enumerations;
using Alchemy.Forms;
using Xunit;

namespace Alchemy.Tests
{
    public class WorkplaceTests : IDisposable
    {
        private readonly string _path = TestFiles.NewPath();
        private readonly FormMain _form;
        private readonly WorkplaceArea _area;

        public WorkplaceTests()
        {
            ElementsLibrary.Instance.Initialize(_path);
            _form = new FormMain();
            _form.Show();
            _area = (WorkplaceArea)_form.Controls["workplaceArea"];
            // Only the side effect of painting is needed here, so the bitmap is disposed at once.
            Paint().Dispose();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        // Points inside the four start elements, which stand around the centre
        private Point Water { get { return Near(-25, -25); } }
        private Point Air { get { return Near(25, -25); } }
        private Point Fire { get { return Near(-25, 25); } }
        /// <summary>
        /// For a 240 by 200 area, the trash point is (238, 193).
        /// </summary>
        private Point Trash { get { return new Point(_area.Width - 2, _area.Height - 7); } }

        private Point Near(int dx, int dy)
        {
            // Offsets are taken from the centre: with a 240 by 200 area, Water at (-25, -25) is
            // (95, 75).
            return new Point(_area.Width / 2 + dx, _area.Height / 2 + dy);
        }

        private void Raise(string handler, EventArgs args)
        {
            // The method is looked up on Control, but Invoke dispatches virtually, so
            // WorkplaceArea's override is the one that runs.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_area, new object[] { args });
        }

        private Bitmap Paint()
        {
            var bitmap = new Bitmap(_area.Width, _area.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                Raise("OnPaint", new PaintEventArgs(graphics, _area.ClientRectangle));
            return bitmap;
        }

        private void Mouse(string handler, Point pt)
        {
            Raise(handler, new MouseEventArgs(MouseButtons.Left, 1, pt.X, pt.Y, 0));
        }

        private void Drag(Point from, Point to)
        {
            // Move and release both happen at the target, making the drag a single step.
            Mouse("OnMouseDown", from);
            Mouse("OnMouseMove", to);
            Mouse("OnMouseUp", to);
        }

        private List<ElementCode> Codes()
        {
            var elements = (List<ScreenElement>)typeof(WorkplaceArea)
                .GetField("_elements", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_area);
            // Sorting by enum value lets tests compare contents without depending on list order.
            return elements.Select(element => element.Element.Code).OrderBy(code => code).ToList();
        }

        [Fact]
        public void PairDroppedOnEachOtherBecomesItsResultAndIsRemembered()
        {
            Drag(Fire, Water);

            // Fire and water are replaced by steam, so three elements remain.
            Assert.Equal(new List<ElementCode> { ElementCode.air, ElementCode.earth, ElementCode.steam }, Codes());
            ElementsLibrary.Instance.Initialize(_path);
            Assert.True(ElementsLibrary.Instance.IsDiscovered(ElementCode.steam));
        }

        [Fact]
        public void PairThatIsNoRecipeStays()
        {
            Drag(Air, Water);

            Assert.Equal(4, Codes().Count);
            Assert.Equal(4, ElementsLibrary.Instance.DiscoveredAndBasicElements.Count);
        }

        [Fact]
        public void TrashTakesTheDroppedElementAndEmptiesWorkplaceWhenClicked()
        {
            Drag(Fire, Trash);
            Assert.Equal(new List<ElementCode> { ElementCode.water, ElementCode.air, ElementCode.earth }, Codes());

            // A press and release on the trash without moving counts as a click on it.
            Mouse("OnMouseDown", Trash);
            Mouse("OnMouseUp", Trash);
            Assert.Empty(Codes());
        }

        [Fact]
        public void ResizedWorkplaceIsDrawnWhole()
        {
            _form.ClientSize = new Size(_area.Width + 160, _area.Height + 140);
            // A new bitmap starts with zero pixels, so matching BackColor near the new right edge
            // shows the area was painted to its full new width.
            using (var bitmap = Paint())
                Assert.Equal(_area.BackColor.ToArgb(), bitmap.GetPixel(_area.Width - 5, _area.Height / 2).ToArgb());
        }

        [Fact]
        public void DoubleClickCopiesElementUnderPointer()
        {
            // OnDoubleClick carries no location, so the pointer is also placed over Water on
            // screen.
            Cursor.Position = _area.PointToScreen(Water);
            Mouse("OnMouseDown", Water);
            Mouse("OnMouseUp", Water);
            Mouse("OnMouseDown", Water);
            Raise("OnDoubleClick", EventArgs.Empty);
            Mouse("OnMouseUp", Water);

            // Water appears twice, because the copy is added and the original stays.
            Assert.Equal(new List<ElementCode> { ElementCode.water, ElementCode.water, ElementCode.air, ElementCode.earth, ElementCode.fire }.OrderBy(code => code), Codes());
        }
    }
}
