/*
 * Collects tab settings through chained setters and turns them into a
 * TreeViewTabProviderWithAddRemove. Start with InitNew, call any Set methods in any order, then
 * call Build. Only the values held when Build runs count, and calling a setter twice keeps the
 * last value.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class AddRemoveConfigurationTabBuilder
{
    private string _tagName;
    private string _displayName;
    /// <summary>
    /// Used as the inner image unless SetTabInnerImage replaces it; that setter stores whatever it
    /// is given, null included.
    /// </summary>
    private string _tabInnerImage =
        "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
    /// <summary>
    /// No method here changes this, so every built tab gets false.
    /// </summary>
    private bool _tabOutterImageVisible = false;
    private string _groupBoxDisplayName;
    /// <summary>
    /// Both actions stay null unless set, and they reach the tab's constructor unchanged.
    /// </summary>
    private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction = null;
    private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction = null;
    private object _dataContext = null;

    public static AddRemoveConfigurationTabBuilder InitNew()
    {
        return new AddRemoveConfigurationTabBuilder();
    }

    public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
    {
        _tagName = tagName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
    {
        _displayName = displayName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
    {
        _tabInnerImage = tabInnerImage;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _addTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _removeTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
    {
        _dataContext = dataContext;
        return this;
    }
    
    /// <summary>
    /// Each call creates a new tab from the current fields, so one builder can produce several tabs
    /// with the same settings.
    /// </summary>
    public TreeViewTabProviderWithAddRemove Build()
    {
        return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
        {
            TAG = _tagName,
            DisplayName = _displayName,
            TabInnerImage = _tabInnerImage,
            TabOutterImageVisible = _tabOutterImageVisible,
            GroupBoxDisplayName = _groupBoxDisplayName,
            Data = _dataContext
        };
    }
}
