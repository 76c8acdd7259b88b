/*
 * Connection-state message whose AppName is the entry assembly's name, or "App" when unavailable.
 */
using System.Reflection;
using System.Text.Json;

namespace Uno.UI.HotDesign.Messages;

internal sealed record HotDesignConnectedMessage(bool Connected, string ProcessorName) : HotDesignMessage
{
	public string AppName { get; } = Assembly.GetEntryAssembly()?.GetName().Name ?? "App";
}
