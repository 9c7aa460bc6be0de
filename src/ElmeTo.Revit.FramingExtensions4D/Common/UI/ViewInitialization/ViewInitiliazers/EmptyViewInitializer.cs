/*
 * Implements IViewInitializer with a method body that returns at once, so the window passed in
 * keeps every setting it had.
 */
using System.Windows;

namespace ElmeTo.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Initializes nothing.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
