/*
 * A message that carries a single ToolingOption, with one reusable static instance per option, and
 * whose AlwaysProcess flag is fixed to true.
 */
#nullable enable

using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

internal sealed record HotDesignToolingResponseMessage(ToolingOption Option) : HotDesignMessage
{
	public static HotDesignToolingResponseMessage InApp { get; } = new(ToolingOption.InApp);

	public static HotDesignToolingResponseMessage External { get; } = new(ToolingOption.External);

	public static HotDesignToolingResponseMessage HotDesignInactive { get; } = new(ToolingOption.HotDesignInactive);

	/// <summary>
	/// JsonIgnore keeps this constant flag out of the serialized JSON.
	/// </summary>
	[JsonIgnore]
	public override bool AlwaysProcess => true;
}
