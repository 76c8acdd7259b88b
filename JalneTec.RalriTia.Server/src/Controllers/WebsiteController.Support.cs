// Types WebsiteController's parts name and no part declares: the settings-save handler and the state of the effect trim preview helpers.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController
    {
        /// <summary>Carries the network settings being edited and which subsystems a settings save must reconfigure.</summary>
        private sealed class SettingsHandler(NetworkInterfaceSettings networkSettings)
        {
            public NetworkInterfaceSettings? NetworkSettings { get; } = networkSettings;
            public bool NetworkChanged { get; set; }
            public bool RemoteChanged { get; set; }
            public bool MqttChanged { get; set; }
            public bool AudioChanged { get; set; }
        }

        /// <summary>Warns when the fixture's slot is sent by a plug-in output that suggests another profile or start channel.</summary>
        private async Task<List<string>> GetPluginMappingWarnings(FixtureInstance fixture)
        {
            var warnings = new List<string>();
            foreach (var m in (await GetPluginMappings()).Items.Cast<WebModel.PluginMappingModel>().Where(m => m.CosmosId == fixture.CosmosId))
            {
                if (m.FixtureProfileId != null && m.FixtureProfileId != fixture.FixtureProfileId)
                    warnings.Add($"Slot {fixture.CosmosId} is sent by plug-in output {m.Name}, which expects another fixture profile.");
                if (m.StartChannel != fixture.StartChannel)
                    warnings.Add($"Plug-in output {m.Name} expects the fixture to start at channel {m.StartChannel}.");
            }
            return warnings;
        }

        /// <summary>The per-copy intensity trims as percentages, for the settings export.</summary>
        private static string FormatCopyTrims(double[]? trims)
            => trims == null ? string.Empty : string.Join(", ", trims.Select(t => (t * 100).ToString("0.#", System.Globalization.CultureInfo.InvariantCulture) + "%"));

        /// <summary>Applies the generator to the full-intensity source: the sample is the resulting intensity (the source's where the generator leaves it), the channels its red, green and blue.</summary>
        private static void CaptureSample(EffectGenerator generator, double[] samples, double[][]? channels, int index, ref FixtureModifier source, ref FixtureModifier output)
        {
            output.Intensity = source.Intensity;
            generator.ApplyToModifier(source, output, 1.0);
            samples[index] = output.Intensity;
            if (channels != null) channels[index] = [output.Red, output.Green, output.Blue];
        }

        /// <summary>Samples with beats fed at a tempo of four beats per bar of the given length, so stepped effects advance on the bar.</summary>
        private static double[] SampleBarAligned(EffectGenerator generator, int rate, double[][]? channels, int sampleCount, double secondsPerBar, int bars, ref FixtureModifier source, ref FixtureModifier output)
        {
            var samples = new double[sampleCount];
            double beatSeconds = secondsPerBar / 4;
            int lastBeat = -1;
            for (int i = 0; i < sampleCount; i++)
            {
                int beat = (int)(i / (double)rate / beatSeconds) % (bars * 4);
                if (beat != lastBeat) generator.OnBeat((lastBeat = beat) % 4 + 1, 60 / beatSeconds);
                generator.AdvanceToNextFrame();
                CaptureSample(generator, samples, channels, i, ref source, ref output);
            }
            return samples;
        }

        /// <summary>Samples one generator frame per sample: the samples stand at the generator's own tick rate (frames per second), not the requested rate.</summary>
        private static double[] SamplePerFrame(EffectGenerator generator, int tickRate, double[][]? channels, int sampleCount, ref FixtureModifier source, ref FixtureModifier output)
        {
            var samples = new double[sampleCount];
            for (int i = 0; i < sampleCount; i++)
            {
                generator.AdvanceToNextFrame();
                CaptureSample(generator, samples, channels, i, ref source, ref output);
            }
            return samples;
        }

        /// <summary>Samples an audio-reactive effect on a made-up 120 BPM signal: an onset on each beat whose level decays until the next.</summary>
        private static double[] SampleAudio(EffectGenerator generator, int rate, double[][]? channels, int sampleCount, ref FixtureModifier source, ref FixtureModifier output)
        {
            var samples = new double[sampleCount];
            int perBeat = Math.Max(1, rate / 2);
            for (int i = 0; i < sampleCount; i++)
            {
                bool onset = i % perBeat == 0;
                if (onset)
                {
                    generator.OnBeat(i / perBeat % 4 + 1, 120);
                    generator.OnAudioTrigger(1.0);
                }
                double l = Math.Exp(-4.0 * (i % perBeat) / perBeat);
                generator.OnAudioFrame(new AudioAnalysisFrame(l, l, l, l * 0.8, l * 0.6, l * 0.4, l * 0.3, l * 0.2, onset, onset ? 1.0 : 0.0, Milliseconds.FromMS(i * 1000.0 / rate)));
                generator.AdvanceToNextFrame();
                CaptureSample(generator, samples, channels, i, ref source, ref output);
            }
            return samples;
        }

        /// <summary>Generator and the source/output modifiers shared by the effect trim preview render helpers.</summary>
        private struct EffectTrimPreviewState
        {
            public EffectGenerator generator;
            public FixtureModifier source;
            public FixtureModifier output;
        }
    }
}
