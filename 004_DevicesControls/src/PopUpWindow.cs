/*
 * A bordered pop-up panel with a title label and a 16x16 close button on its top row, and a layout
 * group below that holds one hosted control. AddControl replaces the group's content, and
 * UpdateSize copies the layout's minimum size onto the panel so that the auto-sized panel fits its
 * content. Closing, whether by the button or by CloseWindow, hides and disables the panel, removes
 * it from its parent, raises Closed and then disposes the panel. Handlers of Closed therefore run
 * before the panel is disposed.
 */
using System;
using System.Collections.Generic;

namespace DevicesControls
{
    public class PopUpWindow : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Chains to the parameterless constructor first, so the designer items exist before
        /// AddControl uses Main_layoutControlGroup. It then detaches the close button from the
        /// layout's style controller and gives it a hot-flat, XP-themed look.
        /// </summary>
        public PopUpWindow(System.Windows.Forms.Control ctr, bool resize = true)
            : this()
        {
            AddControl(ctr, resize);

            Close_simpleButton.StyleController = null;
            Close_simpleButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            Close_simpleButton.LookAndFeel.UseDefaultLookAndFeel = false;
            Close_simpleButton.LookAndFeel.UseWindowsXPTheme = true;
        }

        private System.ComponentModel.IContainer components = null;

        public PopUpWindow()
        {
            InitializeComponent();
            Close_simpleButton.StyleController = null;
            Close_simpleButton.StyleController = null;
        }
        
        /// <summary>
        /// Setting the title also resizes the panel, because the label's width feeds the layout's
        /// minimum size.
        /// </summary>
        public string Text
        {
            get { return Label_labelControl.Text; }
            set
            {
                Label_labelControl.Text = value; UpdateSize();
            }
        }

        protected void Close_simpleButton_Click(object sender, EventArgs e)
        {
            // The parent is kept in a local because Parent becomes null once this control is
            // removed, and layout still has to be resumed on it.
            System.Windows.Forms.Control a = Parent;
            Visible = false;
            Enabled = false;
            if (a != null)
            {
                a.SuspendLayout();
                Parent.Controls.Remove(this);
                a.ResumeLayout();
            }
            if (Closed != null) Closed(this, EventArgs.Empty);
            this.Dispose();
        }

        /// <summary>
        /// Clears the group first, so each call replaces the previous hosted control rather than
        /// adding beside it.
        /// </summary>
        public void AddControl(System.Windows.Forms.Control ctr, bool resize = true)
        {
            Main_layoutControlGroup.Clear();
            DevExpress.XtraLayout.LayoutControlItem tmp = new DevExpress.XtraLayout.LayoutControlItem();
            tmp.Control = ctr;
            tmp.TextVisible = false;
            Main_layoutControlGroup.Add(tmp);
            if (resize)
                UpdateSize();
        }

        public DevExpress.XtraLayout.LayoutGroup Group
        {
            get { return Main_layoutControlGroup; }
        }

        /// <summary>
        /// Adds 2 pixels per axis for the FixedSingle border; for example, a layout minimum of
        /// 105x34 gives a panel MinimumSize of 107x36.
        /// </summary>
        private void UpdateSize()
        {
            this.Top_layoutControl.MinimumSize = this.Top_layoutControlGroup.MinSize;
            this.MinimumSize = new System.Drawing.Size(Top_layoutControl.MinimumSize.Width + 2, Top_layoutControl.MinimumSize.Height + 2);
        }

        /// <summary>
        /// Runs the same sequence as the close button: hide, remove, raise Closed, dispose.
        /// </summary>
        public void CloseWindow()
        {
            Close_simpleButton_Click(this, EventArgs.Empty);
        }

        public event EventHandler Closed;


        #region Component Designer generated code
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Top_layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Label_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.Close_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Top_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Close_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close_emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Label_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Main_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.Top_layoutControl)).BeginInit();
            this.Top_layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Top_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Close_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Close_emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main_layoutControlGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // Top_layoutControl
            // 
            this.Top_layoutControl.AllowCustomizationMenu = false;
            this.Top_layoutControl.Controls.Add(this.Label_labelControl);
            this.Top_layoutControl.Controls.Add(this.Close_simpleButton);
            this.Top_layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Top_layoutControl.Location = new System.Drawing.Point(0, 0);
            this.Top_layoutControl.Name = "Top_layoutControl";
            this.Top_layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(471, 174, 250, 350);
            this.Top_layoutControl.Root = this.Top_layoutControlGroup;
            this.Top_layoutControl.Size = new System.Drawing.Size(8, 8);
            this.Top_layoutControl.TabIndex = 0;
            this.Top_layoutControl.Text = "layoutControl1";
            // 
            // Label_labelControl
            // 
            this.Label_labelControl.Location = new System.Drawing.Point(10, 5);
            this.Label_labelControl.Name = "Label_labelControl";
            this.Label_labelControl.Size = new System.Drawing.Size(63, 13);
            this.Label_labelControl.StyleController = this.Top_layoutControl;
            this.Label_labelControl.TabIndex = 6;
            this.Label_labelControl.Text = "labelControl1";
            // 
            // Close_simpleButton
            // 
            this.Close_simpleButton.BackgroundImage = global::DevicesControls.Properties.Resources.close_16x16;
            this.Close_simpleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Close_simpleButton.Location = new System.Drawing.Point(87, 2);
            this.Close_simpleButton.MaximumSize = new System.Drawing.Size(16, 16);
            this.Close_simpleButton.MinimumSize = new System.Drawing.Size(16, 16);
            this.Close_simpleButton.Name = "Close_simpleButton";
            this.Close_simpleButton.Size = new System.Drawing.Size(16, 16);
            this.Close_simpleButton.StyleController = this.Top_layoutControl;
            this.Close_simpleButton.TabIndex = 4;
            this.Close_simpleButton.Click += new System.EventHandler(this.Close_simpleButton_Click);
            // 
            // Top_layoutControlGroup
            // 
            this.Top_layoutControlGroup.CustomizationFormText = "Root";
            this.Top_layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Top_layoutControlGroup.GroupBordersVisible = false;
            this.Top_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Close_layoutControlItem,
            this.Close_emptySpaceItem,
            this.Label_layoutControlItem,
            this.Main_layoutControlGroup});
            this.Top_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.Top_layoutControlGroup.Name = "Root";
            this.Top_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Top_layoutControlGroup.Size = new System.Drawing.Size(105, 34);
            this.Top_layoutControlGroup.Text = "Root";
            this.Top_layoutControlGroup.TextVisible = false;
            // 
            // Close_layoutControlItem
            // 
            this.Close_layoutControlItem.Control = this.Close_simpleButton;
            this.Close_layoutControlItem.CustomizationFormText = "Close_layoutControlItem";
            this.Close_layoutControlItem.Location = new System.Drawing.Point(85, 0);
            this.Close_layoutControlItem.Name = "Close_layoutControlItem";
            this.Close_layoutControlItem.Size = new System.Drawing.Size(20, 24);
            this.Close_layoutControlItem.Text = "Close_layoutControlItem";
            this.Close_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Close_layoutControlItem.TextToControlDistance = 0;
            this.Close_layoutControlItem.TextVisible = false;
            // 
            // Close_emptySpaceItem
            // 
            this.Close_emptySpaceItem.AllowHotTrack = false;
            this.Close_emptySpaceItem.CustomizationFormText = "Close_emptySpaceItem";
            this.Close_emptySpaceItem.Location = new System.Drawing.Point(75, 0);
            this.Close_emptySpaceItem.Name = "Close_emptySpaceItem";
            this.Close_emptySpaceItem.Size = new System.Drawing.Size(10, 24);
            this.Close_emptySpaceItem.Text = "Close_emptySpaceItem";
            this.Close_emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Label_layoutControlItem
            // 
            this.Label_layoutControlItem.Control = this.Label_labelControl;
            this.Label_layoutControlItem.CustomizationFormText = "Label_layoutControlItem";
            this.Label_layoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.Label_layoutControlItem.Name = "Label_layoutControlItem";
            this.Label_layoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 5, 2);
            this.Label_layoutControlItem.Size = new System.Drawing.Size(75, 24);
            this.Label_layoutControlItem.Text = "Label_layoutControlItem";
            this.Label_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Label_layoutControlItem.TextToControlDistance = 0;
            this.Label_layoutControlItem.TextVisible = false;
            // 
            // Main_layoutControlGroup
            // 
            this.Main_layoutControlGroup.CustomizationFormText = "Main_layoutControlGroup";
            this.Main_layoutControlGroup.Location = new System.Drawing.Point(0, 24);
            this.Main_layoutControlGroup.Name = "Main_layoutControlGroup";
            this.Main_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Main_layoutControlGroup.Size = new System.Drawing.Size(105, 10);
            this.Main_layoutControlGroup.Text = "Main_layoutControlGroup";
            this.Main_layoutControlGroup.TextVisible = false;
            // 
            // PopUpWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Top_layoutControl);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "PopUpWindow";
            this.Size = new System.Drawing.Size(8, 8);
            ((System.ComponentModel.ISupportInitialize)(this.Top_layoutControl)).EndInit();
            this.Top_layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Top_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Close_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Close_emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Main_layoutControlGroup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl Top_layoutControl;
        public DevExpress.XtraEditors.SimpleButton Close_simpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup Top_layoutControlGroup;
        public DevExpress.XtraLayout.LayoutControlItem Close_layoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem Close_emptySpaceItem;
        private DevExpress.XtraEditors.LabelControl Label_labelControl;
        private DevExpress.XtraLayout.LayoutControlItem Label_layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup Main_layoutControlGroup;
    }
}
