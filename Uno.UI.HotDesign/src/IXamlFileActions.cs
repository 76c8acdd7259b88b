using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Uno.UI.HotDesign;

/// <summary>
/// Provides actions to interact with XAML files.
/// </summary>
internal interface IXamlFileActions
{
	/// <summary>
	/// Gets the lines of a document by its path. If the document is not found, it returns null.
	/// </summary>
	IReadOnlyList<ReadOnlyMemory<char>>? GetDocumentLines(string path)
	{
		// The default members return null rather than throwing when the document is not found.
		return GetDocument(path)?.Lines;
	}

	/// <summary>
	/// Gets the lines of a document as strings by its path. If the document is not found, it returns null.
	/// </summary>
	string[]? GetDocumentLinesAsString(string path)
	{
		return GetDocument(path)?.GetLinesAsString();
	}

	/// <summary>
	/// Writes the contents of the document to a file.
	/// </summary>
	void WriteDocument(string path, string[] contents)
	{
		// Lines are joined with "\n" whatever their original endings were, and the hash is the
		// fixed text "local".
		WriteDocument(CodeDocument.FromLines(contents, path, "local"));
	}

	/// <summary>
	/// Checks if a file exists
	/// </summary>
	bool FileExists(string path);

	/// <summary>
	/// Gets a document by its path from the active document. If the document is not the active document, it loads it from disk.
	/// </summary>
	/// <returns>The document, or null if it is not found.</returns>
	CodeDocument? GetDocument(string path);

	void WriteDocument(CodeDocument document);

	/// <summary>
	/// Loads the contents of the document as an XDocument, which is a representation of the XAML document.
	/// </summary>
	XDocument? LoadXDocument(string path)
	{
		var document = GetDocument(path);
		if (document is not null)
		{
			using var stream = document.CreateTextReader();
			// Line info is kept so that elements can be mapped back to their line and position.
			return XDocument.Load(stream, LoadOptions.SetLineInfo);
		}

		return null;
	}

	/// <summary>
	/// Check that the XAML document is valid and XML parsable.
	/// </summary>
	bool IsValidXamlFile(string path, [NotNullWhen(false)] out string? errorMessage)
	{
		var document = GetDocument(path);
		if (document is not null)
		{
			var reader = document.CreateTextReader();
			using (reader)
			{
				try
				{
					// Use XmlReader for more strict parsing of the markup, XDocument is too lenient.
					using var xmlReader = XmlReader.Create(reader);
					// Reading to the end is what surfaces errors later in the file. Stopping early
					// could report a broken file as valid.
					while (xmlReader.Read())
					{
						// Itearte so the reader gets to the end of the stream.
					}
					errorMessage = null;
					return true;
				}
				catch (Exception ex)
				{
					errorMessage = ex.Message;
					return false;
				}
			}
		}
		else
		{
			errorMessage = "File not found";
			return false;
		}
	}
}
