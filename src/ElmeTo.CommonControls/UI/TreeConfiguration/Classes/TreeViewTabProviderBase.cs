using ElmeTo.Wpf.Extensions.Base;

namespace ElmeTo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a configuration tree: its tag and its caption.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase
    {
        private string _tag;
        private string _displayName;

        public string TAG
        {
            get => _tag;
            set => SetProperty(ref _tag, value);
        }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }
    }
}
