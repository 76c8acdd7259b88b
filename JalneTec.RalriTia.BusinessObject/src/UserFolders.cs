/*
 * User folders for images, transfers, and local or cloud backups.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum UserFolders
{
    Unknown = 0,
    Images = 1,
    Transfer = 2,
    LocalBackup = 3,
    CloudBackup = 4,
    CustomCloudBackup = 5
}
