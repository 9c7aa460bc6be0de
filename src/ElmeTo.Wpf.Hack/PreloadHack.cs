/*
 * Creates one object from each of several libraries and discards it, so that calling Load makes
 * the runtime load those assemblies.
 */
namespace ElmeTo.Wpf.Hack
{
    public static class PreloadHack
    {
        public static void Load()
        {
            // The results are never stored; only constructing each type matters here.
            new ElmeTo.Wpf.Extensions.WpfStylesHack();
            new ElmeTo.Wpf.Styles.WpfStylesHack();
            new ElmeTo.Wpf.Controls.Hack();
            new ElmeTo.Wpf.Common.Hack();
            new Xceed.Wpf.Toolkit.IntegerUpDown();
            new ElmeTo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new ElmeTo.HelpWindow.ToolTipModlessWindow.HelpItem();
        }
    }
}
