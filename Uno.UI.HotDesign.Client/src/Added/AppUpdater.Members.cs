// Added: IAppUpdater members no AppUpdater file held, written from their callers (shadow-DOM queries, design-time values, XAML creation).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater
{
	/// <summary>
	/// Asks a querier over the in-memory XAML file actions for the element's markup. A failed query
	/// gives an empty string and an empty namespace map instead of an error, so callers always get
	/// text to parse.
	/// </summary>
	public (string original, IReadOnlyDictionary<string, string> localResources) GetOriginalXamlFromShadowDom(ElementIdentifier elementIdentifier, bool stripShadowId = true)
	{
		var result = new XamlQuerier(_xamlFileActions).TryGetOriginalXamlString(elementIdentifier);
		var xaml = result.Success ? result.Xaml : string.Empty;
		if (stripShadowId)
		{
			// Removes the designer's shadow identifier attributes with a regex, so the returned
			// markup reads like the user's own XAML.
			xaml = XamlHelper.ShadowIdentifierXamlAttribute().Replace(xaml, string.Empty);
		}
		return (xaml, result.XamlNamespaces ?? new Dictionary<string, string>());
	}

	public IReadOnlyDictionary<PropertyName, XamlValue> GetXamlPropertiesFromElement(ElementIdentifier elementIdentifier)
	{
		// Uses the stripped XAML because stripShadowId defaults to true, which keeps shadow
		// identifier attributes out of the property map. A null parse result becomes an empty map.
		var (xaml, namespaces) = GetOriginalXamlFromShadowDom(elementIdentifier);
		return ObjectDetailsLogicHelper.GetPropertiesFromXaml(xaml, namespaces) ?? new Dictionary<PropertyName, XamlValue>();
	}

	public void ClearDesignTimeValues() => _designTimeService.ClearDesignTimeValues();

	public IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree) => _designTimePropertiesService.ExtractDesignTimeProperties(xamlTree);

	public void UpdateWithDesignTimeValues(FrameworkElement newItem, IDictionary<PropertyName, XamlValue>? designTimeProperties = null)
	{
		// A null or empty property map skips the service call.
		if (designTimeProperties is { Count: > 0 })
		{
			_designTimePropertiesService.ApplyDesignTimeProperties(newItem, designTimeProperties);
		}
	}

	// Re-applies the kept design-time values to the elements rebuilt by a UI update.
	private void ApplyDesignTimeValues()
	{
		// Elements whose id no longer resolves in the rebuilt tree are skipped. The result of each
		// TrySetValue is discarded, so one value that fails to set does not stop the rest.
		foreach (var (id, values) in _designTimeService.AllDesignValues())
		{
			if (TryGetElement(id, out var element))
			{
				foreach (var v in values)
				{
					v.Property.TrySetValue(element, v.Value);
				}
			}
		}
	}

	/// <summary>
	/// Loads synchronously on the caller's thread and wraps the result in a completed task.
	/// Namespaces are added before loading so that prefixed fragments can parse. A root that is not
	/// a DependencyObject gives null.
	/// </summary>
	public Task<DependencyObject?> CreateFromXaml(string xaml, IReadOnlyDictionary<string, string>? namespaces = null)
		=> Task.FromResult(XamlReader.Load(XamlParser.EnsureIncludeRequiredNamespaces(xaml, namespaces)) as DependencyObject);

	public async Task<string?> AddDefaultDataTemplate(ElementIdentifier parentIdentifier, PropertyName templatePropertyName, PropertyName selectorTemplatePropertyName, FrameworkElement? alternativeRootElement)
	{
		if (!TryGetElement(parentIdentifier, out var parent, alternativeRootElement))
		{
			return null;
		}
		// The descriptor lookup decides which name receives the template: the template property
		// when the parent exposes it, otherwise the selector template property.
		var name = _objectDescriptor.GetPropertyByName(parent, templatePropertyName, DisplayPriority.Hidden, null, null) is { } ? templatePropertyName : selectorTemplatePropertyName;
		var result = await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(parentIdentifier.GetFileLocationIdentifier(), DefaultDataTemplateXaml, -1, name, false, false), null!);
		return result == ChangeInfo.None ? DefaultDataTemplateXaml : null;
	}

	// The types of the root element's visual ancestors (window content down to the designed page).
	public IReadOnlyCollection<Type> GetAncestorsTypes()
	{
		var types = new List<Type>();
		// Walks upward from RootElement, so the list starts with its direct parent and ends at the
		// top of the visual tree. RootElement itself is not in the list, and a root with no parent
		// gives an empty list.
		for (var e = VisualTreeHelper.GetParent(RootElement); e is not null; e = VisualTreeHelper.GetParent(e))
		{
			types.Add(e.GetType());
		}
		return types;
	}

	public Task UpdateToLatestUI() => DoUpdateUI();

	// The agent contexts only matter for the chat's thumbnails, not for the generation itself.
	public async Task<string?> GenerateXaml(CancellationToken ct, XamlGenerationOptions options, IReadOnlyList<AgentContext>? agentContexts)
		=> (await GenerateXaml(options, Guid.NewGuid(), ct)).GeneratedXaml;

	public string GetWikiUrl(Guid suggestionId) => $"https://links.example/hot-design-discussions?suggestion={suggestionId:N}";
}
