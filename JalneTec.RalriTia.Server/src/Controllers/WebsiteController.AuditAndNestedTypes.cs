/*
 * Serves a permission-gated CSV download of audit records and declares the request and response
 * shapes bound by this controller's endpoints. It also holds the effect-preview renderers, which
 * drive an EffectGenerator one frame at a time and pass a shared EffectTrimPreviewState by ref
 * into CaptureIntensityFrame to record each frame's rounded intensity and, when asked, its colour.
 * The beat-locked and free-running renderers compute one cycle and repeat it across the requested
 * frame count. The audio-reactive renderer simulates every frame from a fixed random seed, so
 * repeated calls give identical traces.
 */
using CsvHelper;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio.Contract;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.StaticFiles;
using System.Device.Gpio;
using Velopack;
using DeviceId;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using Microsoft.AspNetCore.Routing;
using System.Text.Json.Serialization;
using System.Net.Http.Json;
using Microsoft.AspNetCore.SignalR;

namespace JalneTec.RalriTia.Controllers
{
	public partial class WebsiteController : Microsoft.AspNetCore.Mvc.ControllerBase
	{
		[HttpGet("/api/[controller]/audit/download")]
		public async Task<IActionResult> DownloadAuditCsv(int take = 1000)
		{
			// The permission is checked before any audit is read, so a refused caller causes no
			// storage query.
			if (!(await ValidateUser(false)).HasPermission(UserPermissions.ViewAuditLog))
				throw new UnauthorizedAccessException();

			var audits = await storageManager.ListAudits(take);

			// Using declarations dispose these in reverse order at method exit, after ToArray has
			// already copied the bytes.
			using var memoryStream = new MemoryStream();
			using var writer = new StreamWriter(memoryStream);
			using var csv = new CsvWriter(writer, CultureInfo.InvariantCulture, false);

			// Header row; its seven columns must stay in the same order as the fields written for
			// each record below.
			csv.WriteField("Date");
			csv.WriteField("Event");
			csv.WriteField("Source");
			csv.WriteField("User");
			csv.WriteField("Client IP");
			csv.WriteField("Target");
			csv.WriteField("Details");
			await csv.NextRecordAsync();

			foreach (var audit in audits)
			{
				// Written as a fixed 24-hour timestamp with no time-zone conversion, so the value
				// appears exactly as stored.
				csv.WriteField(audit.Created.ToString("yyyy-MM-dd HH:mm:ss"));
				// Enum names are uppercased, so CSV consumers should match on the uppercase form.
				csv.WriteField(audit.Type.ToString().ToUpper());
				csv.WriteField(audit.Source.ToString().ToUpper());
				// Null values become empty fields, so every row keeps exactly seven columns.
				csv.WriteField(audit.UserName ?? string.Empty);
				csv.WriteField(audit.ClientIP ?? string.Empty);
				csv.WriteField(audit.GetTarget() ?? string.Empty);
				csv.WriteField(audit.Details ?? string.Empty);
				await csv.NextRecordAsync();
			}

			// The StreamWriter buffers text, so it is flushed here to get the rows into the memory
			// stream before its bytes are copied.
			await writer.FlushAsync();
			memoryStream.Position = 0;

			// The name uses the UTC time of the download in yyyyMMdd-HHmmss form, so repeated
			// downloads get distinct names.
			var fileName = $"AuditLog-{DateTime.UtcNow:yyyyMMdd-HHmmss}.csv";
			return File(memoryStream.ToArray(), "text/csv", fileName);
		}

		public class AudioTriggerStateModel
		{
			public string? Source { get; set; }
            public string? InputDeviceId { get; set; }
            public double Sensitivity { get; set; }
            public bool Listening { get; set; }
        }

        public class SetAudioTriggerSourceRequest
        {
            public string? Source { get; set; }
            public string? InputDeviceId { get; set; }
        }

        public class SetAudioTriggerSensitivityRequest
        {
            public double Sensitivity { get; set; }
        }

        public class ImportControlSurfaceRequest
        {
            public int? Version { get; set; }
            public string? Name { get; set; }
            public string? Description { get; set; }
            public global::JalneTec.RalriTia.WebModel.ControlSurfaceModel? Surface { get; set; }
        }

        public class MidiLearnRequest
        {
            public int ControlSurfaceId { get; set; }
            public int? TimeoutSeconds { get; set; }
        }

        public class OscLearnRequest
        {
            public int OscClientId { get; set; }
            public int? TimeoutSeconds { get; set; }
        }

        public class TestStartRequest
        {
            public int ControlSurfaceId { get; set; }
        }

        public class TriggerAssignmentRequest
        {
            public int ControlSurfaceId { get; set; }
            public int AssignmentId { get; set; }
        }

        public class ContinuousValueRequest
        {
            public int ControlSurfaceId { get; set; }
            public int AssignmentId { get; set; }
            /// <summary>
            /// Declared as byte, so JSON values outside 0–255 fail binding before the endpoint
            /// runs.
            /// </summary>
            public byte Value { get; set; }
        }

        public class SetActiveBankRequest
        {
            public int ControlSurfaceId { get; set; }
            public int BankIndex { get; set; }
        }

        public class MetronomeStateModel
        {
            public double Bpm { get; set; }
            public bool IsRunning { get; set; }
            public double LatencyMs { get; set; }
        }

        public class SetBpmRequest
        {
            public double Bpm { get; set; }
        }

        public class SetLatencyRequest
        {
            public double LatencyMs { get; set; }
        }

        /// <summary>
        /// Result of the browser-companion download.
        /// </summary>
        public sealed class TemplateCompanionDownloadResponse : BaseResponse
        {
            public long SizeBytes { get; set; }
            public string FileName { get; set; } = string.Empty;
        }

        // A cloud-hosted control surface template.
        private sealed class CloudTemplateEnvelope
        {
            public string? Name { get; set; }
            public string? Description { get; set; }
            public ControlSurfaceModel? Surface { get; set; }
        }

        private record FixtureRow(string Code, string Name, bool Enabled, int SlotId, int StartChannel,
                                   int EndSlotId, int EndChannel, int ChannelsPerFixture,
                                   string Personality, int Copies, string Zone, string Manufacturer, string Profile,
                                   string CopyTrims, string Warning);

        /// <summary>
        /// Static readonly, so these fixed ages and timeouts are shared by every controller
        /// instance.
        /// </summary>
        private static readonly TimeSpan DetailsMaxAge = TimeSpan.FromSeconds(15);
        private static readonly TimeSpan IntensityTrimPreviewTtl = TimeSpan.FromSeconds(5);
        private static readonly TimeSpan CatalogMaxAge = TimeSpan.FromHours(1);
        private static readonly TimeSpan RdmIdentifyTimeout = TimeSpan.FromSeconds(2);

		// Applies the generator to the source and records the rounded intensity and, when
		// requested, the rounded colour of one preview frame.
		private static void CaptureIntensityFrame(
			double[] intensityOut,
			double[][]? colorOut,
			int idx,
			ref EffectTrimPreviewState a)
		{
			// The output is reset each frame: intensity is seeded from the source and colour is
			// zeroed, so no values carry over from the previous frame.
			a.output.Intensity = a.source.Intensity;
			a.output.Red = 0d;
			a.output.Green = 0d;
			a.output.Blue = 0d;
			a.generator.ApplyToModifier(a.source, a.output, 1d);
			// Rounded to four decimals, so 0.123456 is stored as 0.1235.
			intensityOut[idx] = Math.Round(a.output.Intensity, 4);
			if (colorOut != null)
			{
				// A new array is created for each frame, so captured frames never share storage.
				colorOut[idx] = new[] { Math.Round(a.output.Red, 4), Math.Round(a.output.Green, 4), Math.Round(a.output.Blue, 4) };
			}
		}

		// The preview runs *beat time*: a synthetic 120 BPM metronome calls OnBeat (beats 1–4)
		// once the preroll has passed. `bars` bars are rendered once and tiled over the requested
		// number of frames. Returns the intensity trace.
		private static double[] RenderBeatLockedCycle(
			EffectGenerator gen,
			int sampleRate,
			double[][]? colorOut,
			int totalFrames,
			int preroll,
			[Optional, DefaultParameterValue(1)] int bars,
			ref EffectTrimPreviewState a)
		{
			// Integer division truncates, so 30 frames/s gives 15 frames per beat and 25 gives 12;
			// sampleRate must be at least 2 or the modulo below divides by zero.
			var framesPerBeat = sampleRate / 2;   // 0.5 s per beat at 120 BPM
			var beatsPerBar = 4;
			// For example, 15 frames per beat with one bar gives a 60-frame cycle, and two bars
			// give 120.
			var cycleFrames = framesPerBeat * beatsPerBar * bars;
			var cycleOut = new double[cycleFrames];
			var cycleColorOut = colorOut != null ? new double[cycleFrames][] : null;
			for (int t = 0; t < cycleFrames; t++)
			{
				// With a preroll of 5 and 15 frames per beat, beats fire at t = 5, 20, 35 and 50
				// as beats 1–4; if the preroll is at least the cycle length, no beat fires.
				var stepFrame = t - preroll;                      // negative during the preroll
				if (stepFrame >= 0 && stepFrame % framesPerBeat == 0)
				{
					var beat = (stepFrame / framesPerBeat) % beatsPerBar + 1;
					// OnBeat is called before AdvanceToNextFrame, so the captured frame already
					// reflects the beat.
					gen.OnBeat(beat, 120.0);
				}
				gen.AdvanceToNextFrame();
				CaptureIntensityFrame(cycleOut, cycleColorOut, t, ref a);
			}
			var output = new double[totalFrames];
			for (int i = 0; i < totalFrames; i++)
			{
				// Tiling uses the modulo, so with a 60-frame cycle, output frame 130 repeats cycle
				// frame 10.
				output[i] = cycleOut[i % cycleFrames];
				if (colorOut != null)
				{
					// Repeated frames reference the same colour array rather than copies.
					colorOut[i] = cycleColorOut![i % cycleFrames];
				}
			}
			return output;
		}

		// Generators without beat input: one cycle of cycleFrameCount frames is captured and tiled.
		private static double[] RenderFreeRunningCycle(
			EffectGenerator gen,
			int cycleFrameCount,
			double[][]? colorOut,
			int totalFrames,
			ref EffectTrimPreviewState a)
		{
			// cycleFrameCount must be positive, or the modulo below divides by zero whenever
			// totalFrames is above zero.
			var cycleOut = new double[cycleFrameCount];
			var cycleColorOut = colorOut != null ? new double[cycleFrameCount][] : null;
			for (int t = 0; t < cycleFrameCount; t++)
			{
				gen.AdvanceToNextFrame();
				CaptureIntensityFrame(cycleOut, cycleColorOut, t, ref a);
			}
			var output = new double[totalFrames];
			for (int i = 0; i < totalFrames; i++)
			{
				output[i] = cycleOut[i % cycleFrameCount];
				if (colorOut != null)
				{
					colorOut[i] = cycleColorOut![i % cycleFrameCount];
				}
			}
			return output;
		}

		// Audio Reactive: synthetic input is a burst first at ~0.3 s and then at varied gaps,
		// peaking 0.6–1.0 and decaying over ~180 ms. Each burst is reported as a beat with its peak.
		private static double[] RenderAudioReactiveBursts(
			EffectGenerator gen,
			int sampleRate,
			double[][]? colorOut,
			int totalFrames,
			ref EffectTrimPreviewState a)
		{
			// A fixed seed yields the same burst timing and peaks on every call.
			var rng = new Random(3351);
			var output = new double[totalFrames];
			double floor = 0.5;
			// At 30 frames/s, the first burst lands on frame 9.
			var nextBurst = (int)(0.3 * sampleRate);
			double burstLevel = 0.0;
			// This is the per-frame decay factor; at 30 frames/s each frame lasts 33.3 ms, so the
			// factor is exp(-0.185), about 0.831.
			var burstDecay = Math.Exp(-(1000.0 / sampleRate) / 180.0);   // ~180 ms burst decay
			for (int t = 0; t < totalFrames; t++)
			{
				bool beat = t == nextBurst;
				double peak = 0.0;
				if (beat)
				{
					// Peaks fall in [0.6, 1.0).
					peak = 0.6 + rng.NextDouble() * 0.4;
					gen.OnAudioTrigger(peak);
					// Max keeps a burst that arrives before the previous one has decayed from
					// lowering the level.
					burstLevel = Math.Max(burstLevel, peak);
					var mode = rng.NextDouble();
					double gapSeconds;
					// About 15% of gaps are quick doubles and 10% are long pauses; the rest scale
					// with a floor that drifts by up to ±10% per burst and is clamped to 0.35–0.8.
					if (mode < 0.15)      gapSeconds = 0.18 + rng.NextDouble() * 0.12;   // quick doubles
					else if (mode < 0.25) gapSeconds = 1.0 + rng.NextDouble() * 0.6;     // long pauses
					else                  gapSeconds = floor * (0.6 + rng.NextDouble() * 0.9);
					floor = Math.Clamp(floor * (0.9 + rng.NextDouble() * 0.2), 0.35, 0.8);
					// At least one frame is added, so nextBurst stays ahead of t; a gap shorter
					// than a frame would otherwise never match t again and bursts would stop.
					nextBurst = t + Math.Max(1, (int)(gapSeconds * sampleRate));
				}
				// Band levels are fixed fractions of burstLevel; the beat flag and peak are set
				// only on a burst frame and are 0 on every other frame.
				gen.OnAudioFrame(new AudioAnalysisFrame(
					burstLevel * 0.8,
					burstLevel,
					burstLevel,
					burstLevel * 0.85,
					burstLevel * 0.7,
					burstLevel * 0.6,
					burstLevel * 0.5,
					burstLevel * 0.35,
					beat,
					peak,
					default));
				// Decay is applied after the frame is reported, so the burst frame carries the
				// full peak.
				burstLevel *= burstDecay;
				// This renderer simulates every requested frame instead of tiling a cycle.
				gen.AdvanceToNextFrame();
				CaptureIntensityFrame(output, colorOut, t, ref a);
			}
			return output;
		}
    }
}
