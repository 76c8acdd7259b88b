// Plug-in SDK: output protocols and action providers a plug-in offers; JalneTec.RalriTia.Server's PluginOutputRegistry,
// PluginActionRegistry and the WebsiteController pieces (OutputsAndPluginCatalog, CompanionAndStatusHelpers, PluginsAndPresets, FixtureAndPluginSaves) read these members.
namespace JalneTec.PluginSdk;

/// <summary>How one output is mapped onto a plug-in protocol (JalneTec.RalriTia.Server WebsiteController.CompanionAndStatusHelpers builds it).</summary>
public sealed class PluginOutputMappingConfig
{
	public string? DestinationAddress { get; init; }
	public int ChannelOffset { get; init; }
	public int UniverseId { get; init; }
	public IReadOnlyDictionary<string, string> Options { get; init; } = new Dictionary<string, string>();
}

public interface IPluginOutputProtocol
{
	PluginOutputProtocolDescriptor Descriptor { get; }
	/// <summary>Number of DMX channels the mapped device receives.</summary>
	int GetChannelCount(PluginOutputMappingConfig config);
	Task<IReadOnlyList<PluginDestinationOption>> GetDestinationOptionsAsync(bool refresh, CancellationToken cancellationToken);
}

public sealed class PluginOutputProtocolDescriptor
{
	public required string Id { get; init; }
	public required string DisplayName { get; init; }
	/// <summary>The plug-in port type the protocol sends through.</summary>
	public required string PortType { get; init; }
	public bool SupportsDestinationDiscovery { get; init; }
	public IReadOnlyList<PluginSettingDescriptor> MappingFields { get; init; } = [];
	public string? SuggestedProfileCode { get; init; }
	public string? SuggestedPersonality { get; init; }
}

public sealed class PluginDestinationOption
{
	public required string Value { get; init; }
	public string? Label { get; init; }
	public IReadOnlyDictionary<string, string>? Options { get; init; }
}

public interface IPluginActionProvider
{
	string DisplayName { get; }
	Task<IReadOnlyList<PluginActionTarget>> GetTargetsAsync(CancellationToken cancellationToken);
	Task ExecuteAsync(string targetId, string? payload, CancellationToken cancellationToken);
}

public sealed class PluginActionTarget
{
	public required string Id { get; init; }
	public string? Label { get; init; }
	public string? Group { get; init; }
}
