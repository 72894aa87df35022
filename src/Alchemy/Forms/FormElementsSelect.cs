/*
 * Lets the user pick elements from two SkladArea lists, one on each tab, and returns them through
 * SelectedElements with DialogResult.OK. Activating a single element closes the form at once,
 * while the add button takes every element checked in the list currently shown. _currentSklad
 * tracks that list and must be set before filtering or applying; Load does this by calling the tab
 * handler itself.
 */
#region

using Alchemy.Controls;
using Alchemy.Core;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Alchemy.Forms
{
  internal partial class FormElementsSelect : Form
  {
    #region props   ......................................................

    public List<Element> SelectedElements { get; private set; }

    private SkladArea _currentSklad;
    /// <summary>
    /// The discovered-and-basic list is filled only on the first switch to its tab; this flag stops
    /// later switches from refilling it.
    /// </summary>
    private bool _allNeedLoad = true;
    private List<Element> _elementsDA;
    private List<Element> _elementsDP;

    #endregion

    #region init   .......................................................
    public FormElementsSelect()
    {
      InitializeComponent();
      // The soft input panel starts hidden and is shown only while the filter box has focus.
      inputPanel.Enabled = false;
      SelectedElements = new List<Element>();
      skladAreaDA.ElementActivated += skladArea_ElementActivated;
      skladAreaDP.ElementActivated += skladArea_ElementActivated;
      inputPanel.EnabledChanged += inputPanel_EnabledChanged;
    }
    #endregion

    #region controls events   ............................................

    private void inputPanel_EnabledChanged(object sender, EventArgs e)
    {
      // When the panel closes, focus moves to the add button, away from the filter box.
      if (!inputPanel.Enabled)
      {
        imageButtonAdd.Focus();
      }
    }

    void skladArea_ElementActivated(Element element)
    {
      // Activation closes the form with just this element, ignoring any checked ones.
      SelectedElements.Add(element);
      DialogResult = DialogResult.OK;
      Close();
    }

    private void FormElementsSelect_Load(object sender, EventArgs e)
    {
      //здесь делаем перевод, т.к. это еще нигде не съедает CE  =)

      tabPageDA.Text = Properties.Resources.l_all_opened;
      tabPageDP.Text = Properties.Resources.l_perspective;
      var cursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;
      _elementsDA = new List<Element>(ElementsLibrary.Instance.DiscoveredAndBasicElements);
      // Both lists are copies, so sorting them by Name leaves the library's own collections
      // untouched.
      _elementsDA.Sort((item1, item2) => item1.Name.CompareTo(item2.Name));
      _elementsDP = new List<Element>(ElementsLibrary.Instance.DiscoveredPespectiveElements);
      _elementsDP.Sort((item1, item2) => item1.Name.CompareTo(item2.Name));
      tabPageDA.Text += string.Format(" ({0})", _elementsDA.Count);
      tabPageDP.Text += string.Format(" ({0})", _elementsDP.Count);
      // Only the perspective list is filled now; the other waits until its tab is selected.
      skladAreaDP.FillElements(_elementsDP);
      tabControl.SelectedIndex = 0;
      // Called directly so _currentSklad is set even if assigning the index raises no event.
      tabControl_SelectedIndexChanged(tabControl, EventArgs.Empty);
      Cursor.Current = cursor;
    }

    private void pictureBoxCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void pictureBoxApply_Click(object sender, EventArgs e)
    {
      // Appends to whatever SelectedElements already holds; on a new form that list is empty.
      SelectedElements.AddRange(_currentSklad.SelectedElements);
      DialogResult = DialogResult.OK;
      Close();
    }
    #endregion

    #region search   .....................................................

    private void textBoxFilter_TextChanged(object sender, EventArgs e)
    {
      _currentSklad.SelectElementByName(textBoxFilter.Text);
    }

    private void textBoxFilter_GotFocus(object sender, EventArgs e)
    {
        inputPanel.Enabled = true;
    }

    private void textBoxFilter_LostFocus(object sender, EventArgs e)
    {
        inputPanel.Enabled = false;
    }
    #endregion

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears checks on the list being left, so applying takes only the shown tab's selection.
        if(_currentSklad != null)_currentSklad.ClearSelection();

        // Tabs are matched by comparing the selected index with each page's TabIndex.
        if (tabControl.SelectedIndex == tabPageDA.TabIndex)
        {
            if (_allNeedLoad)
            {
            var cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            skladAreaDA.FillElements(_elementsDA);
            Cursor.Current = cursor;
            _allNeedLoad = false;
            }
            _currentSklad = skladAreaDA;
        }
        else if (tabControl.SelectedIndex == tabPageDP.TabIndex)
        {
            _currentSklad = skladAreaDP;
        }
    }
  }
}
