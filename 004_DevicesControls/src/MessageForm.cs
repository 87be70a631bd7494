/*
 * Builds a fixed-size dialog entirely in the constructor: an icon slot and the text label share
 * the top row, and below them a button group holds an empty space followed by one button per
 * dictionary entry, chained either sideways or downwards. Each button runs its delegate first and
 * then closes the form. The icon stays hidden until SetIcon picks one of three resource images,
 * and the enum's extra names share those three values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using InsertType = DevExpress.XtraLayout.Utils.InsertType;

namespace DevicesControls
{
    /// <summary>
    /// A message window: an icon, the text and one button per entry of the dictionary. A button runs
    /// its function (if any) and closes the window.
    /// </summary>
    public class MessageForm : DevExpress.XtraEditors.XtraForm
    {
        public delegate void Funkcja();

        public enum EIcon
        {
            Error,
            Correct,
            Wrong,
            // Names read by 010: the same three pictures (error, info, warning).
            ERROR = Error, Information = Correct, Question = Correct, Warning = Wrong, WARNING = Wrong
        }

        private readonly List<DevExpress.XtraEditors.SimpleButton> buttons = new List<DevExpress.XtraEditors.SimpleButton>();

        // The designer's parts, protected so that a derived window (010 VersionMessageForm) can lay
        // out its own items in them.
        protected DevExpress.XtraLayout.LayoutControl layoutControl1;
        protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected PictureBox pictureBox1;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraLayout.LayoutControlItem Picture_layoutControlItem;
        protected DevExpress.XtraLayout.LayoutControlItem Label_layoutControlItem;
        protected DevExpress.XtraLayout.LayoutControlGroup Button_layoutControlGroup;
        protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <param name="title">Window caption.</param>
        /// <param name="text">Message.</param>
        /// <param name="functions">Button texts, each with the function its button runs (null: only close).</param>
        /// <param name="insertType">Right puts the buttons side by side, Bottom one under another.</param>
        public MessageForm(string title, string text, Dictionary<string, Funkcja> functions = null, InsertType insertType = InsertType.Right)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // The border and missing boxes keep the size fixed, and that size is set from the
            // layout once every item has been added.
            MaximizeBox = MinimizeBox = false;

            layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Padding = new DevExpress.XtraLayout.Utils.Padding(10) };
            pictureBox1 = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            // The picture is held at exactly 48 by 48, and it stays invisible until SetIcon runs.
            pictureBox1.MinimumSize = pictureBox1.MaximumSize = new Size(48, 48);
            // The label is at most 500 wide, and the zero height in MaximumSize leaves its height
            // unbounded.
            labelControl1 = new DevExpress.XtraEditors.LabelControl { Text = text, AutoSize = true, MaximumSize = new Size(500, 0) };
            Picture_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem { Control = pictureBox1, TextVisible = false };
            Label_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem { Control = labelControl1, TextVisible = false, Padding = new DevExpress.XtraLayout.Utils.Padding(10) };
            Button_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();

            layoutControl1.BeginUpdate();
            layoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.AddItem(Picture_layoutControlItem);
            layoutControlGroup1.AddItem(Label_layoutControlItem, Picture_layoutControlItem, InsertType.Right);
            layoutControlGroup1.AddItem(Button_layoutControlGroup);
            Button_layoutControlGroup.AddItem(emptySpaceItem1);
            // The item added last serves as the anchor for the next one, so the buttons follow the
            // empty space in the dictionary's order.
            DevExpress.XtraLayout.BaseLayoutItem previous = emptySpaceItem1;
            // A null dictionary counts as empty, which leaves a window with no buttons.
            foreach (var pair in functions ?? new Dictionary<string, Funkcja>())
            {
                // The delegate is copied into a local so that each button's handler keeps its own
                // function.
                var function = pair.Value;
                var button = new DevExpress.XtraEditors.SimpleButton { Text = pair.Key };
                // Each button is 25 high and at least 75 wide, or as wide as its text needs: a
                // text with a preferred width of 60 gets 75, and one of 120 gets 120.
                button.MinimumSize = button.MaximumSize = new Size(Math.Max(75, button.PreferredSize.Width), 25);
                button.Click += (s, e) =>
                {
                    if (function != null)
                        function();
                    // Close runs only after the function has returned, so the function still sees
                    // the form open.
                    Close();
                };
                buttons.Add(button);
                // AddItem returns the new item, and that item becomes the anchor for the following
                // button.
                previous = Button_layoutControlGroup.AddItem(new DevExpress.XtraLayout.LayoutControlItem { Control = button, TextVisible = false }, previous, insertType);
            }
            layoutControl1.EndUpdate();
            Controls.Add(layoutControl1);
            // The window is sized after EndUpdate, so it matches the root group's minimum size
            // with every item in place.
            ClientSize = layoutControlGroup1.MinSize;
        }

        /// <summary>
        /// The buttons, in the order of the dictionary.
        /// </summary>
        public IEnumerable<DevExpress.XtraEditors.SimpleButton> Buttons
        {
            get { return buttons; }
        }

        public void SetIcon(EIcon type)
        {
            switch (type)
            {
                case EIcon.Error: pictureBox1.Image = Properties.Resources.error; break;
                case EIcon.Correct: pictureBox1.Image = Properties.Resources.info; break;
                case EIcon.Wrong: pictureBox1.Image = Properties.Resources.warning; break;
            }
            // The picture is made visible even when no case matched, in which case it keeps
            // whatever image it already had.
            pictureBox1.Visible = true;
        }
    }
}
