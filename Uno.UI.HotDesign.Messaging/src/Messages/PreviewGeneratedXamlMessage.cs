/*
 * Immutable message record that carries a generated XAML string together with two identifiers, a
 * generation thread and a generation request, all of which must be set at construction.
 */
#nullable enable

using System;

namespace Uno.UI.HotDesign.Messages;

internal sealed record PreviewGeneratedXamlMessage : HotDesignMessage
{
	public required Guid GenerationThreadId { get; init; }

	public required string GeneratedXaml { get; init; }

	public required Guid GenerationRequestId { get; init; }

	/// <summary>
	/// Sets all three required properties in one initializer, so callers can build a complete
	/// message without writing their own object initializer.
	/// </summary>
	public static PreviewGeneratedXamlMessage Create(Guid generationThreadId, string generatedXaml, Guid generationRequestId)
		=> new() { GenerationThreadId = generationThreadId, GeneratedXaml = generatedXaml, GenerationRequestId = generationRequestId };
}
