// Added: the designer's in-memory copy of the app's XAML files (shadow DOM): edits land here first, then are written to disk by the update queue.
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Xaml;

internal sealed partial class ShadowXamlDom(IXamlFileActions fileActions)
{
	public const string DataContextFullPath = "DataContext";

	/// <summary>
	/// Each call returns a new modifier over the same file actions; TryMakeChanges uses one
	/// modifier for a whole batch.
	/// </summary>
	public XamlFileModifier CreateXamlModifier() => new(fileActions);

	public ShadowXamlQuerier CreateQuerier() => new(fileActions);

	/// <summary>
	/// Location data is stripped, so any element identifier of a file reads the whole file; a null
	/// result from the file actions becomes an empty collection.
	/// </summary>
	public IReadOnlyCollection<string> GetFileContents(string fileLocationIdentifier)
		=> fileActions.GetDocumentLinesAsString(ElementIdentifier.StripLocationDataFromFileName(fileLocationIdentifier)) ?? [];

	// Applies the changes in order; the first that fails stops the batch and names the reason.
	public bool TryMakeChanges(IReadOnlyCollection<XamlChange> changes, [NotNullWhen(false)] out string? errorMessage)
	{
		var modifier = CreateXamlModifier();
		foreach (var c in changes)
		{
			string message;
			// Each case calls the modifier method for its action and gets the failure reason in
			// message; any action not listed goes to Fail and stops the batch like any other
			// failure.
			var ok = c.UpdateXamlAction switch
			{
				UpdateSourceAction.SetProperty => modifier.TrySetProperty(c.FileLocationIdentifier, c.PropertyName, c.PropertyValue, c.PropertyType, c.Namespaces, out message),
				UpdateSourceAction.DeleteProperty => modifier.TryRemoveParameter(c.FileLocationIdentifier, c.PropertyName, c.PropertyType, c.Namespaces, out message),
				UpdateSourceAction.DeleteElement => modifier.TryDeleteElement(c.FileLocationIdentifier, out message),
				UpdateSourceAction.AddChild => modifier.TryAddChild(c.FileLocationIdentifier, c.ElementName, out message),
				UpdateSourceAction.MoveChild => modifier.TryMoveChild(c.FileLocationIdentifier, int.Parse(c.NewIndex, System.Globalization.CultureInfo.InvariantCulture), out message),
				UpdateSourceAction.AddXaml => modifier.TryAddXaml(c.FileLocationIdentifier, c.Xaml, c.InsertIndex, c.Namespaces, c.CollectionPropertyName, c.PropertyType == PropertyType.ContentProperty, out message),
				UpdateSourceAction.ReplaceWithXaml => modifier.TryReplaceWithXaml(c.FileLocationIdentifier, c.Xaml, c.Namespaces, out message),
				_ => Fail($"Unsupported change {c.UpdateXamlAction}", out message),
			};
			// Nothing is undone here: with three changes where the second fails, the first stays
			// applied and the third is never tried.
			if (!ok)
			{
				// The message starts with the change's history description, so the caller sees
				// which change failed as well as why.
				errorMessage = $"{c.GetHistoryDescription()}: {message}";
				return false;
			}
		}
		errorMessage = null;
		return true;
	}

	/// <summary>
	/// Shaped like the modifier methods so the switch default can yield both the false result and
	/// the reason.
	/// </summary>
	private static bool Fail(string reason, out string message)
	{
		message = reason;
		return false;
	}
}

// Questions about where elements stand in the shadow files.
internal sealed class ShadowXamlQuerier(IXamlFileActions fileActions)
{
	/// <summary>
	/// Every query goes through this one querier; the extra out values of TryGetXamlElement are
	/// discarded.
	/// </summary>
	private readonly XamlQuerier _querier = new(fileActions);

	public IReadOnlyDictionary<string, string>? FindRequiredNamespaces(string fileLocationIdentifier) => _querier.FindRequiredNamespaces(fileLocationIdentifier);

	/// <summary>
	/// Null for a null identifier or one without a file name; otherwise the file name without its
	/// location data.
	/// </summary>
	public string? GetFileName(ElementIdentifier? id) => id?.FileName is { } f ? ElementIdentifier.StripLocationDataFromFileName(f) : null;

	/// <summary>
	/// True only when the element is found and has an XML parent in its file, so a file's root
	/// element gives false.
	/// </summary>
	public bool IsElementInSameFileAsParent(ElementIdentifier id)
		=> _querier.TryGetXamlElement(id.GetFileLocationIdentifier(), out var element, out _, out _, out _, out _, out _) && element.Parent is not null;

	public bool TryGetElement(string fileLocationIdentifier, [NotNullWhen(true)] out System.Xml.Linq.XElement? element)
		=> _querier.TryGetXamlElement(fileLocationIdentifier, out element, out _, out _, out _, out _, out _);

	/// <summary>
	/// Compares only the local name, so a DataTemplate element in any XML namespace counts.
	/// </summary>
	public bool IsDataTemplate(string fileLocationIdentifier)
		=> _querier.TryGetXamlElement(fileLocationIdentifier, out var element, out _, out _, out _, out _, out _) && element.Name.LocalName == "DataTemplate";
}
