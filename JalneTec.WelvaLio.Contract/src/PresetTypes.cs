/*
 * Preset scope, either fixture, global or zone, with Unknown as zero.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum PresetTypes
    {
        Unknown = 0,
        Fixture = 1,
        Global = 2,
        Zone = 3
    }
}
