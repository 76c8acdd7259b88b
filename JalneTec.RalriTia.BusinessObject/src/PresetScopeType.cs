/*
 * Scope of a preset: Global, Zone or Fixture, with Global as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum PresetScopeType
{
    Global = 0,
    Zone = 1,
    Fixture = 2
}
