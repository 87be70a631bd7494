using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7
{
    /// <summary>
    /// The pop-up menu of a record: one button per action the record allows, shown where the
    /// item was pressed. Returns the chosen action, or None when closed without a choice.
    /// </summary>
    public class FormPopup : Form
    {
        private ERecordActions result = ERecordActions.None;

        private FormPopup(ERecordActions actions, int x, int y)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            StartPosition = FormStartPosition.Manual;
            const int width = 200, height = 40;
            int top = 0;
            // One button per single-bit action, Open (1) up to EditName (1024).
            for (int bit = (int)ERecordActions.Open; bit <= (int)ERecordActions.EditName; bit <<= 1)
            {
                ERecordActions action = (ERecordActions)bit;
                if ((actions & action) == 0)
                    continue;
                Button button = new Button();
                button.Text = Pue7Util.GetEnumNameText(action);
                button.Bounds = new Rectangle(0, top, width, height);
                ERecordActions chosen = action;
                button.Click += delegate { result = chosen; Close(); };
                Controls.Add(button);
                top += height;
            }
            ClientSize = new Size(width, top);
            Location = new Point(x, y);
            Deactivate += delegate { Close(); };
        }

        public static ERecordActions ShowDialog(ERecordActions actions, int x, int y)
        {
            using (FormPopup form = new FormPopup(actions, x, y))
            {
                form.ShowDialog();
                return form.result;
            }
        }
    }
}
