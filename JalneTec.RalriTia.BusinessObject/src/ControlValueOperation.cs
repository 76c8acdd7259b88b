namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// A single change made to a control value.
/// </summary>
public enum ControlValueOperation
{
    /// <summary>
    /// Set assigns a value; Up and Down step it; Toggle flips it.
    /// </summary>
    Set = 0,
    Up = 1,
    Down = 2,
    Toggle = 3
}
