/*
 * Shows the library's elements in three tabs (undiscovered, discovered plus basic, and all), with
 * each count in the tab title. On Load the form copies and sorts the three lists but fills only
 * the undiscovered tab. The other two tabs are filled the first time they are selected, guarded by
 * _dNeedLoad and _allNeedLoad. Activating an element in the discovered tab opens a modal
 * FormElement for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alchemy.Core;
using Alchemy.Properties;

namespace Alchemy.Forms
{
    /// <summary>
    /// Библиотека элементов
    /// </summary>
    public class FormElementsLibrary : Form
    {
        /// <summary>
        /// Список всех элементов.
        /// </summary>
        private List<Element> _elementsAll = null;
        /// <summary>
        /// Список открытых элементов.
        /// </summary>
        private List<Element> _elementsD = null;
        /// <summary>
        /// Список неоткрытых элементов.
        /// </summary>
        private List<Element> _elementsU = null;
        /// <summary>
        /// true - первое открытие таба.
        /// </summary>
        private bool _dNeedLoad = true;
        /// <summary>
        /// true - первое открытие таба.
        /// </summary>
        private bool _allNeedLoad = true;

        private IContainer components = null;
        private Button buttonClose;
        private TabControl tabControl;
        private TabPage tabPageAll;
        private TabPage tabPageD;
        private Alchemy.Controls.SkladArea skladAreaAll;
        private Alchemy.Controls.SkladArea skladAreaD;
        private TabPage tabPageU;
        private Alchemy.Controls.SkladArea skladAreaU;

        /// <summary>
        /// Библиотека элементов
        /// </summary>
        public FormElementsLibrary()
        {
            InitializeComponent();

            // Only the discovered tab reacts to activation; activating an item in the other two
            // tabs does nothing.
            skladAreaD.ElementActivated += skladAreaD_ElementActivated;
        }

        /// <summary>
        /// Закрыть.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Показать информацию по элементу.
        /// </summary>
        private void ShowElementInfo(Element element)
        {
            // A null element is ignored; ShowDialog does not dispose the form on close, so it is
            // disposed here.
            if (element != null)
            {
                FormElement form = new FormElement(element);
                form.ShowDialog();
                form.Dispose();
            }
        }

        #region  Активация элемента.

        /// <summary>
        /// Активация элемента.
        /// </summary>
        private void skladAreaD_ElementActivated(Element element)
        {
            ShowElementInfo(element);
        }

        #endregion

        /// <summary>
        /// Форма загружается.
        /// </summary>
        private void FormElementsLibrary_Load(object sender, EventArgs e)
        {
            #region  Инициализация локализации

            // Localized texts replace the %...% placeholders from InitializeComponent and must be
            // set before the counts are appended below.
            buttonClose.Text = Resources.l_close;
            tabPageAll.Text = Resources.l_all;
            tabPageD.Text = Resources.l_opened;
            tabPageU.Text = Resources.l_unopened;

            #endregion

            // The previous cursor is kept so it can be restored once filling ends.
            Cursor cursor = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;

            // Copies are sorted, here and again inside FillElements, so the library's own
            // collections keep their order.
            _elementsAll = new List<Element>(ElementsLibrary.Instance.AllElements);
            _elementsAll.Sort((item1, item2) => item1.Name.CompareTo(item2.Name));

            _elementsD = new List<Element>(ElementsLibrary.Instance.DiscoveredAndBasicElements);
            _elementsD.Sort((item1, item2) => item1.Name.CompareTo(item2.Name));

            _elementsU = new List<Element>(ElementsLibrary.Instance.UndiscoveredElements);
            _elementsU.Sort((item1, item2) => item1.Name.CompareTo(item2.Name));

            // With 12 undiscovered elements, the title becomes the localized text followed by "
            // (12)".
            tabPageAll.Text += string.Format(" ({0})", _elementsAll.Count);
            tabPageD.Text += string.Format(" ({0})", _elementsD.Count);
            tabPageU.Text += string.Format(" ({0})", _elementsU.Count);

            // Only the first page, selected at index 0, is filled now; the others wait for
            // tabControl_SelectedIndexChanged.
            skladAreaU.FillElements(_elementsU);

            Cursor.Current = cursor;
        }

        /// <summary>
        /// Выбрали другой таб.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on each page's TabIndex being equal to its position in the tab strip.
            if (tabControl.SelectedIndex == tabPageD.TabIndex)
            {
                // FillElements adds items without clearing them, so this flag keeps the tab from
                // being filled twice.
                if (_dNeedLoad)
                {
                    Cursor cursor = Cursor.Current;

                    Cursor.Current = Cursors.WaitCursor;

                    skladAreaD.FillElements(_elementsD);

                    Cursor.Current = cursor;

                    _dNeedLoad = false;
                }
            }
            else
                if (tabControl.SelectedIndex == tabPageAll.TabIndex)
                {
                    if (_allNeedLoad)
                    {
                        Cursor cursor = Cursor.Current;

                        Cursor.Current = Cursors.WaitCursor;

                        skladAreaAll.FillElements(_elementsAll);

                        Cursor.Current = cursor;

                        _allNeedLoad = false;
                    }
                }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pages are added in the order U, D, All, and that order is their order in the strip.
        /// </summary>
        private void InitializeComponent()
        {
            buttonClose = new Button();
            tabControl = new TabControl();
            tabPageU = new TabPage();
            skladAreaU = new Alchemy.Controls.SkladArea();
            tabPageD = new TabPage();
            skladAreaD = new Alchemy.Controls.SkladArea();
            tabPageAll = new TabPage();
            skladAreaAll = new Alchemy.Controls.SkladArea();
            tabControl.SuspendLayout();
            tabPageU.SuspendLayout();
            tabPageD.SuspendLayout();
            tabPageAll.SuspendLayout();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.Anchor = AnchorStyles.Bottom;
            buttonClose.Location = new Point(84, 297);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(72, 20);
            buttonClose.TabIndex = 1;
            buttonClose.Text = "%close%";
            buttonClose.Click += buttonClose_Click;
            // 
            // tabControl
            // 
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tabPageU);
            tabControl.Controls.Add(tabPageD);
            tabControl.Controls.Add(tabPageAll);
            tabControl.Dock = DockStyle.None;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(240, 291);
            tabControl.TabIndex = 2;
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
            // 
            // tabPageU
            // 
            tabPageU.Controls.Add(skladAreaU);
            tabPageU.Location = new Point(0, 0);
            tabPageU.Name = "tabPageU";
            tabPageU.Size = new Size(240, 268);
            tabPageU.Text = "%unopened%";
            // 
            // skladAreaU
            // 
            skladAreaU.Dock = DockStyle.Fill;
            skladAreaU.Location = new Point(0, 0);
            skladAreaU.Name = "skladAreaU";
            skladAreaU.Size = new Size(240, 268);
            skladAreaU.TabIndex = 1;
            // 
            // tabPageD
            // 
            tabPageD.Controls.Add(skladAreaD);
            tabPageD.Location = new Point(0, 0);
            tabPageD.Name = "tabPageD";
            tabPageD.Size = new Size(232, 265);
            tabPageD.Text = "%opened%";
            // 
            // skladAreaD
            // 
            skladAreaD.Dock = DockStyle.Fill;
            skladAreaD.Location = new Point(0, 0);
            skladAreaD.Name = "skladAreaD";
            skladAreaD.Size = new Size(232, 265);
            skladAreaD.TabIndex = 0;
            // 
            // tabPageAll
            // 
            tabPageAll.Controls.Add(skladAreaAll);
            tabPageAll.Location = new Point(0, 0);
            tabPageAll.Name = "tabPageAll";
            tabPageAll.Size = new Size(232, 265);
            tabPageAll.Text = "%all%";
            // 
            // skladAreaAll
            // 
            skladAreaAll.Dock = DockStyle.Fill;
            skladAreaAll.Location = new Point(0, 0);
            skladAreaAll.Name = "skladAreaAll";
            skladAreaAll.Size = new Size(232, 265);
            skladAreaAll.TabIndex = 0;
            // 
            // FormElementsLibrary
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(240, 320);
            Controls.Add(tabControl);
            Controls.Add(buttonClose);
            Location = new Point(0, 0);
            StartPosition = FormStartPosition.Manual;
            Name = "FormElementsLibrary";
            Text = "Библиотека элементов";
            WindowState = FormWindowState.Maximized;
            Load += FormElementsLibrary_Load;
            tabControl.ResumeLayout(false);
            tabPageU.ResumeLayout(false);
            tabPageD.ResumeLayout(false);
            tabPageAll.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
