/*
 * Records one reserved UDP port with its owner kind and an optional control surface.
 */
namespace JalneTec.RalriTia.WebModel
{
    public class UdpPortReservationModel
    {
        public int Port { get; set; }
        public string OwnerKind { get; set; }
        public int? ControlSurfaceId { get; set; }
        public string? Description { get; set; }
    }
}
