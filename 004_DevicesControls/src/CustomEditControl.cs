using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace DevicesControls
{
    /// <summary>
    /// Base of the editors: one layout row holding a label, a free space and the main control, and the
    /// edited value (DataValue) bound to a property of the main control.
    /// </summary>
    public class CustomEditControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Called with the new value each time DataValue changes after SetData.
        /// </summary>
        public delegate void UpdateSource(object value);

        /// <summary>
        /// The editor; null until SetMainControl.
        /// </summary>
        protected Control mainControl;

        protected EmptySpaceItem emptySpace;

        /// <summary>
        /// Width of the whole row, set by CalculateSizes and applied by UpdateSizes.
        /// </summary>
        protected int summaryWidth;

        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupRoot;
        private LayoutControlItem mainItem;
        private LayoutControlItem labelItem;
        private DevExpress.XtraEditors.LabelControl label;
        private int controlWidth = 150;
        private int controlHeight = 20;
        private object dataValue;
        private UpdateSource updateSource;
        private DevExpress.XtraLayout.Utils.InsertType direction = DevExpress.XtraLayout.Utils.InsertType.Left;

        public CustomEditControl()
        {
            layoutControlMain = new LayoutControl();
            layoutControlGroupRoot = new LayoutControlGroup();
            label = new DevExpress.XtraEditors.LabelControl();
            labelItem = new LayoutControlItem();
            emptySpace = new EmptySpaceItem();
            mainItem = new LayoutControlItem();

            layoutControlMain.BeginUpdate();
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Root = layoutControlGroupRoot;
            layoutControlGroupRoot.GroupBordersVisible = false;
            layoutControlGroupRoot.TextVisible = false;
            label.AutoSize = false;
            labelItem.Control = label;
            labelItem.TextVisible = false;
            emptySpace.Size = new Size(10, 24);
            mainItem.TextVisible = false;
            layoutControlGroupRoot.AddItem(labelItem);
            layoutControlGroupRoot.AddItem(emptySpace, labelItem, DevExpress.XtraLayout.Utils.InsertType.Right);
            layoutControlGroupRoot.AddItem(mainItem, emptySpace, DevExpress.XtraLayout.Utils.InsertType.Right);
            Controls.Add(layoutControlMain);
            layoutControlMain.EndUpdate();
            UpdateSizes();
        }

        public LayoutControl MainLayout { get { return layoutControlMain; } }

        public LayoutControlGroup MainGroup { get { return layoutControlGroupRoot; } }

        /// <summary>
        /// The layout item holding the main control.
        /// </summary>
        public LayoutControlItem MainItem { get { return mainItem; } }

        public string LabelText
        {
            get { return label.Text; }
            set
            {
                label.Text = value;
                UpdateSizes();
            }
        }

        /// <summary>
        /// Width given to the main control.
        /// </summary>
        public int ControlWidth
        {
            get { return controlWidth; }
            set { controlWidth = value; UpdateSizes(); }
        }

        /// <summary>
        /// Height given to the main control.
        /// </summary>
        public int ControlHeight
        {
            get { return controlHeight; }
            set { controlHeight = value; UpdateSizes(); }
        }

        /// <summary>
        /// ControlWidth and ControlHeight together.
        /// </summary>
        public Size ControlSize
        {
            get { return new Size(controlWidth, controlHeight); }
            set { controlWidth = value.Width; controlHeight = value.Height; UpdateSizes(); }
        }

        /// <summary>
        /// Side of the main control on which the label stands: Left (and Automatic) before it in
        /// the row, Right after it, Top and Bottom in a row of its own.
        /// </summary>
        public DevExpress.XtraLayout.Utils.InsertType Direction
        {
            get { return direction; }
            set
            {
                direction = value;
                layoutControlMain.BeginUpdate();
                layoutControlGroupRoot.Remove(labelItem);
                layoutControlGroupRoot.Remove(emptySpace);
                switch (value)
                {
                    case DevExpress.XtraLayout.Utils.InsertType.Right:
                        layoutControlGroupRoot.AddItem(emptySpace, mainItem, DevExpress.XtraLayout.Utils.InsertType.Right);
                        layoutControlGroupRoot.AddItem(labelItem, emptySpace, DevExpress.XtraLayout.Utils.InsertType.Right);
                        break;
                    case DevExpress.XtraLayout.Utils.InsertType.Top:
                    case DevExpress.XtraLayout.Utils.InsertType.Bottom:
                        layoutControlGroupRoot.AddItem(emptySpace, mainItem, DevExpress.XtraLayout.Utils.InsertType.Left);
                        layoutControlGroupRoot.AddItem(labelItem, mainItem, value);
                        break;
                    default:
                        layoutControlGroupRoot.AddItem(emptySpace, mainItem, DevExpress.XtraLayout.Utils.InsertType.Left);
                        layoutControlGroupRoot.AddItem(labelItem, emptySpace, DevExpress.XtraLayout.Utils.InsertType.Left);
                        break;
                }
                layoutControlMain.EndUpdate();
                UpdateSizes();
            }
        }

        /// <summary>
        /// The edited value. The main control's bound property follows it, and a change made in the
        /// editor comes back here and is handed to the function given to SetData.
        /// </summary>
        public object DataValue
        {
            get { return dataValue; }
            set
            {
                if (Equals(dataValue, value)) return;
                dataValue = value;
                DataValueChanged?.Invoke(this, EventArgs.Empty);
                if (updateSource != null)
                    updateSource(value);
            }
        }

        public event EventHandler DataValueChanged;

        /// <summary>
        /// The binding of the main control's property to DataValue, made by SetData.
        /// </summary>
        public Binding Bind { get; private set; }

        /// <summary>
        /// Puts <paramref name="value"/> in the row as the editor. With newSizeOfControl the control's
        /// own size becomes ControlWidth and ControlHeight; otherwise it gets the current ones.
        /// </summary>
        public virtual void SetMainControl(Control value, Boolean newSizeOfControl = true)
        {
            if (value == null) return;
            layoutControlMain.BeginUpdate();
            if (mainControl != null)
                mainControl.DataBindings.Clear();
            mainControl = value;
            mainItem.Control = value;
            if (newSizeOfControl)
            {
                controlWidth = value.Width;
                controlHeight = value.Height;
            }
            layoutControlMain.EndUpdate();
            UpdateSizes();
        }

        /// <summary>
        /// Sets DataValue to <paramref name="data"/> and binds the main control's property
        /// <paramref name="bindingMemberName"/> to it, with the given parse and format handlers.
        /// </summary>
        public virtual void SetData(object data, string bindingMemberName, UpdateSource function = null, ConvertEventHandler parse = null, ConvertEventHandler format = null)
        {
            updateSource = null;
            DataValue = data;
            if (mainControl != null)
            {
                mainControl.DataBindings.Clear();
                Bind = new Binding(bindingMemberName, this, "DataValue", true, DataSourceUpdateMode.OnPropertyChanged);
                if (parse != null) Bind.Parse += parse;
                if (format != null) Bind.Format += format;
                mainControl.DataBindings.Add(Bind);
            }
            updateSource = function;
        }

        /// <summary>
        /// Fixes the main control to ControlWidth x ControlHeight and the label to its text, and works
        /// out summaryWidth.
        /// </summary>
        protected virtual void CalculateSizes()
        {
            Size labelSize = TextRenderer.MeasureText(label.Text ?? string.Empty, label.Font);
            label.MinimumSize = label.MaximumSize = new Size(labelSize.Width + 4, Math.Max(labelSize.Height, controlHeight));
            if (mainControl != null)
                mainControl.MinimumSize = mainControl.MaximumSize = new Size(controlWidth, controlHeight);
            summaryWidth = labelItem.MinSize.Width + emptySpace.MinSize.Width + controlWidth + mainItem.Padding.Width + MainGroup.Padding.Width;
        }

        /// <summary>
        /// Recalculates the sizes and makes them the control's minimum size.
        /// </summary>
        public void UpdateSizes()
        {
            CalculateSizes();
            MinimumSize = new Size(summaryWidth, Math.Max(controlHeight, label.MinimumSize.Height) + mainItem.Padding.Height + MainGroup.Padding.Height);
            layoutControlMain.PerformLayout();
        }

        /// <summary>
        /// Text shown to the user; no dictionary reaches this library, so it is returned as given.
        /// </summary>
        public string Translate(string text)
        {
            return text;
        }
    }
}
