
namespace Display
{
    /// <summary>
    /// The wait window the main window's splash screen manager shows during long operations; its
    /// caption and description are shared (static) texts.
    /// </summary>
    public class Czekaj : DevExpress.XtraWaitForm.WaitForm
    {
        public static string Caption { get; set; } = string.Empty;

        public static string Description { get; set; } = string.Empty;

        /// <summary>Clears the texts so the next wait window takes them in the current language.</summary>
        public static void ResetLanguage()
        {
            Caption = string.Empty;
            Description = string.Empty;
        }

        public Czekaj()
        {
            Text = Caption;
        }
    }
}
