/*
 * Supported sound file formats, with Unknown as zero: WAV, FLAC, AIFF and Ogg.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum SoundFileFormats
    {
        Unknown = 0,
        Wav = 1,
        Flac = 2,
        Aiff = 3,
        Ogg = 4
    }
}
