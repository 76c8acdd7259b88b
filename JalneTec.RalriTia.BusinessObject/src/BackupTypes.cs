/*
 * Lists backup scopes, from the full device down to single kinds of content.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum BackupTypes
{
    Unknown = 0,
    FullDevice = 1,
    Database = 2,
    Presets = 3,
    Cues = 4,
    Sounds = 5,
    Timelines = 6
}
