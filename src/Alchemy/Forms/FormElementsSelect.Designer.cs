#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alchemy.Controls;
using Alchemy.Core;

#endregion

namespace Alchemy.Forms
{
    partial class FormElementsSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormElementsSelect));
          this.textBoxFilter = new System.Windows.Forms.TextBox();
          this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
          this.tabControl = new System.Windows.Forms.TabControl();
          this.tabPageDP = new System.Windows.Forms.TabPage();
          this.skladAreaDP = new Alchemy.Controls.SkladArea();
          this.tabPageDA = new System.Windows.Forms.TabPage();
          this.skladAreaDA = new Alchemy.Controls.SkladArea();
          this.imageButtonAdd = new Alchemy.Controls.ImageButtonControl();
          this.imageButtonCancel = new Alchemy.Controls.ImageButtonControl();
          this.tabControl.SuspendLayout();
          this.tabPageDP.SuspendLayout();
          this.tabPageDA.SuspendLayout();
          this.SuspendLayout();
          // 
          // textBoxFilter
          // 
          this.textBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                      | System.Windows.Forms.AnchorStyles.Right)));
          this.textBoxFilter.Location = new System.Drawing.Point(49, 292);
          this.textBoxFilter.Name = "textBoxFilter";
          this.textBoxFilter.Size = new System.Drawing.Size(142, 21);
          this.textBoxFilter.TabIndex = 1;
          this.textBoxFilter.TextChanged += new System.EventHandler(this.textBoxFilter_TextChanged);
          this.textBoxFilter.GotFocus += new System.EventHandler(this.textBoxFilter_GotFocus);
          this.textBoxFilter.LostFocus += new System.EventHandler(this.textBoxFilter_LostFocus);
          // 
          // tabControl
          // 
          this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                      | System.Windows.Forms.AnchorStyles.Left)
                      | System.Windows.Forms.AnchorStyles.Right)));
          this.tabControl.Controls.Add(this.tabPageDP);
          this.tabControl.Controls.Add(this.tabPageDA);
          this.tabControl.Dock = System.Windows.Forms.DockStyle.None;
          this.tabControl.Location = new System.Drawing.Point(0, 0);
          this.tabControl.Name = "tabControl";
          this.tabControl.SelectedIndex = 0;
          this.tabControl.Size = new System.Drawing.Size(240, 286);
          this.tabControl.TabIndex = 0;
          this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
          // 
          // tabPageDP
          // 
          this.tabPageDP.Controls.Add(this.skladAreaDP);
          this.tabPageDP.Location = new System.Drawing.Point(0, 0);
          this.tabPageDP.Name = "tabPageDP";
          this.tabPageDP.Size = new System.Drawing.Size(240, 263);
          this.tabPageDP.Text = "%perspective%";
          // 
          // skladAreaDP
          // 
          this.skladAreaDP.Dock = System.Windows.Forms.DockStyle.Fill;
          this.skladAreaDP.Location = new System.Drawing.Point(0, 0);
          this.skladAreaDP.Name = "skladAreaDP";
          this.skladAreaDP.ShowCheckBoxes = true;
          this.skladAreaDP.Size = new System.Drawing.Size(240, 263);
          this.skladAreaDP.TabIndex = 0;
          // 
          // tabPageDA
          // 
          this.tabPageDA.Controls.Add(this.skladAreaDA);
          this.tabPageDA.Location = new System.Drawing.Point(0, 0);
          this.tabPageDA.Name = "tabPageDA";
          this.tabPageDA.Size = new System.Drawing.Size(232, 260);
          this.tabPageDA.Text = "%all_opened%";
          // 
          // skladAreaDA
          // 
          this.skladAreaDA.Dock = System.Windows.Forms.DockStyle.Fill;
          this.skladAreaDA.Location = new System.Drawing.Point(0, 0);
          this.skladAreaDA.Name = "skladAreaDA";
          this.skladAreaDA.ShowCheckBoxes = true;
          this.skladAreaDA.Size = new System.Drawing.Size(232, 260);
          this.skladAreaDA.TabIndex = 0;
          // 
          // imageButtonAdd
          // 
          this.imageButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.imageButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("imageButtonAdd.Image")));
          this.imageButtonAdd.Location = new System.Drawing.Point(3, 289);
          this.imageButtonAdd.Name = "imageButtonAdd";
          this.imageButtonAdd.Size = new System.Drawing.Size(28, 28);
          this.imageButtonAdd.TabIndex = 2;
          this.imageButtonAdd.Click += new System.EventHandler(this.pictureBoxApply_Click);
          // 
          // imageButtonCancel
          // 
          this.imageButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.imageButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("imageButtonCancel.Image")));
          this.imageButtonCancel.Location = new System.Drawing.Point(209, 289);
          this.imageButtonCancel.Name = "imageButtonCancel";
          this.imageButtonCancel.Size = new System.Drawing.Size(28, 28);
          this.imageButtonCancel.TabIndex = 2;
          this.imageButtonCancel.Click += new System.EventHandler(this.pictureBoxCancel_Click);
          // 
          // FormElementsSelect
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.AutoScroll = true;
          this.ClientSize = new System.Drawing.Size(240, 320);
          this.Controls.Add(this.imageButtonCancel);
          this.Controls.Add(this.imageButtonAdd);
          this.Controls.Add(this.tabControl);
          this.Controls.Add(this.textBoxFilter);
          this.Location = new System.Drawing.Point(0, 0);
          this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
          this.Name = "FormElementsSelect";
          this.Text = "Выбор элементов";
          this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
          this.Load += new System.EventHandler(this.FormElementsSelect_Load);
          this.tabControl.ResumeLayout(false);
          this.tabPageDP.ResumeLayout(false);
          this.tabPageDA.ResumeLayout(false);
          this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxFilter;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageDP;
        private System.Windows.Forms.TabPage tabPageDA;
        private Alchemy.Controls.SkladArea skladAreaDP;
        private Alchemy.Controls.SkladArea skladAreaDA;
        private Alchemy.Controls.ImageButtonControl imageButtonAdd;
        private Alchemy.Controls.ImageButtonControl imageButtonCancel;
    }
}
