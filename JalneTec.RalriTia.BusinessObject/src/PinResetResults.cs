/*
 * Outcomes of a PIN reset attempt, with Success as the zero value.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum PinResetResults
{
    Success = 0,
    InvalidCode = 1,
    NoChallenge = 2,
    NotAvailable = 3,
    Failed = 4
}
