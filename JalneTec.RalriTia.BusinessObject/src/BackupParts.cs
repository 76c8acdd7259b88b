/*
 * Lists the separate parts a backup can contain, such as the database, content and settings.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum BackupParts
{
    Unknown = 0,
    Database = 1,
    Preset = 2,
    Cue = 3,
    CueContent = 4,
    Settings = 5,
    Sound = 6,
    SoundContent = 7,
    Image = 8,
    Log = 9,
    Timeline = 10,
    TimelineContent = 11,
    Id = 12
}
