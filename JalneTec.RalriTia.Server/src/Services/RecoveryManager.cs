// Offline admin-PIN reset: the device shows a challenge; the owner gets a 9-digit response code for it (HMAC of the challenge with the
// licence's recovery secret) and enters it with a new PIN. Without a licence there is no secret and the reset is not available.
using System.Security.Cryptography;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public class RecoveryManager(ILogger<RecoveryManager> log, IConfigManager configManager, IServiceProvider services) : IRecoveryManager
{
    private static readonly TimeSpan ChallengeLifetime = TimeSpan.FromMinutes(15);
    private (string Challenge, DateTime Created)? current;

    public bool IsAvailable => !string.IsNullOrEmpty(configManager.RecoverySecret);

    public string DeviceSerial
    {
        get { try { return configManager.CurrentHardwareId; } catch (Exception) { return null!; } }
    }

    public Task<string> GetOrCreateChallenge()
    {
        lock (this)
        {
            if (current is not { } c || DateTime.UtcNow - c.Created > ChallengeLifetime)
                current = (RandomNumberGenerator.GetInt32(10_000_000, 100_000_000).ToString(), DateTime.UtcNow);
            return Task.FromResult(current.Value.Challenge);
        }
    }

    /// <summary>The response code for a challenge: the first 8 bytes of HMAC-SHA256(secret, serial:challenge) modulo 10^9, 9 digits.</summary>
    public static string ResponseCode(string secret, string serial, string challenge)
    {
        var mac = HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes($"{serial}:{challenge}"));
        return (BitConverter.ToUInt64(mac, 0) % 1_000_000_000UL).ToString("D9");
    }

    public async Task<PinResetResults> CompleteReset(string code, string newPin)
    {
        var secret = configManager.RecoverySecret;
        if (string.IsNullOrEmpty(secret)) return PinResetResults.NotAvailable;
        string challenge;
        lock (this)
        {
            if (current is not { } c || DateTime.UtcNow - c.Created > ChallengeLifetime) return PinResetResults.NoChallenge;
            challenge = c.Challenge;
        }
        if (!CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(ResponseCode(secret, DeviceSerial, challenge)), Encoding.ASCII.GetBytes(code)))
        {
            log.LogWarning("PIN reset refused: wrong response code");
            return PinResetResults.InvalidCode;
        }
        lock (this) current = null;
        var storage = (IStorageManager)services.GetService(typeof(IStorageManager))!;
        return await storage.ResetAdminLogin(newPin, AuditSources.System) ? PinResetResults.Success : PinResetResults.Failed;
    }
}
