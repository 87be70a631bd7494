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
            Wrong
        }

        private readonly List<DevExpress.XtraEditors.SimpleButton> buttons = new List<DevExpress.XtraEditors.SimpleButton>();
        private readonly PictureBox icon;

        /// <param name="title">Window caption.</param>
        /// <param name="text">Message.</param>
        /// <param name="functions">Button texts, each with the function its button runs (null: only close).</param>
        /// <param name="insertType">Right puts the buttons side by side, Bottom one under another.</param>
        public MessageForm(string title, string text, Dictionary<string, Funkcja> functions, InsertType insertType = InsertType.Right)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(10);

            var main = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
            icon = new PictureBox { Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(500, 0), Margin = new Padding(10) };
            var panel = new FlowLayoutPanel
            {
                AutoSize = true,
                FlowDirection = insertType == InsertType.Bottom || insertType == InsertType.Top ? FlowDirection.TopDown : FlowDirection.RightToLeft,
                Anchor = AnchorStyles.Right
            };
            foreach (var pair in functions ?? new Dictionary<string, Funkcja>())
            {
                var function = pair.Value;
                var button = new DevExpress.XtraEditors.SimpleButton { Text = pair.Key, AutoSize = true, MinimumSize = new Size(75, 25) };
                button.Click += (s, e) =>
                {
                    if (function != null)
                        function();
                    Close();
                };
                buttons.Add(button);
                panel.Controls.Add(button);
            }
            main.Controls.Add(icon, 0, 0);
            main.Controls.Add(label, 1, 0);
            main.Controls.Add(panel, 1, 1);
            Controls.Add(main);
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
                case EIcon.Error: icon.Image = Properties.Resources.error; break;
                case EIcon.Correct: icon.Image = Properties.Resources.info; break;
                case EIcon.Wrong: icon.Image = Properties.Resources.warning; break;
            }
            icon.Visible = true;
        }
    }
}
