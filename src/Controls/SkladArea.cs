/*
 * Shows elements as 56-pixel icons with names in a ListView, with checkboxes if wanted, and
 * reports which element is focused, activated or checked. FillElements loads the items and stores
 * each Element in its item's Tag. GetActiveElement, GetElement and the event handlers read the
 * element back from there. SelectedElements follows the checked items through the ItemCheck
 * handler and is emptied by ClearSelection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alchemy.Core;

namespace Alchemy.Controls
{
    /// <summary>
    /// Область склада.
    /// </summary>
    internal class SkladArea : UserControl
    {
        private IContainer components = null;
        private ListView listView;

        /// <summary>
        /// Активация элемента.
        /// </summary>
        public Alchemy.Core.Action<Element> ElementActivated = null;

        /// <summary>
        /// Выделенные элементы.
        /// </summary>
        public List<Element> SelectedElements { get; private set; }

        /// <summary>
        /// Чекбоксы включены.
        /// </summary>
        public bool ShowCheckBoxes
        {
            get { return listView.CheckBoxes; }
            set { listView.CheckBoxes = value; }
        }

        /// <summary>
        /// Очистить выделенное.
        /// </summary>
        public void ClearSelection()
        {
            // The list is emptied before unchecking, so any ItemCheck removals that follow find
            // nothing and just return false.
            SelectedElements.Clear();
            foreach (ListViewItem listViewItem in listView.Items)
                listViewItem.Checked = false;
        }

        /// <summary>
        /// Область склада.
        /// </summary>
        public SkladArea()
        {
            InitializeComponent();

            SelectedElements = new List<Element>();
        }

        /// <summary>
        /// Показать элменет.
        /// </summary>
        public void FillElements(List<Element> elements)
        {
            // Both image lists get the same images in the same order, so one ImageIndex fits the
            // small and the large view alike.
            ImageList imageListSmall = new ImageList() { ImageSize = new Size(56, 56) };
            ImageList imageListLarge = new ImageList() { ImageSize = new Size(56, 56) };

            // Sorts the caller's list in place by Name with culture-aware string.Compare, so the
            // caller sees the new order too.
            elements.Sort((item1, item2) => string.Compare(item1.Name, item2.Name));

            // Position counter within this call: the third sorted element gets ImageIndex 2 in
            // both image lists.
            int index = 0;

            elements.ForEach(element =>
                                 {
                                     Image image = AppData.Instance.GetElementImage(element.Code);
                                     imageListSmall.Images.Add(image);
                                     imageListLarge.Images.Add(image);

                                     // Tag keeps the Element itself, so lookups by focus or index
                                     // return it without searching by name.
                                     ListViewItem listViewItem = new ListViewItem(element.Name)
                                                                     {
                                                                         ImageIndex = index,
                                                                         Tag = element
                                                                     };

                                     listView.Items.Add(listViewItem);

                                     index++;
                                 });

            listView.SmallImageList = imageListSmall;
            listView.LargeImageList = imageListLarge;
        }

        /// <summary>
        /// Возвращает текущий элемент.
        /// </summary>
        public Element GetActiveElement()
        {
            // Returns null when no item has focus or the focused item's Tag is not an Element.
            return listView.FocusedItem == null ? null : listView.FocusedItem.Tag as Element;
        }

        /// <summary>
        /// Возвращает элемент по индексу.
        /// </summary>
        public Element GetElement(int index)
        {
            // The index must be below the item count, or the ListView indexer throws.
            return listView.Items[index].Tag as Element;
        }

        /// <summary>
        /// Активация элемента.
        /// </summary>
        private void listView_ItemActivate(object sender, EventArgs e)
        {
            Element item = GetActiveElement();

            // Nothing is raised when no item has focus or no handler is attached.
            if (item != null && ElementActivated != null)
                ElementActivated(item);
        }

        /// <summary>
        /// Выделение(не выделение) элемента.
        /// </summary>
        private void listView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the item's state changes, so NewValue, not Checked, gives
            // the new state.
            Element element = GetElement(e.Index);

            // Remove takes out only the first equal entry and does nothing if the element was
            // never added.
            if (e.NewValue == CheckState.Checked)
                SelectedElements.Add(element);
            else SelectedElements.Remove(element);
        }

        /// <summary>
        /// Поиск по списку.
        /// </summary>
        public void SelectElementByName(string name)
        {
            // Case-insensitive substring match in display order; only the first hit is focused,
            // selected and scrolled into view. An empty name matches the first item, and a null
            // name throws on ToLower.
            foreach (ListViewItem listViewItem in listView.Items)
                if (listViewItem.Text.ToLower().Contains(name.ToLower()))
                {
                    listViewItem.Focused = true;
                    listViewItem.Selected = true;

                    listView.EnsureVisible(listViewItem.Index);

                    break;
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            listView = new ListView();
            SuspendLayout();
            // 
            // listView
            // 
            listView.Dock = DockStyle.Fill;
            listView.HeaderStyle = ColumnHeaderStyle.None;
            listView.Location = new Point(0, 0);
            listView.Name = "listView";
            listView.Size = new Size(230, 221);
            listView.TabIndex = 3;
            listView.ItemActivate += listView_ItemActivate;
            listView.ItemCheck += listView_ItemCheck;
            // 
            // SkladArea
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.Transparent;
            Controls.Add(listView);
            Name = "SkladArea";
            Size = new Size(230, 221);
            ResumeLayout(false);
        }
    }
}
