/*
 * Declares a one-method contract for services that return a message string.
 */
namespace JalneTec.RalriTia;

public interface ISharedService
{
    string GetMessage();
}
