/*
 * Gives authenticated control over live output: reporting whether output is running, stopping it,
 * setting a global or per-zone effect, and playing a stored cue. Effect names from the query are
 * parsed into GeneratorType values and handed to storage. PlayCue loads the cue, checks its file
 * with FileFormatProber, and then passes the cue's settings to the port operation manager to start
 * playback.
 */
using System;
using System.Linq;
using System.Net.WebSockets;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.SignalR;
using static JalneTec.RalriTia.BusinessObject.EffectGenerator;

namespace JalneTec.RalriTia.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class OutputController : ControllerBase
    {
        private readonly ILogger log;
        private readonly ILoggerFactory loggerFactory;

        private readonly IIoManager ioManager;
        private readonly IConfigManager configManager;
        private readonly PortOperationManager portOperationManager;
        private readonly IStorageManager storageManager;
        private readonly IFixtureManager fixtureManager;

        public OutputController(ILogger<OutputController> logger, ILoggerFactory loggerFactory, IIoManager ioManager, IConfigManager configManager, PortOperationManager portOperationManager, IStorageManager storageManager, IFixtureManager fixtureManager)
        {
            log = logger;
            this.loggerFactory = loggerFactory;

            this.ioManager = ioManager;
            this.configManager = configManager;
            this.portOperationManager = portOperationManager;
            this.storageManager = storageManager;
            this.fixtureManager = fixtureManager;
        }

        [HttpGet]
        public OutputStatus Status()
        {
            // Output counts as active for any output type other than None.
            var r = new OutputStatus()
            {
                Active = portOperationManager.OutputType.Value != OutputTypes.None
            };
            return r;
        }

        [HttpPut]
        public IActionResult Stop(bool blackout)
        {
            // blackout is bound from the query string and passed through unchanged.
            portOperationManager.StopOutput(blackout);
            return Ok();
        }

        [HttpPut]
        public async Task<IActionResult> Effect(string name)
        {
            log.LogInformation("Apply effect {EffectName}", name);
            GeneratorType? gen = ParseEffectName(name);
            // An empty or unrecognised name becomes null, and null is what gets stored. A bad name
            // therefore still returns Ok instead of an error.
            await storageManager.SetGlobalEffect(gen);
            return Ok();
        }

        [HttpPut]
        public async Task<IActionResult> ZoneEffect(int zoneId, string name)
        {
            log.LogInformation("Apply effect {EffectName} to zone {ZoneId}", name, zoneId);
            GeneratorType? gen = ParseEffectName(name);
            await storageManager.SetZoneEffect(zoneId, gen);
            return Ok();
        }

        /// <summary>
        /// Matching ignores case. Enum.TryParse also accepts a numeric string, so "3" yields the
        /// value 3 even if no member has it, while text that matches no member gives null.
        /// </summary>
        static GeneratorType? ParseEffectName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (Enum.TryParse<GeneratorType>(name, ignoreCase: true, out var gen))
                return gen;
            return null;
        }

        [HttpPut]
        public async Task<IActionResult> PlayCue(int cueId)
        {
            var cue = await storageManager.GetCue(cueId);
            // The full file name depends on both the cue id and its cue type.
            var filename = storageManager.GetCueFullFileName(cueId, cue.CueType);
            var r = FileFormatProber.ProbeAndOpenFile(filename);
            // The probe result only rejects unrecognised formats and names the format in the
            // reply. Playback itself is started from the file name.
            if (r is null) throw new ArgumentException("Unknown file format");

            var msp = 5;
            // SoundId is passed only as a presence flag, and a missing PlaybackLayer becomes layer
            // 0. The used-id set is passed only when the cue lists at least one id and neither
            // channel bound is set. Otherwise null goes in, e.g. a cue with ChannelStart set
            // passes null even if it lists ids.
            await portOperationManager.PlayCue(filename, cue.PeriodMS, cue.FileDurationMS, msp, cue.CueId, cue.Code, cue.Name, cue.CueType, cue.SoundId is not null, cue.Dimmer,
                default, default, false, 0, cue.PlaybackLayer ?? 0, null, default, default, default, null, cue.Priority,
                (cue.UsedCosmosIds?.Count > 0 && cue.ChannelStart == null && cue.ChannelEnd == null) ? cue.UsedCosmosIds.ToHashSet() : null);

           // The duration in the reply is the cue's own DurationText, not a value read from the
           // probed file.
           return Ok($"Playing {r.FileFormatName} file, duration = {cue.DurationText}");
        }
    }
}
