/*
 * Runs HostConfig.Validate on a config built over a fresh temporary folder with bad settings. It
 * checks that the folder is created, that two distinct keys are generated and that invalid values
 * are replaced. The folder is deleted afterwards, whether the test passes or fails.
 */
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging.Abstractions;

namespace JalneTec.RalriTia.Tests.BusinessObject;

public class HostConfigTests
{
    [Fact]
    public void Validate_FillsKeysAndMendsBadSettings()
    {
        var folder = Path.Combine(Path.GetTempPath(), "hostconfig-" + Guid.NewGuid().ToString("N"));
        try
        {
            var config = new HostConfig(folder) { DisplayTimeZone = "Nowhere/Invalid", LocalHttpPort = 70000, LocalHttpsPort = 8000, ScreenUnlockPin = "12a4", ReleaseChannel = "nightly" };

            config.Validate(NullLogger.Instance);

            Assert.True(Directory.Exists(folder));
            // The generated key decodes from Base64 to 128 bytes.
            Assert.Equal(128, Convert.FromBase64String(config.JwtKey).Length);
            Assert.NotEqual(config.JwtKey, config.ClientKey);
            // The HTTP port is given 70000, which is beyond the TCP range, and ends at 8000. The
            // HTTPS port is given 8000 and ends at 8001, so the two stay distinct.
            Assert.Equal(("Central Standard Time", 8000, 8001), (config.DisplayTimeZone, config.LocalHttpPort, config.LocalHttpsPort));
            Assert.Equal((string.Empty, string.Empty), (config.ScreenUnlockPin, config.ReleaseChannel));
        }
        finally
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
    }
}
