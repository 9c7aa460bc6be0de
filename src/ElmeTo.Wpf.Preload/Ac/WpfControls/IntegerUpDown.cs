namespace Ac.WpfControls
{
    /// <summary>
    /// An up-down box for whole numbers, made once by the preloader.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
