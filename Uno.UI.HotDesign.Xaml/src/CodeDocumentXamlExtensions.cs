using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Extension methods for CodeDocument to handle XAML-specific operations
/// </summary>
internal static class CodeDocumentXamlExtensions
{
	/// <summary>
	/// Represents a design-time element position in the XAML content
	/// </summary>
	/// <param name="StartLine">Start line number (1-based)</param>
	/// <param name="StartColumn">Start column position (1-based)</param>
	/// <param name="EndLine">End line number (1-based)</param>
	/// <param name="EndColumn">End column position</param>
	/// <param name="ElementName">Full element name including namespace prefix</param>
	internal readonly record struct DesignTimeElementPosition(
		int StartLine,
		int StartColumn,
		int EndLine,
		int EndColumn,
		string ElementName);

	/// <summary>
	/// Efficiently collects all design-time element positions in a single pass
	/// </summary>
	/// <param name="contents">XAML content as memory</param>
	/// <param name="designTimeMapping">Optional design-time prefix to runtime prefix mappings</param>
	/// <returns>List of element positions to remove</returns>
	internal static IReadOnlyList<DesignTimeElementPosition> CollectDesignTimeElementPositions(in ReadOnlyMemory<char> contents, IReadOnlyDictionary<string, string>? designTimeMapping = null)
	{
		var elementsToRemove = new List<DesignTimeElementPosition>();

		try
		{
			// The whole text is materialised once because XmlTextReader needs a TextReader; any
			// parse error below yields an empty list rather than a partial one.
			using var stringReader = new StringReader(contents.ToString());
			// Namespaces = false keeps prefixed names such as "d:Foo" intact in Name and lets
			// undeclared prefixes parse instead of failing.
			using var xmlReader = new XmlTextReader(stringReader) { Namespaces = false, DtdProcessing = DtdProcessing.Ignore };

			// XmlTextReader reports 1-based lines and the column of the name, just after the '<'
			// (or "</" on end tags).
			var lineInfo = (IXmlLineInfo)xmlReader;
			var namespaceStack = new Stack<Dictionary<string, string>>();
			var currentNamespaces = new Dictionary<string, string>(StringComparer.Ordinal);

			var elementStack = new Stack<(string ElementName, int StartLine, int StartColumn)>();

			while (xmlReader.Read())
			{
				switch (xmlReader.NodeType)
				{
					case XmlNodeType.Element:
						var elementName = xmlReader.Name;
						var elementLine = lineInfo.LineNumber;
						var elementColumn = lineInfo.LinePosition;

						// Capture namespace declarations
						var elementNamespaces = currentNamespaces ?? new Dictionary<string, string>(StringComparer.Ordinal);
						if (xmlReader.HasAttributes)
						{
							bool hasNamespaceDecls = false;
							for (int i = 0; i < xmlReader.AttributeCount; i++)
							{
								xmlReader.MoveToAttribute(i);
								if (xmlReader.Name.StartsWith("xmlns", StringComparison.Ordinal))
								{
									hasNamespaceDecls = true;
									break;
								}
							}
							xmlReader.MoveToElement();

							if (hasNamespaceDecls)
							{
								// Copy before writing so declarations on this element never leak
								// into the parent's scope.
								elementNamespaces = new Dictionary<string, string>(elementNamespaces, StringComparer.Ordinal);
								for (int i = 0; i < xmlReader.AttributeCount; i++)
								{
									xmlReader.MoveToAttribute(i);
									if (xmlReader.Name.StartsWith("xmlns:", StringComparison.Ordinal))
									{
										// Six is the length of "xmlns:", leaving just the prefix.
										var prefix = xmlReader.Name.Substring(6);
										elementNamespaces[prefix] = xmlReader.Value;
									}
									else if (xmlReader.Name == "xmlns")
									{
										elementNamespaces[string.Empty] = xmlReader.Value;
									}
								}
								xmlReader.MoveToElement();
							}
						}

						// Push current namespaces and update
						namespaceStack.Push(currentNamespaces ?? new Dictionary<string, string>(StringComparer.Ordinal));
						currentNamespaces = elementNamespaces;

						if (IsDesignTimeElement(elementName, designTimeMapping, currentNamespaces))
						{
							if (xmlReader.IsEmptyElement)
							{
								// Self-closing element
								var (tagEndLine, tagEndColumn) = FindTagEnd(contents.Span, elementLine, elementColumn);
								elementsToRemove.Add(new DesignTimeElementPosition(
									elementLine,
									elementColumn - 1,
									tagEndLine,
									tagEndColumn,
									elementName));
							}
							else
							{
								// Element with content - wait for end element
								elementStack.Push((elementName, elementLine, elementColumn - 1));
							}
						}
						else if (!xmlReader.IsEmptyElement)
						{
							// Non-design elements are pushed too so that every EndElement pops its
							// own start, keeping pairs aligned.
							elementStack.Push((elementName, elementLine, elementColumn));
						}

						// Restore namespace context immediately for empty elements.
						// Empty elements never fire an EndElement event, so the pop at
						// EndElement would never run and the xmlns scope would leak.
						// Non-empty elements defer the pop until their EndElement event.
						if (xmlReader.IsEmptyElement && namespaceStack.Count > 0)
						{
							currentNamespaces = namespaceStack.Pop();
						}
						break;

					case XmlNodeType.EndElement:
						if (elementStack.Count > 0)
						{
							var (startElement, startLine, startColumn) = elementStack.Pop();
							// Checked against the scope still active for this element, since the
							// pop below happens afterwards.
							if (IsDesignTimeElement(startElement, designTimeMapping, currentNamespaces))
							{
								var endLine = lineInfo.LineNumber;
								// Position points at the name after "</"; adding its length gives
								// the 0-based index of '>', so the closing '>' itself stays unless
								// the line ends there.
								var endColumn = lineInfo.LinePosition + xmlReader.Name.Length;

								var elementPosition = new DesignTimeElementPosition(
									startLine,
									startColumn,
									endLine,
									endColumn,
									startElement);

								elementsToRemove.Add(elementPosition);
							}
						}

						// Restore namespace context
						if (namespaceStack.Count > 0)
						{
							currentNamespaces = namespaceStack.Pop();
						}
						break;
				}
			}
		}
		catch
		{
			// Ignore parsing errors
			return Array.Empty<DesignTimeElementPosition>();
		}

		return elementsToRemove;
	}

	/// <summary>
	/// Removes design-time elements from XAML content
	/// </summary>
	/// <param name="document">The code document to process</param>
	/// <param name="designTimeMapping">Optional design-time prefix to runtime prefix mappings</param>
	/// <returns>A new code document with design-time elements removed</returns>
	public static CodeDocument RemoveDesignTimeElements(this CodeDocument document, IReadOnlyDictionary<string, string>? designTimeMapping = null)
	{
		var contents = document.Contents;

		// Quick pre-check: parse namespaces once and check if this is worth processing
		var namespaces = ExtractNamespacesFromDocument(document.CreateTextReader());

		// Check for the d: prefix (undeclared or mapped to a design-time namespace)
		bool hasDesignTimePrefix = contents.Span.Contains("d:".AsSpan(), StringComparison.Ordinal)
			&& (!namespaces.TryGetValue("d", out var dxmlNs)
				|| NamespaceHelper.IsDesignTimeNamespace(dxmlNs, out _));

		// If design-time mapping is provided, also check for those prefixes
		bool hasMappedPrefix = false;
		if (!hasDesignTimePrefix && designTimeMapping is not null)
		{
			foreach (var designTimePrefix in designTimeMapping.Keys)
			{
				// Plain substring search, so a match inside text or another name only triggers the
				// slower full pass below, never a wrong removal.
				if (contents.Span.Contains((designTimePrefix + ":").AsSpan(), StringComparison.Ordinal))
				{
					hasMappedPrefix = true;
					break;
				}
			}
		}

		// Check for any namespace that maps to a design-time namespace
		// This handles any prefix, not just the hardcoded d: prefix
		bool hasDesignTimeNamespacePrefix = false;
		if (!hasDesignTimePrefix && !hasMappedPrefix)
		{
			foreach (var nsEntry in namespaces)
			{
				var ns = nsEntry.Value;
				if (NamespaceHelper.IsDesignTimeNamespace(ns, out _)
					&& contents.Span.Contains((nsEntry.Key + ":").AsSpan(), StringComparison.Ordinal))
				{
					hasDesignTimeNamespacePrefix = true;
					break;
				}
			}
		}

		// If no design-time content detected, return document unchanged (no string conversion!)
		if (!hasDesignTimePrefix && !hasMappedPrefix && !hasDesignTimeNamespacePrefix)
		{
			return document;
		}

		// Phase 1: Collect ALL element positions in ONE pass using XmlReader
		var positions = CollectDesignTimeElementPositions(contents, designTimeMapping);

		// Phase 2: Remove elements from line array (in reverse order to maintain indices)
		var result = positions.Count > 0
			? ReconstructContentWithoutElements(contents, positions)
			: contents.ToString();

		// Phase 3: Remove design-time attributes
		result = designTimeMapping is not null
			? XamlHelper.RemoveDesignTimeAttributesFromXaml(result, designTimeMapping)
			: XamlHelper.RemoveDesignTimeAttributesFromXaml(result);

		// Return original document if nothing changed
		if (result == contents.ToString())
		{
			return document;
		}

		// Path and hash are carried over from the source document even though the text changed.
		return new CodeDocument(result.AsMemory(), document.Path, document.Hash);
	}

	/// <summary>
	/// Lightweight variant of <see cref="RemoveDesignTimeElements"/> that only removes
	/// design-only XML elements and preserves all other content unchanged.
	/// </summary>
	/// <param name="document">The code document to process</param>
	/// <param name="designTimeMapping">Optional design-time prefix to runtime prefix mappings</param>
	/// <returns>A new code document with design-time elements removed, or the original document if none are present</returns>
	internal static CodeDocument RemoveDesignTimeElementsOnly(this CodeDocument document, IReadOnlyDictionary<string, string>? designTimeMapping = null)
	{
		var contents = document.Contents;

		var namespaces = ExtractNamespacesFromDocument(document.CreateTextReader());

		bool hasDesignTimePrefix = contents.Span.Contains("d:".AsSpan(), StringComparison.Ordinal)
			&& (!namespaces.TryGetValue("d", out var dxmlNs)
				|| NamespaceHelper.IsDesignTimeNamespace(dxmlNs, out _));

		bool hasMappedPrefix = false;
		if (!hasDesignTimePrefix && designTimeMapping is not null)
		{
			foreach (var designTimePrefix in designTimeMapping.Keys)
			{
				if (contents.Span.Contains((designTimePrefix + ":").AsSpan(), StringComparison.Ordinal))
				{
					hasMappedPrefix = true;
					break;
				}
			}
		}

		bool hasDesignTimeNamespacePrefix = false;
		if (!hasDesignTimePrefix && !hasMappedPrefix)
		{
			foreach (var nsEntry in namespaces)
			{
				var ns = nsEntry.Value;
				if (NamespaceHelper.IsDesignTimeNamespace(ns, out _)
					&& contents.Span.Contains((nsEntry.Key + ":").AsSpan(), StringComparison.Ordinal))
				{
					hasDesignTimeNamespacePrefix = true;
					break;
				}
			}
		}

		if (!hasDesignTimePrefix && !hasMappedPrefix && !hasDesignTimeNamespacePrefix)
		{
			return document;
		}

		var positions = CollectDesignTimeElementPositions(contents, designTimeMapping);
		if (positions.Count == 0)
		{
			return document;
		}

		var result = ReconstructContentWithoutElements(contents, positions);

		return new CodeDocument(result.AsMemory(), document.Path, document.Hash);
	}

	/// <summary>
	/// Reconstructs XAML content by removing specified elements
	/// </summary>
	/// <param name="contents">Original XAML content</param>
	/// <param name="elementsToRemove">Elements to remove with their positions</param>
	/// <returns>XAML content with elements removed</returns>
	private static string ReconstructContentWithoutElements(in ReadOnlyMemory<char> contents, in IReadOnlyList<DesignTimeElementPosition> elementsToRemove)
	{
		// Split content into lines (mutable for element removal)
		var lines = SplitIntoMutableLines(contents);

		// Sort elements in reverse order by position (end to start) to maintain indices
		var sortedElements = elementsToRemove
			.OrderByDescending(e => e.StartLine)
			.ThenByDescending(e => e.StartColumn)
			.ToList();

		// Remove elements from lines (modifies lines in place)
		foreach (var element in sortedElements)
		{
			RemoveElementFromLines(lines, element);
		}

		// Join lines back together and remove empty lines that resulted from element removal
		return string.Join(Environment.NewLine, lines.Where(line => !string.IsNullOrWhiteSpace(line)));
	}

	/// <summary>
	/// Splits content into mutable lines using String.AsSpan() (zero-copy read)
	/// </summary>
	private static List<string> SplitIntoMutableLines(in ReadOnlyMemory<char> contents)
	{
		var lines = new List<string>();
		var span = contents.Span; // Use span for zero-copy reading
		int lineStart = 0;

		// Runs one past the end so the final line is added even without a trailing terminator;
		// text ending in a terminator yields a trailing empty line.
		for (int i = 0; i <= span.Length; i++)
		{
			// Detect line terminators: \n, \r\n, or \r
			bool isEndOfSpan = i == span.Length;
			bool isLineTerminator = !isEndOfSpan && (span[i] == '\n' || span[i] == '\r');

			if (isLineTerminator || isEndOfSpan)
			{
				// Extract line as string (allocation is necessary for mutability)
				var lineSpan = span.Slice(lineStart, i - lineStart);
				lines.Add(lineSpan.ToString()); // Single allocation per line

				// Handle \r\n sequence
				if (!isEndOfSpan && span[i] == '\r' && i + 1 < span.Length && span[i + 1] == '\n')
				{
					i++; // Skip the \n
				}

				// Relies on the loop's own i++ to step past the terminator already consumed.
				lineStart = i + 1;
			}
		}

		return lines;
	}

	/// <summary>
	/// Removes an element from the lines list by modifying the affected lines
	/// </summary>
	private static void RemoveElementFromLines(List<string> lines, in DesignTimeElementPosition element)
	{
		if (element.StartLine == element.EndLine)
		{
			// Single line element - just remove the substring
			if (element.StartLine <= lines.Count)
			{
				var line = lines[element.StartLine - 1];
				// StartColumn is 1-based, so StartColumn - 1 characters precede '<'.
				var beforeElement = line.Substring(0, Math.Max(0, element.StartColumn - 1));
				// EndColumn is used as a 0-based exclusive end index.
				var afterElement = element.EndColumn < line.Length
					? line.Substring(element.EndColumn)
					: string.Empty;

				var newLine = beforeElement + afterElement;
				lines[element.StartLine - 1] = newLine;
			}
		}
		else
		{
			// Multi-line element - need to merge lines
			if (element.StartLine <= lines.Count && element.EndLine <= lines.Count)
			{
				var startLine = lines[element.StartLine - 1];
				var beforeElement = startLine.Substring(0, Math.Max(0, element.StartColumn - 1));

				var endLine = lines[element.EndLine - 1];
				var afterElement = element.EndColumn < endLine.Length
					? endLine.Substring(element.EndColumn)
					: string.Empty;

				// Blank the remaining lines so that line indices of other elements stay valid
				for (int i = element.EndLine - 1; i >= element.StartLine; i--)
				{
					lines[i] = string.Empty;
				}

				// Store merged line
				var mergedLine = beforeElement + afterElement;
				lines[element.StartLine - 1] = mergedLine;
			}
		}
	}

	/// <summary>
	/// Finds the closing '>' of the start tag whose name begins at the given 1-based line and column.
	/// Returns the line (1-based) and the 0-based exclusive end index on that line.
	/// </summary>
	private static (int Line, int Column) FindTagEnd(ReadOnlySpan<char> span, int line, int column)
	{
		int currentLine = 1;
		int lineStart = 0;
		char quote = '\0';
		for (int i = 0; i < span.Length; i++)
		{
			var c = span[i];
			if (c == '\n' || c == '\r')
			{
				if (c == '\r' && i + 1 < span.Length && span[i + 1] == '\n')
				{
					i++;
				}
				currentLine++;
				lineStart = i + 1;
			}
			else if (currentLine > line || (currentLine == line && i - lineStart >= column - 1))
			{
				if (quote != '\0')
				{
					if (c == quote)
					{
						quote = '\0';
					}
				}
				else if (c == '"' || c == '\'')
				{
					quote = c;
				}
				else if (c == '>')
				{
					return (currentLine, i - lineStart + 1);
				}
			}
		}

		return (currentLine, span.Length - lineStart);
	}

	/// <summary>
	/// Extracts XML namespace declarations from a text reader
	/// </summary>
	private static Dictionary<string, string> ExtractNamespacesFromDocument(TextReader textReader)
	{
		var namespaces = new Dictionary<string, string>(StringComparer.Ordinal);

		try
		{
			// Namespaces stay on here, so a document using an undeclared prefix can throw; the
			// catch then returns whatever was collected, possibly nothing.
			using var xmlReader = new XmlTextReader(textReader) { DtdProcessing = DtdProcessing.Ignore };

			while (xmlReader.Read())
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					// Read namespace declarations from root element
					if (!xmlReader.HasAttributes)
						break;

					for (int i = 0; i < xmlReader.AttributeCount; i++)
					{
						xmlReader.MoveToAttribute(i);

						if (xmlReader.Name.StartsWith("xmlns:", StringComparison.Ordinal))
						{
							var prefix = xmlReader.Name.Substring(6);
							namespaces[prefix] = xmlReader.Value;
						}
						else if (xmlReader.Name == "xmlns")
						{
							namespaces[string.Empty] = xmlReader.Value;
						}
					}

					xmlReader.MoveToElement();
					break; // Only read namespaces from root element
				}
			}
		}
		catch
		{
			// Ignore XML parsing errors for namespace extraction
		}

		return namespaces;
	}

	/// <summary>
	/// Determines if an element is a design-time element based on namespaces provided
	/// </summary>
	internal static bool IsDesignTimeElement(string elementName, IReadOnlyDictionary<string, string>? designTimeMapping, IReadOnlyDictionary<string, string> namespaceMap)
	{
		// Check if element name has a namespace prefix (e.g., "d:Blend")
		var colonIndex = elementName.IndexOf(':');
		// Names without a prefix, or starting with ':', are never design-time.
		if (colonIndex <= 0)
		{
			return false;
		}

		var prefix = elementName.Substring(0, colonIndex);
		return NamespaceHelper.IsDesignTimePrefix(prefix, designTimeMapping, namespaceMap);
	}
}
