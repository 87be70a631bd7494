/*
 * An edit control that shows two text boxes side by side with a colon label between them, built on
 * CustomEditControl's main layout item and group. SetMainControl makes sure the main control is a
 * TextEdit. On its first run it also appends an empty space, the colon, another empty space and
 * the second TextEdit after the main item, and then calls UpdateSizes. CalculateSizes gives the
 * second box the same fixed size as the first and widens the base's summaryWidth to cover the
 * added items. SetData has an empty body, so callers reach the two values through TextEdit1 and
 * TextEdit2.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevicesControls
{
    public class PoprawkiEditControl : CustomEditControl
    {
        private DevExpress.XtraEditors.TextEdit secondControl = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace1 = new DevExpress.XtraLayout.EmptySpaceItem();
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace2 = new DevExpress.XtraLayout.EmptySpaceItem();
        private DevExpress.XtraLayout.LayoutControlItem dwukropek = new DevExpress.XtraLayout.LayoutControlItem();

        private System.ComponentModel.IContainer components = null;

        public PoprawkiEditControl()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The second box's size is fixed before base.CalculateSizes runs, and summaryWidth is
        /// extended only after the base has computed it. For example, ControlWidth 60, paddings of
        /// 4 and 4 and a colon width of 10 add 60+4+4+20+10 = 98.
        /// </summary>
        protected override void CalculateSizes()
        {
            secondControl.MaximumSize = new System.Drawing.Size(ControlWidth, ControlHeight);
            secondControl.MinimumSize = new System.Drawing.Size(ControlWidth, ControlHeight);
            base.CalculateSizes();

            summaryWidth = summaryWidth + ControlWidth + MainItem.Padding.Width + MainGroup.Padding.Width + 20 + dwukropek.Size.Width;
        }

        public override void SetMainControl(Control value, bool newSizeOfControl = true)
        {
            // A TextEdit is installed as the main control only when none exists yet, so TextEdit1
            // finds a TextEdit after this call.
            if (mainControl == null)
                base.SetMainControl(new DevExpress.XtraEditors.TextEdit());

            // This guard makes the extra items get added only once; later calls skip this block
            // because secondControl is already hosted.
            if (!MainLayout.Controls.Contains(secondControl))
            {
                DevExpress.XtraLayout.LayoutControlItem tmp = new DevExpress.XtraLayout.LayoutControlItem();
                tmp.Control = secondControl;
                tmp.TextVisible = false;

                // Each item is inserted relative to the one added just before it, which chains
                // main, space, colon, space and second box in that order.
                MainGroup.AddItem(emptySpace1, MainItem, default(DevExpress.XtraLayout.Utils.InsertType));

                dwukropek.Control = new DevExpress.XtraEditors.LabelControl() { Text = ":" };
                dwukropek.TextVisible = false;
                MainGroup.AddItem(dwukropek, emptySpace1, default(DevExpress.XtraLayout.Utils.InsertType));

                MainGroup.AddItem(emptySpace2, dwukropek, default(DevExpress.XtraLayout.Utils.InsertType));

                MainGroup.AddItem(tmp, emptySpace2, default(DevExpress.XtraLayout.Utils.InsertType));
                UpdateSizes();
            }
        }

        public override void SetData(object data, string bindingMemberName, UpdateSource function = null, ConvertEventHandler parse = null, ConvertEventHandler format = null)
        {

        }

        public DevExpress.XtraEditors.TextEdit TextEdit1
        {
            // This returns null if the main control is not a TextEdit.
            get { return mainControl as DevExpress.XtraEditors.TextEdit; }
        }

        public DevExpress.XtraEditors.TextEdit TextEdit2
        {
            get { return secondControl; }
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Appearance
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "PoprawkiEditControl";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
