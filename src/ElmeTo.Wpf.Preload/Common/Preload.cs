namespace ElmeTo.Wpf.Common
{
    /// <summary>
    /// Referring to this type loads the common WPF parts with the preloader.
    /// </summary>
    public class Preload
    {
    }
}
