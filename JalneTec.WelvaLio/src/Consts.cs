/*
 * Shared constants; MinimumFadeDuration, 10 ms, is the threshold at or below which fades and sync
 * offsets are skipped.
 */
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio
{
    public struct Consts
    {
        public const int MaxConcurrentPlayers = 32;
        public const int TaskShutdownTimeoutMS = 5000;

        public static readonly Milliseconds MinimumFadeDuration = new Milliseconds(10);

        public const string FadeCueIntensityKey = "CUE_INTENSITY";
    }
}
