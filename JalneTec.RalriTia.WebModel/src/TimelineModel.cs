/*
 * Timeline record extending DataEntityModel with identity, text, duration, priority, grouping and
 * playback settings, plus its events as TimelineEventModel items.
 */
using System.Collections.Generic;

namespace JalneTec.RalriTia.WebModel;

public class TimelineModel : DataEntityModel
{
	public int TimelineId { get; set; }
	public string Name { get; set; }
	public string Code { get; set; }
	public string DurationText { get; set; }
	public string Description { get; set; }
	public double DurationMS { get; set; }
	public bool OnlyAdmin { get; set; }
	/// <summary>
	/// Nothing here initializes this list, so it stays null until a caller assigns it.
	/// </summary>
	public IList<TimelineEventModel> Events { get; set; }
	public byte Priority { get; set; }
	public int GroupId { get; set; }
	public bool Favorite { get; set; }
	public double FadeInDurationMS { get; set; }
	public double FadeOutDurationMS { get; set; }
	public int Loop { get; set; }
	public double Dimmer { get; set; }
}
