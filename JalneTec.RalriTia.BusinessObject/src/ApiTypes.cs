/*
 * Lists the API kinds, with Unknown as the zero default.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ApiTypes
{
    Unknown = 0,
    RemoteControl = 1,
    Mqtt = 2
}
