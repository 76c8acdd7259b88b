/*
 * Adds the DisabledPrefix constant to the partial Consts struct.
 */
namespace JalneTec.RalriTia.BusinessObject;

public partial struct Consts
{
    public const string DisabledPrefix = "҂";
}
