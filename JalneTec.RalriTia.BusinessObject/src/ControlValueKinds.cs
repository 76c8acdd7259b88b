namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// What behaviour a <c>ControlValue</c> exposes. The kind decides which operations
/// are meaningful and which value model it holds.
/// </summary>
public enum ControlValueKinds
{
    /// <summary>
    /// Unknown is the default value when no kind is set.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Continuous value 0-100%.
    /// </summary>
    Level = 1,

    /// <summary>
    /// Int range, stepped with wraparound at either end.
    /// </summary>
    Selector = 2,

    /// <summary>
    /// On/off switch.
    /// </summary>
    Toggle = 3,
    Press = 4
}
