/*
 * Holds the options for generating XAML: the positional fields are written to JSON, while the
 * JsonIgnore init properties carry in-process values such as images, view objects and existing
 * XAML.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Models;

public record XamlGenerationOptions(
	Guid? PreviousGenerationThreadId,
	string? PreviousGeneratedXaml,
	string? UserPrompt,
	string? RootElementTypeName,
	bool IncludeDataContext,
	bool IncludeDataContextData,
	bool ExistingXaml)
{
	/// <summary>
	/// One shared instance with every flag false and the text fields null; callers derive variants
	/// with a with-expression.
	/// </summary>
	public static XamlGenerationOptions Empty { get; } = new(Guid.Empty, null, null, null, false, false, false);

	[JsonIgnore] public byte[]? PreviousGenerationImage { get; init; }
	[JsonIgnore] public object? DataContext { get; init; }
	[JsonIgnore] public object? View { get; init; }
	[JsonIgnore] public string? ViewName { get; init; }
	[JsonIgnore] public string? ExistingViewXaml { get; init; }
	/// <summary>
	/// Each entry pairs raw image bytes with that image's file extension.
	/// </summary>
	[JsonIgnore] public IReadOnlyList<(byte[] data, string fileExtension)>? UserImages { get; init; }
}
