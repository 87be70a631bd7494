namespace Display.CommonObjects
{
    /// <summary>
    /// One entry of the application configuration file (AppConf): whether the control or menu
    /// element of this name is enabled and visible, with its caption and description for the
    /// person editing the file.
    /// </summary>
    public class Item
    {
        public string Name { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsVisible { get; set; }
        public string TranslateCaption { get; set; }
        public string Description { get; set; }
    }
}
