namespace ElmeTo.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An item of the modeless help tooltip window, made once by the preloader.
    /// </summary>
    public class HelpItem
    {
    }
}
