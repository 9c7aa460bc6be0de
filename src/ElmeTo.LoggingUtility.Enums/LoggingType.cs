/*
 * Log categories, each with a Description attribute holding its uppercase display label.
 */
using System.ComponentModel;

namespace ElmeTo.LoggingUtility.Enums;

public enum LoggingType
{
    [Description("EMPTY")]
    Empty,
    [Description("DEBUG")]
    Debug,
    [Description("ERROR")]
    Error,
    /// <summary>
    /// Description labels can contain spaces and differ from the member names.
    /// </summary>
    [Description("SOFT ERROR")]
    SoftError,
    [Description("HARD ERROR")]
    HardError,
}
