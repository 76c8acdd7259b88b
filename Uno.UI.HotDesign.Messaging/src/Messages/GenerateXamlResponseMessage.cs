/*
 * Carries the outcome for one request id: optional XAML, image bytes with pixel size, credit used,
 * error text and a cancel flag.
 */
#nullable enable

using System;

namespace Uno.UI.HotDesign.Messages;

internal sealed record GenerateXamlResponseMessage(Guid GenerationRequestId, Guid? GenerationThreadId = null, string? GeneratedXaml = null, byte[]? BitmapBytes = null, int PixelWidth = 0, int PixelHeight = 0, double CreditUsed = 0, string? ErrorMessage = null, string? ErrorDetails = null, bool Canceled = false) : HotDesignMessage
{
	/// <summary>
	/// System.Text.Json skips this property, so it is absent from serialized messages.
	/// </summary>
	[property: global::System.Text.Json.Serialization.JsonIgnore]
	public object? ImageSource { get; init; }
}
