/*
 * Defines logging kinds numbered 0 to 4, each with display text in a Description attribute.
 */
using System.ComponentModel;

namespace FenvoMex.LoggingUtility.Enums;

public enum LoggingType
{
    /// <summary>
    /// Empty is zero, so a default LoggingType value reads as Empty.
    /// </summary>
    [Description("EMPTY")]
    Empty = 0,
    [Description("DEBUG")]
    Debug = 1,
    [Description("ERROR")]
    Error = 2,
    [Description("SOFT ERROR")]
    SoftError = 3,
    [Description("HARD ERROR")]
    HardError = 4,
}
