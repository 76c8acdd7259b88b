/*
 * Actions offered for a file; the import and restore members carry Description labels, while
 * ImportFixtureProfile has none.
 */
using System.ComponentModel;

namespace JalneTec.RalriTia.BusinessObject;

public enum FileActions
{
    Unknown = 0,
    [Description("Import as sound")]
    ImportAsSound = 1,
    [Description("Import as cue")]
    ImportAsCue = 2,
    [Description("Restore backup")]
    RestoreBackup = 3,
    ImportFixtureProfile = 4
}
