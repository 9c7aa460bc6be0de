namespace ElmeTo.Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// The play-sound action of the XAML behaviours, made once by the preloader.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
