/*
 * Lists what can be named as controlling something, with None as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ControlledBy
{
    None = 0,
    TempPreset = 1,
    Direct = 2,
    Ambient = 3,
    DmxIn = 4
}
