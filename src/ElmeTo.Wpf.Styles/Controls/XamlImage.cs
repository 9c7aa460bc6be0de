using System.Windows.Controls;

namespace ElmeTo.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn by its template, set from a XAML icon resource.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
