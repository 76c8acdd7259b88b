/*
 * Trigger mode, Edge or Value, with Edge as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum TriggerModes
{
    Edge = 0,
    Value = 1
}
