// Added: the hot-reload status shown in the diagnostics overlay and, as a secondary copy, in the designer's top toolbar.
using Microsoft.UI.Xaml.Controls;
using Uno.Diagnostics.UI;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.HotReload;

internal sealed partial class HotReloadStatusView : ContentControl
{
	/// <summary>
	/// This is the button label. It always shows the most recent message.
	/// </summary>
	private readonly TextBlock _status = new();
	/// <summary>
	/// New entries are inserted at index 0, so the flyout lists the newest entry first.
	/// </summary>
	private readonly StackPanel _entries = new();
	private readonly Flyout _eventsFlyout;

	public HotReloadStatusView(IDiagnosticViewContext? context)
	{
		DiagnosticViewContext = context;
		_eventsFlyout = new Flyout { Content = _entries };
		// Opened and Closed keep IsHotReloadEventsFlyoutOpen in step with the flyout.
		_eventsFlyout.Opened += (_, _) => IsHotReloadEventsFlyoutOpen = true;
		_eventsFlyout.Closed += (_, _) => IsHotReloadEventsFlyoutOpen = false;
		var button = new Button { Content = _status, Flyout = _eventsFlyout };
		Content = button;
		if (RemoteControlClient.Instance is { } client)
		{
			// Status changes are queued onto the control's dispatcher before they touch the UI.
			// When DispatcherQueue is null, the change is not recorded. The Connected state adds a
			// Connection|Success entry, and any other state adds Connection|Warning.
			client.StatusChanged += (_, s) => DispatcherQueue?.TryEnqueue(() => Add(EntrySource.DevServer, s.State == RemoteControlStatus.ConnectionState.Connected ? EntryIcon.Connection | EntryIcon.Success : EntryIcon.Connection | EntryIcon.Warning, s.State.ToString()));
			// The label starts at the client's current state until the first change event arrives.
			_status.Text = client.Status.State.ToString();
		}
		else
		{
			_status.Text = "Not connected";
		}
	}

	public IDiagnosticViewContext? DiagnosticViewContext { get; }

	public bool IsHotReloadEventsFlyoutOpen { get; private set; }

	/// <summary>
	/// Each secondary copy is a separate instance with its own entries and its own subscription.
	/// </summary>
	public static HotReloadStatusView CreateSecondary(IDiagnosticViewContext? context) => new(context);

	/// <summary>
	/// Hiding the flyout raises Closed, which resets IsHotReloadEventsFlyoutOpen.
	/// </summary>
	public void CloseHotReloadEventsFlyout() => _eventsFlyout.Hide();

	// Records one status entry (latest first) and shows it as the current status.
	public void Add(EntrySource source, EntryIcon icon, string message)
	{
		_status.Text = message;
		_entries.Children.Insert(0, new TextBlock { Text = $"{DateTime.Now:T} [{source}] {icon}: {message}" });
	}
}
