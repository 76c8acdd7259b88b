/*
 * Edits XAML source files as plain text lines rather than by re-serializing an XML tree. Each
 * public operation first resolves a location identifier to an XElement through TryGetXamlElement,
 * which also yields the element's 1-based start and end line and column. It then reads the file's
 * lines through the injected IXamlFileActions, splices strings using those coordinates and writes
 * the whole line array back with WriteDocument. The operations reuse each other: TrySetProperty
 * can remove a parameter and then add XAML, TryMoveChild deletes an element and re-adds its text,
 * and TryReplaceWithXaml is a delete with replacement text. Prefixes in incoming XAML are remapped
 * to declarations already in scope, and any new xmlns attributes are inserted into the root start
 * tag in the same line list before it is written. Failures are reported through a false return and
 * a message string, and the public entry points catch exceptions and turn them into that message.
 */
#nullable enable
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Holds no state except the file-actions object, so the result of each call depends only on the
/// file contents at the moment it runs.
/// </summary>
class XamlFileModifier
{
    /// <summary>
    /// Every read and write of document lines goes through this object, and TryGetXamlElement
    /// passes it to a new XamlQuerier on each call, so element lookups always see the file as last
    /// written.
    /// </summary>
    private IXamlFileActions fileActions;

	public XamlFileModifier(IXamlFileActions fileOps)
	{
		fileActions = fileOps;
	}

    /// <summary>
    /// These convenience overloads fill in PropertyType.Normal and a null namespace map and forward
    /// to the full overload, which does all the work.
    /// </summary>
    public bool TryRemoveParameter(string fileLocationIdentifier, string parameterName, out string message)
        => TryRemoveParameter(fileLocationIdentifier, parameterName, PropertyType.Normal, namespaces: null, out message);

    public bool TryRemoveParameter(string fileLocationIdentifier, string parameterName, IReadOnlyDictionary<string, string>? namespaces, out string message)
        => TryRemoveParameter(fileLocationIdentifier, parameterName, PropertyType.Normal, namespaces, out message);

    public bool TryRemoveParameter(string fileLocationIdentifier, string parameterName, PropertyType propertyType, out string message)
        => TryRemoveParameter(fileLocationIdentifier, parameterName, propertyType, namespaces: null, out message);

	/// <summary>
	/// Removes a property from the element at fileLocationIdentifier. If an attribute matches, only
	/// that attribute's text is cut out of its line. Otherwise the property is treated as a
	/// property element such as Grid.RowDefinitions and the text from its opening tag to its
	/// closing tag is removed. For a content property with no such tag, the element's direct
	/// content is stripped instead while property-element children are kept. Returns true after
	/// writing; on failure the message holds the reason or the exception text.
	/// </summary>
	public bool TryRemoveParameter(string fileLocationIdentifier, string parameterName, PropertyType propertyType, IReadOnlyDictionary<string, string>? namespaces, out string message)
	{
        // Only used to decide whether the content-stripping fallback runs when no property-element
        // tag is found.
        var isContentProperty = propertyType == PropertyType.ContentProperty;
        message = string.Empty;
        try
        {
            // On success this yields the element plus its 1-based start and end positions; when it
            // fails the message it produced is returned unchanged with false.
            if (TryGetXamlElement(fileLocationIdentifier, out var item, out var qualifiedElementName, out var filePath, out var elementStartLine, out var elementStartOffset, out var elementEndLine, out var elementEndOffset, out message))
            {
                XAttribute? propertyAttribute = null;
                if (item.HasAttributes)
                {
                    // A prefixed name such as "x:Name" splits into exactly two parts and is
                    // matched by prefix; names with no colon, or with more than one, go to the
                    // plain XName lookup instead.
                    var parameterNameParts = parameterName.Split(':', StringSplitOptions.RemoveEmptyEntries);
                    if (parameterNameParts is { Length: 2 })
                    {
                        foreach (var existingAttribute in item.Attributes())
                        {
                            // XAttribute.ToString renders the attribute as name="value", so
                            // cutting off the value length plus three characters (the '=' and both
                            // quotes) leaves the name as written; for x:Name="Foo" that is 12
                            // minus 6, giving "x:Name".
                            var existingAttributeString = existingAttribute.ToString();
                            var existingAttributeParameterName = existingAttributeString[..^(existingAttribute.Value.Length + 3)];
                            if (!(existingAttributeParameterName == parameterName))
                            {
                                // A textual mismatch is still accepted when the local name equals
                                // the part after the colon and the caller's namespace map sends
                                // the prefix to this attribute's namespace URI; with a null map
                                // the TryGetValue test is not true, so the attribute is skipped.
                                if (existingAttribute.Name.LocalName != parameterNameParts[1] ||
                                    namespaces?.TryGetValue(parameterNameParts[0], out var shortNamespace) is not true ||
                                    existingAttribute.Name.NamespaceName != shortNamespace)
                                {
                                    continue;
                                }
                            }

                            // The parameter name is replaced by the spelling found in the file,
                            // because TryFindEndOfAttribute later matches attribute names by exact
                            // text.
                            parameterName = existingAttributeParameterName;
                            propertyAttribute = existingAttribute;
                            break;
                        }
                    }
                    else
                    {
                        // The string converts implicitly to an XName with no namespace, so an
                        // unprefixed name only finds an attribute that is also in no namespace.
                        propertyAttribute = item.Attribute(parameterName);
                    }
                }

                if (propertyAttribute is null) // if this is null, we have to remove an element
                {
                    var outputLines = fileActions.GetDocumentLinesAsString(filePath);
                    // XML line info is 1-based; the searches below work on zero-based line indexes
                    // and columns.
                    var startLineNumberZero = elementStartLine - 1;
                    var startPositionZero = elementStartOffset - 1;
                    var target = parameterName.Contains('.') || parameterName.Contains(':')
                        // If the property name is qualified, it happens with elements declared below xmlns
                        ? '<' + parameterName // eg. <Grid.RowDefinitions
                        // Else the element is a sub-element of a content property, so we must also include the qualified element name (eg <ListView.ItemsPanel>)
                        : '<' + qualifiedElementName + "." + parameterName;
                    // The closing text includes the '>' so that it matches the complete end tag;
                    // when it is absent TryGetClosingTagPos retries with "/>", which covers a
                    // self-closing property element.
                    var endElementTarget = parameterName.Contains('.') || parameterName.Contains(':')
                        // If the property name is qualified, it happens with elements declared below xmlns
                        ? "</" + parameterName + ">"
                        // Else the element is a sub-element of a content property, so we must also include the qualified element name (eg <ListView.ItemsPanel>)
                        : $"</{qualifiedElementName}.{parameterName}>";
                    var newLines = new List<string>();
                    bool foundItem = false;
                    // Searches textually from the element's own start for the first occurrence of
                    // the opening text, so the first match wins even if it belongs to a deeper
                    // element.
                    if (TryGetOpeningTagPos(outputLines, target, startLineNumberZero, startPositionZero, out var openingTagPos))
                    {
                        // Lines before the opening tag are copied untouched; what follows depends
                        // on where the closing tag is found.
                        newLines.AddRange(outputLines[..openingTagPos.Line]);
                        // When no closing text is found either, foundItem stays false and newLines
                        // holds only the lines before the opening tag.
                        if (TryGetClosingTagPos(outputLines, endElementTarget, openingTagPos, target.Length, out var closingTagPos))
                        {
                            // Opening and closing tags on one line: text before the '<' and after
                            // the end tag are glued together. For "  <Grid.Tag>x</Grid.Tag>" this
                            // leaves "  ", which is whitespace only, so the line is dropped
                            // entirely.
                            if (openingTagPos.Line == closingTagPos.Line)
                            {
                                var line = outputLines[openingTagPos.Line][..openingTagPos.Index] +
                                    outputLines[openingTagPos.Line][(closingTagPos.Index + closingTagPos.TagLength)..];
                                if (!string.IsNullOrWhiteSpace(line))
                                {
                                    newLines.Add(line);
                                }
                            }
                            else
                            {
                                // Across several lines, the text before the opening tag and the
                                // text after the closing tag become separate lines; every line
                                // strictly between them is never added, which removes the property
                                // element's body.
                                var firstTagLineLeading = outputLines[openingTagPos.Line][..openingTagPos.Index];
                                if (!string.IsNullOrWhiteSpace(firstTagLineLeading))
                                {
                                    newLines.Add(firstTagLineLeading);
                                }
                                var line = outputLines[closingTagPos.Line][(closingTagPos.Index + closingTagPos.TagLength)..].TrimStart();
                                if (!string.IsNullOrWhiteSpace(line))
                                {
                                    newLines.Add(line);
                                }
                            }

                            // Everything after the closing tag's line is kept as it was.
                            newLines.AddRange(outputLines[(closingTagPos.Line + 1)..]);
                            foundItem = true;
                        }
                    }
                    else
                    {
                        // Without an opening tag the output starts as an exact copy, so the
                        // content fallback below can replace it or the unchanged file is written
                        // back.
                        newLines.AddRange(outputLines);
                    }

                    // Content properties are often written as bare children with no wrapper tag;
                    // in that case the element's own content nodes are removed while
                    // property-element wrappers (names containing '.') and the element's tags
                    // stay.
                    if (!foundItem && isContentProperty)
                    {
                        // Only runs when there is something to remove: child elements, text, CDATA
                        // or a comment.
                        if (item.HasElements || item.Nodes().Any(n => n.NodeType is XmlNodeType.Text or XmlNodeType.CDATA or XmlNodeType.Comment))
                        {
                            // The output is rebuilt from scratch; all lines before the element's
                            // start line are copied first.
                            newLines.Clear();
                            newLines.AddRange(outputLines[..startLineNumberZero]);
                            // lineNumber and startPosition form a cursor into the original lines;
                            // trimmedText holds pending text on the current line that is kept;
                            // wrapperElementTag says whether the previous node is kept, in which
                            // case the source between the cursor and the next node is copied.
                            var lineNumber = startLineNumberZero;
                            var startPosition = 0;
                            var trimmedText = string.Empty;
                            var wrapperElementTag = true;
                            foreach (var node in item.Nodes())
                            {
                                if (node is IXmlLineInfo lineInfoNode && lineInfoNode.HasLineInfo())
                                {
                                    // These values are used directly as indexes into outputLines,
                                    // so they are treated here as zero-based line and column
                                    // positions.
                                    var nodeStartLine = lineInfoNode.XmlLineNumber();
                                    var nodeStartPosition = lineInfoNode.XmlLinePosition();
                                    if (wrapperElementTag)
                                    {
                                        // When the next node starts on a later line, pending text
                                        // is flushed and the whole lines from the cursor up to,
                                        // but not including, the node's line are copied.
                                        if (nodeStartLine > lineNumber)
                                        {
                                            if (!string.IsNullOrWhiteSpace(trimmedText))
                                            {
                                                newLines.Add(trimmedText);
                                                trimmedText = string.Empty;
                                            }
                                            newLines.AddRange(outputLines[new Range(lineNumber, nodeStartLine)]);
                                            startPosition = 0;
                                        }
                                        // A column at or past the end of the line means the node
                                        // really starts on the next line: the current line is
                                        // emitted, the column is reduced by the line length plus
                                        // one for the newline, and the line advances. With a
                                        // 10-character line and position 12, the node lands at
                                        // column 1 of the following line.
                                        if (nodeStartPosition >= outputLines[nodeStartLine].Length)
                                        {
                                            if (startPosition > 0)
                                            {
                                                newLines.Add(outputLines[nodeStartLine][startPosition..]);
                                            }
                                            else
                                            {
                                                newLines.Add(outputLines[nodeStartLine]);
                                            }
                                            nodeStartPosition -= outputLines[nodeStartLine].Length + 1; // +1 => Environment.NewLine
                                            nodeStartLine++;
                                        }

                                        // The kept slice runs from the cursor to the node's start
                                        // on the node's line, usually the indentation or text
                                        // before a kept wrapper.
                                        trimmedText = outputLines[nodeStartLine][startPosition..nodeStartPosition];
                                    }

                                    lineNumber = nodeStartLine;
                                    startPosition = nodeStartPosition;

                                    // Only property-element wrappers such as <ListView.ItemsPanel>
                                    // are kept; any other node is removed and its text is skipped
                                    // by advancing the cursor.
                                    wrapperElementTag = node.NodeType switch
                                    {
                                        XmlNodeType.Element when node is XElement el && el.Name.LocalName.Contains('.') => true, // check for a wrapper tag
                                        _ => false,
                                    };
                                }
                                else
                                {
                                    // We couldn't get line info for this node, so we must assume that there is a child so that we dont delete the wrapper tag if there is a child
                                    wrapperElementTag = true;
                                }

                                // A removed text or comment node moves the cursor past its
                                // rendered text without copying it. With no newline the column
                                // grows by its length; otherwise the line advances by the number
                                // of '\n' and the column becomes the characters after the last
                                // one, so "\n    " moves one line down to column 4.
                                if (!wrapperElementTag && node is XText or XComment)
                                {
                                    var nodeString = node.ToString();
                                    var newLineCount = nodeString.Count(c => c == '\n');
                                    if (newLineCount == 0)
                                    {
                                        startPosition += nodeString.Length;
                                    }
                                    else
                                    {
                                        lineNumber += newLineCount;
                                        var lastNewLineIndex = nodeString.AsSpan().LastIndexOf('\n');
                                        startPosition = nodeString.Length - lastNewLineIndex - 1;
                                    }
                                    trimmedText = string.Empty;
                                }
                            }

                            // Text collected before a kept node is written out once the loop ends.
                            if (!string.IsNullOrWhiteSpace(trimmedText))
                            {
                                newLines.Add(trimmedText);
                            }

                            // When the last node was removed, output resumes at the element's own
                            // end tag, so its closing "</Name>" or "/>" survives while the removed
                            // content does not.
                            if (!wrapperElementTag)
                            {
                                lineNumber = elementEndLine - 1;
                                startPosition = elementEndOffset - 1; // -1 to skip the closing '>'

                                var lastElementLine = outputLines[lineNumber];
                                var endTagWithoutWrapper = "</" + qualifiedElementName + ">";
                                var lastLineSubStr = lastElementLine[..startPosition];
                                // The end tag start is found by checking which suffix ends the
                                // text before the end position: for a line ending in "</Border>"
                                // the start is the slice length minus 9, and for a self-closing
                                // tag it is the length minus 2.
                                int endTagStart = lastLineSubStr.EndsWith(endTagWithoutWrapper, StringComparison.Ordinal) ? lastLineSubStr.Length - endTagWithoutWrapper.Length :
                                    lastLineSubStr.EndsWith("/>", StringComparison.Ordinal) ? lastLineSubStr.Length - "/>".Length : -1;
                                startPosition = endTagStart;
                                trimmedText = startPosition >= lastElementLine.Length ? string.Empty : lastElementLine[startPosition..];
                                // The cursor moves past the element's last line, so the copy below
                                // resumes with the following line.
                                lineNumber++;
                            }

                            if (!string.IsNullOrWhiteSpace(trimmedText))
                            {
                                newLines.Add(trimmedText);
                            }

                            newLines.AddRange(outputLines[lineNumber..]);
                        }
                    }

                    // In this element-removal branch the document is written and true is returned
                    // whether or not a tag was located.
                    fileActions.WriteDocument(filePath, newLines.ToArray());
                    message = string.Empty;
                    return true;
                }
                else
                {
                    var lines = fileActions.GetDocumentLinesAsString(filePath);
                    var lineNumberZero = elementStartLine - 1;
                    // This 1-based column is passed to IndexOf as a start index on the element's
                    // first line, so the attribute search begins inside the element's start tag
                    // rather than at column 0.
                    var startPosition = elementStartOffset;
                    if (!((IXmlLineInfo)propertyAttribute).HasLineInfo())
                    {
                        message = $"Element ({item.Name.LocalName}) attribute does not have line information in '{fileLocationIdentifier}' ";
                        if (this.Log().IsEnabled(LogLevel.Error))
                        {
                            this.Log().LogError(message);
                        }
                        return false;
                    }
                    // The attribute's own line and column are where the character scan for the
                    // name="value" span begins.
                    if (!propertyAttribute.TryGetXmlLineInfo(out var propertyStartLine, out var propertyStartPosition))
                    {
                        return false;
                    }
                    
                    // Yields the 1-based line and column where the attribute name starts and where
                    // its closing quote sits; a value may span several lines.
                    if (!TryFindEndOfAttribute(lines, propertyStartLine, propertyStartPosition, parameterName, out var paramStartLine, out var paramStartPos, out var paramEndLine, out var paramEndPos, out char quotingChar))
                    {
                        message = $"Element ({item.Name.LocalName}) attribute not found in '{fileLocationIdentifier}' ";
                        if (this.Log().IsEnabled(LogLevel.Error))
                        {
                            this.Log().LogError(message);
                        }
                        return false;
                    }                
                    var paramStartLineZero = paramStartLine - 1;
                    string paramToRemove;

                    // In case the opening and closing of the properties name and value is not on the same line we join them because we only ever handle parameters in one line
                    if (paramStartLine < paramEndLine)
                    {
                        var newLine = string.Join(' ', lines[paramStartLineZero..paramEndLine]);
                        var newLines = new List<string>(lines);
                        newLines.RemoveRange(paramStartLineZero, paramEndLine - paramStartLineZero);
                        newLines.Insert(paramStartLineZero, newLine);
                        // Counts the characters after the closing quote on the attribute's last
                        // line; trimming that many from the joined line's end and starting at the
                        // name gives exactly the attribute text.
                        var lengthOfLastLineOfAttribute = lines[paramEndLine - 1].Length - paramEndPos;
                        paramToRemove = newLine[(paramStartPos - 1)..(newLine.Length - lengthOfLastLineOfAttribute)];
                        lines = newLines.ToArray();
                    }
                    else
                    {
                        // paramEndPos is one past the quote's zero-based index, so the slice ends
                        // on the quote. For <Grid Width="10"> the name is at index 6 and the quote
                        // at 15, giving [6..16], which is Width="10".
                        paramToRemove = lines[paramStartLineZero][(paramStartPos - 1)..paramEndPos];
                    }

                    // The exact attribute text is searched from the element's line onward, and
                    // only the first occurrence is removed.
                    for (int i = lineNumberZero; i < lines.Length; i++)
                    {
                        var val = lines[i].IndexOf(paramToRemove, i == lineNumberZero ? startPosition : 0, StringComparison.Ordinal);
                        if (val >= 0)
                        {
                            var tmp = lines[i][..val];
                            var afterNamePos = val + paramToRemove.Length;
                            var endAfterName = lines[i][afterNamePos..];

                            // When the removed text sat between single spaces, one of those spaces
                            // is dropped too, so a="1" b="2" c="3" with b removed becomes a="1"
                            // c="3" rather than having two spaces.
                            if (tmp.Length > 1 && endAfterName.Length > 1 && tmp[val - 1] == ' ' && tmp[val - 2] != ' ' && endAfterName[0] == ' ' && endAfterName[1] != ' ')
                            {
                                tmp = tmp[..(val - 1)];
                            }

                            lines[i] = tmp + endAfterName;
                            // The file is written as soon as the first occurrence is cut, and the
                            // method returns true.
                            fileActions.WriteDocument(filePath, lines);
                            message = string.Empty;
                            return true;
                        }
                    }

                    message = $"Element ({item.Name.LocalName}) attribute not found in '{fileLocationIdentifier}' ";
                    if (this.Log().IsEnabled(LogLevel.Error))
                    {
                        this.Log().LogError(message);
                    }

                    return false;
                }
            }
        }
        catch (Exception ex)
        {
            // Exceptions anywhere in the method become the message text and a false return rather
            // than propagating.
            message = ex.ToString();
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(ex, "Error in TryRemoveParameter: {Message}", message);
            }
        }
        return false;
	}

    /// <summary>
    /// Scans characters from the attribute's position with a small state machine to find the
    /// attribute whose name equals attributeName exactly. It reports the name's 1-based start and
    /// the closing quote's 1-based column. State and the current quote character carry over line
    /// breaks, so a value split across lines is still matched.
    /// </summary>
    private bool TryFindEndOfAttribute(string[] fileLines, int xmlSearchStartLineNumber, int xmlSearchStartPosition, string attributeName, out int startLineNumber, out int startLinePosition, out int endLineNumber, out int endLinePosition, out char quotingChar)
    {
        quotingChar = '\0';
        startLineNumber = -1;
        startLinePosition = -1;
        endLineNumber = -1;
        endLinePosition = -1;

        byte state = 0; // 0=searching name start, 1=reading name, 2=expecting '=', 3=expecting value start
        var currentName = new StringBuilder();
        bool isTargetAttribute = false;
        int currentNameLine = -1;
        int currentNamePos = -1;

        for (int i = xmlSearchStartLineNumber - 1; i < fileLines.Length; i++)
        {
            string line = fileLines[i];
            // Only the first scanned line starts at the given column, converted to zero-based and
            // clamped at 0; lines too short for that column are skipped.
            int j = (i == xmlSearchStartLineNumber - 1) ? xmlSearchStartPosition - 1 : 0;
            if (j < 0) j = 0;
            if (j >= line.Length) continue;

            for (int pos = j; pos < line.Length; pos++)
            {
                char ch = line[pos];

                switch (state)
                {
                    case 0:
                        // A name can only begin with a letter; whitespace, quotes and other
                        // characters are passed over while searching.
                        if (!char.IsLetter(ch)) continue;
                        state = 1;
                        currentName.Clear();
                        currentName.Append(ch);
                        // Stored 1-based so the caller can subtract 1 the same way it does for XML
                        // line info.
                        currentNameLine = i + 1;
                        currentNamePos = pos + 1;
                        break;

                    case 1:
                        // An '=' ends the name and the exact ordinal comparison decides whether
                        // this is the target; stepping pos back makes the loop see the same '='
                        // again in state 2, which then advances to state 3.
                        if (ch == '=')
                        {
                            state = 2;
                            isTargetAttribute = currentName.ToString() == attributeName;
                            if (ch == '=') pos--;
                        }
                        else if (char.IsLetterOrDigit(ch) || ch is '.' or ':' or '_')
                        {
                            currentName.Append(ch);
                        }
                        else
                        {
                            state = 0;
                        }
                        break;

                    case 2:
                        // Whitespace is skipped while waiting for '='; another non-space character
                        // starts a new name instead.
                        if (ch == '=')
                        {
                            state = 3;
                        }
                        else if (!char.IsWhiteSpace(ch))
                        {
                            state = 1;
                            currentName.Clear();
                            currentName.Append(ch);
                            isTargetAttribute = false;
                            currentNameLine = i + 1;
                            currentNamePos = pos;
                        }
                        break;

                    case 3:
                        // The first quote of either kind opens the value and fixes the quote
                        // character that closes it; the name position is recorded only for the
                        // target attribute.
                        if (quotingChar == '\0')
                        {
                            if (ch == '\"' || ch == '\'')
                            {
                                quotingChar = ch;
                                if (isTargetAttribute)
                                {
                                    startLineNumber = currentNameLine;
                                    startLinePosition = currentNamePos;
                                }
                            }
                        }
                        else if (ch == quotingChar)
                        {
                            if (isTargetAttribute)
                            {
                                endLineNumber = i + 1;
                                endLinePosition = pos + 1;
                                return true;
                            }

                            // Reset state to search for next attribute
                            quotingChar = '\0';
                            state = 0;
                            isTargetAttribute = false;
                        }
                        break;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the first ordinal occurrence of openingTag at or after the given zero-based line,
    /// with startLineOffset treated as a 1-based column. The result holds a zero-based line, index
    /// and the tag length, and no XML structure is taken into account.
    /// </summary>
    internal bool TryGetOpeningTagPos(IReadOnlyList<string> fileLines, string openingTag, int startLine, int startLineOffset, [NotNullWhen(true)] out XmlPosition? openingTagPos)
    {
        openingTagPos = null;

        for (int i = startLine; i < fileLines.Count; i++)
        {
            // As we allow for skipping inner tags, which can share a closing tag we are forced to search for starting tags as well.
            var val = i == startLine
                ? fileLines[i].IndexOf(openingTag, startLineOffset - 1, StringComparison.Ordinal)
                : fileLines[i].IndexOf(openingTag, StringComparison.Ordinal);
            if (val >= 0)
            {
                openingTagPos = new XmlPosition(i, val, openingTag.Length);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Searches for closingTag starting on the opening tag's line at Index plus openingTagLength
    /// minus 1, so an opening tag at index 4 with length 20 is searched from 23. If nothing is
    /// found it retries once with "/&gt;"; the check against "/&gt;" stops any further recursion.
    /// TagLength is the length of whichever tag text was found.
    /// </summary>
    internal bool TryGetClosingTagPos(string[] fileLines, string closingTag, XmlPosition openingTagPos, int openingTagLength, [NotNullWhen(true)] out XmlPosition? closingTagPos)
    {
        closingTagPos = null;
        for (int i = openingTagPos.Line; i < fileLines.Length; i++)
        {
            // As we allow for skipping inner tags, which can share a closing tag we are forced to search for starting tags as well.
            var val = i == openingTagPos.Line
                ? fileLines[i].IndexOf(closingTag, openingTagPos.Index + openingTagLength - 1, StringComparison.Ordinal)
                : fileLines[i].IndexOf(closingTag, StringComparison.Ordinal);
            if (val >= 0)
            {
                closingTagPos = new XmlPosition(i, val, closingTag.Length);
                return true;
            }
        }
        if (closingTag == "/>") return false;
        return TryGetClosingTagPos(fileLines, "/>", openingTagPos, openingTagLength, out closingTagPos);
    }

    public bool TrySetProperty(string fileLocationIdentifier, string parameterName, string parameterValue, out string message)
        => TrySetProperty(fileLocationIdentifier, parameterName, parameterValue, PropertyType.Normal, namespaces: null, out message);

    /// <summary>
    /// The bool is mapped to PropertyType.ContentProperty or Normal; TrySetAttachedProperty below
    /// forwards with PropertyType.AttachedProperty.
    /// </summary>
    public bool TrySetProperty(string fileLocationIdentifier, string parameterName, string parameterValue, bool isContentProperty, out string message)
        => TrySetProperty(fileLocationIdentifier, parameterName, parameterValue, isContentProperty ? PropertyType.ContentProperty : PropertyType.Normal, namespaces: null, out message);

    public bool TrySetProperty(string fileLocationIdentifier, string parameterName, string parameterValue, IReadOnlyDictionary<string, string>? namespaces, out string message)
        => TrySetProperty(fileLocationIdentifier, parameterName, parameterValue, PropertyType.Normal, namespaces, out message);

    public bool TrySetAttachedProperty(string fileLocationIdentifier, string parameterName, string parameterValue, IReadOnlyDictionary<string, string>? namespaces, out string message)
        => TrySetProperty(fileLocationIdentifier, parameterName, parameterValue, PropertyType.AttachedProperty, namespaces, out message);

    /// <summary>
    /// Sets a property on the element at fileLocationIdentifier by one of several paths. When no
    /// attribute exists, an existing property-element or content child is replaced or deleted, a
    /// XAML value is added as a child, or a plain value becomes a new attribute. When an attribute
    /// exists, a XAML value replaces it with a property element, and a plain value is rewritten in
    /// place within its quotes.
    /// </summary>
    public bool TrySetProperty(string fileLocationIdentifier, string parameterName, string parameterValue, PropertyType propertyType, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(true)] out string message)
	{
        message = string.Empty;
        try
        {
            if (TryGetXamlElement(fileLocationIdentifier, out var item, out var elementName, out var filename, out var elementStartLine, out var elementStartOffset, out var elementEndLine, out var elementEndOffset, out message))
            {
                // A markup expression such as {local:Thing} is rejected when its prefix is
                // declared neither in scope nor in the namespaces being added, so nothing is
                // written in that case.
                if (TryGetUndeclaredMarkupExpressionPrefix(parameterValue, item, namespaces, out var undeclaredPrefix))
                {
                    message = $"The namespace prefix '{undeclaredPrefix}' used in '{parameterValue}' is not declared in the XAML document.";
                    return false; // Don't write bare prefixed markup expressions when the prefix isn't declared.
                }

                // TagInfo formats the value as attribute or element text for this element and
                // parameter; it is rebuilt whenever the parameter's spelling in the file turns out
                // to differ.
                var tagInfo = new TagInfo(elementName, parameterName, namespaces);
                // The returned name, when set, is the spelling actually used in the file and
                // replaces parameterName further down.
                if (!XElementExtensions.TryGetAttribute(item, parameterName, out var attribute, out var changedParameterName))
                {
                    // For a content property, the first child that is not a property element is
                    // the current content.
                    var elementChild = propertyType == PropertyType.ContentProperty
                        ? item.Elements()
                            .FirstOrDefault(d => !d.Name.LocalName.StartsWith(item.Name.LocalName + ".", StringComparison.Ordinal)
                                                && !d.Name.LocalName.Contains('.'))
                        : null;
                    if (elementChild is null)
                    {
                        // Otherwise the child is looked up as a property element, either by the
                        // qualified name the caller gave or as Element.Parameter.
                        elementChild = parameterName.Contains('.') || parameterName.Contains(':')
                            // If the property name is qualified, it happens with elements declared below xmlns
                            ? item.Elements().FirstOrDefault(a => a.Name.LocalName == tagInfo.ParameterLocalName)
                            // Else the element is a sub-element of a content property, so we must also include the qualified element name (eg <ListView.ItemsPanel>)
                            : item.Elements().FirstOrDefault(d => d.Name.LocalName.Equals(item.Name.LocalName + "." + parameterName, StringComparison.Ordinal));

                        if (elementChild is not null)
                        {
                            // The property element's name as written in the file is used so that
                            // generated tags match its spelling and prefix.
                            tagInfo = new TagInfo(elementName, elementChild.GetNameInXaml(), namespaces);
                        }
                    }

                    // A child is handled only when it has line info, since TryDeleteElement needs
                    // its position; otherwise the method falls through to the add paths.
                    if (elementChild is IXmlLineInfo elementChildLineInfo && elementChildLineInfo.HasLineInfo())
                    {
                        parameterValue = GetXamlWithAdjustedNamespaces(item, parameterValue, namespaces, out var namespacesToAdd);
                        // deleteOnly means replacing the child with the formatted value is the
                        // whole change. That holds when the value is XAML or the child has no
                        // nested elements; otherwise the child is removed and the value is added
                        // afterwards.
                        var deleteOnly = parameterValue.StartsWith('<') || !elementChild.HasElements;
                        // Content properties other than "Content" are always written wrapped as an
                        // element; XAML into a childless child is also wrapped; every other case
                        // is written as a value.
                        var deleteHandlingMode = propertyType == PropertyType.ContentProperty && tagInfo.ParameterName != "Content" // Always wrap content properties
                            ? TagHandlingMode.AsElement 
                            : parameterValue.StartsWith('<') && !elementChild.HasElements 
                                ? TagHandlingMode.AsElement 
                                : TagHandlingMode.AsValue;
                
                        var elemName = elementChild.GetNameInXaml();
                        // The child is the property element itself, matched with or without the
                        // element-name qualifier.
                        if (elemName == tagInfo.ParameterName || 
                            elemName == tagInfo.ElementName + "." + tagInfo.ParameterName)
                        {
                            var children = new List<XElement>();
                            children.AddRange(elementChild.Elements());
                            IReadOnlyList<XElement> nonMetaElements = new ReadOnlyListWrapper<XElement>(children);
                            // With exactly one element inside the wrapper, only that inner element
                            // is replaced by parameterValue as given, leaving the wrapper tags in
                            // place.
                            if (nonMetaElements is not null && nonMetaElements.Count == 1)
                            {
                                // This means that the content property contains a collection, so we must handle things differently, we are now handling the collection.
                                var firstChild = nonMetaElements[0];
                                if (!TryDeleteElement(firstChild, filename, parameterValue, namespaces, out message))
                                {
                                    if (this.Log().IsEnabled(LogLevel.Error))
                                    {
                                        this.Log().LogError("Failed to get ChildElement (at: '{NameLocalName}') as part of TrySetParameter: {Message}", firstChild.Name.LocalName, message);
                                    }
                                    return false;
                                }

                                return true;
                            }

                            // Plain text for a content property: the child is deleted without
                            // replacement and the text is then added as an attribute further down.
                            if (propertyType == PropertyType.ContentProperty && deleteHandlingMode == TagHandlingMode.AsValue && !parameterValue.StartsWith('<'))
                            {
                                deleteOnly = false;
                            }
                            else if (elemName.Contains('.', StringComparison.Ordinal))
                            {
                                deleteHandlingMode = TagHandlingMode.AsElement;
                            }
                        }
                        else if (propertyType == PropertyType.ContentProperty)
                        {
                            deleteOnly = true;
                            deleteHandlingMode = elementChild.Name.LocalName.Contains('.', StringComparison.Ordinal)
                                ? TagHandlingMode.AsValue
                                : TagHandlingMode.AsElement;
                        }

                        // An empty, non-null replacement deletes the child; because it is not
                        // null, TryDeleteElement does not also remove an enclosing property
                        // wrapper.
                        var replacementXaml = deleteOnly ? tagInfo.GetXamlForValue(parameterValue, deleteHandlingMode) : string.Empty;
                        if (!TryDeleteElement(elementChild, filename, replacementXaml, namespaces, out message))
                        {
                            if (this.Log().IsEnabled(LogLevel.Error))
                            {
                                this.Log().LogError("Failed to get ChildElement (at: '{NameLocalName}') as part of TrySetParameter: {Message}", elementChild.Name.LocalName, message);
                            }
                            return false;
                        }
                        else if (deleteOnly)
                        {
                            return true;
                        }
                    }

                    // A value starting with '<' after trimming is added as child XAML; an empty
                    // element that is a content property receives it as a value, so no wrapper tag
                    // is generated.
                    if (parameterValue.Trim() is ['<', ..] trimmedValue)
                    {
                        var xamlHandlingMode = TagHandlingMode.AsElement;
                        if (item.IsEmpty && propertyType == PropertyType.ContentProperty)
                        {
                            xamlHandlingMode = TagHandlingMode.AsValue;
                        }
                        var xamlToAdd = tagInfo.GetXamlForValue(trimmedValue, xamlHandlingMode);
                        return TryAddXaml(fileLocationIdentifier, xamlToAdd, namespaces, out message);
                    }

                    // The property does not exist yet, so we add it as an attribute of the element
                    var simpleHandlingMode = propertyType == PropertyType.AttachedProperty
                        ? TagHandlingMode.AsProperty
                        : tagInfo.ParameterNameContainsElementName(item.Name.LocalName)
                            ? TagHandlingMode.AsNeeded
                            : TagHandlingMode.AsProperty;
                    // The lines are loaded into one list so that the attribute insertion and any
                    // xmlns additions land in the same single WriteDocument call.
                    var documentLines = fileActions.GetDocumentLinesAsString(filename).ToList();
                    var simpleValue = tagInfo.GetXamlForValue(parameterValue, simpleHandlingMode);
                    var adjustedSimpleValue = GetXamlWithAdjustedNamespaces(item, simpleValue, namespaces, out var simpleNamespacesToAdd);
                    // The new attribute text goes directly after the element's tag name on its
                    // start line.
                    if (!TryInsertSimpleParameter(elementStartLine, elementStartOffset, item, elementName, adjustedSimpleValue, propertyType == PropertyType.ContentProperty, documentLines, out message))
                    {
                        return false;
                    }
                    if (!TryAddNamespacesToElement(filename, item, simpleNamespacesToAdd, documentLines, out message))
                    {
                        return false;
                    }
                    fileActions.WriteDocument(filename, documentLines.ToArray());
                    message = string.Empty;
                    return true;
                }
                else if (changedParameterName is not null)
                {
                    parameterName = changedParameterName;
                    tagInfo = new TagInfo(elementName, parameterName, namespaces);
                }

                // A XAML value for a property that exists as an attribute: the attribute is
                // removed, then a property element is added. For Grid and Background this adds
                // <Grid.Background>value</Grid.Background>; a content property on an element
                // without child elements gets the value unwrapped.
                if (parameterValue.StartsWith('<'))
                {
                    // Since we are passed a Xaml string we need to do this in a different way
                    if (TryRemoveParameter(fileLocationIdentifier, parameterName, out message))
                    {
                        var xamlToAdd = 
                            parameterName.Contains('.') 
                                ? $"<{parameterName}>{parameterValue}</{parameterName}>" // '.' used also for attached properties, so we might already be on an element
                                : item.Elements().Any() || propertyType != PropertyType.ContentProperty ? $"<{elementName}.{parameterName}>{parameterValue}</{elementName}.{parameterName}>"
                                : parameterValue;
                        return TryAddXaml(fileLocationIdentifier, xamlToAdd, namespaces, out message);
                    }
                    if (this.Log().IsEnabled(LogLevel.Error))
                    {
                        this.Log().LogError(message);
                    }
                    return false;
                }

                // Plain value for an existing attribute: the attribute's text is replaced in place
                // using its line info.
                if (attribute is IXmlLineInfo attributeLineInfo && attributeLineInfo.HasLineInfo())
                {
                    // We are directly changing the parameter
                    var fileLineNumber = attributeLineInfo.LineNumber;
                    var fileLinePosition = attributeLineInfo.LinePosition;

                    var outputLines = fileActions.GetDocumentLinesAsString(filename).ToList();
                    var origLine = outputLines[fileLineNumber - 1];
                    var tagValue = tagInfo.GetXamlForValue(parameterValue, TagHandlingMode.AsProperty);
                    var adjustedTagValue = GetXamlWithAdjustedNamespaces(item, tagValue, namespaces, out var namespacesToAdd);
                    // When XamlHelper reports a positive end line index, the attribute's lines
                    // through that index are joined with single spaces and the following lines are
                    // removed, so the replacement can be done on one line.
                    var paramEndLineNumber = XamlHelper.GetEndParameterLineIndex(outputLines, attributeLineInfo);
                    var paramStartLineNumber = fileLineNumber - 1;
                    if (paramEndLineNumber > 0)
                    {
                        origLine = string.Join(' ', outputLines.Slice(paramStartLineNumber, paramEndLineNumber + 1 - paramStartLineNumber));
                        outputLines.RemoveRange(fileLineNumber, paramEndLineNumber - fileLineNumber + 1);
                    }
                    // FindEndOfAttribute starts at the attribute's 1-based column used as a
                    // zero-based index and returns the closing quote's index. For <Grid Width="10"
                    // /> the attribute starts at column 7 and the quote is at 15, so the result is
                    // <Grid plus the new Width="20" plus " />".
                    int quoteEndLinePosition = FindEndOfAttribute(origLine, fileLinePosition);
                    string? newLine = origLine.Substring(0, fileLinePosition - 1) + adjustedTagValue + origLine[(quoteEndLinePosition + 1)..];
                    outputLines[fileLineNumber - 1] = newLine;
                    if (!TryAddNamespacesToElement(filename, item, namespacesToAdd, outputLines, out message))
                    {
                        return false;
                    }
                    fileActions.WriteDocument(filename, outputLines.ToArray());
                    message = string.Empty;
                    return true;
                }

                // An attribute without line info leaves the method with false and an empty
                // message.
                return false;
            }

            try
            {
                if (this.Log().IsEnabled(LogLevel.Error))
                {
                    this.Log().LogError("Failed to find element at ({FileLocationIdentifier}) so set parameter '{ParameterName}' = '{ParameterValue}'", fileLocationIdentifier, parameterName, parameterValue);
                }
            }
            catch (AggregateException)
            {
                // swallow aggregate exceptions resulting from any reentrancy problems
            }
        }
        catch (Exception ex)
        {
            message = ex.ToString();
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(ex, "Error in TrySetParameter: {Message}", message);
            }
        }
        return false;
	}

    /// <summary>
    /// Returns the zero-based index of the quote that closes the first quoted value at or after the
    /// given index, or -1 when no value closes on this line; a quote of the other kind inside the
    /// value is ignored.
    /// </summary>
    private static int FindEndOfAttribute(string line, int attributeStartPosition)
    {
        char quoteChar = '\0';
        for (int ch2 = attributeStartPosition; ch2 < line.Length; ch2++)
        {
            var c = line[ch2];
            if (c is '\"' or '\'')
            {
                if (quoteChar == '\0')
                {
                    // This is the "opening quote"
                    quoteChar = c;
                    continue;
                }

                if (c == quoteChar)
                {
                    return ch2; // The line is closed
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Inserts xamlToAdd right after "&lt;elementName" on the element's start line, modifying
    /// outputLines in place. For a content property on a non-empty element, the inserted attribute
    /// replaces the element's content: the start tag becomes self-closing and the content lines are
    /// dropped, except property-element blocks, which keep the tag open.
    /// </summary>
    private bool TryInsertSimpleParameter(int lineNumber, int linePosition, XElement item, string elementName, string xamlToAdd, bool isContentProperty, List<string> outputLines, out string message)
    {
        message = string.Empty;
        int lineNumberZeroIndex = lineNumber - 1;
        var origLine = outputLines[lineNumberZeroIndex];
        var newLine = string.Empty;

        // These should ALWAYS be on the same line! If they are not, something terrible has happened
        string expectedStart = "<" + elementName;
        string expectedStartWithDot = "<" + elementName + ".";
        if (!origLine.Contains(expectedStart, StringComparison.Ordinal))
        {
            message = $"Element ({item.Name.LocalName}) start not found in line '{origLine}' ";
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(message);
            }
            return false;
        }

        // Only a content property on an element with content needs the content removed; every
        // other case is a plain attribute insertion.
        var skipNewLine = isContentProperty && !item.IsEmpty;

        // linePosition is the element name's 1-based column, so linePosition - 2 must be the index
        // of '<'; for "  <Grid>" the name is at column 4 and '<' at index 2.
        if (origLine.Substring(linePosition - 2, expectedStart.Length) == expectedStart)
        {
            // This is where our property will sit, we need to add it from within this element
            if (!skipNewLine)
            {
                // The most simple scenario
                newLine = origLine[..(linePosition - 2 + expectedStart.Length)] + " " + xamlToAdd + origLine[(linePosition - 2 + expectedStart.Length)..];
                outputLines[lineNumberZeroIndex] = newLine;
                return true;
            }

            // Perform the most complicated scenario, a content property which is not empty
            var nameInXaml = item.GetNameInXaml();
            // The prefix is the text up to and including ':' in the element's XAML name, or empty
            // when there is none (IndexOf gives -1, plus 1 is 0); "ui:Grid" gives "ui:".
            var prefix = nameInXaml[..(nameInXaml.IndexOf(':') + 1)];
            int elementContentStart = origLine.IndexOf('>', linePosition);
            var elementEnd = "</" + prefix + item.Name.LocalName + ">";
            int elementEndPosition = origLine.IndexOf(elementEnd, linePosition, StringComparison.Ordinal);
            if (elementContentStart > -1 && elementEndPosition > -1)
            {
                // Both element tags are on the same line, resulting in a simple replacement
                newLine = origLine[..(linePosition - 2 + expectedStart.Length)] + " " +
                    xamlToAdd + " " +
                    origLine[(linePosition - 2 + expectedStart.Length)..elementContentStart] + "/>" +
                    origLine[(elementEndPosition + elementEnd.Length)..];
                outputLines[lineNumberZeroIndex] = newLine;
                return true;
            }

            // The elements are not on the same line, resulting in a more complex manipulation

            var modifiedOldBlock = new List<string>();
            for (int i = 0; i < lineNumberZeroIndex; i++)
            {
                modifiedOldBlock.Add(outputLines[i]);
            }

            // endTagWritten means the element is finished and the rest is copied;
            // elementStartTagFinished means the start tag's '>' was seen; wrapInTag means the
            // start tag is rewritten as self-closing; whitespaceTagEnd holds the end tag of a
            // property element whose lines are being kept.
            var endTagWritten = false;
            var elementStartTagFinished = false;
            var wrapInTag = false;
            string? whitespaceTagEnd = null;
            for (int j = lineNumberZeroIndex; j < outputLines.Count; j++)
            {
                if (!endTagWritten)
                {
                    var testLine = outputLines[j];
                    if (!elementStartTagFinished)
                    {
                        // Closing tag
                        var closeTag = j == lineNumberZeroIndex ? testLine.IndexOf(">", linePosition, StringComparison.Ordinal) : testLine.IndexOf(">", StringComparison.Ordinal);
                        if (closeTag > -1)
                        {
                            var endTagPosition = testLine.IndexOf(elementEnd, StringComparison.Ordinal);
                            var testLeading = testLine[..closeTag];
                            // A separating space is added only when the text before '>' does not
                            // already end in whitespace.
                            var formatting = char.IsWhiteSpace(testLeading.LastOrDefault()) ? string.Empty : " ";

                            if (endTagPosition > -1)
                            {
                                // Since the end tag is on the same line, we write it instantly
                                // Add a line with a void tag and xaml
                                modifiedOldBlock.Add(testLeading + formatting + xamlToAdd + " />" + testLine[(endTagPosition + elementEnd.Length)..]);
                                endTagWritten = true;
                            }
                            else
                            {
                                // A start tag ending in "/>" is already self-closing and stays
                                // that way.
                                wrapInTag = testLine.Substring(closeTag - 1, 1) == "/";

                                if (!wrapInTag)
                                {
                                    // The tag is made self-closing unless a "<Element." property
                                    // element appears before the element's end tag; that scan
                                    // starts one line above the current line.
                                    wrapInTag = true;
                                    foreach (var testLine2 in outputLines.Skip(j - 1))
                                    {
                                        if (testLine2.Contains(expectedStartWithDot))
                                        {
                                            wrapInTag = false;
                                        }
                                        var endTagPosition2 = testLine2.IndexOf(elementEnd, StringComparison.Ordinal);
                                        if (endTagPosition2 > -1)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // Self-closing drops everything up to the end tag; ">" keeps the
                                // tag open so property-element blocks can remain inside it.
                                var finishLinePrefix = wrapInTag ? "/>" : ">";
                                // Add a line with a void tag and xaml, but don't end the prefix (since the content should sit in here)
                                modifiedOldBlock.Add(testLeading + formatting + xamlToAdd + " " + finishLinePrefix + testLine[(closeTag + 1)..]);
                            }
                            elementStartTagFinished = true;
                        }
                        else
                        {
                            modifiedOldBlock.Add(testLine);
                        }
                    }
                    else
                    {
                        // Normal tag
                        // The normal tag indicates all lines here are part of the element contents, includings the end tag
                        var endTagPosition = testLine.IndexOf(elementEnd, StringComparison.Ordinal);
                        if (endTagPosition > -1)
                        {
                            var testSuffix = testLine[(endTagPosition + elementEnd.Length)..];

                            // Since the end tag isn't on the line where the void tag was closed, we can ignore the implementations in the previous if case
                            if (!wrapInTag)
                            {
                                // Add the original text while adding the xamlToAdd string
                                modifiedOldBlock.Add(testLine[..(endTagPosition + elementEnd.Length)]);
                            }
                            if (!string.IsNullOrEmpty(testSuffix))
                            {
                                modifiedOldBlock.Add(testSuffix);
                            }

                            wrapInTag = false;
                            endTagWritten = true;
                        }
                        else
                        {
                            // For each line, we need to manually verify that we should not wrap the line, this can happen for instances when we add multiple attributes
                            var manualStartWrapIdentifierExists = whitespaceTagEnd is not null && testLine.Contains(whitespaceTagEnd, StringComparison.OrdinalIgnoreCase);
                            if (!string.IsNullOrEmpty(whitespaceTagEnd) | manualStartWrapIdentifierExists)
                            {
                                modifiedOldBlock.Add(testLine);
                            }

                            if (manualStartWrapIdentifierExists)
                            {
                                whitespaceTagEnd = null;
                            }

                            // We need to check if we have another "tag" on the contained child tag
                            var dotTagPosition = testLine.IndexOf(expectedStartWithDot);
                            if (dotTagPosition > 0)
                            {
                                // The tag name runs from after '<' to the first space, or to '>'
                                // when there is none. For "    <Grid.RowDefinitions>" the tag
                                // starts at 4 and '>' is 20 characters later, giving
                                // "Grid.RowDefinitions" and an end marker of
                                // "</Grid.RowDefinitions".
                                var length = testLine[dotTagPosition..].IndexOf(" ") is int spacePosition and not -1
                                    ? spacePosition
                                    : testLine[dotTagPosition..].IndexOf(">");
                                // The start depends on the tag's column, and the length is
                                // measured from the tag's '<'.
                                var tagName = testLine.Substring(dotTagPosition + 1, length - 1);
                                whitespaceTagEnd = "</" + tagName;
                                modifiedOldBlock.Add(testLine);
                            }
                        }
                    }
                }
                else
                {
                    modifiedOldBlock.Add(outputLines[j]);
                }
            }
            // Replace all lines in OutputLines with the modified block.
            outputLines.Clear();
            outputLines.AddRange(modifiedOldBlock);
        }
        else
        {
            message = $"Element ({item.Name.LocalName}) start not found in line '{origLine}' at offset '{linePosition.ToString(CultureInfo.InvariantCulture)}' ";
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(message);
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Deletes or replaces the given element by turning it back into a location identifier, either
    /// its shadow id or a file, line and column string built from its line info, and then calling
    /// the string-based overload.
    /// </summary>
    public bool TryDeleteElement(XElement elementOfInterest, string fileName, string replacementXaml, IReadOnlyDictionary<string, string>? namespaces, out string message)
	{
        var parentElementInfo = elementOfInterest is IXmlLineInfo parentLineInfo && parentLineInfo.HasLineInfo()
            ? parentLineInfo
            : null;
        if (parentElementInfo is not null)
        {
            if (!elementOfInterest.TryGetShadowId(out var fileLocationIdentifier))
            {
                fileLocationIdentifier = XamlFileLocationHelper.FormatFileLocation(fileName, parentElementInfo.LineNumber, parentElementInfo.LinePosition);
            }
            return TryDeleteElement(fileLocationIdentifier, replacementXaml, namespaces, out message);
        }
        else
        {
            message = $"No element Line Info for {elementOfInterest.Name}";
            return false;
        }
    }

    /// <summary>
    /// These overloads differ only in what they pass on: a null replacement means a pure delete,
    /// which also allows an emptied property wrapper to be removed, and deleted receives the
    /// removed text.
    /// </summary>
    public bool TryDeleteElement(string fileLocationIdentifier, out string message)
        => TryDeleteElement(fileLocationIdentifier, out message, out var _);

    public bool TryDeleteElement(string fileLocationIdentifier, string replacementXaml, out string message)
        => TryDeleteElement(fileLocationIdentifier, replacementXaml, namespaces: null, out message, out var _);

    public bool TryDeleteElement(string fileLocationIdentifier, string replacementXaml, IReadOnlyDictionary<string, string>? namespaces, out string message)
        => TryDeleteElement(fileLocationIdentifier, replacementXaml, namespaces, out message, out var _);

    public bool TryDeleteElement(string fileLocationIdentifier, out string message, out string deleted)
        => TryDeleteElement(fileLocationIdentifier, replacementXaml: null, namespaces: null, out message, out deleted);

    /// <summary>
    /// Removes the text between the element's start and end positions, optionally putting
    /// replacementXaml where it started. The removed text is collected, with the start line's
    /// indentation stripped from each line, into deleted. Stored lines may contain embedded
    /// newlines, so each one is split and handled as several physical lines.
    /// </summary>
    public bool TryDeleteElement(string fileLocationIdentifier, string? replacementXaml, IReadOnlyDictionary<string, string>? namespaces, out string message, out string deleted)
    {
        message = string.Empty;
        deleted = string.Empty;
        var wsValue = string.Empty;
        IReadOnlyDictionary<string, string>? namespacesToAdd = null;

        // This method reads the file until it finds the parent element and tries to match things
        // Once the location is found we begin deleting until the fileline is hit where the element is closed

        try
        {
            if (TryGetXamlElement(fileLocationIdentifier, out var item, out var qualifiedElementName, out var filePath, out var elementStartLine, out var elementStartOffset, out var elementEndLine, out var elementEndOffset, out message))
            {
                // The replacement's prefixes are remapped before splicing, and any declarations it
                // still needs are added to the root just before writing.
                if (replacementXaml != null)
                {
                    replacementXaml = GetXamlWithAdjustedNamespaces(item, replacementXaml, namespaces, out namespacesToAdd);
                }

                var lines = fileActions.GetDocumentLinesAsString(filePath);
                // Start line and column are made zero-based; the end column stays 1-based, so
                // endLineOffset - 1 is the index just past the element's last character.
                var startLineNumberZero = elementStartLine - 1;
                var startLineOffsetZero = elementStartOffset - 1;
                var endLineNumberZero = elementEndLine - 1;
                var endLineOffset = elementEndOffset;

                var outputLines = new List<string>();

                // open means the start was passed but not the end; charFound means the element is
                // fully handled and the rest is copied; markForDelete means the range was entered,
                // so wrapper cleanup runs once on leaving it; lineNumber counts the extra physical
                // lines seen in split stored lines.
                bool open = false;
                bool charFound = false;
                bool markForDelete = false;
                var deletionMarker = new StringBuilder();
                int lineNumber = 0;
                for (int i = 0; i < lines.Length; i++)
                {
                    var line = lines[i];
                    // A stored line can hold several physical lines joined by Environment.NewLine,
                    // which is why the index arithmetic below adds the extra sub-line counts.
                    var innerLines = line.Split(Environment.NewLine);
                    var innerLineCount = innerLines.Length;
                    var lineNumberTmp = lineNumber;
                    lineNumber += innerLineCount - 1;
                    // deal with the lines that need deleting
                    if (i >= startLineNumberZero - lineNumber && i <= endLineNumberZero)
                    {
                        // This is the line to operate
                        markForDelete = true;
                        for (int j = 0; j < innerLineCount; j++)
                        {
                            bool isStartLine = false;
                            bool isEndLine = false;
                            if (!charFound)
                            {
                                if (!open)
                                {
                                    // A single physical line is taken as the start line; otherwise
                                    // the start is the sub-line whose physical index equals the
                                    // start line.
                                    if (innerLineCount == 1 || startLineNumberZero == i + lineNumberTmp + j)
                                    {
                                        isStartLine = true;
                                    }
                                }

                                if (endLineNumberZero - lineNumberTmp == i + j)
                                {
                                    isEndLine = true;
                                }

                                if (!open && isStartLine)
                                {
                                    // The element starts and closes on the same line, so we can easily remove it
                                    if (isStartLine && isEndLine)
                                    {
                                        // This means that we don't have to change anything on other lines but this line, since this is an in-line definition
                                        string leadingTmp = innerLines[j][..(startLineOffsetZero - 1)];
                                        if (replacementXaml != null)
                                        {
                                            leadingTmp += replacementXaml;
                                        }
                                        deletionMarker.Append(innerLines[j], startLineOffsetZero - 1, endLineOffset - startLineOffsetZero);
                                        string trailContent = innerLines[j][(endLineOffset - 1)..];

                                        // If the line contains any content we add it
                                        if (!string.IsNullOrWhiteSpace(leadingTmp) || !string.IsNullOrWhiteSpace(trailContent))
                                        {
                                            // Append this to the last content part or add the content
                                            if (j == 0)
                                            {
                                                outputLines.Add(leadingTmp + trailContent);
                                            }
                                            else
                                            {
                                                // When the element sits in a later sub-line, the
                                                // result is appended to the previous output entry so
                                                // the stored line keeps its embedded newlines.
                                                outputLines[^1] += leadingTmp + trailContent;
                                            }

                                            // If necessary add a line break
                                            if (j < innerLineCount - 1)
                                            {
                                                outputLines[^1] += Environment.NewLine;
                                            }
                                        }
                                        charFound = true;
                                    }
                                    else // The element starts on this line, but ends on others as well
                                    {
                                        string leadingTmp = innerLines[j][..(startLineOffsetZero - 1)];
                                        // The start line's indentation is removed from every later
                                        // deleted line, so the text handed back is dedented
                                        // relative to the element.
                                        wsValue = leadingTmp.GetLeadingWhitespace().ToString();

                                        // If necessary, truncate the line and add the replacement text
                                        if (replacementXaml != null)
                                        {
                                            leadingTmp += replacementXaml;
                                        }

                                        if (!string.IsNullOrWhiteSpace(leadingTmp))
                                        {
                                            outputLines.Add(leadingTmp);
                                        }
                                        // The deleted text receives everything from '<' to the end
                                        // of the start line plus a line break.
                                        deletionMarker.Append(innerLines[j], startLineOffsetZero - 1, innerLines[j].Length - startLineOffsetZero + 1).AppendLine();

                                        // We are still not done with the file, so we remember that we started the process of deleting
                                        open = true;
                                    }
                                }
                                else if (isEndLine)
                                {
                                    // Remove the part from the start of the line to the given character
                                    string leadingContent = innerLines[j][..(endLineOffset - 1)];
                                    leadingContent = leadingContent.RemoveLeadingWhitespace(wsValue);
                                    deletionMarker.Append(leadingContent);
                                    // If necessary, add the end of the line to the output
                                    if (innerLines[j].Length > endLineOffset)
                                    {
                                        outputLines.Add(innerLines[j][(endLineOffset - 1)..]);
                                    }

                                    // We are done, so we write the remaining lines
                                    charFound = true;
                                }
                                else // In-between line
                                {
                                    // If we already opened the section we just drop the lines to match dedent
                                    if (open)
                                    {
                                        // With dedenting
                                        string lineTmp = innerLines[j];
                                        lineTmp = lineTmp.RemoveLeadingWhitespace(wsValue);
                                        if (j < innerLineCount - 1)
                                        {
                                            deletionMarker.Append(lineTmp);
                                            deletionMarker.Append(Environment.NewLine);
                                        }
                                        else
                                        {
                                            // We can enforce a new-line if this is the last line of our selection
                                            deletionMarker.AppendLine(lineTmp);
                                        }
                                    }
                                    else
                                    {
                                        // We need to append to the last line to keep our sanity
                                        if (j == 0)
                                        {
                                            outputLines.Add(innerLines[j]);
                                        }
                                        else
                                        {
                                            outputLines[^1] += innerLines[j];
                                        }

                                        if (j < innerLineCount - 1)
                                        {
                                            outputLines[^1] += Environment.NewLine;
                                        }
                                    }
                                }

                            }
                            else // Lines after the deleted element
                            {
                                // After the element, single lines are copied as they are, and
                                // split stored lines are reassembled with their newlines.
                                if (innerLineCount == 1)
                                {
                                    outputLines.Add(innerLines[j]);
                                }
                                else if (j == 0)
                                {
                                    outputLines.Add(innerLines[j] + Environment.NewLine);
                                }
                                else if (j < innerLineCount - 1)
                                {
                                    outputLines[^1] += innerLines[j] + Environment.NewLine;
                                }
                                else
                                {
                                    outputLines[^1] += innerLines[j];
                                }
                            }
                        }
                    }
                    else
                    {
                        // The first line outside the range triggers wrapper cleanup once, so a
                        // property element left empty by the deletion is removed as well.
                        outputLines.Add(line);

                        // We just skipped a line, so add the last args for us to delete to the file, which completes the prop deletion
                        if (markForDelete && replacementXaml is null) // Don't remove element wrapper when replacing it
                        {
                            TryRemovePropertyWrapperIfEmpty(lines, ref outputLines, ref deletionMarker, startLineNumberZero, startLineOffsetZero, endLineNumberZero, endLineOffset);
                            markForDelete = false;
                        }
                    }
                }

                // Last chance to delete the property wrapper in case it was empty
                if (markForDelete && replacementXaml is null) // Don't remove element wrapper when replacing it
                {
                    TryRemovePropertyWrapperIfEmpty(lines, ref outputLines, ref deletionMarker, startLineNumberZero, startLineOffsetZero, endLineNumberZero, endLineOffset);
                    markForDelete = false;
                }

                // deleted is what TryMoveChild reinserts at the new index.
                deleted = XamlQuerier.TrimEndCharacters(deletionMarker.ToString());

                // An empty result is only logged; the lines are still written.
                if (!outputLines.Any() &&
                    this.Log().IsEnabled(LogLevel.Error))
                {
                    this.Log().LogError("Something went wrong when trying to delete an element ({FileLocationIdentifier}, {ReplacementXaml})", fileLocationIdentifier, replacementXaml);
                }

                // Write back the resulting output
                if (!TryAddNamespacesToElement(filePath, item, namespacesToAdd, outputLines, out message))
                {
                    return false;
                }

                fileActions.WriteDocument(filePath, outputLines.ToArray());
                message = string.Empty;
                return true;
            }
        }
        catch (Exception ex)
        {
            message = ex.ToString();
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(ex, "Error in TryDeleteElement: {Message}", message);
            }
        }
        return false;
	}

    /// <summary>
    /// After a deletion, checks whether the deleted child sat inside a property element, such as
    /// Grid.RowDefinitions, that now contains only whitespace. If so, the wrapper's tags are
    /// removed from outputLines and deletedText is replaced with the wrapper's full text from the
    /// original lines, so the caller reports the wrapper as deleted.
    /// </summary>
    private void TryRemovePropertyWrapperIfEmpty(string[] fileLines, ref List<string> outputLines, ref StringBuilder deletedText, int childStartLine, int childStartOffset, int childEndLine, int childEndOffset)
    {
        // The deleted text will either be completely empty, entirely whitespace, or contain some element content
        if (deletedText.Length <= 0)
        {
            // Nothing was deleted
            return;
        }

        // Locates the nearest dotted wrapper opened before the child in the original lines,
        // together with its matching end tag.
        if (!TryGetOpenCloseTag(fileLines, childStartLine, childStartOffset, out var propName, out var openLine, out var openPosition, out var closeLine, out var closePosition))
        {
            // We are probably not within a property wrapper tag
            return;
        }

        var closeTag = "</" + propName + ">";

        var associatedContent = string.Empty;
        XmlPosition? openingTagPos = null;
        XmlPosition? closingTagPos = null;
        // The wrapper is found again in the edited output: the name is searched from its old
        // position, then its end tag, and the text between them is taken as its remaining content.
        if (TryGetOpeningTagPos(outputLines, propName, openLine, openPosition, out openingTagPos) && TryGetClosingTagPos(outputLines.ToArray(), closeTag, openingTagPos, propName.Length, out closingTagPos))
        {
            associatedContent = ExtractInnerContent(outputLines.ToArray(), openingTagPos.Line, openingTagPos.Index + openingTagPos.TagLength + 1, closingTagPos.Line, closingTagPos.Index);
        }

        // Any remaining non-whitespace content means the wrapper is still needed; a wrapper that
        // can no longer be found is also left alone.
        if (openingTagPos is null || closingTagPos is null || associatedContent.RemoveLeadingWhitespace().Length > 0)
        {
            // If we already removed the wrapper element tag we will get this path
            return;
        }

        // openPosition - 1 is the index of '<'; when only indentation precedes it, the captured
        // text starts at column 0 so the indentation is included.
        var openingIndex = openPosition - 1;
        if (fileLines[openLine].Substring(0, openingIndex).RemoveLeadingWhitespace().Length == 0)
        {
            openingIndex = 0;
        }
        
        // closePosition is the end tag name's index, so subtracting 1 and adding the end tag's
        // length minus 1 lands just past '>'; for "</A.B>" at index 0 that is 2 - 1 + 6 - 1 = 6.
        // Trailing whitespace extends the capture to the line end.
        var closingIndex = closePosition - 1 + closeTag.Length - 1;
        if (fileLines[closeLine][closingIndex..].RemoveLeadingWhitespace().Length == 0)
        {
            closingIndex = fileLines[closeLine].Length;
        }
        
        string nonWhitespaceContent = ExtractInnerContent(fileLines, openLine, openingIndex, closeLine, closingIndex);

        // Assign the deleted text and ensure it gets properly cleared and set
        deletedText.Clear();
        deletedText.Append(nonWhitespaceContent);

        // Lines are processed from the bottom up so each RemoveAt does not shift lines still to be
        // visited.
        for (int index = closingTagPos.Line; index >= openingTagPos.Line; index--)
        {
            var testLine = outputLines[index];
            if (index > openingTagPos.Line && index < closingTagPos.Line)
            {
                outputLines.RemoveAt(index);
            }

            // Both tags on one line: openingTagPos.Index points at the name, so Index - 1 is '<';
            // text before it and after the end tag are joined, and the line is removed if that
            // leaves only whitespace.
            if (index == openingTagPos.Line && index == closingTagPos.Line)
            {
                var endPosInLine = closingTagPos.Index + closeTag.Length;
                var prefix = testLine[..(openingTagPos.Index - 1)];
                var suffix = testLine[endPosInLine..];
                var nonWs = prefix + suffix;
                if (nonWs.RemoveLeadingWhitespace().Length == 0)
                {
                    outputLines.RemoveAt(index);
                }
                else
                {
                    outputLines[index] = nonWs;
                }
            }
            else if (index == closingTagPos.Line)
            {
                var endPosInLine = closingTagPos.Index + closeTag.Length;
                var suffix = testLine[endPosInLine..];
                if (suffix.RemoveLeadingWhitespace().Length == 0)
                {
                    outputLines.RemoveAt(index);
                }
                else
                {
                    outputLines[index] = suffix;
                }
            }
            else if (index == openingTagPos.Line)
            {
                var prefix = testLine[..(openingTagPos.Index - 1)];
                if (prefix.RemoveLeadingWhitespace().Length == 0)
                {
                    outputLines.RemoveAt(index);
                }
                else
                {
                    outputLines[index] = prefix;
                }
            }
        }
    }

    /// <summary>
    /// Collects text between zero-based positions, with endColumn exclusive, adding a line break
    /// after every piece. A start column past the first line's end contributes nothing, and the end
    /// column is clamped to the last line's length.
    /// </summary>
    internal string ExtractInnerContent(string[] lines, int startLine, int startColumn, int endLine, int endColumn)
    {
        var result = new StringBuilder();

        for (int i = startLine; i <= endLine; i++)
        {
            string line = lines[i];

            if (i == startLine && i == endLine)
            {
                // Opening and closing tags are on the same line
                result.AppendLine(line[startColumn..(endColumn)]);
            }
            else if (i == startLine)
            {
                // First line - content after opening tag
                if (startColumn < line.Length)
                {
                    result.AppendLine(line[startColumn..]);
                }
            }
            else if (i == endLine)
            {
                // Last line - content before closing tag
                var safeEnd = Math.Min(endColumn, line.Length);
                result.AppendLine(line[..safeEnd]);
            }
            else
            {
                // Middle lines - full content
                result.AppendLine(line);
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Re-parses the lines with XmlTextReader, with namespaces off so prefixed names stay literal,
    /// to find the dotted property element that encloses the child starting at the given zero-based
    /// line and column. It remembers the most recent dotted start tag and, once the child has been
    /// seen, returns at the first end tag with that name. The outputs are zero-based lines and
    /// LinePosition - 1.
    /// </summary>
    internal static bool TryGetOpenCloseTag(string[] fileLines, int childStartLine, int childStartOffset, [NotNullWhen(true)] out string? propName, [NotNullWhen(true)] out int openLine, [NotNullWhen(true)] out int openPosition, [NotNullWhen(true)] out int closeLine, [NotNullWhen(true)] out int closePosition)
    {
        propName = null;
        openLine = -1;
        openPosition = -1;
        closeLine = -1;
        closePosition = -1;

        bool foundTag = false;

        try
        {
            TextReader reader = new StringReader(string.Join("\n", fileLines));
            using var xml = new XmlTextReader(reader)
            {
                Namespaces = false, // Prevent resolving namespaces
                DtdProcessing = DtdProcessing.Prohibit,
            };
            // Any parse error is logged as a warning and leads to false, so cleanup is skipped
            // rather than failing the deletion.
            while (xml.Read())
            {
                switch (xml.NodeType)
                {
                    case XmlNodeType.Element:
                        var localName = xml.Name;
                        if (localName.Contains('.'))
                        {
                            propName = localName;
                            openLine = xml.LineNumber - 1;
                            openPosition = xml.LinePosition - 1; // search for tag name, eg 'Grid.Foreground'
                        }
                        else if (xml.LineNumber == childStartLine + 1 && xml.LinePosition == childStartOffset + 1)
                        {
                            foundTag = true;
                        }
                        break;
                    case XmlNodeType.EndElement when foundTag && propName == xml.Name:
                        closeLine = xml.LineNumber - 1;
                        closePosition = xml.LinePosition - 1; // search for tag name, eg 'Grid.Foreground'
                        return true;
                }
            }
        }
        catch (Exception ex)
        {
            if (LogExtensionPoint.Log(typeof(XamlParser)).IsEnabled(LogLevel.Warning))
            {
                LogExtensionPoint.Log(typeof(XamlParser)).LogWarning(ex, "Failed to parse XAML: " + string.Join(' ', fileLines));
            }
        }

        return false;
    }

    /// <summary>
    /// Moves an element to newIndex within its parent. The parent's line and column are read before
    /// anything changes, the element is deleted with its text captured, and that text is added back
    /// at the parent's location with the requested index.
    /// </summary>
    public bool TryMoveChild(string fileLocationIdentifier, int newIndex, out string message)
    {
        message = string.Empty;
        try
        {
            int childLinePositionCharZero = -1;
            int childLineNumberZero = -1;
            if (TryGetXamlElement(fileLocationIdentifier, out var item, out var newStartTag, out var fileName, out var elementStartLine, out var elementStartOffset, out var elementEndLine, out var elementEndOffset, out message))
            {
                var parentElement = item.Parent;
                if (parentElement is IXmlLineInfo parentLineInfo && parentLineInfo.HasLineInfo())
                {
                    childLineNumberZero = parentLineInfo.LineNumber;
                    childLinePositionCharZero = parentLineInfo.LinePosition;
                }

                // First remove the element from the original position
                if (!TryDeleteElement(fileLocationIdentifier, out message, out var deleted))
                {
                    message = "Failed to delete existing element at " + fileLocationIdentifier;
                    if (this.Log().IsEnabled(LogLevel.Error))
                    {
                        this.Log().LogError(message);
                    }
                    return false;
                }

                // The XAML string represents the element that we just deleted
                var parentLocation = XamlFileLocationHelper.FormatFileLocation(fileName, childLineNumberZero, childLinePositionCharZero);
                // The parent begins before the child, and the deletion copies earlier lines
                // unchanged, so the parent location captured beforehand still points at it.
                return TryAddXaml(parentLocation, deleted, newIndex, out message);
            }
        }
        catch (Exception ex)
        {
            message = ex.ToString();
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(ex, "Error in TryMoveChild: {Message}", message);
            }
        }
        return false;
    }

    /// <summary>
    /// The element name becomes a self-closing tag, so "Button" is added as "&lt;Button /&gt;".
    /// </summary>
    public bool TryAddChild(string fileLocationIdentifier, string elementName, out string message)
		=> TryAddXaml(fileLocationIdentifier, "<" + elementName + " />", out message);

    public bool TryAddChild(string fileLocationIdentifier, string elementName, int insertIndex, out string message)
        => TryAddXaml(fileLocationIdentifier, "<" + elementName + " />", insertIndex,
            namespaces: null, collectionPropertyName: null, isContentProperty: false, out message);

    public bool TryAddXaml(string fileLocationIdentifier, string xamlToAdd, out string message)
        => TryAddXaml(fileLocationIdentifier, xamlToAdd, namespaces: null, out message);

    public bool TryAddXaml(string fileLocationIdentifier, string xamlToAdd, int insertIndex, out string message)
        => TryAddXaml(fileLocationIdentifier, xamlToAdd, insertIndex,
            namespaces: null, collectionPropertyName: null, isContentProperty: false, out message);

    public bool TryAddXaml(string fileLocationIdentifier, string xamlToAdd, IReadOnlyDictionary<string, string>? namespaces, out string message)
        => TryAddXaml(fileLocationIdentifier, xamlToAdd, -1, namespaces, collectionPropertyName: null, isContentProperty: false, out message);

    public bool TryReplaceWithXaml(string fileLocationIdentifier, string newXaml, out string message)
        => TryReplaceWithXaml(fileLocationIdentifier, newXaml, namespaces: null, out message);

    /// <summary>
    /// Replacement is a delete whose removed range is filled with the new XAML.
    /// </summary>
    public bool TryReplaceWithXaml(string fileLocationIdentifier, string newXaml, IReadOnlyDictionary<string, string>? namespaces, out string message)
        => TryDeleteElement(fileLocationIdentifier, newXaml, namespaces, out message);

    /// <summary>
    /// Adds XAML as a child of the element at fileLocationIdentifier. Text that XamlParser does not
    /// judge to look like XAML is rejected with a message, otherwise the element is resolved and
    /// the work is delegated to TryAddXamlInternalLogic.
    /// </summary>
    public bool TryAddXaml(string fileLocationIdentifier, string xamlToAdd, int insertIndex, IReadOnlyDictionary<string, string>? namespaces, string? collectionPropertyName, bool isContentProperty, out string message)
    {
        message = string.Empty;
        try
        {
            if (XamlParser.LooksLikeXaml(xamlToAdd))
            {
                if (TryGetXamlElement(fileLocationIdentifier, out var item, out var elementName, out var filename, out var elementStartLine, out var elementStartOffset, out var elementEndLine, out var elementEndOffset, out message))
                {
                    return TryAddXamlInternalLogic(item, filename, elementName, elementStartLine, elementStartOffset, xamlToAdd, insertIndex, collectionPropertyName, isContentProperty, fileActions, namespaces: namespaces, out message);
                }
            }
            else
            {
                message = "Unable to add what does not look like valid XAML: " + xamlToAdd;
            }
        }
        catch (Exception ex)
        {
            message = $"Failed To AddXaml({fileLocationIdentifier}, {xamlToAdd}, {insertIndex.ToString(CultureInfo.InvariantCulture)}) > {ex}";
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(ex, "Error in TryAddXaml: {Message}", message);
            }
        }
        return false;
	}

    /// <summary>
    /// Turns the self-closing tag "&lt;Item ... /&gt;" into an open and close pair containing the
    /// new XAML, copying all other lines unchanged. A single line of XAML is placed inline between
    /// the tags; multi-line XAML goes on its own lines between them.
    /// </summary>
    private void AddXamlToEmptyElementAsChild(int parentLineIndex, int startLine, int startPos, string itemName, string[] xamlToAdd, string[] fileLines, List<string> outputLines)
    {
        string entireSimpleXmlClosed = "/>";
        bool foundStart = false;
        bool foundEnd = false;
        string? childLeading = null;
        for (int lineNumber = 0; lineNumber < fileLines.Length; lineNumber++)
        {
            if (lineNumber < startLine)
            {
                outputLines.Add(fileLines[lineNumber]);
            }
            else if (foundEnd)
            {
                outputLines.Add(fileLines[lineNumber]);
            }
            else
            {
                // We are in the block of lines where we can assume our tag is
                if (!foundStart) // We still need to find where in this block our tag starts
                {
                    var idx = fileLines[lineNumber].IndexOf("<" + itemName, startPos < 0 ? 0 : startPos, StringComparison.Ordinal) + (startPos < 0 ? 0 : startPos);
                    // A start line without "/>" means the tag spans several lines, and only then
                    // is the child indentation taken from XamlHelper.
                    var complexXml = !fileLines[lineNumber].Contains(entireSimpleXmlClosed, StringComparison.Ordinal);

                    // Getting the child leading only once
                    childLeading ??= complexXml ? XamlHelper.GetIndentedSubElement(fileLines, parentLineIndex) : string.Empty;

                    if (idx >= 0) // Go there!
                    {
                        // Ok, found the element which is supposed to be the thing (might not be correct, elements could contain mulitple lines)
                        foundStart = true;
                        // then find the tag end from that index
                        var indexForTagEnd = fileLines[lineNumber].IndexOf(entireSimpleXmlClosed, idx, StringComparison.Ordinal);
                        // If "/>" is not on this line, the line is copied and the closing is
                        // searched on the following lines.
                        if (indexForTagEnd < idx)
                        {
                            outputLines.Add(fileLines[lineNumber]);
                        }
                        else
                        {
                            // For <TextBlock Text="a" /> and the single line Hello, the result is
                            // <TextBlock Text="a">Hello</TextBlock> followed by whatever trailed
                            // the "/>".
                            if (xamlToAdd.Length == 1) // This is not an element but an inline attribute/value
                            {
                                // This can go BEFORE the closing
                                var newLine = childLeading + fileLines[lineNumber][..indexForTagEnd].TrimEnd() + ">" + xamlToAdd[0] +
                                              "</" + itemName + ">" + fileLines[lineNumber][(indexForTagEnd + entireSimpleXmlClosed.Length)..];
                                if (!string.IsNullOrWhiteSpace(newLine))
                                {
                                    outputLines.Add(newLine);
                                }
                            }
                            else
                            {
                                // There was some text before the tag, replace the "" with the prefixed version + complete to the new 
                                outputLines.Add(fileLines[lineNumber][..indexForTagEnd].TrimEnd() + ">");
                                foreach (var childElementLine in xamlToAdd)
                                {
                                    // Need to indent each line
                                    outputLines.Add(childLeading + childElementLine);
                                }

                                outputLines.Add("</" + itemName + ">" + fileLines[lineNumber][(indexForTagEnd + entireSimpleXmlClosed.Length)..]);
                            }
                            foundEnd = true;
                        }
                        continue;
                    }

                    // Did not find the thing, skip
                    outputLines.Add(fileLines[lineNumber]);
                    if (this.Log().IsEnabled(LogLevel.Error))
                    {
                        this.Log().LogError("An unexpected scenario occurred for line {S} ({FileLine}) of AddXamlToEmptyElementAsChild({ToString1}, {S1}, {ItemName}, {XamlToAdd}, SKIPPED, SKIPPED).", lineNumber.ToString(CultureInfo.InvariantCulture), fileLines[lineNumber], startLine.ToString(CultureInfo.InvariantCulture), startPos.ToString(CultureInfo.InvariantCulture), itemName, xamlToAdd);
                    }

                }
                else // we are already in the element block
                {
                    // Inside a multi-line start tag, the first "/>" on a later line is where the
                    // tag is opened up.
                    var indexForTagEnd = fileLines[lineNumber].IndexOf(entireSimpleXmlClosed, StringComparison.Ordinal);
                    if (indexForTagEnd >= 0)
                    {
                        if (xamlToAdd.Length == 1) // This is not an element but an inline attribute/value
                        {
                            // This can go BEFORE the closing content, the we have this potential whitespace handling here
                            var newLine = fileLines[lineNumber][..indexForTagEnd].TrimEnd() + ">" + xamlToAdd[0] + 
                                "</" + itemName + ">" + fileLines[lineNumber][(indexForTagEnd + entireSimpleXmlClosed.Length)..];
                            if (!string.IsNullOrWhiteSpace(newLine))
                            {
                                outputLines.Add(newLine);
                            }
                        }
                        else
                        {
                            // There was some text before the tag, replace the "" with the prefixed version + complete to the new 
                            // This can go BEFORE the closing
                            outputLines.Add(fileLines[lineNumber][..indexForTagEnd].TrimEnd() + ">");
                            foreach (var childElementLine in xamlToAdd) // prefix the lines with another tabbing
                            {
                                outputLines.Add(childElementLine);
                            }

                            outputLines.Add("</" + itemName + ">" + fileLines[lineNumber][(indexForTagEnd + entireSimpleXmlClosed.Length)..]);
                        }
                        foundEnd = true;
                        continue;
                    }
                    outputLines.Add(fileLines[lineNumber]);
                }
            }
        }
    }

    /// <summary>
    /// Works out where new XAML goes in the element's text and returns a zero-based line, a column
    /// (-1 when not used) and an InsertionType for PopulateOutputLines. insertIndex -1 appends at
    /// the end, 0 or an element without children inserts at the front, and any other index inserts
    /// before the child at that position; a collection name redirects all of these into the
    /// Element.Collection wrapper.
    /// </summary>
    internal static (int line, int index, InsertionType type) GetInsertionPoint(int insertIndex, XElement item, int startLine, string[] fileLines, string elementName, string? collectionPropertyName)
    {
        bool LineStartsWithTag(string line, string tag)
            => line.TrimStart().StartsWith(tag, StringComparison.Ordinal);

        var insertionLine = -1;
        var insertionPosition = -1;
        InsertionType insertionType = InsertionType.LineAfter;
        // Any non-empty collection property name switches to collection handling, whether or not
        // the wrapper exists yet.
        bool isContentProperty = collectionPropertyName is { Length: >0 };
        var closingTag = "</" + elementName + ">";

        if (insertIndex == -1)
        {
            if (isContentProperty)
            {
                var targetCollectionName = item.Name.LocalName + "." + collectionPropertyName;
                // An existing wrapper is appended to just before its end tag: on its own line when
                // the end tag starts the line, or inline at the end tag's index.
                if (item.Elements().FirstOrDefault(e => e.Name.LocalName == targetCollectionName) is IXmlLineInfo { } collectionDef)
                {
                    var closeTagForCollection = $"</{elementName}.{collectionPropertyName}>";
                    for (int lineNumber = collectionDef.LineNumber - 1; lineNumber < fileLines.Length; lineNumber++)
                    {
                        // We need to find the end of this property name to know where we should insert
                        if (fileLines[lineNumber].Contains(closeTagForCollection, StringComparison.Ordinal))
                        {
                            // Go there - but we need to check where the index is, the property could have been mal-formed
                            if (LineStartsWithTag(fileLines[lineNumber], closeTagForCollection))
                            {
                                insertionLine = lineNumber;
                                insertionType = InsertionType.LineBeforeArray;
                            }
                            else
                            {
                                insertionLine = lineNumber;
                                insertionPosition = fileLines[lineNumber].IndexOf(closeTagForCollection, StringComparison.Ordinal);
                                insertionType = InsertionType.Inline;
                            }

                            return (insertionLine, insertionPosition, insertionType);
                        }
                    }
                }
                else
                {
                    // Without a reported wrapper, dotted children of the element are searched and
                    // the element's end tag after the last of them is used as the insertion point.
                    var elementsInCollection = item.Elements().Where(e => IsPropertyElementOf(e, elementName)).ToList();
                    if (elementsInCollection.Any())
                    {
                        // We have a collection already, but have not reported the collection tag to the visual tree
                        var insertAfter = elementsInCollection.Last();
                        var closingTagForCollection = $"</{insertAfter.Parent!.Name.LocalName}.{collectionPropertyName}>";
                        if (insertAfter is IXmlLineInfo { } insertAfterLineInfo)
                        {
                            for (int lineNumber = insertAfterLineInfo.LineNumber - 1; lineNumber < fileLines.Length; lineNumber++)
                            {
                                var val = fileLines[lineNumber].IndexOf(closingTag, StringComparison.Ordinal);
                                if (val >= 0) // Go there
                                {
                                    if (LineStartsWithTag(fileLines[lineNumber], closingTag))
                                    {
                                        insertionLine = lineNumber;
                                        insertionPosition = -1;
                                        insertionType = InsertionType.LineBeforeXml;
                                    }
                                    else
                                    {
                                        insertionLine = lineNumber;
                                        // This places the text right before the closing tag.
                                        insertionPosition = val;
                                        insertionType = InsertionType.Inline;
                                    }

                                    return (insertionLine, insertionPosition, insertionType);
                                }
                            }
                        }
                    }

                    // Otherwise the insertion goes before the first child that is not a property
                    // element.
                    if (item.Elements().FirstOrDefault(e => !IsPropertyElementOf(e, elementName)) is { } noneCollectionElem
                        && noneCollectionElem is IXmlLineInfo { } lineInfo)
                    {
                        var startTag = "<" + noneCollectionElem.Name.LocalName;
                        for (int lineNumber = lineInfo.LineNumber - 1; lineNumber < fileLines.Length; lineNumber++)
                        {
                            if (fileLines[lineNumber].Contains(startTag, StringComparison.Ordinal))
                            {
                                // Go there
                                if (LineStartsWithTag(fileLines[lineNumber], startTag))
                                {
                                    insertionLine = lineNumber;
                                    insertionType = InsertionType.LineBeforeArray;
                                }
                                else
                                {
                                    insertionLine = lineNumber;
                                    insertionPosition = fileLines[lineNumber].IndexOf(startTag, StringComparison.Ordinal);
                                    insertionType = InsertionType.Inline;
                                }

                                return (insertionLine, insertionPosition, insertionType);
                            }
                        }
                    }

                    // The last resort is the element's own end tag.
                    for (int lineNumber = startLine; lineNumber < fileLines.Length; lineNumber++)
                    {
                        if (fileLines[lineNumber].Contains(closingTag, StringComparison.Ordinal))
                        {
                            if (LineStartsWithTag(fileLines[lineNumber], closingTag))
                            {
                                insertionLine = lineNumber;
                                insertionType = InsertionType.LineBeforeArray;
                            }
                            else
                            {
                                insertionLine = lineNumber;
                                insertionPosition = fileLines[lineNumber].IndexOf(closingTag, StringComparison.Ordinal);
                                insertionType = InsertionType.Inline;
                            }

                            return (insertionLine, insertionPosition, insertionType);
                        }
                    }
                }
            }

            // Appending to an element with children: the new XAML goes right after the last child
            // node.
            if (!isContentProperty && item is not null && item.HasElements && item.LastNode is IXmlLineInfo lastNodeLineInfo)
            {
                // The new content goes after the last child of the element
                var lastNodeLine = lastNodeLineInfo.LineNumber - 1;
                insertionLine = lastNodeLine;
                // For a self-closing last child, a search offset within the stored line holding
                // that child is built from the lengths of preceding sub-lines plus the child's
                // column, and the insertion goes right after the first "/>" found from there.
                if (item.LastNode is XElement { IsEmpty: true })
                {
                    // The last child is a self-closing element, so we insert right after its '/>'
                    var positionFound = false;
                    for (int lineNumber = 0; lineNumber < fileLines.Length; lineNumber++)
                    {
                        var line = fileLines[lineNumber];
                        var splitLines = line.Split(Environment.NewLine);
                        if (lineNumber + splitLines.Length - 1 >= lastNodeLine)
                        {
                            var searchStart = 0;
                            if (!positionFound)
                            {
                                for (int innerLine = 0; innerLine < splitLines.Length; innerLine++)
                                {
                                    if (lineNumber + innerLine < lastNodeLine)
                                    {
                                        if (innerLine == lastNodeLine)
                                        {
                                            positionFound = true;
                                            searchStart = lastNodeLineInfo.LinePosition;
                                        }
                                        else
                                        {
                                            searchStart += splitLines[innerLine].Length + Environment.NewLine.Length;
                                        }
                                    }
                                    else
                                    {
                                        positionFound = true;
                                        searchStart += lastNodeLineInfo.LinePosition;
                                        break;
                                    }
                                }
                            }

                            var selfClosingIndex = line.IndexOf("/>", searchStart, StringComparison.Ordinal);
                            if (selfClosingIndex > -1)
                            {
                                insertionLine = lineNumber;
                                insertionPosition = selfClosingIndex + 2;
                                insertionType = InsertionType.Inline;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Walk down the last children to find the closing tag that belongs to this element
                    var nestingCount = 0;
                    XElement? deepestElement = item;
                    IXmlLineInfo deepestLineInfo = item;
                    while (deepestElement is not null && deepestElement.HasElements && deepestElement.LastNode is XElement lastChild)
                    {
                        // The first iteration compares item with itself, so the count starts at 1
                        // whenever item's last node is an element.
                        if (item.Name == deepestElement.Name)
                        {
                            nestingCount++;
                        }
                        deepestLineInfo = deepestElement = lastChild;
                    }

                    if (deepestElement is not null && !deepestElement.HasElements && !deepestElement.IsEmpty && item.Name == deepestElement.Name)
                    {
                        nestingCount++;
                    }

                    var searchLine = deepestLineInfo.LineNumber - 1;
                    var searchPosition = deepestLineInfo.LinePosition - 1;
                    var currentLine = fileLines[searchLine];
                    var found = false;
                    while (!found)
                    {
                        var closingIndex = currentLine.IndexOf(closingTag, searchPosition, StringComparison.Ordinal);
                        if (closingIndex > -1)
                        {
                            nestingCount--;
                            if (nestingCount < 1)
                            {
                                insertionLine = searchLine;
                                insertionPosition = closingIndex;
                                // If only a tag precedes the end tag on that line, the insertion
                                // is inline before it; otherwise it goes after the previous line.
                                if (currentLine[..insertionPosition].TrimEnd().EndsWith('>'))
                                {
                                    insertionType = InsertionType.Inline;
                                }
                                else
                                {
                                    insertionLine--;
                                    insertionType = InsertionType.LineAfter;
                                }
                                found = true;
                            }
                            else
                            {
                                searchPosition = closingIndex + closingTag.Length;
                            }
                        }
                        else
                        {
                            searchLine++;
                            currentLine = fileLines[searchLine];
                            searchPosition = 0;
                        }
                    }
                }
            }
            else
            {
                // The item in question could be a content, meaning we have to add in the end of the block. We need to find where this
                // block is, which could contain child elements
                for (int lineNumber = startLine; lineNumber < fileLines.Length; lineNumber++)
                {
                    if (fileLines[lineNumber].Contains(closingTag, StringComparison.Ordinal))
                    {
                        // Go there
                        if (LineStartsWithTag(fileLines[lineNumber], closingTag))
                        {
                            insertionLine = lineNumber;
                            insertionType = InsertionType.LineBeforeArray;
                        }
                        else
                        {
                            insertionLine = lineNumber;
                            insertionPosition = fileLines[lineNumber].IndexOf(closingTag, StringComparison.Ordinal);
                            insertionType = InsertionType.Inline;
                        }

                        break;
                    }
                }
            }
        }
        else if (insertIndex is 0 || !item.HasElements)
        {
            // This is the start of the list, so we need to find where to put it - the element might have elements!
            if (isContentProperty)
            {
                var localPropertyName = item.Name.LocalName + "." + collectionPropertyName;
                var contentElement = item.Elements().FirstOrDefault(x => x.Name.LocalName == localPropertyName);
                if (contentElement is not null)
                {
                    if (contentElement is IXmlLineInfo lineInfo)
                    {
                        // A collection wrapper that already has items gets the new XAML before its
                        // first child's start tag.
                        if (item.HasElements && contentElement.Nodes().Any())
                        {
                            // There is already a property name content container element (an element with items inside it), find the first
                            if (contentElement.FirstNode is XElement startElement)
                            {
                                var startTag = "<" + startElement.Name.LocalName;
                                for (int index = lineInfo.LineNumber - 1; index < fileLines.Length; index++)
                                {
                                    if (fileLines[index].Contains(startTag, StringComparison.Ordinal))
                                    {
                                        // Go above, since this contains items, we can't just put it on the same line
                                        if (fileLines[index].TrimStart().StartsWith(startTag, StringComparison.Ordinal))
                                        {
                                            insertionLine = index;
                                            insertionType = InsertionType.LineBeforeArray;
                                        }
                                        else
                                        {
                                            insertionLine = index;
                                            insertionPosition = fileLines[index].IndexOf(startTag, StringComparison.Ordinal);
                                            insertionType = InsertionType.Inline;
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The property name container is empty, find the closing tag for it
                            var collectionClosingTag = $"</{elementName}.{collectionPropertyName}>";
                            for (int index = lineInfo.LineNumber - 1; index < fileLines.Length; index++)
                            {
                                if (fileLines[index].Contains(collectionClosingTag, StringComparison.Ordinal)) // Go there
                                {
                                    // Go above, since this contains items, we can't just put it on the same line
                                    if (fileLines[index].TrimStart().StartsWith(collectionClosingTag, StringComparison.Ordinal))
                                    {
                                        insertionLine = index;
                                        insertionType = InsertionType.LineBeforeArray;
                                    }
                                    else
                                    {
                                        insertionLine = index;
                                        insertionPosition = fileLines[index].IndexOf(collectionClosingTag, StringComparison.Ordinal);
                                        insertionType = InsertionType.Inline;
                                    }

                                    break;
                                }
                            }
                        }

                        return (insertionLine, insertionPosition, insertionType);
                    }
                }
            }
            
            // We need to find the first place where the element name is listed
            if (item.HasElements)
            {
                if (item.FirstNode is XElement startElement)
                {
                    while (startElement.Name.LocalName.StartsWith(item.Name.LocalName + ".", StringComparison.OrdinalIgnoreCase))
                    {
                        if (startElement.NextNode is not XElement nextNode)
                        {
                            break;
                        }
                        startElement = nextNode;
                    }

                    // If the children are only property elements, the insertion goes after the
                    // last one's end tag, spelled with its prefix.
                    if (startElement.Name.LocalName.StartsWith(item.Name.LocalName + ".", StringComparison.OrdinalIgnoreCase)
                        && startElement.NextNode is null)
                    {
                        var prefix = startElement.GetPrefixOfNamespace(startElement.Name.Namespace);
                        var nsPrefix = string.IsNullOrEmpty(prefix) ? string.Empty : prefix + ":";
                        var key = "</" + nsPrefix + startElement.Name.LocalName + ">";

                        // This is a collection or empty xml, which we need to look for
                        insertionType = InsertionType.LineAfter;
                        for (int index = startLine; index < fileLines.Length; index++)
                        {
                            var val = fileLines[index].IndexOf(key, StringComparison.Ordinal);
                            if (val >= 0)
                            {
                                insertionLine = index;
                                // Nothing after that end tag means a new line after it; otherwise
                                // inline right after it.
                                if (string.IsNullOrWhiteSpace(fileLines[index][(val + key.Length)..]))
                                {
                                    insertionType = InsertionType.LineAfter; // Writing the end tag down instead
                                }
                                else
                                {
                                    insertionPosition = val + key.Length;
                                    insertionType = InsertionType.Inline;
                                }

                                break;
                            }
                        }
                    }
                    else
                    {
                        if (startElement is IXmlLineInfo startElementLineInfo)
                        {
                            // A first child on the element's own line gets the XAML inline at its
                            // '<', which is LinePosition - 2.
                            if (startElementLineInfo.LineNumber == ((IXmlLineInfo)item).LineNumber)
                            {
                                insertionType = InsertionType.Inline; // Add it before!
                                insertionLine = startElementLineInfo.LineNumber - 1; // Try to add it before the content
                                insertionPosition = startElementLineInfo.LinePosition - 2;
                            }
                            else
                            {
                                // We are changing lines. We could figure out the indentation, but the content might not be indented properly
                                // to begin with. We should consider an inline option here at some point as well
                                insertionType = InsertionType.LineBeforeXml;
                                insertionLine = startElementLineInfo.LineNumber - 1;
                            }
                        }
                    }
                }
            }
            else
            {
                // An element without children receives the XAML before its end tag, on a new line
                // when only whitespace precedes the tag.
                for (int lineNumber = startLine; lineNumber < fileLines.Length; lineNumber++)
                {
                    var val = fileLines[lineNumber].IndexOf(closingTag, StringComparison.Ordinal);
                    if (val >= 0) // Go there
                    {
                        insertionLine = lineNumber;
                        if (val == 0 || string.IsNullOrWhiteSpace(fileLines[lineNumber][..val]))
                        {
                            insertionType = InsertionType.LineBeforeXml;
                        }
                        else
                        {
                            insertionPosition = val;
                            insertionType = InsertionType.Inline;
                        }

                        break;
                    }
                }
            }
        }
        else
        {
            // Here we need to get the element at this index and go to its line place and position
            if (isContentProperty)
            {
                var localPropertyName = item.Name.LocalName + "." + collectionPropertyName;
                var contentElement = item.Elements().FirstOrDefault(x => x.Name.LocalName == localPropertyName);
                if (contentElement is not null)
                {
                    if (contentElement is IXmlLineInfo lineInfo)
                    {
                        // Nodes() also counts text and comment nodes, so the index is positional
                        // among all nodes of the wrapper.
                        if (item.HasElements && contentElement.Nodes().Skip(insertIndex).Any())
                        {
                            var nextElement = contentElement.Nodes().Skip(insertIndex).First();
                            if (nextElement is XElement nextElementFound)
                            {
                                // Duplicate property/event names in XAML
                                int multipleCountOffset = 0;
                                // Counts earlier siblings with the same name so that the nth
                                // occurrence of the start tag is used. For nodes A, B, A and index
                                // 2, the target is the second A, so the first matching line is
                                // skipped.
                                var countInsideTillWhichToBreak = contentElement.Nodes().Take(insertIndex).Count(e => e is XElement xe && xe.Name.LocalName == nextElementFound.Name.LocalName);
                                var startTag = "<" + nextElementFound.Name.LocalName;
                                for (int index = lineInfo.LineNumber - 1; index < fileLines.Length; index++)
                                {
                                    if (fileLines[index].Contains(startTag, StringComparison.Ordinal))
                                    {
                                        if (countInsideTillWhichToBreak > multipleCountOffset)
                                        {
                                            multipleCountOffset++;
                                        }
                                        else
                                        {
                                            // Go above, since this contains items, we can't just put it on the same line
                                            if (fileLines[index].TrimStart().StartsWith(startTag, StringComparison.Ordinal))
                                            {
                                                insertionLine = index;
                                                insertionType = InsertionType.LineBeforeArray;
                                            }
                                            else
                                            {
                                                insertionLine = index;
                                                insertionPosition = fileLines[index].IndexOf(startTag, StringComparison.Ordinal);
                                                insertionType = InsertionType.Inline;
                                            }

                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else 
                        {
                            // The property name container is empty, find the closing tag for it
                            var collectionClosingTag = $"</{elementName}.{collectionPropertyName}>";
                            for (int index = lineInfo.LineNumber - 1; index < fileLines.Length; index++)
                            {
                                if (fileLines[index].Contains(collectionClosingTag, StringComparison.Ordinal)) // Go there
                                {
                                    // Go above, since this contains items, we can't just put it on the same line
                                    if (fileLines[index].TrimStart().StartsWith(collectionClosingTag, StringComparison.Ordinal))
                                    {
                                        insertionLine = index;
                                        insertionType = InsertionType.LineBeforeArray;
                                    }
                                    else
                                    {
                                        insertionLine = index;
                                        insertionPosition = fileLines[index].IndexOf(collectionClosingTag, StringComparison.Ordinal);
                                        insertionType = InsertionType.Inline;
                                    }

                                    break;
                                }
                            }
                        }

                        return (insertionLine, insertionPosition, insertionType);
                    }
                }
            }

            // We need to consider some properties here to save time, eg. if there exists nested children where we don't know if they are
            // the correct thing to look for. For example SwipeItems.SwipeItem - there is no special type for them

            // But if the element is a non collection, we are free to use the trick above
            if (!item.Nodes().Skip(insertIndex).Any())
            {
                return GetInsertionPoint(-1, item, startLine, fileLines, elementName, collectionPropertyName);
            }

            // We need to ensure that no content properties are regarded in these operations because otherwise the index might not target the correct position
            var children = item.Nodes().OfType<XElement>().Where(n => !n.Name.LocalName.Contains('.')).ToList();
            var xElement = (children.Skip(insertIndex).Any()) ? children[insertIndex] : children[^1];
            if (xElement is IXmlLineInfo xmlLineInfo)
            {
                insertionLine = xmlLineInfo.LineNumber - 1;
                insertionPosition = xmlLineInfo.LinePosition - 2;
                insertionType = children.Skip(insertIndex).Any() ? InsertionType.Inline : InsertionType.LineAfter;

                // We need to check for multiple XML line spans and then add the content before it
                var accumCount = 0;
                for (int lineNumber = 0; lineNumber < xmlLineInfo.LineNumber - 1; lineNumber++)
                {
                    var xmlSplitLines = fileLines[lineNumber].Split(Environment.NewLine);
                    if (accumCount + xmlSplitLines.Length > xmlLineInfo.LineNumber - 1)
                    {
                        insertionLine = lineNumber;
                        for (int innerLineNumber = 0; innerLineNumber < (xmlLineInfo.LineNumber - accumCount - 1); innerLineNumber++)
                        {
                            insertionPosition += xmlSplitLines[innerLineNumber].Length + Environment.NewLine.Length;
                        }

                        break;
                    }

                    accumCount += xmlSplitLines.Length;
                }
            }
        }

        if (insertionLine == -1 &&
            LoggerExtensions.Logger<XamlFileModifier>().IsEnabled(LogLevel.Error))
        {
            LoggerExtensions.Logger<XamlFileModifier>().LogError("Failed to find insertion line for {ItemName} at pos: {S}", item.Name, insertIndex.ToString(CultureInfo.InvariantCulture));
        }

        if (insertionPosition == -1 &&
            insertionType is InsertionType.Inline &&
            LoggerExtensions.Logger<XamlFileModifier>().IsEnabled(LogLevel.Error))
        {
            LoggerExtensions.Logger<XamlFileModifier>().LogError("Failed to find inline insertion position for {ItemName} at pos: {S}", item.Name, insertIndex.ToString(CultureInfo.InvariantCulture));
        }
        return (insertionLine, insertionPosition, insertionType);
    }

    /// <summary>
    /// Builds a new line list with xamlToAdd placed once at the given point, indenting the new
    /// lines according to the insertion type and leaving the input array unchanged. If the output
    /// equals the input line for line, an XmlException is thrown so that a no-op insertion is
    /// reported as an error.
    /// </summary>
    internal static List<string> PopulateOutputLines(int parentLineIndex, int insertionLine, int insertionPosition, InsertionType insertionType, string[] xamlToAdd, string[] fileLines)
    {
        var outputLines = new List<string>();
        bool found = false;
        for (int lineNumber = 0; lineNumber < fileLines.Length; lineNumber++)
        {
            // The current file may have ended up with multiple lines after our last operation
            if (insertionType is InsertionType.LineBeforeXml or InsertionType.LineAfter)
            {
                // I wish we could just be able to use LineNumber here, but Enter will not result in a trailing LineNumber increment
                var splitLines = fileLines[lineNumber].Split(Environment.NewLine);
                // For line-based modes the target index is lowered by each stored line's extra
                // sub-lines, mapping an XML line onto a stored line; a stored line holding 3
                // physical lines lowers it by 2.
                insertionLine -= splitLines.Length - 1; // This means that we changed from x to x + 4 lines.
            }

            // When we reach the replacement line, we should add what we must
            if (lineNumber < insertionLine || found)
            {
                // Nothing
                outputLines.Add(fileLines[lineNumber]);
            }
            else
            {
                // We reached an indented position to add stuff to
                switch (insertionType)
                {
                    // New lines go before the insertion line, indented like the line above it.
                    case InsertionType.LineBeforeArray:
                        {
                            // The line before contains the X, so we need to check the prefix of the parent element
                            ReadOnlySpan<char> leading = fileLines[lineNumber - 1].GetLeadingWhitespace();

                            // Write the new lines
                            foreach (var newLine in xamlToAdd)
                            {
                                outputLines.Add($"{leading}{newLine}");
                            }

                            // And the X-Line
                            outputLines.Add(fileLines[lineNumber]);
                        }
                        break;
                    // Uses whichever of the previous or current line is indented further.
                    case InsertionType.LineBeforeXml:
                        {
                            // Check which of these two is indented 'the most', when calling context menus this will usually be 'lineNumber'
                            var leadingLength = fileLines[lineNumber - 1].Length - fileLines[lineNumber - 1].TrimStart().Length;
                            var thisLength = fileLines[lineNumber].Length - fileLines[lineNumber].TrimStart().Length;
                            var longestIndent = leadingLength > thisLength ? fileLines[lineNumber - 1] : fileLines[lineNumber];
                            ReadOnlySpan<char> leading = longestIndent.GetLeadingWhitespace();
                        
                            // Write the new lines
                            foreach (var newLine in xamlToAdd)
                            {
                                outputLines.Add($"{leading}{newLine}");
                            }

                            // And the X-Line
                            outputLines.Add(fileLines[lineNumber]);
                        }
                        break;
                    case InsertionType.Inline:
                        {
                            // A single line that is not a tag is spliced into the line at the
                            // column, so inserting Hello at 10 keeps the text around it on the
                            // same line.
                            if (xamlToAdd.Length == 1 && (xamlToAdd[0] is not { } single || !single.StartsWith('<')))
                            {
                                outputLines.Add(fileLines[lineNumber][..insertionPosition] + xamlToAdd[0] +
                                                fileLines[lineNumber][insertionPosition..]);
                                    break;
                            }

                            // Get the indented sub element, because we could already have been on a child line
                            ReadOnlySpan<char> leading = fileLines[parentLineIndex].GetLeadingWhitespace();
                            var newIndent = XamlHelper.GetIndentedSubElement(fileLines, parentLineIndex);

                            // For any line after the inline write, we need to keep the indent to keep things clean, but we should remove the inline content (which is added as a new line)
                            if (insertionPosition == fileLines[lineNumber].Length)
                            {
                                outputLines.Add(fileLines[lineNumber]);
                            }
                            else
                            {
                                // The current line needs special care because we go from inline content to a xaml formatted version below (since trimming this inline should reveal mal-formed XML, that's ok)
                                var firstLine = fileLines[lineNumber][..insertionPosition].RemoveLeadingWhitespace();
                                if (firstLine is { Length: > 0 })
                                {
                                    outputLines.Add($"{leading}{firstLine}");
                                }
                            }

                            // Then write the added lines
                            foreach (var newLine in xamlToAdd)
                            {
                                outputLines.Add(newIndent + newLine);
                            }

                            if (insertionPosition < fileLines[lineNumber].Length)
                            {
                                // If the insertion point sits right after the indentation, the line is kept as it is
                                if (fileLines[lineNumber].GetLeadingWhitespace().Length == insertionPosition)
                                {
                                    outputLines.Add(fileLines[lineNumber]);
                                }
                                else
                                {
                                    outputLines.Add($"{leading}{fileLines[lineNumber][insertionPosition..]}");
                                }
                            }
                        }
                        break;
                    // The indentation comes from the nearest line at or above that starts with
                    // '<', and the new lines go after the insertion line, indented with spaces.
                    case InsertionType.LineAfter:
                        {
                            // Since our line may be terminated by a closing prop, the indentation might be off by 1, so we need to find the correct one
                            var targetLine = fileLines[lineNumber];
                            var startLineFinder = lineNumber;
                            while (!targetLine.TrimStart().StartsWith('<'))
                            {
                                targetLine = fileLines[--startLineFinder];
                            }

                            var leadingLength = targetLine.Length - targetLine.TrimStart().Length;
                            ReadOnlySpan<char> leading = new string(' ', leadingLength);

                            // And the X-Line first this time
                            outputLines.Add(fileLines[lineNumber]);

                            // Write the new lines
                            foreach (var newLine in xamlToAdd)
                            {
                                outputLines.Add($"{leading}{newLine}");
                            }
                        }
                        break;
                }
                // Only the first line reaching the insertion point receives the insertion; all
                // later lines are copied.
                found = true;
            }
        }

        // Since we are a pure function, we need to examine the content, if we put nothing "new" in here, then we overwrite too
        if (outputLines.Count == fileLines.Length)
        {
            bool unchanged = true;
            for (int i = 0; i < fileLines.Length; i++)
            {
                if (fileLines[i] != outputLines[i])
                {
                    unchanged = false;
                    break;
                }
            }
            if (unchanged)
            {
                throw new XmlException($"PopulateOutputLines made NO changes for ({insertionLine.ToString(CultureInfo.InvariantCulture)}, {insertionPosition.ToString(CultureInfo.InvariantCulture)}, {insertionType}, {xamlToAdd})");
            }
        }
        return outputLines;
    }

    private bool TryAddXamlInternalLogic(XElement item, string fileName, string elementName, int xmlFileLine, int xmlLinePos, string xamlToAdd, int insertIndex, string? collectionPropertyName, bool isContentProperty, IXamlFileActions fileOps, out string message)
        => TryAddXamlInternalLogic(item, fileName, elementName, xmlFileLine, xmlLinePos, xamlToAdd, insertIndex, collectionPropertyName, isContentProperty, fileOps, namespaces: null, out message);

    /// <summary>
    /// Turns the element's XML line into the stored line index, remaps prefixes and splits the XAML
    /// into lines. A missing collection wrapper is generated around it when needed. Then the
    /// self-closing tag is expanded, or an insertion point is computed and applied, namespaces are
    /// added, and the file is written.
    /// </summary>
    private bool TryAddXamlInternalLogic(XElement item, string fileName, string elementName, int xmlFileLine, int xmlLinePos, string xamlToAdd, int insertIndex, string? collectionPropertyName, bool isContentProperty, IXamlFileActions fileOps, IReadOnlyDictionary<string, string>? namespaces, out string message)
    {
        var linesFromFile = fileOps.GetDocumentLinesAsString(fileName);
        var parentLineIndex = XamlParser.GetFileLineFromXmlLine(linesFromFile, xmlFileLine) - 1;
        var outputLines = new List<string>();
        var adjustedXamlToAdd = GetXamlWithAdjustedNamespacesAndSplitLines(item, xamlToAdd, namespaces, out var namespacesToAdd);
        var addCollection = collectionPropertyName is { Length: > 0 };
        // Check if we are dealing with Multi-Property setters, in such a case we should add the collectionName if the property does not already exist
        var collectionName = addCollection
            ? XName.Get(item.Name.LocalName + "." + collectionPropertyName, item.Name.NamespaceName)
            : null;
        // For a Grid with collection RowDefinitions and no existing Grid.RowDefinitions, the lines
        // become <Grid.RowDefinitions>, the XAML lines, and </Grid.RowDefinitions>.
        if (collectionName is not null && !isContentProperty && item.Element(collectionName) is null)
        {
            var newProp = $"<{elementName}.{collectionPropertyName}>";
            var lines = new string[1 + adjustedXamlToAdd.Length + 1];
            lines[0] = newProp;
            adjustedXamlToAdd.CopyTo(lines, 1);
            lines[1 + adjustedXamlToAdd.Length] = $"</{elementName}.{collectionPropertyName}>";

            adjustedXamlToAdd = lines;
        }

        if (item.IsEmpty)
        {
            AddXamlToEmptyElementAsChild(parentLineIndex, parentLineIndex, xmlLinePos, elementName, adjustedXamlToAdd, linesFromFile, outputLines);
        }
        else
        {
            // This is the thing on which we need to operate
            var (insertionLine, insertionPosition, insertionType) = 
                GetInsertionPoint(insertIndex, item, parentLineIndex, linesFromFile, elementName, !isContentProperty || (collectionName is not null && item.Element(collectionName) is not null) ? collectionPropertyName : null);

            // Read all lines and decide for each where to put it, doesn't just have to be next line because of indentation
            outputLines = PopulateOutputLines(parentLineIndex, insertionLine, insertionPosition, insertionType, adjustedXamlToAdd, linesFromFile);
        }

        if (!TryAddNamespacesToElement(fileName, item, namespacesToAdd, outputLines, out message))
        {
            return false;
        }

        fileOps.WriteDocument(fileName, outputLines.ToArray());

        message = string.Empty;
        return true;
    }

    /// <summary>
    /// Adds xmlns:prefix="uri" declarations to the document's root start tag within outputLines. It
    /// returns true at once when there is nothing to add. The root's coordinates come from
    /// TryGetXamlElement reading the file through fileActions, and TryInsertSimpleParameter places
    /// all declarations, separated by spaces, after the root's tag name.
    /// </summary>
    private bool TryAddNamespacesToElement(string fileName, XElement element, IReadOnlyDictionary<string, string>? namespaces, List<string> outputLines, out string message)
    {
        message = string.Empty;
        if (namespaces is null || !namespaces.Any())
        {
            return true;
        }

        var rootElement = element.Document?.Root;
        if (rootElement is not IXmlLineInfo rootLineInfo || !rootLineInfo.HasLineInfo())
        {
            message = $"Unable to add namespace declaration(s), invalid root for element = {element}";
            return false;
        }

        try
        {
            var newNamespaces = new StringBuilder();
            var newNamespaceDefinitions = new List<string>();
            foreach (var (prefix, namespaceUri) in namespaces)
            {
                var (qualifiedName, namespaceName) = (prefix, namespaceUri);
                // One blank prefix or URI rejects the whole set, and nothing is inserted.
                if (string.IsNullOrWhiteSpace(qualifiedName) || string.IsNullOrWhiteSpace(namespaceName))
                {
                    message = $"Invalid namespace declaration: {qualifiedName}=\"{namespaceName}\"";
                    return false;
                }
                newNamespaceDefinitions.Add($"xmlns:{qualifiedName}=\"{namespaceName}\"");
            }
            var namespaceDefinitions = string.Join(' ', newNamespaceDefinitions);
            var parentLocation = XamlFileLocationHelper.FormatFileLocation(fileName, rootLineInfo.LineNumber, rootLineInfo.LinePosition);
            if (TryGetXamlElement(parentLocation, out var _, out var rootElementName, out var _, out var replacementLineIndex, out var replacementXmlPosition, out var _, out var _, out message)
                && TryInsertSimpleParameter(replacementLineIndex, replacementXmlPosition, rootElement, rootElementName, namespaceDefinitions, isContentProperty: false, outputLines, out message))
            {
                return true;
            }
            return false;
        }
        catch (Exception ex)
        {
            message = $"Failed To TryAddNamespacesToElement({element}, {namespaces}, {outputLines}) > {ex}";
            if (this.Log().IsEnabled(LogLevel.Error))
            {
                this.Log().LogError(ex, "Error in TryAddNamespacesToElement: {Message}", message);
            }
        }
        return false;
    }

    private string[] GetXamlWithAdjustedNamespacesAndSplitLines(XElement element, string xamlToAdd, IReadOnlyDictionary<string, string>? namespaces, out IReadOnlyDictionary<string, string> namespacesToAdd)
    {
        var adjustedXamlToAdd = GetXamlWithAdjustedNamespaces(element, xamlToAdd, namespaces, out namespacesToAdd);
        var adjustedXamlAsLines = SplitXamlLines(adjustedXamlToAdd);
        return adjustedXamlAsLines;
    }

    /// <summary>
    /// Example: namespaces {"ctl": "using:Sample.Controls"} and an existing xmlns:c with that URI
    /// give alias "c", so "ctl:" becomes "c:" and nothing is added. If "ctl" is instead declared
    /// for another URI with no match, "ctl1", "ctl2" and so on are tried until one is free, and
    /// that alias is added to namespacesToAdd.
    /// </summary>
    private string GetXamlWithAdjustedNamespaces(XElement element, string xamlToAdd, IReadOnlyDictionary<string, string>? namespaces, out IReadOnlyDictionary<string, string> namespacesToAdd)
    {
        namespacesToAdd = ImmutableSortedDictionary<string, string>.Empty;
        var result = new StringBuilder(xamlToAdd);
        if (namespaces is not null && namespaces.Any())
        {
            // This code takes a little surprising approach:
            // We first compile a list of all existing namespaces already declared in context with their prefix aliases
            // Then we compile a list of all prefixes that match namespace names that we want to add
            // Then we find the first prefix alias that doesn't already exist - if we find it, we update the XAML and namespace declaration to use it
            // So essentially we are finding the existing namespace prefix aliases, finding the first one that matches the namespace name, and using that prefix alias, updating the XAML accordingly
            var existingNamespaceDeclarations = element.AncestorsAndSelf().Attributes().Where(a => a.IsNamespaceDeclaration).ToList();
            // Maps each declared URI, compared without case, to the aliases declaring it; the last
            // entry is preferred when it differs from the requested prefix.
            var existingNamespacesByName = existingNamespaceDeclarations.ToLookup(a => a.Value, a => a.Name.LocalName, StringComparer.InvariantCultureIgnoreCase);
            foreach (var (qualifiedName, namespaceName) in namespaces)
            {
                var desiredPrefixAlias = qualifiedName;
                if (existingNamespacesByName.Contains(namespaceName)
                    && existingNamespacesByName[namespaceName].LastOrDefault() is { } aliasMatch
                    && !string.IsNullOrWhiteSpace(aliasMatch)
                    && aliasMatch != qualifiedName)
                {
                    // Use existing prefix alias to avoid duplicate namespace declarations
                    desiredPrefixAlias = aliasMatch;
                }

                var existingPrefixAliases = existingNamespaceDeclarations.ToLookup(a => a.Name.LocalName, a => a.Value, StringComparer.InvariantCultureIgnoreCase);
                var finalPrefixAlias = desiredPrefixAlias;
                int prefixMatchCount = 0;
                var isFound = false;
                while (existingPrefixAliases.Contains(finalPrefixAlias) && !isFound)
                {
                    var existingMatch = existingPrefixAliases[finalPrefixAlias].First();
                    if (!existingMatch.Equals(namespaceName, StringComparison.OrdinalIgnoreCase))
                    {
                        finalPrefixAlias = desiredPrefixAlias + (++prefixMatchCount).ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        isFound = true;
                    }
                }
                // Replacement is plain text, so every occurrence of "prefix:" in the XAML changes.
                // An alias resolving to "xmlns" means the URI is the default namespace, so the
                // prefix is stripped.
                if (string.IsNullOrEmpty(qualifiedName))
                {
                    result.Replace("xmlns:", finalPrefixAlias + ":");
                }
                else if (finalPrefixAlias == "xmlns")
                {
                    result.Replace(qualifiedName + ":", string.Empty);
                }
                else
                {
                    result.Replace(qualifiedName + ":", finalPrefixAlias + ":");
                }
                // Only aliases not already bound to the same URI become new declarations.
                if (!isFound)
                {
                    namespacesToAdd = ((ImmutableSortedDictionary<string, string>)namespacesToAdd).Add(finalPrefixAlias, namespaceName);
                }
            }
        }

        var adjustedXamlToAdd = result.ToString();
        return adjustedXamlToAdd;
    }

    /// <summary>
    /// Splits on the platform newline, "\r\n" and "\n", keeping empty pieces, so blank lines in the
    /// added XAML survive.
    /// </summary>
    public static string[] SplitXamlLines(string xaml)
    {
        string[] newLines = new string[] { Environment.NewLine, "\r\n", "\n" };
        return xaml.Split(newLines, StringSplitOptions.None);
    }

    public static (string FilePath, string LineNumber, string Position) SplitFileNameAndLocation(string fileLocationIdentifier)
    {
        return XamlFileLocationHelper.GetFileNameAndLocationParts(fileLocationIdentifier);
    }

    /// <summary>
    /// A new querier is created on each call, so the element and its positions always reflect the
    /// file as currently stored.
    /// </summary>
    internal bool TryGetXamlElement(string fileLocationIdentifier, [NotNullWhen(true)] out XElement? element, out string qualifiedElementName, out string filePath, out int xmlStartLineNumber, out int xmlStartLinePosition, out int xmlEndLineNumber, out int xmlEndLinePosition, out string message)
    {
        var querier = new XamlQuerier(fileActions);
        return querier.TryGetXamlElement(fileLocationIdentifier, out element, out qualifiedElementName, out filePath, out xmlStartLineNumber, out xmlStartLinePosition, out xmlEndLineNumber, out xmlEndLinePosition, out message);
    }

    /// <summary>
    /// For "{local:MyExt Foo}" the extension name is "local:MyExt" and the prefix is "local". It is
    /// reported as undeclared only when the namespaces being added do not contain it and no
    /// xmlns:local appears on the element or its ancestors, compared case-sensitively.
    /// </summary>
    private static bool TryGetUndeclaredMarkupExpressionPrefix(string parameterValue, XElement contextElement, IReadOnlyDictionary<string, string>? namespacesBeingAdded, [NotNullWhen(true)] out string? undeclaredPrefix)
    {
        undeclaredPrefix = null;
        if (!MarkupExpressionHelper.TryGetMarkupExpressionParts(parameterValue, out var markupExtensionName, out _))
        {
            return false;
        }
        var prefixSeparator = markupExtensionName.IndexOf(':', StringComparison.Ordinal);
        if (prefixSeparator < 0)
        {
            return false; // No prefix in markup extension name - default xmlns already declared in XAML document
        }
        var prefix = markupExtensionName.Substring(0, prefixSeparator);
        if (namespacesBeingAdded is { } 
            && namespacesBeingAdded.ContainsKey(prefix))
        {
            return false; // The markup extension name prefix is declared in the up-coming XAML change
        }
        var prefixAlreadyDeclared = contextElement.AncestorsAndSelf().SelectMany(e => e.Attributes())
            .Any(a => a.IsNamespaceDeclaration && string.Equals(a.Name.LocalName, prefix, StringComparison.Ordinal));
        if (!prefixAlreadyDeclared)
        {
            undeclaredPrefix = prefix;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Ordinal prefix test, so "Grid.Row" counts as a property element of "Grid" but "GridSplitter"
    /// does not.
    /// </summary>
    internal static bool IsPropertyElementOf(XElement el, string parentName)
        => el.Name.LocalName.StartsWith(parentName + ".", StringComparison.Ordinal);

    /// <summary>
    /// LineBeforeArray inserts before the line using the previous line's indentation, LineBeforeXml
    /// before it using the deeper of the two indents, Inline at a column within the line, and
    /// LineAfter after the line.
    /// </summary>
    internal enum InsertionType
    {
        LineBeforeArray,
        LineBeforeXml,
        Inline,
        LineAfter,
    }
}
