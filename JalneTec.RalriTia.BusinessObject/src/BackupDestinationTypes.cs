/*
 * Lists where a backup can be written, with Unknown as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum BackupDestinationTypes
{
    Unknown = 0,
    ExternalStorage = 1,
    WebDownload = 2,
    Cloud = 3,
    LocalStorage = 4
}
