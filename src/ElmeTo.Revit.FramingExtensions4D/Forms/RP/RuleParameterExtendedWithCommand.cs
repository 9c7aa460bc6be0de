/*
 * Extends a rule parameter with a command and a caption; only the caption is XML-serialized, and
 * changing it raises a property-change notification.
 */
using System.Windows.Input;
using System.Xml.Serialization;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.RP;

public class RuleParameterExtendedWithCommand : RuleParameterExtended
{
    public RuleParameterExtendedWithCommand()
    {
    }

    /// <summary>
    /// Excluded from XML serialization, so after deserializing it stays null until assigned again.
    /// </summary>
    [XmlIgnore]
    public ICommand Command { get; set; }

    private string _commandCaption;

    public string CommandCaption
    {
        get => _commandCaption;
        set
        {
            _commandCaption = value;
            // Raised on every assignment, even when the value is unchanged.
            OnPropertyChanged(nameof(CommandCaption));
        }
    }
}
