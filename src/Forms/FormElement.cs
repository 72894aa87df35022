/*
 * Shows one element as a maximized modal card: its picture, name and recipe text. The constructor
 * first builds the controls, then fills them from the element, taking the image from the AppData
 * cache and the recipe text from ElementSchemeProvider. The Close button closes the card.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alchemy.Core;
using Alchemy.Properties;

namespace Alchemy.Forms
{
    /// <summary>
    /// Card of element: picture, name and recipes
    /// </summary>
    internal class FormElement : Form
    {
        private IContainer components = null;
        private PictureBox pictureBox;
        private Label labelName;
        private Label labelPath;
        private Button buttonClose;

        /// <summary>
        /// Card of element
        /// </summary>
        public FormElement(Element element)
        {
            // The controls are null until InitializeComponent runs, so it must come before the
            // lines that fill them.
            InitializeComponent();

            Text = element.Name;
            buttonClose.Text = Resources.l_close;
            // GetElementImage loads the image into AppData's cache on first use, so the picture
            // box shows the same Image instance the workplace draws.
            pictureBox.Image = AppData.Instance.GetElementImage(element.Code);
            labelName.Text = element.Name;
            // labelPath is anchored on all four sides, so multi-line recipe text gets all the
            // height left between the name and the button.
            labelPath.Text = ElementSchemeProvider.Instance.GetElementPath(element.Code);
        }

        /// <summary>
        /// Close.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureBox = new PictureBox();
            labelName = new Label();
            labelPath = new Label();
            buttonClose = new Button();
            SuspendLayout();
            // 
            // pictureBox
            // 
            pictureBox.Anchor = AnchorStyles.Top;
            pictureBox.Location = new Point(88, 10);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(64, 64);
            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // labelName
            // 
            labelName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelName.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            labelName.Location = new Point(0, 80);
            labelName.Name = "labelName";
            labelName.Size = new Size(240, 20);
            labelName.TextAlign = ContentAlignment.TopCenter;
            // 
            // labelPath
            // 
            labelPath.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelPath.Location = new Point(5, 105);
            labelPath.Name = "labelPath";
            labelPath.Size = new Size(230, 185);
            labelPath.TextAlign = ContentAlignment.TopCenter;
            // 
            // buttonClose
            // 
            buttonClose.Anchor = AnchorStyles.Bottom;
            buttonClose.Location = new Point(84, 293);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(72, 24);
            buttonClose.TabIndex = 1;
            buttonClose.Click += buttonClose_Click;
            // 
            // FormElement
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 320);
            Controls.Add(pictureBox);
            Controls.Add(labelName);
            Controls.Add(labelPath);
            Controls.Add(buttonClose);
            Location = new Point(0, 0);
            StartPosition = FormStartPosition.Manual;
            Name = "FormElement";
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }
    }
}
