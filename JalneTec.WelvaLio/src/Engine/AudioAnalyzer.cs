// Audio analyser the analysis service calls: turns FFT magnitudes into band levels and onset (beat) detection
// (written from its caller, BassAudioAnalysisService).
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio
{
    public class AudioAnalyzer
    {
        private static readonly (double low, double high)[] BandRanges =
            [(20, 250), (250, 500), (500, 2000), (2000, 4000), (4000, 8000), (8000, 20000)];

        private readonly double[] bandPeaks = new double[BandRanges.Length];
        private double levelPeak = 1e-6;
        private double bassAverage;
        private double sinceOnsetMS = double.MaxValue;
        private double clockMS;

        /// <summary>0..1; higher values give louder levels and a lower onset threshold.</summary>
        public double Sensitivity { get; set; } = 0.5;

        /// <summary>magnitudes are the bins of a 2048-point FFT (bin width sampleRate / 2048).</summary>
        public AudioAnalysisFrame Process(float[] magnitudes, int sampleRate, double deltaMs)
        {
            double binHz = sampleRate / 2048.0;
            double gain = 0.5 + Sensitivity * 1.5;
            // Peaks decay by about half a second so the levels adapt to the programme loudness.
            double decay = Math.Exp(-deltaMs / 500.0);
            var bands = new double[BandRanges.Length];
            double sumSquares = 0, peak = 0;
            for (int i = 0; i < magnitudes.Length; i++)
            {
                sumSquares += magnitudes[i] * magnitudes[i];
                peak = Math.Max(peak, magnitudes[i]);
            }
            for (int b = 0; b < BandRanges.Length; b++)
            {
                int from = Math.Max(1, (int)(BandRanges[b].low / binHz)), to = Math.Min(magnitudes.Length - 1, (int)(BandRanges[b].high / binHz));
                double energy = 0;
                for (int i = from; i <= to; i++)
                    energy += magnitudes[i] * magnitudes[i];
                energy = to >= from ? Math.Sqrt(energy / (to - from + 1)) : 0;
                bandPeaks[b] = Math.Max(Math.Max(bandPeaks[b] * decay, energy), 1e-6);
                bands[b] = Math.Clamp(energy / bandPeaks[b] * gain, 0, 1);
            }
            double rms = Math.Sqrt(sumSquares / Math.Max(1, magnitudes.Length));
            levelPeak = Math.Max(Math.Max(levelPeak * decay, rms), 1e-6);

            // Onset: bass rises well above its running average, at most one per 100 ms.
            double bassEnergy = bands[0];
            double strength = bassAverage > 0 ? bassEnergy / bassAverage : 0;
            sinceOnsetMS += deltaMs;
            clockMS += deltaMs;
            bool onset = bassEnergy > 0.1 && strength > 1.6 - Sensitivity * 0.6 && sinceOnsetMS >= 100;
            if (onset)
                sinceOnsetMS = 0;
            bassAverage = bassAverage * 0.9 + bassEnergy * 0.1;

            return new AudioAnalysisFrame(Math.Clamp(rms / levelPeak * gain, 0, 1), Math.Clamp(peak / levelPeak * gain / 4, 0, 1),
                bands[0], bands[1], bands[2], bands[3], bands[4], bands[5], onset, strength, Milliseconds.FromMS(clockMS));
        }
    }
}
