namespace ElmeTo.Wpf.Controls
{
    /// <summary>
    /// Referring to this type loads the WPF controls with the preloader.
    /// </summary>
    public class Preload
    {
    }
}
