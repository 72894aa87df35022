/*
 * Main window: a workplace area fills the client area under a menu with File (load save, create
 * save, clear, exit) and Help (library, about) items. InitializeComponent builds the controls with
 * placeholder texts, which the Load handler then replaces with resource strings. The save, load
 * and clear commands go through the ElementsLibrary singleton, and each command that changes the
 * discovered elements then invalidates the workplace so it repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Alchemy.Controls;
using Alchemy.Core;
using Alchemy.Properties;

namespace Alchemy.Forms
{
    /// <summary>
    /// Main window of the game
    /// </summary>
    internal class FormMain : Form
    {
        private IContainer components = null;
        private WorkplaceArea workplaceArea;
        private MainMenu mainMenu;
        private MenuItem menuItemFile;
        private MenuItem menuItemLoadSave;
        private MenuItem menuItemCreateSave;
        private MenuItem menuItemClear;
        private MenuItem menuItemExit;
        private MenuItem menuItemHelp;
        private MenuItem menuItemLibrary;
        private MenuItem menuItemAbout;

        /// <summary>
        /// Main window of the game
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form is loading.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Load runs after InitializeComponent, so these resource strings overwrite the "%...%"
            // placeholder texts set there.
            menuItemFile.Text = Resources.m_file;
            menuItemLoadSave.Text = Resources.m_file_load_save;
            menuItemCreateSave.Text = Resources.m_file_create_save;
            menuItemClear.Text = Resources.m_file_clear;
            menuItemExit.Text = Resources.m_file_exit;
            menuItemHelp.Text = Resources.m_help;
            menuItemLibrary.Text = Resources.m_help_library;
            menuItemAbout.Text = Resources.m_help_about;
        }

        /// <summary>
        /// Makes the discovered elements of a save the current ones.
        /// </summary>
        internal void LoadSave(string fileName)
        {
            // Loading comes first so the default save and the repaint that follow work from the
            // newly loaded set.
            ElementsLibrary.Instance.LoadDiscoveredElements(fileName);
            ElementsLibrary.Instance.DefaultSaveDiscoveredElements();
            // Invalidate only queues a repaint of the workplace; it does not redraw it
            // immediately.
            workplaceArea.Invalidate();
        }

        private void menuItemLoadSave_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog; if the user cancels, nothing is loaded and
            // nothing changes.
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    LoadSave(dialog.FileName);
            }
        }

        private void menuItemCreateSave_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                // Only the discovered elements are written; the workplace is not invalidated
                // because nothing on screen changes.
                if (dialog.ShowDialog() == DialogResult.OK)
                    ElementsLibrary.Instance.SaveDiscoveredElements(dialog.FileName);
            }
        }

        private void menuItemClear_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default button, so accepting the default leaves the discovered
            // elements intact.
            if (MessageBox.Show(Resources.l_delete_cofirm_msg, Resources.l_warning, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ElementsLibrary.Instance.ClearDiscoveredElements();
                workplaceArea.Invalidate();
            }
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItemLibrary_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the library window closes, and the using block then disposes
            // it.
            using (var form = new FormElementsLibrary())
                form.ShowDialog();
        }

        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(string.Format("Alchemy {0}", Assembly.GetExecutingAssembly().GetName().Version), Resources.m_help_about);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            workplaceArea = new WorkplaceArea();
            mainMenu = new MainMenu();
            menuItemFile = new MenuItem();
            menuItemLoadSave = new MenuItem();
            menuItemCreateSave = new MenuItem();
            menuItemClear = new MenuItem();
            menuItemExit = new MenuItem();
            menuItemHelp = new MenuItem();
            menuItemLibrary = new MenuItem();
            menuItemAbout = new MenuItem();
            SuspendLayout();
            // 
            // mainMenu
            // 
            mainMenu.MenuItems.Add(menuItemFile);
            mainMenu.MenuItems.Add(menuItemHelp);
            // 
            // menuItemFile
            // 
            menuItemFile.MenuItems.Add(menuItemLoadSave);
            menuItemFile.MenuItems.Add(menuItemCreateSave);
            menuItemFile.MenuItems.Add(menuItemClear);
            menuItemFile.MenuItems.Add(menuItemExit);
            menuItemFile.Text = "%file%";
            menuItemLoadSave.Text = "%load_save%";
            menuItemLoadSave.Click += menuItemLoadSave_Click;
            menuItemCreateSave.Text = "%create_save%";
            menuItemCreateSave.Click += menuItemCreateSave_Click;
            menuItemClear.Text = "%clear%";
            menuItemClear.Click += menuItemClear_Click;
            menuItemExit.Text = "%exit%";
            menuItemExit.Click += menuItemExit_Click;
            // 
            // menuItemHelp
            // 
            menuItemHelp.MenuItems.Add(menuItemLibrary);
            menuItemHelp.MenuItems.Add(menuItemAbout);
            menuItemHelp.Text = "%help%";
            menuItemLibrary.Text = "%library%";
            menuItemLibrary.Click += menuItemLibrary_Click;
            menuItemAbout.Text = "%about%";
            menuItemAbout.Click += menuItemAbout_Click;
            // 
            // workplaceArea
            // 
            workplaceArea.Dock = DockStyle.Fill;
            workplaceArea.Location = new Point(0, 0);
            workplaceArea.Name = "workplaceArea";
            // 
            // FormMain
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 300);
            Controls.Add(workplaceArea);
            Location = new Point(0, 0);
            StartPosition = FormStartPosition.Manual;
            Menu = mainMenu;
            Name = "FormMain";
            Text = "Alchemy";
            WindowState = FormWindowState.Maximized;
            Load += FormMain_Load;
            ResumeLayout(false);
        }
    }
}
