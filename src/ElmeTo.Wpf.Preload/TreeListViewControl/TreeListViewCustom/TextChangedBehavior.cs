namespace ElmeTo.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The text-changed behaviour of the tree list view, made once by the preloader.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
