/*
 * Constructs instances of types from several libraries and discards them, so the runtime loads
 * those types and their assemblies when Load runs rather than at their first real use.
 */
namespace ElmeTo.Wpf.Preload;

/// <summary>
/// Предзагрузчик
/// </summary>
public static class Preloader
{
    /// <summary>
    /// Первоначальная загрузка
    /// </summary>
    public static void Load()
    {
        _ = new ElmeTo.Wpf.Extensions.WpfStylesHack();
        _ = new ElmeTo.Wpf.Styles.WpfStylesHack();
        _ = new Controls.Preload();
        _ = new Common.Preload();
        
        _ = new Ac.WpfControls.IntegerUpDown();
        _ = new ElmeTo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        _ = new ElmeTo.HelpWindow.ToolTipModlessWindow.HelpItem();
        _ = new ElmeTo.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        // Called for the same loading effect, and its return value is not kept.
        ElmeTo.DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
    }
}
