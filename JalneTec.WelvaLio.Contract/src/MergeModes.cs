/*
 * Blend is zero, the default value; Htp is one, displayed as HTP.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum MergeModes
    {
        Blend = 0,
        [System.ComponentModel.Description("HTP")]
        Htp = 1
    }
}
