using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Logic.Analytics;

/// <summary>
/// Sends editor analytics events through the message broker, tags each one with a per-process debug
/// session id, and measures how long paired events take.
/// </summary>
internal sealed class AnalyticsService : IAnalyticsService
{
	private const string DebugSessionKey = "DebugSessionId";
	private const string DurationInMillisecondsKey = "Duration";
	/// <summary>
	/// Static, so every instance in the process reports the same session id.
	/// </summary>
	private static readonly string _debugSessionId = Guid.NewGuid().ToString();

	private readonly IMessageBrokerRegistration _brokerRegistration;

	// Editor events that start a stopwatch until another event occur (this have a dedicated field for analytics and goes from one to the other).
	// DurationInMillisecondsKey parameter is included on the assocaited event.
	// There may be event occurring without the event that restarts the counter, in which case
	// the stopwatch will count for longer than it should.
	private Dictionary<AnalyticsEvent, AnalyticsEvent> _timedEvents = new()
	{
				// VSIX events
				{ AnalyticsEvent.DebugSessionStarted, AnalyticsEvent.DebugSessionEnded },

				// Editor events
				{ AnalyticsEvent.EnterHotDesign, AnalyticsEvent.LeaveHotDesign },
				{ AnalyticsEvent.PauseHotDesign, AnalyticsEvent.ResumeHotDesign },
				{ AnalyticsEvent.UndoStarted, AnalyticsEvent.UndoCompleted },
				{ AnalyticsEvent.RedoStarted, AnalyticsEvent.RedoCompleted },
				{ AnalyticsEvent.PropertyFlyoutOpened, AnalyticsEvent.PropertyFlyoutClosed },
				{ AnalyticsEvent.ZoomFlyoutOpened, AnalyticsEvent.ZoomFlyoutClosed },
	};

	// Keys are ending events, values are stopwatches restarted each time the starting event occurs (and removed when the ending event occurs)
	private Dictionary<AnalyticsEvent, Stopwatch> _stopwatchEvents = new();

	/// <summary>
	/// Map of the analytics events and their last sent parameters.
	/// Useful to avoid sending the same event twice in a row with identical parameters.
	/// </summary>
	private IDictionary<AnalyticsEvent, ImmutableDictionary<string, string>> _lastSentParameters
		= new Dictionary<AnalyticsEvent, ImmutableDictionary<string, string>>();

	public AnalyticsService(IMessageBrokerRegistration brokerRegistration)
	{
		_brokerRegistration = brokerRegistration;

		// Automatic crash tracking for editor crashes
		if (Application.Current is { } app)
		{
			// The handler does not set e.Handled, so a crash is reported but still handled as
			// before.
			app.UnhandledException += (sender, e) => (this as IAnalyticsService).TrackEvent(AnalyticsEvent.Crash, ("ExceptionType", e.Exception.GetType().Name));
		}
	}

	public void TrackEvent(AnalyticsEvent analyticsEvent, IDictionary<string, string>? parameters)
	{
		try
		{
			// Avoid duplicating identical events sent one after the other.
			if (parameters is not null)
			{
				// The snapshot is ordinal and immutable, so later changes to the caller's
				// dictionary cannot change what the next call compares against.
				var immutableParameters = parameters.ToImmutableDictionary(StringComparer.Ordinal);
				// Only a repeat of the last parameters actually sent is dropped. An empty set
				// never counts as a repeat, so parameterless or empty calls are always sent.
				if (_lastSentParameters.TryGetValue(analyticsEvent, out var lastSentParameters)
					&& lastSentParameters.Count > 0
					&& lastSentParameters.Count == immutableParameters.Count
					&& lastSentParameters.All(p => immutableParameters.TryGetValue(p.Key, out var value) && p.Value == value)
				)
				{
					return;
				}

				// This is recorded before the session id and duration are added, so those extra
				// keys never stop the next identical call from counting as a repeat.
				_lastSentParameters[analyticsEvent] = immutableParameters;
			}

			// Null parameters skip the repeat check above entirely. Note that the caller's own
			// dictionary gets written to below.
			parameters ??= new Dictionary<string, string>(StringComparer.Ordinal);

			parameters[DebugSessionKey] = _debugSessionId;

			// The stopwatch is used once. An ending event with no earlier start gets no Duration,
			// and a second ending event in a row gets none either.
			if (_stopwatchEvents.TryGetValue(analyticsEvent, out var stopwatch))
			{
				_stopwatchEvents.Remove(analyticsEvent);
				parameters[DurationInMillisecondsKey] = stopwatch.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture);
			}

			_brokerRegistration.SendMessage(new AnalyticsEventMessage(analyticsEvent.ToString(), parameters!));

			if (_timedEvents.TryGetValue(analyticsEvent, out var nextEvent))
			{
				// This restarts the timer on every start event, so with two starts in a row the
				// duration is measured from the later one.
				_stopwatchEvents[nextEvent] = Stopwatch.StartNew();
			}
		}
		catch (Exception e)
		{
			// Analytics failures are logged and swallowed so tracking can never break the editor.
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning($"Failed to track event {analyticsEvent}: {e}");
			}
		}
	}
}
