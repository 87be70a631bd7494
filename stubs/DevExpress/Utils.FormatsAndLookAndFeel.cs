// Stands in for DevExpress WinForms (DevExpress.Utils, DevExpress.Utils.Drawing, DevExpress.LookAndFeel):
// members that 010 Display and 001 EdytorParametrw use, written from those callers. Styling members are
// plain properties.
using System.Drawing;

namespace DevExpress.Utils
{
    public partial class AppearanceObject
    {
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
    }

    public partial class AppearanceOptions
    {
        public bool UseBorderColor { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>How an element is drawn: normal, under the mouse, pressed, disabled or selected.</summary>
    [System.Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>An element being drawn and its state.</summary>
    public partial class ObjectInfoArgs
    {
        public ObjectState State { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>How a value is shown; only stored.</summary>
    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public partial class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
    }

    /// <summary>The application's default look; only stored.</summary>
    public partial class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container.Add(this); }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        public System.Drawing.Color SkinMaskColor { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        /// <summary>The look the application's controls take by default.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}
