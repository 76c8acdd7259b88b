/*
 * Request body naming a port type and an optional input trigger for recording.
 */
namespace JalneTec.RalriTia.WebModel;

public class UpdateRecordConfigRequest
{
    public string PortType { get; set; }
    public int? InputTriggerId { get; set; }
}
