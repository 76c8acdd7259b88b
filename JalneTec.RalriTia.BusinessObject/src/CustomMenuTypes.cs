/*
 * Lists custom menu layouts and integrations, with Unknown as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum CustomMenuTypes
{
    Unknown = 0,
    Items = 1,
    QSys = 2,
    Symetrix = 3,
    ExtCtrl = 4,
    ItemsSmall = 5,
    Faders = 6
}
