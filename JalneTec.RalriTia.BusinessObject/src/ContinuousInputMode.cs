/*
 * Continuous input mode, Absolute or Relative, with Absolute as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ContinuousInputMode
{
    Absolute = 0,
    Relative = 1
}
