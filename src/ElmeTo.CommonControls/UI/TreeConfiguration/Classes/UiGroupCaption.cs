namespace ElmeTo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A caption of an option group, naming the image suffixes shown while it is hovered.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }

        public string DisplayImageSecondary { get; set; }
    }
}
