using System.Windows;

namespace ElmeTo.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window after its content is built.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
