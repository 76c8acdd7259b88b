/*
 * Turns XML node line info into zero-based lines and adjusted positions, with -1 when none exists,
 * and tests whether a node has usable line info.
 */
using System.Xml;
using System.Xml.Linq;
namespace Uno.UI.HotDesign.Xaml;

internal static class XmlLineInfoExtensions
{
	public static int XmlLineNumber(this IXmlLineInfo lineInfo)
	{
		if (!lineInfo.HasLineInfo())
		{
			return -1;
		}

		return lineInfo.LineNumber - 1;
	}

	public static int XmlLinePosition(this IXmlLineInfo lineInfo)
	{
		if (lineInfo.HasLineInfo())
		{
			var position = lineInfo.LinePosition;

			// Non-text nodes have their position moved back by one.
			var hasNewLine = (lineInfo.LineNumber > 0) &&
							 !(lineInfo is XNode { NodeType: XmlNodeType.Text or XmlNodeType.CDATA });

			position -= (hasNewLine ? 1 : 0);
			return position;
		}

		return -1;
	}

	public static bool TryGetXmlLineInfo(this XObject node, out int lineNumber, out int linePosition)
	{
		if (node is IXmlLineInfo xmlLineInfo)
		{
			lineNumber = xmlLineInfo.LineNumber;
			linePosition = xmlLineInfo.LinePosition;

			// LineNumber and LinePosition are 0 when a node has no line info, so this returns
			// false then.
			return lineNumber > 0 && linePosition > 0;
		}

		lineNumber = -1;
		linePosition = -1;

		return false;
	}
}
