/*
 * Kinds of device detail: Unknown or AudioBoard.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum DeviceDetailTypes
{
    Unknown = 0,
    AudioBoard = 1
}
