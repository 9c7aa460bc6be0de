using System;
using ElmeTo.Wpf.Extensions.Base;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// View model of a dialog that asks its view to close with a result.
    /// </summary>
    public class ViewModelBaseForDetails : BindableBase
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
