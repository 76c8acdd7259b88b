using System;
using System.Collections.Generic;
using System.Linq;

namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface IAnalyticsService
{
	/// <summary>
	/// Sends an analytics event.
	/// </summary>
	/// <param name="analyticsEvent">The name of the event.</param>
	/// <param name="parameters">
	/// The optional parameters (string only, to be processed as string on the receiving end).
	/// Duplicate (where the name and the value are identical) occurring immediately (after being actually sent) will be ignored.
	/// </param>
	void TrackEvent(AnalyticsEvent analyticsEvent, IDictionary<string, string>? parameters);

	/// <summary>
	/// Tuple convenience overload. Repeated names throw inside ToDictionary, which is before the
	/// try in the implementation, so the exception reaches the caller.
	/// </summary>
	void TrackEvent(AnalyticsEvent analyticsEvent, params (string name, string value)[] parameters)
		=> TrackEvent(analyticsEvent, parameters.ToDictionary(p => p.name, p => p.value, StringComparer.Ordinal));
}
