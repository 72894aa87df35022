/*
 * Hosts the drag-and-drop play field. Screen elements sit in a list and are drawn in list order,
 * so later ones appear on top; a counter label and add and trash buttons are painted with them
 * into an off-screen bitmap. Mouse down picks the topmost element under the pointer and moves it
 * to the end of the list, and mouse move drags it. Mouse up deletes the dragged element over the
 * trash button or mixes it with an element it was dropped on; with no drag, it opens the selection
 * form or clears the field. Four starting elements are also kept in a dictionary by code and
 * re-centred on every paint until they are dragged or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alchemy.Core;
using Alchemy.Core.Enumerations;
using Alchemy.Forms;

namespace Alchemy.Controls
{
  internal class WorkplaceArea : UserControl
  {
    #region props   ......................................................

    private IContainer components = null;
    /// <summary>
    /// Draw order and hit-test order at once: the last entry is drawn last and found first by the
    /// FindElement overloads.
    /// </summary>
    private readonly List<ScreenElement> _elements = new List<ScreenElement>();
    /// <summary>
    /// Elements still in this dictionary get their Location recomputed on each paint; removing one
    /// lets it keep a position set by dragging. An element can be in both collections, keyed here
    /// by its element code.
    /// </summary>
    private readonly Dictionary<ElementCode, ScreenElement> _startElements = new Dictionary<ElementCode, ScreenElement>();
    private readonly Font _font = new Font("Tahoma", 10, FontStyle.Bold);
    private readonly Brush _brush = new SolidBrush(Color.Black);
    /// <summary>
    /// Kept across paints and recreated in Paint whenever its size no longer matches the control.
    /// </summary>
    private Bitmap _bufferBitmap;
    /// <summary>
    /// Element being dragged between MouseDown and MouseUp; null when the press landed on empty
    /// space or on a button.
    /// </summary>
    private ScreenElement _selectedElement;
    private readonly CounterLabel _counterLabel;
    private readonly ImageButton _addButton;
    private readonly ImageButton _trashButton;
    /// <summary>
    /// Distance from the pointer to the dragged element's top-left corner, captured at MouseDown so
    /// the element does not jump under the pointer while moving.
    /// </summary>
    private int _offsetX;
    private int _offsetY;


    #endregion

    #region disposing   ..................................................

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      if (disposing)
      {
        _font.Dispose();
        _brush.Dispose();
        if (_bufferBitmap != null)
        {
          _bufferBitmap.Dispose();
        }
        _addButton.Dispose();
        _trashButton.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region init   .......................................................

    public WorkplaceArea()
    {
      InitializeComponent();
      InitializeStartupElements();
      _counterLabel = new CounterLabel();
      _addButton = new ImageButton(AppData.Instance.GetImage("Alchemy.Images.Common.add.png"), ButtonSize);
      _trashButton = new ImageButton(AppData.Instance.GetImage("Alchemy.Images.Common.garbage.png"), ButtonSize);
    }

    private void InitializeComponent()
    {
      SuspendLayout();
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      BackColor = Color.DimGray;
      ResizeRedraw = true;
      Name = "WorkplaceArea";
      Size = new Size(256, 266);
      DoubleClick += WorkplaceArea_DoubleClick;
      Paint += WorkplaceArea_Paint;
      MouseMove += WorkplaceArea_MouseMove;
      MouseDown += WorkplaceArea_MouseDown;
      MouseUp += WorkplaceArea_MouseUp;
      ResumeLayout(false);
    }

    private int GetAsPartOfScreenWidth(int partsOfWidth)
    {
      // Sizes scale with the primary screen width, not the control: a 480-pixel-wide screen gives
      // 80 for 6 parts and 60 for 8.
      return Screen.PrimaryScreen.Bounds.Width/partsOfWidth;
    }

    private Size ButtonSize
    {
      get
      {
        var value = GetAsPartOfScreenWidth(6);
        return new Size(value, value);
      }
    }

    private Size ElementSize
    {
      get
      {
        var value = GetAsPartOfScreenWidth(8);
        return new Size(value, value);
      }
    }

    /// <summary>
    /// Returns the top-left corner that centres an ElementSize square on pt; with size 60 and pt
    /// (100, 100) the result is (70, 70).
    /// </summary>
    private Point GetElementCenter(Point pt)
    {
      var size = ElementSize;
      return new Point(pt.X - size.Width / 2, pt.Y - size.Height / 2);
    }
    #endregion

    #region elements adding/deleting/searching   .........................

    public void AddElement(ScreenElement element)
    {
      _elements.Add(element);
      Invalidate();
    }

    public void AddElementAndSetAsStartup(ScreenElement element)
    {
      AddElementToStartup(element);
      AddElement(element);
    }

    /// <summary>
    /// Dictionary.Add throws ArgumentException if an element with the same code is already
    /// registered here.
    /// </summary>
    public void AddElementToStartup(ScreenElement element)
    {
      _startElements.Add(element.Element.Code, element);
    }

    /// <summary>
    /// Also drops the element from the startup set; removing a code that is not there does nothing.
    /// </summary>
    public void DeleteElement(ScreenElement element)
    {
      _elements.Remove(element);
      DeleteElementFromStartup(element);
      Invalidate();
    }

    public void DeleteElementFromStartup(ScreenElement element)
    {
      _startElements.Remove(element.Element.Code);
    }


    public void ClearElements()
    {
      // Walks backwards because DeleteElement removes entries from _elements during the loop.
      for (var i = _elements.Count - 1; i >= 0; i--)
      {
        DeleteElement(_elements[i]);
      }
      Invalidate();
    }

    private void InitializeStartupElements()
    {
      var size = ElementSize;

      var water = new ScreenElement(ElementsLibrary.Instance.FindElement(ElementCode.water), size);
      var air = new ScreenElement(ElementsLibrary.Instance.FindElement(ElementCode.air), size);
      var earth = new ScreenElement(ElementsLibrary.Instance.FindElement(ElementCode.earth), size);
      var fire = new ScreenElement(ElementsLibrary.Instance.FindElement(ElementCode.fire), size);

      AddElementAndSetAsStartup(water);
      AddElementAndSetAsStartup(air);
      AddElementAndSetAsStartup(earth);
      AddElementAndSetAsStartup(fire);
    }

    private void RecalculateStartupElementsPosition(Graphics graph)
    {
      // The centre is half of Right and Bottom. The four elements sit around it with a 20-pixel
      // gap: water up-left, air up-right, fire down-left, earth down-right. Only the elements left
      // of or above the centre need their measured size to offset from it.
      var center = new Point(Right / 2, Bottom / 2);

      if (_startElements.ContainsKey(ElementCode.water))
      {
        var waterElement = _startElements[ElementCode.water];
        var waterSize = waterElement.CalculateSize(graph);
        waterElement.Location = new Point(center.X - 20 - waterSize.Width, center.Y - 20 - waterSize.Height);
      }
      if (_startElements.ContainsKey(ElementCode.air))
      {
        var airElement = _startElements[ElementCode.air];
        var airSize = airElement.CalculateSize(graph);
        airElement.Location = new Point(center.X + 20, center.Y - 20 - airSize.Height);
      }
      if (_startElements.ContainsKey(ElementCode.fire))
      {
        var fireElement = _startElements[ElementCode.fire];
        var fireSize = fireElement.CalculateSize(graph);
        fireElement.Location = new Point(center.X - 20 - fireSize.Width, center.Y + 20);
      }
      if (_startElements.ContainsKey(ElementCode.earth))
      {
        var earthElement = _startElements[ElementCode.earth];
        earthElement.Location = new Point(center.X + 20, center.Y + 20);
      }
    }

    /// <summary>
    /// All three overloads search from the end, so the topmost drawn element under pt wins; this
    /// one also reports its list index for the swap in MouseDown.
    /// </summary>
    private ScreenElement FindElement(Point pt, out int index)
    {
      index = _elements.FindLastIndex(element => element.Bounds.Contains(pt));
      if (index >= 0)
      {
        return _elements[index];
      }
      return null;
    }

    private ScreenElement FindElement(Point pt)
    {
      return _elements.FindLast(element => element.Bounds.Contains(pt));
    }

    /// <summary>
    /// Used on drop so the dragged element, which is itself under the pointer, is not matched as
    /// its own mixing partner.
    /// </summary>
    private ScreenElement FindElement(Point pt, ScreenElement exclude)
    {
      return _elements.FindLast(element => element != exclude && element.Bounds.Contains(pt));
    }

    /// <summary>
    /// Lays new elements out in rows below the counter label, left to right, wrapping at Right;
    /// when a row would pass Bottom, placement restarts at minY. Example with minY 30, width 40,
    /// Right 100: the first goes at (0, 30) and the second at (45, 30). The third would reach 125,
    /// so it wraps to (0, 75) and sumY becomes 40.
    /// </summary>
    private List<ScreenElement> LocateElements(List<Element> elements, Graphics graph)
    {
      var size = ElementSize;
      var minY = _counterLabel.Bounds.Bottom + 5;
      var result = new List<ScreenElement>(elements.Count);
      result.AddRange(elements.Select(element => 
        new ScreenElement(element, size)));
      var sumX = 0;
      var sumY = 0;
      foreach (var screenElement in result)
      {
        var screenSize = screenElement.CalculateSize(graph);
        var top = minY + sumY + (sumY > 0 ? 5: 0);
        if (top + screenSize.Height > Bottom)
        {
          top = minY;
          sumY = 0;
        }
        var left = sumX + (sumX > 0 ? 5: 0);
        if (left + screenSize.Width > Right)
        {
          left = 0;
          top += screenSize.Height + 5;
          sumX = screenSize.Width;
          sumY += screenSize.Height;
        }
        else
        {
          sumX += screenSize.Width;
        }
        screenElement.Location = new Point(left, top);
      }
      return result;
    }
    #endregion

    #region mouse events   ...............................................

    void WorkplaceArea_MouseDown(object sender, MouseEventArgs e)
    {
      int index;
      var pt = new Point(e.X, e.Y);
      _selectedElement = FindElement(pt, out index);
      if (_selectedElement != null)
      {
        // Swaps the hit element with the last entry so it is drawn on top and hit first during the
        // drag; the former last element takes its old slot.
        var last = _elements[_elements.Count - 1];
        _elements[_elements.Count - 1] = _selectedElement;
        _elements[index] = last;
        _offsetX = _selectedElement.Location.X - e.X;
        _offsetY = _selectedElement.Location.Y - e.Y;
      }
      else
      {
        if (_addButton.Bounds.Contains(pt))
        {
          _addButton.IsPressed = true;
        }
        else if (_trashButton.Bounds.Contains(pt))
        {
          _trashButton.IsPressed = true;
        }
      }
      Invalidate();
    }

    void WorkplaceArea_MouseMove(object sender, MouseEventArgs e)
    {
      if (_selectedElement != null)
      {
        // Once moved, a startup element is no longer re-centred on paint and keeps the dragged
        // position.
        DeleteElementFromStartup(_selectedElement);
        _selectedElement.Location = new Point(e.X + _offsetX, e.Y + _offsetY);
        Invalidate();
      }
    }

    void WorkplaceArea_MouseUp(object sender, MouseEventArgs e)
    {
      // Both buttons are released on every mouse up, whatever happens below.
      _addButton.IsPressed = false;
      _trashButton.IsPressed = false;
      var pt = new Point(e.X, e.Y);
      // The add button is checked before the drag outcomes, so a drop over it also opens the
      // selection form.
      if (_addButton.Bounds.Contains(pt))
      {
        var form = new FormElementsSelect();
        if (DialogResult.OK == form.ShowDialog())
        {
          var graph = CreateGraphics();
          // The Graphics is needed only to measure each element, so a short-lived one is taken
          // from the control and released.
          var addedElements = LocateElements(form.SelectedElements, graph);
          graph.Dispose();
          addedElements.ForEach(AddElement);
          Invalidate();
        }
        form.Dispose();
        return;
      }
      else if (_selectedElement != null)
      {

        if (_trashButton.Bounds.Contains(pt))
        {
          DeleteElement(_selectedElement);
          _selectedElement = null;
          return;
        }

        // A null result from MixElements means the pair does not combine, and both elements stay
        // where they are.
        var other = FindElement(pt, _selectedElement);
        if (other != null)
        {
          var codes = ElementSchemeProvider.Instance.MixElements(_selectedElement.Element.Code, other.Element.Code);
          if (codes != null)
          {
            DeleteElement(_selectedElement);
            DeleteElement(other);
            // Results are stacked vertically, centred on the drop point, 1.5 element heights
            // apart. With height 60 the step is 90, and three codes land centred at pt.Y - 90,
            // pt.Y and pt.Y + 90.
            var step = ElementSize.Height * 3 / 2;
            var y = pt.Y - (codes.Count - 1) * step / 2;
            foreach (var elementCode in codes)
            {
              Element element = ElementsLibrary.Instance.FindElement(elementCode);
              var screenElement = new ScreenElement(element, ElementSize) {Location = GetElementCenter(new Point(pt.X, y))};
              y += step;
              // Each result is recorded as discovered, which raises the counter label's discovered
              // count on the next paint.
              ElementsLibrary.Instance.AddDiscoveredElement(element);
              AddElement(screenElement);
            }
          }
        }
      }
      else if (_trashButton.Bounds.Contains(pt))
      {
        // Pressing trash with nothing dragged clears the whole field, startup elements included.
        ClearElements();
        return;
      }
      _selectedElement = null;
      Invalidate();
    }

    void WorkplaceArea_DoubleClick(object sender, EventArgs e)
    {
      // DoubleClick carries no coordinates, so the current cursor position is converted to client
      // space.
      var pt = (PointToClient(Control.MousePosition));
      var original = FindElement(pt);
      if (original != null)
      {
        // The copy is centred on the pointer and appended, so it is drawn above the original.
        var element = original.Clone();
        element.Location = GetElementCenter(pt);
        AddElement(element);
        _selectedElement = null;
        Invalidate();
      }
    }
    #endregion

    #region drawing   ....................................................
    void WorkplaceArea_Paint(object sender, PaintEventArgs e)
    {
      if (_bufferBitmap == null || _bufferBitmap.Size != Size)
      {
        if (_bufferBitmap != null)
        {
          _bufferBitmap.Dispose();
        }
        _bufferBitmap = new Bitmap(Width, Height);
      }
      var graph = Graphics.FromImage(_bufferBitmap);
      var backBrush = new SolidBrush(BackColor);
      graph.FillRectangle(backBrush, 0, 0, Width, Height);
      backBrush.Dispose();
      // Startup positions are recalculated on every paint, so they follow resizing.
      RecalculateStartupElementsPosition(graph);

      _counterLabel.AllElementsCount = ElementsLibrary.Instance.AllElements.Count;
      _counterLabel.DiscoveredElementsCount = ElementsLibrary.Instance.DiscoveredAndBasicElements.Count;
      _counterLabel.InitPosition = new Point(ClientRectangle.Width / 2, 0);
      _counterLabel.Draw(graph, _font, _brush);
      // The add button's vertical position uses the trash button's height; both sit 5 pixels above
      // the bottom edge, at opposite sides.
      _addButton.Position = new Point(0, Bottom - _trashButton.Size.Height - 5);
      _addButton.Draw(graph);
      _trashButton.Position = new Point(Width - _trashButton.Size.Width, Bottom - _trashButton.Size.Height - 5);
      _trashButton.Draw(graph);

      // List order is paint order, which is why MouseDown moves the dragged element to the end.
      foreach (var element in _elements)
      {
        element.Draw(graph);
      }
      // The screen receives only the finished frame in one DrawImage call.
      e.Graphics.DrawImage(_bufferBitmap, 0, 0);
      graph.Dispose();
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
      //базовый класс неожиданно здесь закрашивает автоматом поле
      //и затем данные будут перерисованы прямо при показе в месте перетаскивания
      //поэтому перегружаем и ничего не делаем, чтобы перерисовка шла только в своем буфере
    }
    #endregion
  }
}
