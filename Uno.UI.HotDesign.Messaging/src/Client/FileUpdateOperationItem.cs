/*
 * Holds one file write as a path plus its whole text, which Create joins from source lines.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Client;

internal sealed record FileUpdateOperationItem(
	string FilePath,
	string Sources)
{
	/// <summary>
	/// Lines ["a","b"] become "a", a newline, then "b", with no trailing newline.
	/// </summary>
	public static FileUpdateOperationItem Create(string filePath, IReadOnlyCollection<string> sources)
		=> new(filePath, string.Join(global::System.Environment.NewLine, sources));

	public static FileUpdateOperationItem Empty() => new(string.Empty, string.Empty);
}
