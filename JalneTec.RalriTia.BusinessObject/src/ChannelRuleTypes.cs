namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Kind of a channel rule.
/// </summary>
public enum ChannelRuleTypes
{
    /// <summary>
    /// Unknown is the default value when no rule type is set.
    /// </summary>
    Unknown = 0,

    /// <summary>Set the channel's value to the source channel's (output) value.</summary>
    Copy = 1,

    /// <summary>Ensure the channel's value is never above maxValue (0-100%).</summary>
    Cap = 2,

    /// <summary>Multiply the channel's value by a factor (0-100%).</summary>
    Scale = 3
}
