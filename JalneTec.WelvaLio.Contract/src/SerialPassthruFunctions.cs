using System.Buffers;

namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Serial passthrough direction between A and B: one way, both ways, input only, or none.
    /// </summary>
    public enum SerialPassthruFunctions
    {
        None,
        FromAToB,
        FromBToA,
        Bidirectional = 3,
        InputOnly = 4,
    }
}
