/*
 * Finds a XAML element in a file from an ElementIdentifier made of file name, line, position and
 * an optional shadow identifier. It returns the element's original source text, its span and the
 * namespaces in scope, and can also return the matching XElement. InnerTryGetOriginalXamlString
 * does the work. It walks the document with two XmlTextReaders kept in step: one matches
 * attributes and positions without namespace handling, and the other captures the namespaces in
 * scope. It then cuts that span out of the document lines. When details are requested, it also
 * finds the XElement by start line and position. The public methods wrap it, and
 * FindRequiredNamespaces builds on TryGetXamlElement.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Microsoft.Extensions.Logging;

namespace Uno.UI.HotDesign.Xaml;

internal class XamlQuerier
{
	public static string InMemoryPathRootLocation => XamlFileLocationHelper.FormatFileLocation("@@inmemoryfile.xaml", 1, 2);
	private readonly IXamlFileActions _fileOps;

	public XamlQuerier(IXamlFileActions fileActions)
	{
		_fileOps = fileActions;
	}

	/// <summary>
	/// Discards every out value and passes false for details, so no XElement is looked up and
	/// success depends only on the extracted text.
	/// </summary>
	public OriginalXamlStringResult TryGetOriginalXamlString(ElementIdentifier elementId)
	{
		return InnerTryGetOriginalXamlString(elementId, false, out _, out _, out _, out _, out _, out _, out _, out _);
	}

	/// <summary>
	/// Parses the string into an ElementIdentifier and asks for details, so true means both the
	/// XAML text and a matching XElement were found.
	/// </summary>
	public bool TryGetXamlElement(string fileLocationIdentifier, [NotNullWhen(returnValue: true)] out XElement? element, out string qualifiedElementName, out string filePath, out int xmlStartLineNumber, out int xmlStartLinePosition, out string message)
	{
		var elementId = ElementIdentifier.FromShadowIdentifier(fileLocationIdentifier);
		var result = InnerTryGetOriginalXamlString(elementId, true, out element, out qualifiedElementName, out filePath, out xmlStartLineNumber, out xmlStartLinePosition, out _, out _, out message);
		return result.Success;
	}

	/// <summary>
	/// Same as the overload above, but also exposes the end line and position, which are adjusted
	/// for the kind of node that follows the element.
	/// </summary>
	public bool TryGetXamlElement(string fileLocationId, [NotNullWhen(returnValue: true)] out XElement? element, out string qualifiedElementName, out string filePath, out int xmlStartLineNumber, out int xmlStartLinePosition, out int xmlEndLineNumber, out int xmlEndLinePosition, out string message)
	{
		var elementId = ElementIdentifier.FromShadowIdentifier(fileLocationId);
		var result = InnerTryGetOriginalXamlString(elementId, true, out element, out qualifiedElementName, out filePath, out xmlStartLineNumber, out xmlStartLinePosition, out xmlEndLineNumber, out xmlEndLinePosition, out message);
		return result.Success;
	}

	/// <summary>
	/// Finds the namespaces required by the element at the given location.
	/// Returns a dictionary with the key being the prefix alias and the value being the namespace.
	/// </summary>
	public IReadOnlyDictionary<string, string>? FindRequiredNamespaces(string fileLocationIdentifier)
	{
		string elementQualifiedName;
		string filePath;
		int xmlStartLineNumber;
		int xmlStartLinePosition;
		string message;
		// Any lookup failure skips the query and returns null.
		if (TryGetXamlElement(fileLocationIdentifier, out var item, out elementQualifiedName, out filePath, out xmlStartLineNumber, out xmlStartLinePosition, out message))
		{
			try
			{
				// For the element and each descendant, pairs the element name and every
				// non-declaration attribute name with its prefix and namespace. Pairs with a blank
				// prefix are dropped. A prefix is also dropped when it is declared on any element
				// from the current one up to and including item, compared case-insensitively.
				// Prefixes resolved only by declarations above item are kept. The first pair per
				// prefix in document order wins.
				return item
					.DescendantsAndSelf()
					.SelectMany(element =>
						{
							XName elementName = element.Name;

							return element
								.Attributes()
								.Where(a => !a.IsNamespaceDeclaration)
								.Select(a => ToNamespaceTuple(element, a.Name))
								.Prepend(ToNamespaceTuple(element, elementName))
								.Where(x => !string.IsNullOrWhiteSpace(x.Item1)
									// Excludes any namespace declarations with the same alias which have been applied on 
									// current element or its ancestors, eg <Setter xmlns:toolkit="using:Uno.Toolkit" Property="toolkit:VisualStateGroupExtensions.VisualState">
									// But still allows to redeclare another namespace with the same name, eg <Something xmlns:Toolkit="using:Toolkit">...
									// ...<Setter xmlns:toolkit="using:Uno.Toolkit" Property="toolkit:VisualStateGroupExtensions.VisualState">
									&& !element
										.AncestorsAndSelf()
										.TakeWhile(e => e != item) // Only applies to current element or its ancestors
										.Union(new[] { item}) // Needed to avoid skipping for possible declarations on the current (first) element
										.Where(e => e.HasAttributes)
										.Attributes()
										.Any(a => a.IsNamespaceDeclaration
											&& a.Name.LocalName.Equals(x.Item1, StringComparison.OrdinalIgnoreCase)));
					})
					.DistinctBy(ns => ns.Item1)
					.ToDictionary(ns => ns.Item1, ns => ns.Item2, StringComparer.OrdinalIgnoreCase);
			}
			catch (Exception e)
			{
				// Exceptions from the query are logged and the method falls through to return
				// null.
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError(e, $"Error in {nameof(FindRequiredNamespaces)}: " + e.Message);
				}
			}
		}

		return null;
	}
	
	/// <summary>
	/// lookupOutDetails controls only the final XElement lookup. The text, span and namespaces are
	/// gathered either way.
	/// </summary>
	internal OriginalXamlStringResult InnerTryGetOriginalXamlString(
		ElementIdentifier elementId,
		bool lookupOutDetails,
		[NotNullWhen(returnValue: true)] out XElement? element,
		out string qualifiedElementName,
		out string filePath,
		out int xmlStartLineNumber,
		out int xmlStartLinePosition,
		out int xmlEndLineNumber,
		out int xmlEndLinePosition,
		out string message)
	{
		var originalXamlStringResult = new OriginalXamlStringResult
			{
				ElementId = elementId,
			};
		// Outs are given defaults before anything can fail: -1 positions, empty strings and a null
		// element. Any early return leaves them like this.
		element = null;
		qualifiedElementName = string.Empty;
		filePath = elementId.FileName ?? string.Empty;
		xmlStartLineNumber = -1;
		xmlStartLinePosition = -1;
		xmlEndLineNumber = -1;
		xmlEndLinePosition = -1;
		message = string.Empty;

		try
		{
			try
			{
				if (string.IsNullOrWhiteSpace(filePath))
				{
					originalXamlStringResult.ErrorMessage = "Received an ElementIdentifier without a filename.";
					if (this.Log().IsEnabled(LogLevel.Error))
					{
						this.Log().LogError(originalXamlStringResult.ErrorMessage);
					}
					return originalXamlStringResult;
				}
				// A null document means the file is unknown to the file actions. Message gets its
				// own text here, so the general error message is not copied into it later.
				var doc = _fileOps.GetDocument(filePath);
				if (doc == null)
				{
					message = "File not found '" + filePath + "'";
					originalXamlStringResult.ErrorMessage = "Received request for information about an unknown filename. May need to rebuild the project to enable DevServer connections.";
					if (this.Log().IsEnabled(LogLevel.Error))
					{
						this.Log().LogError(originalXamlStringResult.ErrorMessage);
					}
					return originalXamlStringResult;
				}

				int startLineNumber = -1, startLinePosition = -1, endLineNumber = -1, endLinePosition = -1;

				// This should be used for in-memory templates only, which we can't easily filter on namespaces
				// definitions (like we do for file templates which are matched by file name + line + linePosition)
				//
				// Ex.:	ElementIdentifier -> "@@inmemoryfile.xaml|2002|1040"
				//		ShadowIdentifier -> "UseInlineTheming|TextBlock|Light4"
				//
				int dataTemplateNestingLevel = 0;
				bool hasShadowIdentifier = !string.IsNullOrWhiteSpace(elementId.ShadowIdentifier);
				// May be null. The checks below use IsNullOrEmpty, and the Contains call runs only
				// when hasShadowIdentifier is true, so null is never passed on.
				string knownShadowIdentifier = elementId.ShadowIdentifier!;

				// The requested location in the same format as the reader positions below. It is
				// compared both with an element's position and with its Sxid value.
				string contentFileLocation = XamlFileLocationHelper.FormatFileLocation(filePath, elementId.SourceLine, elementId.LinePosition);
				string? visualElementSourceIdSXID = null;

				// Both readers read their own text reader over the same document and advance one
				// node per loop iteration. This keeps the namespace-aware reader on the same node
				// as the plain one.
				using (XmlTextReader readerShadowIdentifierOnly = new(doc.CreateTextReader()) { Namespaces = false, XmlResolver = null })
				using (XmlTextReader reader = new XmlTextReader(doc.CreateTextReader()) { Namespaces = true, XmlResolver = null })
				{
					while (readerShadowIdentifierOnly.Read())
					{
						try
						{
							// Read the namespaces fully each iteration
							reader.Read();
						}
						catch (Exception ex)
						{
							originalXamlStringResult.Success = false;
							originalXamlStringResult.ErrorMessage = message = $"Fail to read Namespaces using file {filePath} with message: {ex.Message}";

							return originalXamlStringResult;
						}

						// Only start tags are tested. Closing DataTemplate tags lower the nesting
						// count.
						if (readerShadowIdentifierOnly.NodeType != XmlNodeType.Element) // Get the first element
						{
							if (readerShadowIdentifierOnly.NodeType == XmlNodeType.EndElement && readerShadowIdentifierOnly.Name == "DataTemplate")
							{
								dataTemplateNestingLevel--;
							}
							continue;
						}

						// An empty DataTemplate has no closing tag, so it is not counted.
						if (readerShadowIdentifierOnly.Name == "DataTemplate" && !readerShadowIdentifierOnly.IsEmptyElement)
						{
							dataTemplateNestingLevel++;
						}

						bool hasAttributes = readerShadowIdentifierOnly.HasAttributes;

						// A missing Sxid becomes empty, so the comparisons below never see null.
						visualElementSourceIdSXID = readerShadowIdentifierOnly.GetAttribute("Sxid") ?? string.Empty;
						var visualElementSourceLocation = XamlFileLocationHelper.FormatFileLocation(filePath, readerShadowIdentifierOnly.LineNumber, readerShadowIdentifierOnly.LinePosition);

						// Four identifier rules are tested. A shadow identifier must appear as an
						// ordinal substring of the Sxid, or equal it exactly. With no shadow
						// identifier, either the Sxid equals the requested location, or there is
						// no Sxid and the reader position equals the requested location.
						bool isVisualElementInsideDataTemplate = hasShadowIdentifier && hasAttributes && visualElementSourceIdSXID.Contains(knownShadowIdentifier, StringComparison.Ordinal);

						bool isVisualElementWithSXIDInNormalTemplate = !string.IsNullOrEmpty(visualElementSourceIdSXID) && knownShadowIdentifier == visualElementSourceIdSXID;

						bool isVisualElementWithoutSXIDInNormalTemplate = string.IsNullOrEmpty(knownShadowIdentifier) && contentFileLocation == visualElementSourceIdSXID;

						bool isDirectSourceIdentifierMatch = string.IsNullOrEmpty(knownShadowIdentifier) && string.IsNullOrEmpty(visualElementSourceIdSXID) && contentFileLocation == visualElementSourceLocation;

						bool hasInMemoryFileLocation = visualElementSourceLocation == InMemoryPathRootLocation;

						const int lookUpTheNextNode = -4;
						// The first element matching any rule wins, because the loop breaks after
						// handling it.
						if (!isVisualElementInsideDataTemplate && !isVisualElementWithSXIDInNormalTemplate && !isVisualElementWithoutSXIDInNormalTemplate && !isDirectSourceIdentifierMatch && !hasInMemoryFileLocation)
						{
							continue;
						}

						// Compute the span of the element. Somehow this boils down to the position of the next candidate node.
						xmlStartLineNumber = startLineNumber = readerShadowIdentifierOnly.LineNumber;
						xmlStartLinePosition = startLinePosition = readerShadowIdentifierOnly.LinePosition;

						// Namespaces are captured before ReadOuterXml moves both readers past the
						// element.
						originalXamlStringResult.XamlNamespaces = reader.GetNamespacesInScope(XmlNamespaceScope.All).AsReadOnly();
						// Leaves the reader on the node after the element, and that node's
						// position becomes the raw end of the span.
						readerShadowIdentifierOnly.ReadOuterXml(); // Skip to the node following the element
						reader.ReadOuterXml(); // Keep the namespace reader in step
						xmlEndLineNumber = endLineNumber = readerShadowIdentifierOnly.LineNumber;
						xmlEndLinePosition = endLinePosition = readerShadowIdentifierOnly.LinePosition;

						// Only the out end position is adjusted by the kind of node found after
						// the element: unchanged for whitespace or None, minus 1 for an element,
						// minus 2 for other kinds. The raw endLinePosition is still used to cut
						// the text below. For example, a following element named at position 10
						// gives an out end position of 9.
						switch (readerShadowIdentifierOnly.NodeType)
						{
							case XmlNodeType.None:
							case XmlNodeType.Whitespace:
							case XmlNodeType.SignificantWhitespace:
								xmlEndLinePosition = endLinePosition;
								break;
							case XmlNodeType.Comment:
								xmlEndLinePosition = endLinePosition + lookUpTheNextNode;
								break;
							case XmlNodeType.Element:
								xmlEndLinePosition = endLinePosition - 1;
								break;
							default:
								xmlEndLinePosition = endLinePosition - 2;
								break;
						}

						// The count includes a matching non-empty DataTemplate itself, because it
						// was incremented before the match test.
						originalXamlStringResult.InDataTemplate = dataTemplateNestingLevel > 0;

						break;
					}
				}

				// Still -1 only when no element matched.
				if (endLineNumber != -1 && endLinePosition != -1)
				{

					var lines = _fileOps.GetDocumentLinesAsString(filePath);
					StringBuilder sb = new StringBuilder();
					bool haveStarted = false;
					int lineOffset = 0;
					bool foundElement = false;
					for (int ii = 0; ii < lines.Length; ii++)
					{
						string line = lines[ii];
						string[] linesSplit = line.Split(Environment.NewLine, StringSplitOptions.None);
						int linesSplitLength = linesSplit.Length;
						int previousLineOffset = lineOffset;
						lineOffset += linesSplitLength - 1;
						if (ii >= startLineNumber - 1 - lineOffset && ii <= endLineNumber - 1)
						{
							for (int lineSplitIndex = 0; lineSplitIndex < linesSplitLength; lineSplitIndex++)
							{
								bool currentStartLine = false;
								bool currentEndLine = false;

								if (foundElement)
								{
									break; // properly exit this
								}

								if (!haveStarted)
								{
									// The start line is the line holding the Sxid text or, without
									// one, the line whose mapped number equals startLineNumber.
									// For a single-line entry, the window's lower bound already
									// puts ii at the start.
									if (!string.IsNullOrWhiteSpace(visualElementSourceIdSXID) && linesSplit[lineSplitIndex].Contains(visualElementSourceIdSXID, StringComparison.Ordinal)) // Ex.: Sxid
									{
										currentStartLine = true;
									}
									else if (linesSplitLength == 1 || startLineNumber == ii + previousLineOffset + lineSplitIndex + 1)
									{
										currentStartLine = true;
									}
								}
								if (endLineNumber - previousLineOffset - 1 == ii + lineSplitIndex)
								{
									currentEndLine = true;
								}

								string text;
								if (!haveStarted && currentStartLine)
								{
									if (currentStartLine && currentEndLine)
									{
										// LinePosition is 1-based and points at the name after
										// '<', so startLinePosition - 2 is the index of '<'. For
										// "<A/><B/>", A is at 2 and B at 6, so Substring(0, 6-2+1)
										// gives "<A/><". The trailing '<' is trimmed later.
										text = linesSplit[lineSplitIndex].Substring(startLinePosition - 2, endLinePosition - startLinePosition + 2 - 1);
										sb.Append(text);
										foundElement = true;
									}
									else
									{
										text = linesSplit[lineSplitIndex].Substring(startLinePosition - 2, linesSplit[lineSplitIndex].Length - startLinePosition + 2);
										sb.Append(text);
										sb.AppendLine();
										haveStarted = true;
									}
								}
								else
								{
									if (currentEndLine)
									{
										// Takes the text up to and including the character just
										// before the next node's name, usually its '<'.
										text = linesSplit[lineSplitIndex].Substring(0, endLinePosition - 1);
										sb.Append(text);
										foundElement = true;
									}
									else if (haveStarted)
									{
										if (lineSplitIndex < linesSplitLength - 1)
										{
											sb.Append(linesSplit[lineSplitIndex]);
											sb.Append(Environment.NewLine);
										}
										else
										{
											sb.AppendLine(linesSplit[lineSplitIndex]);
										}
									}
								}
							}

							if (foundElement)
							{
								break;
							}
						}
					}

					// Strips what was copied from the start of the following node, such as '<' or
					// the "<!--" of a comment, along with trailing whitespace.
					originalXamlStringResult.Xaml = TrimEndCharacters(sb.ToString());
					if (!string.IsNullOrEmpty(originalXamlStringResult.Xaml))
					{
						originalXamlStringResult.Success = true;
						// Takes the text after '<' up to the first space, slash, backslash, line
						// break or '>'. For example, "<Grid x:Name=\"a\">" gives "Grid".
						qualifiedElementName = originalXamlStringResult.Xaml.Substring(1, originalXamlStringResult.Xaml.IndexOfAny(new[] { ' ', '/', '\r', '\n', '\\', '>' }) - 1); // don't assume the opening tag ends with ">", it might contain attributes
					}
					else
					{
						originalXamlStringResult.ErrorMessage = "Produced empty string when trying to find element in XAML : '" + elementId.AsKeyString() + "'";

						if (this.Log().IsEnabled(LogLevel.Error))
						{
							this.Log().LogError(originalXamlStringResult.ErrorMessage);
						}
					}
				}
				else
				{
					originalXamlStringResult.ErrorMessage = "Unable to find element in XAML : '" + elementId.AsKeyString() + "'";

					if (this.Log().IsEnabled(LogLevel.Error))
					{
						this.Log().LogError(originalXamlStringResult.ErrorMessage);
					}
				}
			}
			catch (Exception e)
			{
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError(e, $"Failure in TryGetOriginalXamlStringAsync({elementId})");
				}
				originalXamlStringResult.ErrorMessage = e.Message + e.StackTrace;
			}

			// A successful cut is checked with XamlParser.LooksLikeXaml. Text that fails the check
			// turns the result into a failure.
			if (originalXamlStringResult.Success)
			{
				if (!XamlParser.LooksLikeXaml(originalXamlStringResult.Xaml.Trim()))
				{
					if (this.Log().IsEnabled(LogLevel.Error))
					{
						this.Log().LogError($"Error extracting original XAML. For '{elementId}', got: '{originalXamlStringResult.Xaml}'");
					}
					originalXamlStringResult.Success = false;
				}
				else if (lookupOutDetails)
				{
					// Finds the XElement whose line info equals the start position found by the
					// reader. Elements without line info never match.
					var xDoc = _fileOps.LoadXDocument(filePath);
					foreach (var e in xDoc.Descendants())
					{
						var info = ((IXmlLineInfo)e);
						if (info != null && info.HasLineInfo() && info.LineNumber == xmlStartLineNumber && info.LinePosition == xmlStartLinePosition)
						{
							element = e;
							break;
						}
					}
					if (element == null)
					{
						if (this.Log().IsEnabled(LogLevel.Warning))
						{
							this.Log().LogWarning($"Failed to get XElement for element identified at {xmlStartLineNumber.ToString(System.Globalization.CultureInfo.InvariantCulture)}:{xmlStartLinePosition.ToString(System.Globalization.CultureInfo.InvariantCulture)} in '{filePath}'.");
						}
						originalXamlStringResult.Success = false;
					}
				}
			}
			else if (string.IsNullOrWhiteSpace(message))
			{
				message = originalXamlStringResult.ErrorMessage;
			}
			return originalXamlStringResult;
		}
		catch (Exception ex)
		{
			var failureMessage = $"Fail in InnerTryGetOriginalXamlString({elementId?.AsKeyString()}, {lookupOutDetails}) [{ex.Message}].";
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(ex, failureMessage);
			}
			message = failureMessage;
			// A fresh result is returned here, so it carries no ElementId.
			return new OriginalXamlStringResult
			{
				Success = false,
				ErrorMessage = failureMessage,
			};
		}
	}

	/// <summary>
	/// Removes any trailing run of these characters. For example, "&lt;A/&gt;&lt;" becomes
	/// "&lt;A/&gt;", because trimming stops at '&gt;'.
	/// </summary>
	public static string TrimEndCharacters(string xaml)
	{
		return xaml.TrimEnd([' ', '\t', '<', '\r', '\n', '\\', '/', '!', '-']);
	}

	internal static (string, string) ToNamespaceTuple(XElement element, XName name)
	{
		// The prefix comes from the declarations in scope at the element. It is empty when none
		// maps the namespace, which happens for the default namespace or for no namespace.
		return (element.GetPrefixOfNamespace(name.Namespace) ?? string.Empty, name.NamespaceName);
	}
}
