/*
 * Value-equal record of one beat: its number, BPM and timestamp.
 */
namespace JalneTec.RalriTia.BusinessObject;

public record class BeatEvent(int BeatNumber, double Bpm, DateTimeOffset Timestamp);
