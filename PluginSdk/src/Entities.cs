// Plug-in SDK: the host's entity catalogue as plug-ins see it (JalneTec.RalriTia.Server EntityCatalogManager projects into these).
namespace JalneTec.PluginSdk;

public enum PluginEntityKind { Level, Switch, Selector, Scene, Trigger, TextValue }

public sealed class PluginEntity
{
	public required string Code { get; init; }
	public string? Name { get; init; }
	public PluginEntityKind Kind { get; init; }
	public IReadOnlyList<string> Choices { get; init; } = [];
}

/// <summary>Only the field that fits the entity's kind is set.</summary>
public sealed class PluginEntityState
{
	public required string Code { get; init; }
	public double? Level { get; init; }
	public bool? IsOn { get; init; }
	public string? Choice { get; init; }
	public string? Text { get; init; }
}

public enum PluginEntityCommandType { Execute, TurnOn, TurnOff, Toggle, SetLevel, SetChoice }

public sealed class PluginEntityCommand
{
	public PluginEntityCommandType Type { get; init; }
	public double? Level { get; init; }
	public string? Choice { get; init; }
}
