namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Represents a position in an XML document
/// </summary>
/// <param name="Line">The line number</param>
/// <param name="Index">The character index within the line</param>
/// <param name="TagLength">The length of the XML tag at this position</param>
internal record XmlPosition(int Line, int Index, int TagLength);
