/*
 * Contract for the service that edits the running app's XAML and keeps the design tools in step
 * with it. It extends the change-history service, applies revertible messages and XAML changes,
 * finds live elements by identifier, creates elements from XAML text, and requests generated XAML.
 * Most operations are asynchronous, and edits report their outcome as a ChangeInfo.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign;

internal interface IAppUpdater : IChangeHistoryService
{
	IXamlUpdateService XamlUpdateService { get; }
	FrameworkElement RootElement { get; }
	string MessageIdentifierToTriggerHotReload { get; }

	/// <summary>
	/// Returns both the change made and a new identifier with path for the affected element, as one
	/// tuple.
	/// </summary>
	Task<(ChangeInfo ChangeInfo, ElementIdentifierWithPath NewIdentifier)> ChangeApplication(BaseRevertibleMessage message);

	Task ProcessAllXamlUpdateMessagesAndUpdateRunningApp();

	void BroadcastChangeHistory();

	Task<ChangeInfo> ChangeXamlAndSendXamlUpdatedMessage(
		IReadOnlyCollection<XamlChange> changes,
		string revertIdentifier);

	/// <summary>
	/// Single-change overload of the method above; both tag the result with revertIdentifier.
	/// </summary>
	Task<ChangeInfo> ChangeXamlAndSendXamlUpdatedMessage(
		XamlChange change,
		string revertIdentifier);

	Task RemoveAnyPreviewElements();

	bool TryGetObjectFromPath(ElementIdentifierWithPath elementIdentifierWithPath,
		[NotNullWhen(true)] out DependencyObject? obj);

	/// <summary>
	/// When true, element is non-null; alternativeRootElement is optional and defaults to null.
	/// </summary>
	bool TryGetElement(
		ElementIdentifier identifier,
		[NotNullWhen(true)] out FrameworkElement? element,
		FrameworkElement? alternativeRootElement = null);

	/// <summary>
	/// Array form of TryGetElement, taking the same optional alternative root.
	/// </summary>
	bool TryGetElements(
		ElementIdentifier[] identifiers,
		[NotNullWhen(true)] out FrameworkElement[]? elements,
		FrameworkElement? alternativeRootElement = null);

	/// <summary>
	/// Pairs with GetDataContext below, which takes the same element, template and property names
	/// plus a dataIndex.
	/// </summary>
	int GetDataContextMaxIndex(
		FrameworkElement element,
		PropertyName templateName,
		PropertyName propertyName);

	object? GetDataContext(
		FrameworkElement element,
		PropertyName templateName,
		PropertyName propertyName,
		int dataIndex);

	/// <summary>
	/// Every flag defaults to true, so a call with no arguments refreshes toolbox, elements,
	/// properties and previews.
	/// </summary>
	void RefreshTools(bool updateToolbox = true, bool updateElements = true, bool updateProperties = true, bool updatePreviews = true);

	(string original, IReadOnlyDictionary<string, string> localResources) GetOriginalXamlFromShadowDom(ElementIdentifier elementIdentifier, bool stripShadowId = true);

	IReadOnlyDictionary<PropertyName, XamlValue> GetXamlPropertiesFromElement(ElementIdentifier elementIdentifier);

	Task<string?> AddDefaultDataTemplate(ElementIdentifier parentIdentifier, PropertyName templatePropertyName, PropertyName selectorTemplatePropertyName, FrameworkElement? alternativeRootElement);
	Type? GetDataTemplateDataType(ElementIdentifier elementIdentifier);
	IReadOnlyCollection<Type> GetAncestorsTypes();

	Task UpdateToLatestUI();

	void ClearCachedTypeInformation(Type type);

	bool UpdateInProgress { get; }

	void ClearDesignTimeValues();

	/// <summary>
	/// designTimeProperties is optional; ExtractDesignTimeProperties below yields a dictionary of
	/// the same type from a XamlTree.
	/// </summary>
	void UpdateWithDesignTimeValues(
		FrameworkElement newItem,
		IDictionary<PropertyName, XamlValue>? designTimeProperties = null);

	IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree);

	/// <summary>
	/// Besides the shadow XAML and the created item, this returns an index that may be null and two
	/// content/attached-property flags that are each tri-state, where null means the value was not determined.
	/// </summary>
	Task<(string xaml, DependencyObject? element, int? insertIndex, bool? isContentProperty, bool? isAttachedProperty)> CreateItemAndChildren(
		DependencyObject parentForChildren,
		string fileName,
		int insertIndex,
		XamlTree tree,
		List<ResourceDictionary> resources,
		PropertyName? propertyName = null);

	/// <summary>
	/// namespaces is an optional string-to-string map, and the created object may be null.
	/// </summary>
	Task<DependencyObject?> CreateFromXaml(string xaml, IReadOnlyDictionary<string, string>? namespaces = null);

	Task AddPreview(Type controlType, string styleKey);

	/// <summary>
	/// This overload returns a full response message keyed by generationRequestId; the token-first
	/// overload further down returns only XAML text or null.
	/// </summary>
	Task<GenerateXamlResponseMessage> GenerateXaml(XamlGenerationOptions options, Guid generationRequestId, System.Threading.CancellationToken ct);

	Task<double> RetrieveCreditsUsed(System.Threading.CancellationToken ct);

	// Undo / redo up to the history entry with this identifier.
	Task<ChangeInfo> RevertToEntry(string identifier, bool throwIfUnapplied = true);
	/// <summary>
	/// Counterpart of RevertToEntry, without its throwIfUnapplied switch.
	/// </summary>
	Task<ChangeInfo> RestoreToEntry(string identifier);

	// The host's form of generation: the generated XAML text, or null when none came back.
	Task<string?> GenerateXaml(System.Threading.CancellationToken ct, XamlGenerationOptions options, IReadOnlyList<AgentContext>? agentContexts);

	// Where the user can leave feedback about a failed generation, tagged with its suggestion id.
	string GetWikiUrl(Guid suggestionId);
}
