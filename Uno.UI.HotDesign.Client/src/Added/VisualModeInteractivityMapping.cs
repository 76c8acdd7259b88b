// Written from its callers (HotDesignClientHost, HotDesignClientViewModel): which designer parts take input in each visual mode, with overrides from the dev server.
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client;

internal sealed class VisualModeInteractivityMapping
{
	public static VisualModeInteractivityMapping Default { get; } = new();

	private readonly Dictionary<VisualMode, InteractivityTarget> _overrides = new();

	public InteractivityTarget GetInteractivity(VisualMode mode)
		=> _overrides.TryGetValue(mode, out var target) ? target : mode switch
		{
			VisualMode.Design => InteractivityTarget.All,
			VisualMode.Agent => InteractivityTarget.TopToolbar | InteractivityTarget.Chat | InteractivityTarget.Previews,
			VisualMode.Interactive => InteractivityTarget.TopToolbar | InteractivityTarget.Canvas | InteractivityTarget.Previews,
			_ => InteractivityTarget.None,
		};

	public void SetInteractivity(VisualMode mode, InteractivityTarget target) => _overrides[mode] = target;

	public void ClearOverrides() => _overrides.Clear();
}
