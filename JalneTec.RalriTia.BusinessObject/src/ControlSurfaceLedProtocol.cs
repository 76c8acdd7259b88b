namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Value 1 is not defined; only 0 and 2 are valid.
/// </summary>
public enum ControlSurfaceLedProtocol
{
    None = 0,
    AkaiSysExRgb = 2  // Akai: 0x00 normal / 0x01 flash / 0x02 pulse + palette index (channel = style)
}
