using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alchemy.Controls;

namespace Alchemy.Forms
{
    /// <summary>
    /// Main window of the game
    /// </summary>
    internal class FormMain : Form
    {
        private IContainer components = null;
        private WorkplaceArea workplaceArea;

        /// <summary>
        /// Main window of the game
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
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
            SuspendLayout();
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
            ClientSize = new Size(240, 320);
            Controls.Add(workplaceArea);
            Location = new Point(0, 0);
            StartPosition = FormStartPosition.Manual;
            Name = "FormMain";
            Text = "Alchemy";
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }
    }
}
