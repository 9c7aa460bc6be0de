/*
 * Every property setter goes through the base SetProperty. AddTab and RemoveTab call the matching
 * WeakAction with this tab as the argument. A null action makes the call do nothing, which the
 * builder's default tab relies on.
 */
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElmeTo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab with inner and outer images, a group box caption and data, that can ask its owner to
    /// add or remove a tab through the actions it was given.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        /// <summary>
        /// Both actions are fixed at construction; Execute receives this tab, so the owner learns
        /// which tab asked to be added or removed.
        /// </summary>
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private string _tabInnerImage;
        private string _tabOutterImage;
        /// <summary>
        /// Stays false until it is set, as the builder's default tab shows.
        /// </summary>
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private object _data;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetProperty(ref _tabInnerImage, value);
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set => SetProperty(ref _tabOutterImage, value);
        }

        public bool TabOutterImageVisible
        {
            get => _tabOutterImageVisible;
            set => SetProperty(ref _tabOutterImageVisible, value);
        }

        public string GroupBoxDisplayName
        {
            get => _groupBoxDisplayName;
            set => SetProperty(ref _groupBoxDisplayName, value);
        }

        /// <summary>
        /// An untyped payload; the builder stores whatever object it is given here.
        /// </summary>
        public object Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        public void AddTab()
        {
            _addTabAction?.Execute(this);
        }

        public void RemoveTab()
        {
            _removeTabAction?.Execute(this);
        }
    }
}
