/*
 * Mutable data record for one timeline event, holding timing, playback, fade, mix and
 * control-value settings with no behaviour of its own; JSON serialization omits CueType whenever
 * it is null.
 */
using System.Text.Json.Serialization;

namespace JalneTec.RalriTia.WebModel
{
	public class TimelineEventModel
	{
		public int TimelineEventId { get; set; }
		public int TimestampMS { get; set; }
		public string? Type { get; set; }
		public bool Enabled { get; set; }
		public string? PlayCode { get; set; }
		public string? Extra { get; set; }
		public double? DurationMS { get; set; }
		public string? DurationText { get; set; }
		public int TrackId { get; set; }
		public int Loop { get; set; }
		public double FadeInDurationMS { get; set; }
		public double FadeOutDurationMS { get; set; }
		/// <summary>
		/// Under default serializer options, only this property is left out of JSON output when
		/// null, while the other nullable properties are written as explicit nulls.
		/// </summary>
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public string? CueType { get; set; }
		public double Dimmer { get; set; }
		public int? InPointMS { get; set; }
		public int? OutPointMS { get; set; }
		public double Pan { get; set; }
		public int? PlaybackLayer { get; set; }
		public string? Name { get; set; }
		public string ControlValueOperation { get; set; }
		public string? ControlValueSetValue { get; set; }
		public bool CompleteLoopOnRelease { get; set; }
	}
}
