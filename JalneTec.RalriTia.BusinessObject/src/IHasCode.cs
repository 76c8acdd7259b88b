/*
 * Marks a type that exposes a settable Code string.
 */
namespace JalneTec.RalriTia.BusinessObject;

public interface IHasCode
{
    string Code { get; set; }
}
