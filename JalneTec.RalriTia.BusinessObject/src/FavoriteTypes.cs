/*
 * Lists the item kinds that can be marked as favorites, with Unknown as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum FavoriteTypes
{
    Unknown = 0,
    Cue = 1,
    Sound = 2,
    Timeline = 3,  
    Schedule = 4,
    Preset = 5
}
